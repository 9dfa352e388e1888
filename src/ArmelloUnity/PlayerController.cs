/*
 * Base component that ties a player to its hero controller and holds the message subscriptions of
 * its subclasses. It stores only the player's id and looks up the Player from the game each time
 * it is read. When that player is converted to AI, it replaces itself with an AIPlayerController
 * on the same GameObject.
 */
using RaldeRa.Common;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public abstract class PlayerController : MonoBehaviour
    {
        protected MessageRegister _messageRegister;
        private PlayerId _playerId;

        /// <summary>
        /// Setting null stores PlayerId.Invalid.
        /// </summary>
        public Player Player { get { return Game.Instance.GetPlayer(_playerId); } set { _playerId = value != null ? value.Info.Id : PlayerId.Invalid; } }
        public HeroController HeroController { get; private set; }

        protected void Awake()
        {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<PlayerManager.Message.ConvertPlayerToAI, PlayerId>(OnConvertPlayerToAI);
        }

        protected void OnDestroy()
        {
            // Removes every handler that this class and its subclasses added, so a destroyed
            // controller receives no more messages.
            _messageRegister.Clear();
        }

        public void Init(Player player, HeroController heroController)
        {
            Player = player;
            Log.Trace(LogTag.Player, "Init Player {0}", player.Info.Name);
            name = string.Format("{0}{1} {2}", StringTable.Strings.UI_PLAYER, StringTable.Strings.SENTENCE_COLON, player.Info.Name);
            HeroController = heroController;
        }

        private void OnConvertPlayerToAI(PlayerId playerId)
        {
            if (playerId != _playerId)
                return;

            // The new controller is initialised with this controller's player and hero controller
            // before this component is destroyed.
            AIPlayerController aiController = gameObject.AddComponent<AIPlayerController>();
            aiController.Init(Player, HeroController);
            Destroy(this);
        }
    }
}
