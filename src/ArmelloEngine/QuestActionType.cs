namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Default actions always end in their default outcome; Test actions test the quest's stat
    /// and end in the test success outcome or, on failure, the default one.
    /// </summary>
    public enum QuestActionType
    {
        Default,
        Test
    }
}
