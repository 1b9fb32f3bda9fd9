namespace DataCollect.States
{
    // Start-up hooks the BLL static constructors call; each does nothing.
    internal static class Model
    {
        internal static void InstantiateTag() { }
        internal static void ReflectTag() { }
        internal static void MapTag() { }
    }
}
