namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// A bool switch that code declares as a static field and reads as a plain bool, e.g.
    /// <c>public static SimpleBoolCommandVar DynamicCubemaps = false;</c> ... <c>if (DynamicCubemaps)</c>.
    /// </summary>
    public class SimpleBoolCommandVar
    {
        private bool _value;

        private SimpleBoolCommandVar(bool value)
        {
            _value = value;
        }

        public static implicit operator SimpleBoolCommandVar(bool value)
        {
            return new SimpleBoolCommandVar(value);
        }

        public static implicit operator bool(SimpleBoolCommandVar commandVar)
        {
            return commandVar._value;
        }
    }
}
