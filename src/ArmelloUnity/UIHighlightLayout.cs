/*
 * Stages cards for on-screen display: a card played on the local player, a peril vision card, and
 * a peril effect. Each card is reparented under this object, and the owner's portrait is set. The
 * show methods pose the card and start a show tween. HidePlayedCard plays the hide tween, after
 * which Reset destroys every card under the layout and sends HighlightLayoutHidden.
 */
using UnityEngine;

using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using System;


namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// An object that acts as a collection of objects that display information related
    /// to the card that is being played by the local user.
    /// </summary>
    public class UIHighlightLayout : MonoBehaviourSingleton< UIHighlightLayout >
	{
		//-----------------------------------------------------
		public UISprite OwnerPortrait;

		public UnityCommon.UIShowHidePoseTween CardPlayOffscreenTween;
		public UnityCommon.UIShowHidePoseTween PerilVisionOffscreenTween;

		public void ShowCardPlayedOnLocalPlayer( UICardController card, ITurnTaker cardPlayer, Action<AbstractGoTween> onCompleteHandler ) {
			
			// The handler is set on the onscreen config and is also passed to Show.
			CardPlayOffscreenTween.OnscreenTweenConfig.OnCompleteHandler = onCompleteHandler;
			card.StateMachine.ChangeState<CardIdleState>();
			
			// Reparenting puts the card under this layout, so Reset later finds and destroys it.
			card.transform.parent = this.transform;
			
			if ( cardPlayer != null ) {
			
				CreatureAsset creatureAsset = GameDatabaseManager.Instance.GetCreatureAsset( cardPlayer.Creature.AssetId );
				OwnerPortrait.spriteName = creatureAsset.PortraitSpriteName;
			}
			
			// Places the card at the layout's own position, unrotated and at unit scale, before
			// tweening.
			Pose startPose = new Pose( transform.position, Quaternion.AngleAxis(0, Vector3.left), Vector3.one );
			startPose.ApplyToTransform( card.transform );
			
			card.CollisionBox.enabled = false;
			
			CardPlayOffscreenTween.Show( onCompleteHandler );
		}
		
		public void ShowPerilVisionCard( UICardController card, ITurnTaker cardPlayer, GameObject perilVisionIconGameObject ) {
			card.StateMachine.ChangeState<CardDisabledState>();

			card.transform.parent = this.transform;
			
			if ( cardPlayer != null ) {
			
				CreatureAsset creatureAsset = GameDatabaseManager.Instance.GetCreatureAsset( cardPlayer.Creature.AssetId );
				OwnerPortrait.spriteName = creatureAsset.PortraitSpriteName;
			}
			
			Pose startPose = new Pose( transform.position, Quaternion.AngleAxis(0, Vector3.left), Vector3.one );
			startPose.ApplyToTransform( card.transform );
			
            // Converts the icon's position from the map camera's view into this layout's local
            // space, so the offscreen pose lands on the icon in the HUD.
            Vector3 iconPositionOnHUD = NGUIMath.WorldToLocalPoint( perilVisionIconGameObject.transform.position, CameraManager.Instance.MapCamera, CameraManager.Instance.MainUICamera, transform );

            // Copies the configured offscreen pose and replaces only its position.
            Pose offscreenPose = new Pose(PerilVisionOffscreenTween.OffscreenTweenConfig.To) { Position = iconPositionOnHUD };
            PerilVisionOffscreenTween.Show(offscreenPose);
		}
		
		public void HideAndDestroyPerilVisionCard( UICardController card ) {
			// The card is destroyed only after the hide tween completes.
			PerilVisionOffscreenTween.Hide(( t ) => Destroy( card.gameObject ));
		}

        public void ShowPerilEffectOnLocalPlayer(UICardController card, string portraitSpriteName, Transform portraitStartTransform)
        {
            card.StateMachine.ChangeState<CardIdleState>();

            Pose offscreenPose = new Pose(Vector3.zero,
                                          Quaternion.AngleAxis(0, Vector3.back), 
                                          card.transform.localScale);
            // The card moves to the local origin over 0.2 seconds, unrotated, keeping its scale.
            PoseTweenConfig offscreenPoseTweenConfig = new PoseTweenConfig(0.2f, GoEaseType.QuintIn, false, offscreenPose);
            offscreenPoseTweenConfig.Play(card.transform);

            // The target is the portrait's current position, captured before it moves to the start
            // transform, so the tween brings it back.
            Pose portraitTargetPose = new Pose(OwnerPortrait.transform.localPosition,
                                               Quaternion.AngleAxis(0, Vector3.back),
                                               Vector3.one);

            // Move the portrait to its start position, ready for the tween to play.

            OwnerPortrait.transform.localPosition = portraitStartTransform.localPosition;
            OwnerPortrait.spriteName = portraitSpriteName;

            PoseTweenConfig portraitOnscreenPoseTweenConfig = new PoseTweenConfig(0.2f, GoEaseType.QuintIn, false, portraitTargetPose);

            portraitOnscreenPoseTweenConfig.Play(OwnerPortrait.transform);

            card.CollisionBox.enabled = false;
        }

		public void HidePlayedCard() {
			// Reset runs only when the hide tween completes.
			CardPlayOffscreenTween.Hide( Reset );
		}
		
		
		private void Reset(AbstractGoTween tween) {
			UICardController[] cards = GetComponentsInChildren<UICardController>();
			foreach ( UICardController card in cards ) {
				Destroy( card.gameObject );
			}

			OwnerPortrait.alpha = 1;

			// Destroy any children remaining on the OwnerPortrait (This is mainly so we could remove a gameobject in the prefab)
			for (int i = OwnerPortrait.transform.childCount - 1; i >= 0; i--) {
				Destroy(OwnerPortrait.transform.GetChild(i).gameObject);
			}

			// Sent once per hide, after the cleanup calls above are issued.
			Message.HighlightLayoutHidden.Send( LogTag.UI );
		}
		
		
		public class Message {
			/// <summary>
			/// An empty message type; the type alone identifies the event.
			/// </summary>
			public class HighlightLayoutHidden : IMessage< Message.HighlightLayoutHidden > {
				
			}
		}
	}
}
