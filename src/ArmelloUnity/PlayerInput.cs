using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The local player's gameplay input on the board. Game states switch each kind of input on and
    /// off (moving, playing cards, the camera, the hero shelf, chat, dialogs); prompts and the
    /// console block all of it at once with SetAllInputEnabled without losing those settings. A
    /// selected tile moves the hero there when the move is allowed, and is reported as an invalid
    /// move otherwise. The card views report card focus, selection and drags through the messages
    /// below; PlayerInput follows the drags so a tile is not selected under a dragged card. While a
    /// card of the hand is selected, the next tile selected is the card's target instead: the
    /// creature on it, the hero itself for an item or follower, or else the tile or a peril there.
    /// The authority checks the play and answers with its success or fail event.
    /// </summary>
    public class PlayerInput : MonoBehaviourSingleton<PlayerInput>
    {
        #region Messages

        public class Message
        {
            public class SelectCard : IMessage<SelectCard, Player, Card> { }
            public class DeselectCard : IMessage<DeselectCard, Player, Card> { }
            public class FocusCard : IMessage<FocusCard, Player, Card> { }
            public class UnfocusCard : IMessage<UnfocusCard, Player, Card> { }
            public class DragCardStart : IMessage<DragCardStart, Card> { }
            public class DragCardEnd : IMessage<DragCardEnd, Card> { }
            public class InvalidMove : IMessage<InvalidMove, Tile> { }
            public class SelectedTilePosChanged : IMessage<SelectedTilePosChanged, Pos> { }
            public class DialogInteractionStateChanged : IMessage<DialogInteractionStateChanged, PlayerInput> { }
        }

        #endregion

        #region Fields

        private readonly ActiveMoveValidator _activeMoveValidator = new ActiveMoveValidator();
        private MessageRegister _messageRegister;

        private bool _allInputEnabled = true;
        private bool _moveActionInputEnabled;
        private bool _playCardInputEnabled;
        private bool _cameraInputEnabled;
        private bool _heroShelfInputEnabled = true;
        private bool _chatInputEnabled = true;
        private bool _dialogInteractionEnabled = true;

        #endregion

        #region Properties

        /// <summary>
        /// How the cards in hand respond to the pointer; the card views read it.
        /// </summary>
        public CardInputState CardInputState { get; set; } = CardInputState.Active;

        public Pos SelectedTilePos { get; private set; } = Pos.InvalidPos;

        public bool IsDraggingCard { get; private set; }

        /// <summary>
        /// The hand card to be played on the next tile selected; null when none is.
        /// </summary>
        public Card SelectedCard { get; private set; }

        /// <summary>
        /// A card shown up close after it was drawn focused; it is put down with a click.
        /// </summary>
        public Card FocusedCard { get; private set; }

        public bool MoveActionInputEnabled { get { return _allInputEnabled && _moveActionInputEnabled; } }
        public bool PlayCardInputEnabled { get { return _allInputEnabled && _playCardInputEnabled; } }
        public bool CameraInputEnabled { get { return _allInputEnabled && _cameraInputEnabled; } }
        public bool HeroShelfInputEnabled { get { return _allInputEnabled && _heroShelfInputEnabled; } }
        public bool ChatInputEnabled { get { return _allInputEnabled && _chatInputEnabled; } }
        public bool DialogInteractionEnabled { get { return _allInputEnabled && _dialogInteractionEnabled; } }

        #endregion

        #region Behaviour

        public override void InitSingletonInstance()
        {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<Message.DragCardStart, Card>(card => IsDraggingCard = true);
            _messageRegister.Add<Message.DragCardEnd, Card>(card => IsDraggingCard = false);
        }

        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        /// <summary>
        /// The end-turn key (Return) ends the local player's turn while they are free to act on the map.
        /// </summary>
        private void Update()
        {
            if (MoveActionInputEnabled && Input.GetKeyDown(KeyCode.Return))
            {
                CompleteTurn(false);
            }
        }

        #endregion

        #region Input switches

        /// <summary>
        /// Blocks or restores every kind of input; the separate switches keep their settings
        /// underneath.
        /// </summary>
        public void SetAllInputEnabled(bool inputEnabled)
        {
            bool dialogWasEnabled = DialogInteractionEnabled;
            _allInputEnabled = inputEnabled;
            SendDialogInteractionChange(dialogWasEnabled);
        }

        public void SetMoveActionInputStateEnabled(bool inputEnabled)
        {
            _moveActionInputEnabled = inputEnabled;
        }

        public void SetPlayCardInputEnabled(bool inputEnabled)
        {
            _playCardInputEnabled = inputEnabled;
        }

        public void SetCameraInputEnabled(bool inputEnabled)
        {
            _cameraInputEnabled = inputEnabled;
        }

        public void SetHeroShelfInputEnabled(bool inputEnabled)
        {
            _heroShelfInputEnabled = inputEnabled;
        }

        public void SetChatInputEnabled(bool inputEnabled)
        {
            _chatInputEnabled = inputEnabled;
        }

        public void SetDialogInteractionEnabled(bool interactionEnabled)
        {
            bool dialogWasEnabled = DialogInteractionEnabled;
            _dialogInteractionEnabled = interactionEnabled;
            SendDialogInteractionChange(dialogWasEnabled);
        }

        private void SendDialogInteractionChange(bool dialogWasEnabled)
        {
            if (DialogInteractionEnabled != dialogWasEnabled)
            {
                Message.DialogInteractionStateChanged.Send(this, LogTag.UI);
            }
        }

        #endregion

        #region Actions

        /// <summary>
        /// Selects the tile; while moving is enabled, the local hero then steps onto it if that is
        /// a valid move, and any other tile but the hero's own is reported as an invalid move.
        /// </summary>
        public void SelectTile(Tile tile)
        {
            if (SelectedTilePos != tile.MapPos)
            {
                SelectedTilePos = tile.MapPos;
                Message.SelectedTilePosChanged.Send(SelectedTilePos, LogTag.UI);
            }

            if (SelectedCard != null && PlayCardInputEnabled)
            {
                PlaySelectedCard(tile);
                return;
            }

            if (!MoveActionInputEnabled)
            {
                return;
            }

            LocalPlayer player = Game.Instance.LocalPlayer;
            Hero hero = player.Hero;
            if (hero == null || hero.MapPos == tile.MapPos)
            {
                return;
            }

            Dictionary<string, object> context = ActiveMoveValidator.MakeContext(player);
            var actionCostPos = new ActionCostPos { actionCost = tile.GetMovementCost(hero.CreatureStats), pos = tile.MapPos };
            if (_activeMoveValidator.IsValid(actionCostPos, context))
            {
                Log.Trace(LogTag.Movement, "PlayerInput: {0} moving to {1}", player.Info.Name, tile.MapPos);
                NetworkGameEvents.StartTileEncounterAction.SendAsAuthority(Game.Instance.GenerateInstanceId(), tile.MapPos);
            }
            else
            {
                Message.InvalidMove.Send(tile, LogTag.UI);
            }
        }

        /// <summary>
        /// Selects a card of the local player's hand, or deselects it when it is selected already.
        /// </summary>
        public void SelectCard(Card card)
        {
            bool wasSelected = SelectedCard == card;
            DeselectCard();
            if (!wasSelected)
            {
                SelectedCard = card;
                Message.SelectCard.Send(Game.Instance.LocalPlayer, card, LogTag.UI);
            }
        }

        public void DeselectCard()
        {
            if (SelectedCard != null)
            {
                Card card = SelectedCard;
                SelectedCard = null;
                Message.DeselectCard.Send(Game.Instance.LocalPlayer, card, LogTag.UI);
            }
        }

        public void FocusCard(Card card)
        {
            UnfocusCard();
            FocusedCard = card;
            Message.FocusCard.Send(Game.Instance.LocalPlayer, card, LogTag.UI);
        }

        public void UnfocusCard()
        {
            if (FocusedCard != null)
            {
                Card card = FocusedCard;
                FocusedCard = null;
                Message.UnfocusCard.Send(Game.Instance.LocalPlayer, card, LogTag.UI);
            }
        }

        /// <summary>
        /// Asks the authority to play the selected card with the tile as its target.
        /// </summary>
        private void PlaySelectedCard(Tile tile)
        {
            Card card = SelectedCard;
            DeselectCard();

            LocalPlayer player = Game.Instance.LocalPlayer;
            Creature target = Game.Instance.FindFirstPlaceable<Creature>(tile.MapPos);
            Log.Trace(LogTag.UI, "PlayerInput: {0} playing {1} on {2}", player.Info.Name, card, tile.MapPos);

            if (target != null && ValidationDelegates.CanBePlayedOnCreature(PlaceCardValidator.MakeContext(player, card), target))
            {
                if (target == player.Hero && (card.IsEquippableItem || card.Type == CardType.Follower))
                {
                    NetworkGameEvent<NetworkGameEvents.PlayerAttemptEquipCard, PlayerId, InstanceId, int>.SendAsAuthority(player.Info.Id, card.InstanceId, 0);
                }
                else
                {
                    NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardOnCreature, PlayerId, InstanceId, InstanceId>.SendAsAuthority(player.Info.Id, card.InstanceId, target.InstanceId);
                }
            }
            else if (card.Action == CardAction.Peril)
            {
                NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardAsPeril, PlayerId, InstanceId, Pos>.SendAsAuthority(player.Info.Id, card.InstanceId, tile.MapPos);
            }
            else
            {
                NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardOnTile, PlayerId, InstanceId, Pos>.SendAsAuthority(player.Info.Id, card.InstanceId, tile.MapPos);
            }
        }

        /// <summary>
        /// Ends the local player's turn, when it is their turn. restoreVigilance is passed by the
        /// turn timer and by the hero's death, the turn ends that are not the player's choice.
        /// </summary>
        public void CompleteTurn(bool restoreVigilance)
        {
            LocalPlayer player = Game.Instance.LocalPlayer;
            if (player.TurnState != TurnState.OnTurn)
            {
                return;
            }

            Log.Trace(LogTag.Turn, "PlayerInput.CompleteTurn: {0}, restoreVigilance: {1}", player.Info.Name, restoreVigilance);
            NetworkGameEvents.EndTurn.SendAsAuthority(player.Id);
        }

        #endregion
    }
}
