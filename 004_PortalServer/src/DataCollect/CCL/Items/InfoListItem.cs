namespace DataCollect.CCL.Items
{
    // Obfuscation noise the CCL static constructors call.
    internal static class InfoListItem
    {
        internal static void SetRole() { }
        internal static void CreateRole() { }
        internal static void RemoveRole() { }
    }
}
