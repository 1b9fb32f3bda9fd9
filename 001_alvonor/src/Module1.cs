/// <summary>
/// Exposes CalcInfo, which forwards with no arguments to
/// ConnectionAnnotationStatus.PublishAnnotation and returns nothing.
/// </summary>
internal class Module1
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void CalcInfo()
    {
        alvonor.States.ConnectionAnnotationStatus.PublishAnnotation();
    }
}
