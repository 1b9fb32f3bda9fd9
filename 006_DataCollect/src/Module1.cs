/*
 * Static helper that passes a single call on to States.Model.ReflectTag.
 */
using System.Runtime.CompilerServices;

internal class Module1
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CalculateDatabase()
    {
        DataCollect.States.Model.ReflectTag();
    }
}
