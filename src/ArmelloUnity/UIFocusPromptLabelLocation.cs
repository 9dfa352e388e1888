namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Where a focus prompt's label sits relative to the element it points at.
    /// </summary>
    public enum UIFocusPromptLabelLocation
    {
        Default,
        Top,
        ExploreIcon,
    }
}
