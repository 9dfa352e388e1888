/*
 * Keeps a status item on screen until a card draw ends. Awake clears the flag and registers for
 * CardDrawEnded, which sets it for any player. The flag alone decides when the hide tween starts,
 * so base conditions are not consulted.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using Player = RaldeRa.ArmelloEngine.Player;
using Object = UnityEngine.Object;

namespace RaldeRa.ArmelloUnity
{
    public class HeroCardDrawItemTweenController : StatusItemTweenController
    {
		private bool _receivedCardDrawComplete;

		protected override void OnAwakeDidComplete() 
		{
			_receivedCardDrawComplete = false;
			MessageRegister.Add<ArmelloEngine.Player.Message.CardDrawEnded, ArmelloEngine.Player>(OnCardDrawEnded);
		}

		protected override bool ShouldStartHideTween()
		{
			return _receivedCardDrawComplete;
		}

		private void OnCardDrawEnded(Player player)
		{
			_receivedCardDrawComplete = true;
		}
	}
}
