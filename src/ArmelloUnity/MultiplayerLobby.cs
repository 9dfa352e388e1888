/*
 * Inspector-assigned label arrays for lobby slots and their statuses, with no behaviour.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class MultiplayerLobby : MonoBehaviour
    {
        public UILabel[] Slots;
        public UILabel[] Status;  
    }
}
