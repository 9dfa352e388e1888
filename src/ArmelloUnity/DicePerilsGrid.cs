using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Where dice that matched a peril's symbols are set down: each under the slot it filled,
    /// Spacing apart from this object.
    /// </summary>
    public class DicePerilsGrid : MonoBehaviour
    {
        public Vector3 Spacing = new Vector3(1.2f, 0, 0);

        private List<PhysicalDie> _dice = new List<PhysicalDie>();

        public void Add(PhysicalDie die, int slotIndex)
        {
            _dice.Add(die);
            die.IsFrozen = true;
            die.transform.position = transform.position + Spacing * slotIndex;
        }

        /// <summary>
        /// Destroys the matched dice and empties the grid.
        /// </summary>
        public void ClearAndReset()
        {
            foreach (PhysicalDie die in _dice)
            {
                if (die != null)
                {
                    die.RemoveInstant();
                }
            }
            _dice.Clear();
        }
    }
}
