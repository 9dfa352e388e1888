namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A card as it was played: who played it and on which creature or tile. Sent with the
    /// ApplyEffect messages so the views can show the effect where it landed.
    /// </summary>
    public class PlayedCardData
    {
        public PlayedCardData(Card card, Creature sourceCreature, Creature targetCreature, Tile targetTile)
        {
            Card = card;
            SourceCreature = sourceCreature;
            TargetCreature = targetCreature;
            TargetTile = targetTile;
        }

        public Card Card { get; private set; }
        public Creature SourceCreature { get; private set; }
        public Creature TargetCreature { get; private set; }
        public Tile TargetTile { get; private set; }

        public override string ToString()
        {
            return string.Format("[PlayedCardData: Card={0} Source={1} TargetCreature={2} TargetTile={3}]", Card, SourceCreature, TargetCreature, TargetTile);
        }
    }
}
