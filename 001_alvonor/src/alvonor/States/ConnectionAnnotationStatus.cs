namespace alvonor.States
{
    /// <summary>
    /// Called from static constructors; does nothing.
    /// </summary>
    public class ConnectionAnnotationStatus
    {
        public static void EnableAnnotation() { }
        public static void PublishAnnotation() { }
        public static void AwakeAnnotation() { }
    }
}
