/*
 * Holds a message register that it clears on destroy, and a helper that asks the input controller
 * for a 0.2 second vibration with separate left and right strengths.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    class VibrationController : MonoBehaviour
    {
        MessageRegister _messageRegister = new MessageRegister();

        void OnDestroy()
        {
            _messageRegister.Clear();
        }

        void Vibrate(float left, float right)
        {
            InputController.Instance.Vibrate(left, right, 0.2f);
        }
    }
}
