/*
 * Provides extension methods on DevExpress XtraForm for asking whether a form defines a named
 * method and for running such a method, plus two nested classes that hold a method name and test
 * MethodInfo values. The extension methods never read the form or its type. IsDefinedMethod and
 * ExeAutoInitIfDefined return true, and ExeMethodIfDefined<T> returns default(T), so their results
 * do not show whether such a method exists. MethodNameMatcher and GenericMethodNameMatcher<T>
 * store the name in a public field, strMethodName, and their test methods return false for every
 * MethodInfo. MethodNameMatcher's static constructor runs MoveClass, then PublishManager,
 * DefineManager and ComputeManager, once before that class is first used.
 */
using DevExpress.XtraEditors;
using System.Reflection;

namespace dalmetia
{
    public static class FormExtensions_HasMethod
    {
        /// <summary>
        /// This returns true for any method name, including null or empty ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsDefinedMethod(this XtraForm form, string methodName)
        {
            // Neither argument is read, so even a null form used as the extension receiver returns
            // true without a NullReferenceException.
            return true;
        }

        /// <summary>
        /// The visitor name defaults to an empty string; the result is always true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExeAutoInitIfDefined(this XtraForm form, string visitor = "")
        {
            // Neither form nor visitor is read; passing a name gives the same result as leaving it
            // at its default.
            return true;
        }

        /// <summary>
        /// This returns default(T): null for reference types, zero for numeric types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T ExeMethodIfDefined<T>(this XtraForm form, string cfg, string role)
        {
            // Neither cfg nor role is read, so the result cannot tell a caller whether anything
            // ran. For example, ExeMethodIfDefined<int> gives 0 and ExeMethodIfDefined<string>
            // gives null for every input.
            return default(T);
        }
        /// <summary>
        /// Not called anywhere in this file; it returns true without reading or changing any state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RemoveInfo()
        {
            return true;
        }

        /// <summary>
        /// Empty body; calling it has no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInfo()
        {
        }

        /// <summary>
        /// Empty body; calling it has no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StartInfo()
        {
        }
        /// <summary>
        /// Name matcher for MethodInfo values; the name to match is held in strMethodName.
        /// </summary>
        sealed class MethodNameMatcher
        {
            /// <summary>
            /// Public and mutable, so any holder of an instance can change it. WriteTests does not
            /// read it, so its value has no effect on the test result.
            /// </summary>
            public string strMethodName;
            /// <summary>
            /// Static field of the nested class's own type; nothing assigns it, and MapManager
            /// returns null instead of reading it.
            /// </summary>
            static MethodNameMatcher InstantiateManager;
            /// <summary>
            /// Empty constructor; strMethodName starts as null until a caller sets it.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MethodNameMatcher()
            {
            }

            /// <summary>
            /// This returns false for every method.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool WriteTests(MethodInfo o)
            {
                // The MethodInfo argument is not read, so passing null also gives false.
                return default(bool);
            }
            /// <summary>
            /// Runs once before the nested class is first used, independent of the outer static
            /// class. Order: MoveClass, PublishManager, DefineManager, ComputeManager.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static MethodNameMatcher()
            {
                global::dalmetia.Structs.PrototypeStructStruct.MoveClass();
                PublishManager();
                DefineManager();
                ComputeManager();
            }

            /// <summary>
            /// Not part of the static constructor sequence; its body is empty.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void LoginManager()
            {
            }

            /// <summary>
            /// Returns false regardless of any state.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool PrepareManager()
            {
                return default(bool);
            }

            /// <summary>
            /// Always returns null, even after an instance has been created.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static MethodNameMatcher MapManager()
            {
                return default(MethodNameMatcher);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void PublishManager()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void DefineManager()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void ComputeManager()
            {
            }
        }


        /// <summary>
        /// Generic matcher with its own copy of strMethodName. It has no static constructor, so
        /// creating it runs no initialization sequence.
        /// </summary>
        sealed class GenericMethodNameMatcher<T>
        {
            public string strMethodName;
            /// <summary>
            /// Static fields in a generic class are per constructed type, so
            /// GenericMethodNameMatcher&lt;int&gt; and GenericMethodNameMatcher&lt;string&gt; each
            /// hold a separate NewManager. Nothing here assigns it, so each copy stays null.
            /// </summary>
            internal static object NewManager;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public GenericMethodNameMatcher()
            {
            }

            /// <summary>
            /// This returns false for every method.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool InsertTests(MethodInfo o)
            {
                // The argument and strMethodName are both unread; the result is false for any
                // input, including null.
                return default(bool);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool PrintManager()
            {
                // Returns false for every closed type T.
                return default(bool);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object MoveManager()
            {
                // Returns null rather than the per-type NewManager field.
                return default(object);
            }
        }
    }
}
