/*
 * Runs a fixed start-up sequence once, in the static constructor, before the first use of any
 * member of the type: ConnectionAnnotationStatus.EnableAnnotation, PublishAnnotation and
 * AwakeAnnotation, then HelperSetterDef.InsertMap. AddRef returns true while PatchRef is null, and
 * ManageRef returns PatchRef as it stands.
 */
using System.Runtime.CompilerServices;
using alvonor.States;
using alvonor.Definitions;

internal class RuntimeBootstrap
{
    private static RuntimeBootstrap PatchRef;
    [MethodImpl(MethodImplOptions.NoInlining)]
    static RuntimeBootstrap()
    {
        ConnectionAnnotationStatus.EnableAnnotation();
        ConnectionAnnotationStatus.PublishAnnotation();
        LoginRef();
        RunRef();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void LoginRef()
    {
        ConnectionAnnotationStatus.AwakeAnnotation();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RunRef()
    {
        HelperSetterDef.InsertMap();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool AddRef()
    {
        return PatchRef == null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static RuntimeBootstrap ManageRef()
    {
        return PatchRef;
    }
}
