/*
 * Provides extension methods for DevExpress RepositoryItemComboBox that take string names, generic
 * item lists, a Newtonsoft JArray, or lists of MyComboItem or MyComboColorItem. It also contains a
 * nested ComboDrawItemHandler with a draw-item event handler method. The Add and SetDataSourceEx
 * methods have empty bodies, so they leave the combo box's items unchanged, and AddItem returns
 * null. The outer class and the nested handler each have a static constructor, and each runs on
 * its own type's first use. Both begin with PrototypeStructStruct.MoveClass, and the nested one
 * ends with PagePoolConfig.DestroyListener.
 */
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    public static class RepositoryItemComboBoxExtensions
    {
        /// <summary>
        /// The names list is not read, so null or duplicate names have no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddNames(this RepositoryItemComboBox comboBox, List<string> names)
        {
        }

        /// <summary>
        /// A JArray argument binds to the JArray overload, not to this generic one, because JArray
        /// is not a List&lt;T&gt;. The items list is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddItems<T>(this RepositoryItemComboBox comboBox, List<T> items)
        {
        }

        /// <summary>
        /// This returns null, so callers must not use the result without a null check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MyComboItem AddItem(this RepositoryItemComboBox comboBox, string text, object value)
        {
            return default(MyComboItem);
        }

        /// <summary>
        /// minconsumer defaults to 0 when omitted; neither it nor items is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddItems(this RepositoryItemComboBox comboBox, JArray items, int minconsumer = 0)
        {
        }

        /// <summary>
        /// Overloads are chosen at compile time by the list's element type. IList&lt;T&gt; is
        /// invariant, so a List&lt;MyComboItem&gt; picks this overload, while a List&lt;object&gt;
        /// matches neither.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDataSourceEx(this RepositoryItemComboBox comboBox, IList<MyComboItem> items)
        {
        }

        /// <summary>
        /// Chosen for lists of MyComboColorItem; the body is empty, so the combo box's items are
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDataSourceEx(this RepositoryItemComboBox comboBox, IList<MyComboColorItem> items)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static RepositoryItemComboBoxExtensions()
        {
            // Initialization order: MoveClass, DefineInfo, ComputeInfo, NewInfo; the three local
            // steps have empty bodies.
            global::dalmetia.Structs.PrototypeStructStruct.MoveClass();
            DefineInfo();
            ComputeInfo();
            NewInfo();
        }
        /// <summary>
        /// This always returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MapInfo()
        {
            return true;
        }

        /// <summary>
        /// None of the three arguments is read; it returns null for any input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PublishInfo(object a, object b, object c)
        {
            return default(object);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DefineInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ComputeInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void NewInfo()
        {
        }
        /// <summary>
        /// Nested helper that holds a combo box reference in _TagPool and has a method with the
        /// shape of a ListBoxDrawItemEventArgs handler.
        /// </summary>
        sealed class ComboDrawItemHandler
        {
            /// <summary>
            /// Public field that no code in this class reads or writes; a new instance leaves it
            /// null.
            /// </summary>
            public RepositoryItemComboBox _TagPool;
            /// <summary>
            /// Static field of the handler's own type; nothing assigns it, and SetupManager returns
            /// null rather than reading it.
            /// </summary>
            static ComboDrawItemHandler PatchManager;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ComboDrawItemHandler()
            {
            }

            /// <summary>
            /// Has the (sender, ListBoxDrawItemEventArgs) shape, so it can be attached to a
            /// draw-item event. The body reads neither argument and changes nothing on e.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void DestroyTests(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static ComboDrawItemHandler()
            {
                // Runs on the nested class's first use, not when the outer class initializes.
                // Order: MoveClass, SearchManager, CountManager, then
                // PagePoolConfig.DestroyListener.
                global::dalmetia.Structs.PrototypeStructStruct.MoveClass();
                SearchManager();
                CountManager();
                global::dalmetia.Configurations.PagePoolConfig.DestroyListener();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void CountManager()
            {
            }

            /// <summary>
            /// Not part of the static constructor sequence; its body is empty.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void DestroyManager()
            {
            }

            /// <summary>
            /// Returns false regardless of any state.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool CompareManager()
            {
                return default(bool);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static ComboDrawItemHandler SetupManager()
            {
                // Returns null even when PatchManager might be expected to hold an instance.
                return default(ComboDrawItemHandler);
            }

            /// <summary>
            /// This returns the default Color (empty) for any argument.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static Color OrderManager(object a)
            {
                return default(Color);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ViewManager(object a)
            {
                // The argument is ignored; the result is null.
                return default(object);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SearchManager()
            {
            }
        }
    }
}
