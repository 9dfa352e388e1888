namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The answer of a Validator: IsValid, or the code paired with the first check that failed.
    /// </summary>
    public enum ValidationCode
    {
        IsValid,
        NoActionPoints,
        IsDead,
        InCombat,
        NotMyTurn,
        Busy,
        OutOfBounds,
        NotAdjacent,
        TileInCombat,
        IsOccupiedByInvalidBattler,
        IsOtherHeroesClanCastle,
        NotAllowedPalace,
        IsOccupiedByMe,
        TileBlocked,
        DisabledForPrologue,
        NotCreature,
        NotEmpty,
        CantAffordCard,
        CardNotInRange,
        LocalPlayerInClanGrounds,
        NotValidCardTarget,
        OccupyingTargetBusy,
        TileAlreadyHasPeril,
        OccupiedByStealthedCreature
    }
}
