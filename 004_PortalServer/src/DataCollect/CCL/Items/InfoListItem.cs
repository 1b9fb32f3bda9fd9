namespace DataCollect.CCL.Items
{
    // Start-up hooks the CCL static constructors call; each does nothing.
    internal static class InfoListItem
    {
        internal static void SetRole() { }
        internal static void CreateRole() { }
        internal static void RemoveRole() { }
    }
}
