using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Where dice that matched a peril's symbols are set down: each under the slot it filled,
    /// Spacing apart from this object. Clearing is the row's.
    /// </summary>
    public class DicePerilsGrid : DiceGrid
    {
        public void Add(PhysicalDie die, int slotIndex)
        {
            Add(die);
            die.transform.position = transform.position + Spacing * slotIndex;
        }
    }
}
