using System;
using System.Runtime.CompilerServices;

namespace app.Composer
{
    class PublisherComp
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle PrintGlobal(int token) => m_AttributeSingleton.GetRuntimeTypeHandleFromMetadataToken(token);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle CallGlobal(int token) => m_AttributeSingleton.GetRuntimeFieldHandleFromMetadataToken(token);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PublisherComp()
        { }

        internal static ModuleHandle m_AttributeSingleton;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static PublisherComp()
        {
            // Resolves this type's assembly, takes the first module from GetModules and keeps its
            // handle, so all token lookups resolve against that module only.
            m_AttributeSingleton = LogoutParameter(((Object[])CancelParameter(InterruptParameter(typeof(PublisherComp).TypeHandle).Assembly))[0]);
        }

        internal static object AssetParameter;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SearchParameter() => (AssetParameter == null);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PublisherComp MoveParameter() => (PublisherComp)AssetParameter;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type InterruptParameter(RuntimeTypeHandle b)
        {
            return Type.GetTypeFromHandle(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CancelParameter(object b) => ((System.Reflection.Assembly)b).GetModules();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ModuleHandle LogoutParameter(object b) => ((System.Reflection.Module)b).ModuleHandle;
    }
}
