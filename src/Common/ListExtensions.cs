using System;
using System.Collections.Generic;

namespace RaldeRa.Common
{
    public static class ListExtensions
    {
        /// <summary>
        /// Sorts the list in place by ascending key, using the key type's default comparer.
        /// </summary>
        public static void SortBy<T, TKey>(this List<T> list, Func<T, TKey> keySelector)
        {
            Comparer<TKey> comparer = Comparer<TKey>.Default;
            list.Sort((a, b) => comparer.Compare(keySelector(a), keySelector(b)));
        }
    }
}
