using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Set and cleared by the King (King.RequestApplyBounty, RequestClaimBounty). A challenge
    /// bounty comes from challenging the King.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Bounty : SpecialStatus
    {
        private Bounty()
        {
        }

        public Bounty(Hero hero, SpecialStatusConfig specialStatusConfig) : base(hero, specialStatusConfig)
        {
        }

        [JsonProperty] public bool IsChallengeBounty { get; set; }

        /// <summary>
        /// The turn on which the current bounty was placed.
        /// </summary>
        [JsonProperty] public int ActiveTurnIndex { get; private set; }

        public override bool IsActive
        {
            get { return base.IsActive; }
            set
            {
                if (value && !base.IsActive)
                {
                    ActiveTurnIndex = Game.Instance.TurnManager.TurnIndex;
                }
                else if (!value)
                {
                    IsChallengeBounty = false;
                }
                base.IsActive = value;
            }
        }
    }
}
