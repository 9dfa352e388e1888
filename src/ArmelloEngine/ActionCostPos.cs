namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A step a creature wants to take: the tile and the action points it costs.
    /// </summary>
    public struct ActionCostPos
    {
        public int actionCost;
        public Pos pos;

        public override string ToString()
        {
            return string.Format("[ActionCostPos: actionCost={0} pos={1}]", actionCost, pos);
        }
    }
}
