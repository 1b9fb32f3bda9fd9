namespace LinkApp.Templates
{
    /// <summary>
    /// Hooks called from static constructors; the hidden-string lookup returns null.
    /// </summary>
    public class PredicateMapperTemplate
    {
        public static void AwakeVisitor() { }
        public static void ResolveVisitor() { }
        public static void CalcVisitor() { }
        public static string PushVisitor(int id) { return null; }
    }
}
