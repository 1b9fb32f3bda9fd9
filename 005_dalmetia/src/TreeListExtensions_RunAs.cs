/*
 * Provides extension methods on DevExpress TreeList for setting read and edit column lists,
 * getting and setting an EGridViewRunAs mode, and switching to reader, editor, Psi reader or Psi
 * editor modes. It also contains a nested ColumnNameSelectors class with two column-to-string
 * delegate fields. The setters and mode switches have empty bodies. GetReadColumnListProperty
 * returns null and GetRunAsProperty returns the enum's zero value, so values given to a setter are
 * not stored or read back. The static constructor calls MoveClass, TestClass, ViewInfo, SearchInfo
 * and InstantiateInfo, then fills three private string fields from OrderInfo using fixed integer
 * keys. Because OrderInfo returns null, all three fields end up null.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dalmetia
{
    public static class TreeListExtensions_RunAs
    {
        /// <summary>
        /// Written only by the static constructor from OrderInfo, so it holds null. None of the
        /// three string fields is read by any method in the class.
        /// </summary>
        static string m_DatabaseStruct;
        static string publisherStruct;
        static string adapterStruct;
        /// <summary>
        /// The columns list is not read; a null, empty or duplicate-filled list makes no
        /// difference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetReadColumnListProperty(this TreeList treeList, List<string> columns)
        {
        }

        /// <summary>
        /// The class has a getter for the read list but none for the edit list, and this method
        /// does not read the list it is given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetEditColumnListProperty(this TreeList treeList, List<string> columns)
        {
        }

        /// <summary>
        /// This returns null, so callers must handle a null list rather than an empty
        /// one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetReadColumnListProperty(this TreeList treeList)
        {
            return default(List<string>);
        }

        /// <summary>
        /// runAs is not read or stored, so a later GetRunAsProperty call does not reflect it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRunAsProperty(this TreeList treeList, EGridViewRunAs runAs)
        {
        }

        /// <summary>
        /// This returns the enum's default (zero) value, whatever SetRunAsProperty was
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static EGridViewRunAs GetRunAsProperty(this TreeList treeList)
        {
            return default(EGridViewRunAs);
        }

        /// <summary>
        /// readtemplate defaults to true; neither it nor runAs affects anything, because the body
        /// is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRunAs(this TreeList treeList, EGridViewRunAs runAs, bool readtemplate = true)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RunAsReader(this TreeList treeList)
        {
        }

        /// <summary>
        /// col defaults to null. A delegate passed here is never invoked, so any side effects it
        /// contains do not run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RunAsEditor(this TreeList treeList, Func<bool> col = null)
        {
        }

        /// <summary>
        /// Empty body; the tree list is left unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RunAsPsiReader(this TreeList treeList)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RunAsPsiEditor(this TreeList treeList)
        {
        }

        /// <summary>
        /// map is not read, so null or empty strings behave the same as any other value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetCanEdit(this TreeList treeList, string map)
        {
        }
        /// <summary>
        /// The inner braces only form a block and do not change execution order. All eight steps
        /// run once, in sequence, on the class's first use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TreeListExtensions_RunAs()
        {
            global::dalmetia.Structs.PrototypeStructStruct.MoveClass();
            {
                global::dalmetia.Structs.PrototypeStructStruct.TestClass();
                ViewInfo();
                SearchInfo();
                InstantiateInfo();
                // Casting a null object to string succeeds and yields null. If OrderInfo returned
                // a non-string object, this cast would throw an InvalidCastException inside the
                // static constructor.
                m_DatabaseStruct = ((string)(OrderInfo(8932)));
                publisherStruct = ((string)(OrderInfo(8958)));
                // The three keys differ, but OrderInfo ignores its argument, so all three fields
                // receive the same null.
                adapterStruct = ((string)(OrderInfo(8986)));
            }
        }
        /// <summary>
        /// None of the three arguments is read; the result is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CompareInfo(object a, object b, object c)
        {
            return default(bool);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InterruptInfo()
        {
            return default(bool);
        }

        /// <summary>
        /// The argument is ignored and the body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetupInfo(object a)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CountInfo(object a)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DestroyInfo(object a)
        {
        }

        /// <summary>
        /// configmax is not read, so every key passed in gives the same result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object OrderInfo(int configmax)
        {
            // This returns null for every configmax value.
            return default(object);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ViewInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SearchInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InstantiateInfo()
        {
        }

        /// <summary>
        /// [Serializable] covers only instance fields, and this class declares only static ones, so
        /// a serialized instance carries no field data.
        /// </summary>
        [Serializable]
        sealed class ColumnNameSelectors
        {
            /// <summary>
            /// static readonly with no initializer and no static constructor, so it can never
            /// change from null.
            /// </summary>
            public static readonly ColumnNameSelectors descriptorPool;

            /// <summary>
            /// Public static delegate that nothing in the class assigns. The instance methods
            /// ManageTests and CompareTests have the matching TreeListColumn-to-string shape.
            /// </summary>
            public static Func<TreeListColumn, string> m_CollectionPool;
            public static Func<TreeListColumn, string> stubPool;

            /// <summary>
            /// Internal static field; nothing assigns it, and StopManager returns null rather than
            /// reading it.
            /// </summary>
            internal static ColumnNameSelectors ResetManager;

            /// <summary>
            /// Empty constructor; creating an instance touches none of the static fields.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ColumnNameSelectors()
            {
            }

            /// <summary>
            /// Both selector methods return null for any column.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal string ManageTests(TreeListColumn o)
            {
                return default(string);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal string CompareTests(TreeListColumn o)
            {
                return default(string);
            }

            /// <summary>
            /// The class has no static constructor, so this and the next three empty routines run
            /// only if something outside the class calls them.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void PushManager()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void ResolveManager()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void ManageManager()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void InterruptManager()
            {
            }

            /// <summary>
            /// Returns false regardless of any state.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool ReflectManager()
            {
                return default(bool);
            }

            /// <summary>
            /// This returns null, not ResetManager.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static ColumnNameSelectors StopManager()
            {
                return default(ColumnNameSelectors);
            }
        }
    }
}
