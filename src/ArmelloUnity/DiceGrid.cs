using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A row of resolved dice of one kind (hits, blocks, or dice that did nothing), laid out
    /// Spacing apart from this object in the order they arrived.
    /// </summary>
    public class DiceGrid : MonoBehaviour
    {
        public Vector3 Spacing = new Vector3(1.2f, 0, 0);

        private List<PhysicalDie> _dice = new List<PhysicalDie>();

        public int Count
        {
            get { return _dice.Count; }
        }

        public bool IsEmpty
        {
            get { return _dice.Count == 0; }
        }

        public void Add(PhysicalDie die)
        {
            _dice.Add(die);
            die.IsFrozen = true;
            die.transform.position = transform.position + Spacing * (_dice.Count - 1);
        }

        public PhysicalDie Peek(int index)
        {
            return _dice[index];
        }

        /// <summary>
        /// Takes the die added last.
        /// </summary>
        public PhysicalDie Pop()
        {
            PhysicalDie die = _dice[_dice.Count - 1];
            _dice.RemoveAt(_dice.Count - 1);
            return die;
        }

        public void Remove(PhysicalDie die)
        {
            _dice.Remove(die);
        }

        /// <summary>
        /// Destroys the dice still in the row and empties it.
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
