using System;
using System.Collections.Generic;

namespace RaldeRa.Serialization
{
    /// <summary>
    /// A list the Inspector can fold away. Unity cannot serialize a generic class as a field, so
    /// each element type gets a concrete subclass (see the HideableList_* classes).
    /// </summary>
    [Serializable]
    public class HideableList<T>
    {
        public List<T> List = new List<T>();

        public HideableList()
        {
        }

        /// <summary>
        /// Copies the list, not the elements.
        /// </summary>
        public HideableList(HideableList<T> other)
        {
            List = new List<T>(other.List);
        }
    }
}
