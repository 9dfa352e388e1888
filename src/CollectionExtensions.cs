using System;
using System.Collections.Generic;

namespace RaldeRa
{
    /// <summary>
    /// List helpers that draw on a seeded random source, so the authority's choices can be replayed.
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// Used when a caller passes no random source: picks that need not be replayed, drawn from
        /// the engine's generator like the other view-side picks.
        /// </summary>
        private static Random _unseededRandom
        {
            get { return new Random(UnityEngine.Random.Range(0, int.MaxValue)); }
        }

        /// <summary>
        /// A random element of the list, or the default value when it is empty.
        /// </summary>
        public static T Random<T>(this IList<T> list, Random random = null)
        {
            random = random ?? _unseededRandom;
            if (list.Count == 0)
            {
                return default(T);
            }

            return list[random.Next(0, list.Count)];
        }

        /// <summary>
        /// Shuffles the list in place (Fisher-Yates).
        /// </summary>
        public static void Shuffle<T>(this IList<T> list, Random random = null)
        {
            random = random ?? _unseededRandom;
            for (int i = list.Count - 1; i > 0; --i)
            {
                int j = random.Next(0, i + 1);
                T swap = list[i];
                list[i] = list[j];
                list[j] = swap;
            }
        }

        /// <summary>
        /// Shuffles the list in place so that no element stays where it was (Sattolo's algorithm).
        /// </summary>
        public static void ShuffleNoRepeat<T>(this IList<T> list, Random random)
        {
            for (int i = list.Count - 1; i > 0; --i)
            {
                int j = random.Next(0, i);
                T swap = list[i];
                list[i] = list[j];
                list[j] = swap;
            }
        }

        /// <summary>
        /// Inserts the item before the first element the comparer puts after it, so equal
        /// elements keep their insertion order when the comparer never answers 0.
        /// </summary>
        public static void InsertInOrder<T>(this List<T> list, T item, IComparer<T> comparer)
        {
            int index = 0;
            while (index < list.Count && comparer.Compare(item, list[index]) > 0)
            {
                ++index;
            }

            list.Insert(index, item);
        }

        /// <summary>
        /// A float in [0, 1).
        /// </summary>
        public static float Value(this Random random)
        {
            return (float)random.NextDouble();
        }

        /// <summary>
        /// A float in [0, 1], both ends included.
        /// </summary>
        public static float NextFloatInclusive(this Random random)
        {
            return (float)(random.Next() / (double)(int.MaxValue - 1));
        }
    }
}
