namespace LinkApp.Structs {

    class CallbackServerStructBuilder {

        private static bool _ConnectionConnection;

        private static object ComputeCallback;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InterruptServer() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CallbackServerStructBuilder() {
            PushCallback();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static CallbackServerStructBuilder() {
            Templates.PredicateMapperTemplate.AwakeVisitor();
            UpdateCallback();
            Templates.PredicateMapperTemplate.CalcVisitor();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PushCallback() {
            Templates.PredicateMapperTemplate.CalcVisitor();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InvokeCallback() {
            return ComputeCallback == null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static CallbackServerStructBuilder RemoveCallback() {
            return ((CallbackServerStructBuilder)(ComputeCallback));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void UpdateCallback() {
            Templates.PredicateMapperTemplate.ResolveVisitor();
        }
    }
}
