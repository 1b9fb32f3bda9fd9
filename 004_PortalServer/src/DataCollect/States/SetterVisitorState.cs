namespace DataCollect.States
{
    // Obfuscation noise the CCL static constructors call.
    internal static class SetterVisitorState
    {
        internal static void CloneConfiguration() { }
    }
}
