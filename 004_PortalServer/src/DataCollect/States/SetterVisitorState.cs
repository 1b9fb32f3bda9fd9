namespace DataCollect.States
{
    // Start-up hooks the CCL static constructors call; each does nothing.
    internal static class SetterVisitorState
    {
        internal static void CloneConfiguration() { }
    }
}
