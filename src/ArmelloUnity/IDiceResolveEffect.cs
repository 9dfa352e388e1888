namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Plays out resolved dice on an encounter screen. Resolve starts it, IsComplete turns true
    /// when it has finished, and Abort stops it part way.
    /// </summary>
    public interface IDiceResolveEffect
    {
        bool IsComplete { get; }

        void Resolve();

        void Abort();
    }
}
