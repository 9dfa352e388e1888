namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The screen darkening behind a prologue focus prompt: none, the full screen, or the
    /// darkening with a cut-out around the highlighted element.
    /// </summary>
    public enum FocusDarkeningType
    {
        None,
        Full,
        Cutout,
    }
}
