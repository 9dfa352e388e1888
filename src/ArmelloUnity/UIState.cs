/*
 * Base for UI screen states: on Awake, in the "Frontend" scene with StartOffscreenInFrontend set,
 * the state is moved to FrontendManager's FlyBotPos. Subclasses with their own Awake must call
 * base.Awake.
 */
using RaldeRa.ArmelloEngine;
using UnityEngine;
using InControl;
using RaldeRa.UnityCommon;
using Sony.NP;

namespace RaldeRa.ArmelloUnity 
{
	public abstract class UIState : BaseState 
	{
        public bool StartOffscreenInFrontend = true;

        protected void Awake()
        {
            if(Application.loadedLevelName == "Frontend" && StartOffscreenInFrontend)
            {
                this.transform.localPosition = FrontendManager.Instance.FlyBotPos;
            } 
        }
    }
}
