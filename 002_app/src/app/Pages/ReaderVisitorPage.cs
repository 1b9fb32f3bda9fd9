namespace app.Pages {

    class ReaderVisitorPage {

        internal static System.ModuleHandle _ObjectConnection;

        private static object StartCallback;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle InstantiateServer(int token) {
            return _ObjectConnection.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeFieldHandle PatchServer(int token) {
            return _ObjectConnection.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ReaderVisitorPage() {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ReaderVisitorPage() {
            // Takes the assembly holding this type and keeps the handle of its first module, so
            // tokens resolve against that module.
            _ObjectConnection = DefineCallback(((object[])(ListCallback(SetupCallback(typeof(ReaderVisitorPage).TypeHandle).Assembly)))[0]);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RestartCallback() {
            return StartCallback == null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static ReaderVisitorPage NewCallback() {
            return ((ReaderVisitorPage)(StartCallback));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type SetupCallback(System.RuntimeTypeHandle b) {
            return System.Type.GetTypeFromHandle(b);
        }
        /// <summary>
        /// GetModules returns Module[], which the caller may cast to object[] because arrays of
        /// references are covariant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ListCallback(object b) {
            return ((System.Reflection.Assembly)(b)).GetModules();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.ModuleHandle DefineCallback(object b) {
            return ((System.Reflection.Module)(b)).ModuleHandle;
        }
    }
}
