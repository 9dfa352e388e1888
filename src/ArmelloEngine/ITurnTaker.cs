using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Anything the TurnManager gives turns to: players and NPCs. TurnManager orders turn takers
    /// by TurnPriority and skips those not active in the current phase.
    /// </summary>
    public interface ITurnTaker
    {
        TurnTakerId Id { get; }
        Creature Creature { get; }
        int TurnPriority { get; }
        bool IgnoreFirstTurn { get; }
        bool IncreaseCircadianPeriod { get; }
        TurnState TurnState { get; set; }
        bool ForcedToEndTurn { get; set; }
        List<PhaseType> ActivePhases { get; }

        void StartTurn();
        void EndTurn(SimpleTransaction completeEndTurnTransaction);
        void PrepareToTakeAction(Action onComplete);
        void TakeAction();
    }
}
