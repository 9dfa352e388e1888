namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// True when a die carrying the given burned card type explodes once more.
    /// </summary>
    public delegate bool BonusExplodeDelegate(CardType burnedCardType);
}
