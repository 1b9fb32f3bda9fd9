namespace DataCollect.States
{
    // Obfuscation noise the BLL static constructors call.
    internal static class Model
    {
        internal static void InstantiateTag() { }
        internal static void ReflectTag() { }
        internal static void MapTag() { }
    }
}
