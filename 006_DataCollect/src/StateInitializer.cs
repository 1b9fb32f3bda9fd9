/*
 * Runs States.Model.InstantiateTag and then ReflectTag, once, when StateInitializer is first used.
 */
using System.Runtime.CompilerServices;

internal class StateInitializer
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    static StateInitializer()
    {
        DataCollect.States.Model.InstantiateTag();
        // OrderSchema only calls ReflectTag.
        OrderSchema();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void OrderSchema()
    {
        DataCollect.States.Model.ReflectTag();
    }
}
