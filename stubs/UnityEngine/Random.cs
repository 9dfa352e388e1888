// Stands in for Unity's engine API: UnityEngine.Random (a real seeded generator). Range excludes max for ints, as in
// Unity; for floats it returns min + [0, 1) * (max - min), so max is excluded there too (barring float rounding),
// whereas Unity includes it.
namespace UnityEngine
{
    public static class Random
    {
        private static int _seed = System.Environment.TickCount;
        private static System.Random _random = new System.Random(_seed);

        public static int seed
        {
            get { return _seed; }
            set
            {
                _seed = value;
                _random = new System.Random(value);
            }
        }

        public static float value { get { return (float)_random.NextDouble(); } }

        public static int Range(int min, int max)
        {
            return max <= min ? min : _random.Next(min, max);
        }

        public static float Range(float min, float max)
        {
            return min + (float)_random.NextDouble() * (max - min);
        }

        public static Vector3 insideUnitSphere
        {
            get
            {
                Vector3 v;
                do
                {
                    v = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
                } while (v.sqrMagnitude > 1f);
                return v;
            }
        }
    }
}
