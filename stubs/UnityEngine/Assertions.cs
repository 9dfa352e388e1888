// Stands in for Unity's engine API: UnityEngine.Assertions.Assert and the UnityEngine.Events namespace.
namespace UnityEngine.Assertions
{
    public static class Assert
    {
        public static void IsTrue(bool condition)
        {
            IsTrue(condition, null);
        }

        public static void IsTrue(bool condition, string message)
        {
            if (!condition)
                Debug.LogError("Assertion failed. " + message);
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
