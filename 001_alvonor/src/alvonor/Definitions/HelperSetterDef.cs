namespace alvonor.Definitions
{
    /// <summary>
    /// Called from static constructors; does nothing.
    /// </summary>
    public class HelperSetterDef
    {
        public static void InsertMap() { }
    }
}
