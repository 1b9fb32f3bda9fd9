/*
 * Holds a type whose static constructor calls into PredicateMapperTemplate, runs two empty
 * callbacks and then builds the one stored value m_FilterClass. The other members return fixed
 * results or do nothing.
 */
using LinkApp.Templates;

namespace LinkApp.Roles
{
    class PropertyRepositoryRole
    {
        /// <summary>
        /// Ignores its int argument and does nothing, but like any static member it makes the
        /// static constructor run first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SortServer(int typemdt) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PropertyRepositoryRole() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static PropertyRepositoryRole()
        {
            // The static constructor runs once, before any member of the type is used, calling
            // AwakeVisitor, then ResolveVisitor, then the two empty callbacks, and only then
            // assigning m_FilterClass.
            LinkApp.Templates.PredicateMapperTemplate.AwakeVisitor();

            LinkApp.Templates.PredicateMapperTemplate.ResolveVisitor();
            FlushCallback(); PostCallback();
            // This class's type handle passes through three nested LogoutSingleton calls:
            // PageObserver's is innermost, then HelperDispatcher's, then FilterMethod's. Each call
            // also takes a value from its own class, and the outermost result is stored.
            m_FilterClass = FilterMethod.LogoutSingleton(HelperDispatcher.LogoutSingleton(PageObserver.LogoutSingleton(typeof(PropertyRepositoryRole).TypeHandle, PageObserver.InitAttr), HelperDispatcher.CallFilter), FilterMethod.SearchContainer);
        }

        internal static object m_FilterClass;
        private static object IncludeCallback;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ManageCallback() { return true; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static PropertyRepositoryRole ResolveCallback() { return null; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FlushCallback() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PostCallback() { }
    }
}
