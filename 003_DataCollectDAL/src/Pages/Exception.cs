using DataCollect.DAL.Mappers;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DataCollect.DAL.Pages
{
    /// <summary>
    /// Keeps the handle of the module that declares this type, so metadata tokens can be resolved
    /// against that module.
    /// </summary>
    class Exception
    {
        internal static ModuleHandle @struct;
        internal static object ReadWorker;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ManageProccesor(int token)
        {
            return @struct.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle AssetProccesor(int token)
        {
            return @struct.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Exception()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception()
        {
            SelectWorker();
            // The module list comes from the assembly declaring this type. modules[0] is its first
            // module, which holds the manifest, so tokens resolve against the library's own
            // metadata.
            object[] modules = (object[])CloneWorker(AwakeWorker(typeof(Exception).TypeHandle).Assembly);
            @struct = FlushWorker(modules[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PopWorker()
        {
            // True until ReadWorker is assigned. Nothing shown here assigns it.
            return ReadWorker == null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Exception InstantiateWorker()
        {
            return (Exception)ReadWorker;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectWorker()
        {
            StructWriterMapper.SelectMethod();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type AwakeWorker(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CloneWorker(object assembly)
        {
            return ((Assembly)assembly).GetModules();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ModuleHandle FlushWorker(object module)
        {
            return ((Module)module).ModuleHandle;
        }
    }
}
