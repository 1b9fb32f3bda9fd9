/*
 * Offers debug console and file output helpers whose bodies are empty: every Print, Write and
 * WriteColor overload returns without output, and IsDebugMode reports true. Most public methods
 * carry Conditional("DEBUG") and Conditional("TRACE"). The compiler therefore drops calls to them,
 * including the evaluation of their arguments, from callers built without either symbol.
 * Print(BigParam), Print(Exception), TracePrint and WriteRed lack that attribute, so their calls
 * stay in every build. The static constructor calls ExpressionConsumerWatcher.DisableDic and then
 * CompareObserver, AddObserver and DisableObserver, and those last three return at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ixnotia.Watchers;

namespace ixnotia.Util
{
    /// <summary>  
    /// 调试信息输出工具，用于开发测试时打印与发布版本区分  
    /// </summary>  
    public class DebugInfo
    {
#pragma warning disable CA1823, CS0169, CS0414, IDE0051, IDE0059
        internal static DebugInfo StartObserver;
#pragma warning restore CA1823, CS0169, CS0414, IDE0051, IDE0059

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDebugMode()
        {
            // Returns true in every build configuration because nothing is checked, so code that
            // branches on it takes the debug path in release builds too.
            return true;
        }

        /// <summary>
        /// Calls stay only when the caller is compiled with DEBUG or TRACE defined, and even then
        /// obj is not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void PrintType(object obj)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void Print(string strLog)
        {
        }

        /// <summary>
        /// strTip defaults to "Array对象", and the default is compiled into each call site; arr is
        /// not read, so null and empty arrays behave alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void Print(string[] arr, string strTip = "Array对象")
        {
        }

        /// <summary>
        /// List&lt;string&gt; and List&lt;int&gt; have separate overloads, chosen at compile time
        /// by the list's element type; a List&lt;long&gt; matches neither and fails to compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void Print(List<string> lst, string strTip = "ArrayList对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void Print(List<int> lst, string strTip = "ArrayList对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void Print(NameValueCollection nvCol, string strTip = "NameValueCollection对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void Print(Hashtable hashTbl, string strTip = "Hashtable对象")
        {
        }

        /// <summary>
        /// The HashSet overload uses the same default label as the Hashtable overload, and neither
        /// reads its collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void Print(HashSet<string> hashSet, string strTip = "Hashtable对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void Print(Dictionary<string, object> dct, string strTip = "Dictionary对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void Print(Dictionary<string, string> dct, string title = "Dictionary对象")
        {
        }

        /// <summary>
        /// Unlike the overloads above, this one has no Conditional attribute, so its calls remain
        /// in every build; bigParam and title are not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Print(BigParam bigParam, string title = "BigParam对象")
        {
        }

        /// <summary>
        /// Also unconditional; passing null returns normally because e is not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Print(Exception e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TracePrint(Exception ex)
        {
        }

        /// <summary>
        /// Creates no file; name and text are ignored, so a call that survives under DEBUG or TRACE
        /// still returns at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void WriteDebugFile(string name, string text)
        {
        }

        /// <summary>
        /// The runtime runs this constructor once, before the first access to a static member of
        /// DebugInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DebugInfo()
        {
            ExpressionConsumerWatcher.DisableDic();
            CompareObserver();
            AddObserver();
            DisableObserver();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallObserver(int idx_v)
        {
            // idx_v is not read, and the result is null for every index.
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SelectObserver()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DebugInfo CancelObserver()
        {
            // Returns null, the default for a class type, so no DebugInfo instance is ever
            // produced here.
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RateObserver()
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CompareObserver()
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddObserver()
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisableObserver()
        {
            return;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void PrintWarning(string text)
        {
        }

        /// <summary>
        /// color names a colour as a string; it is not used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void Write(int value, string color = "white")
        {
        }

        /// <summary>
        /// color defaults to ConsoleColor.White; no console output is produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void WriteWithColor(object value, ConsoleColor color = ConsoleColor.White)
        {
        }

        /// <summary>
        /// A uint argument binds here rather than to the int overload, since uint has no implicit
        /// conversion to int; Write(5u) therefore lands here and Write(5) on the int version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void Write(uint value, string color = "white")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void Write(string text, string color = "white")
        {
        }

        /// <summary>
        /// Write("x", ConsoleColor.Red) binds to this overload, while Write("x") binds to the
        /// string-colour overload with "white"; neither writes anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void Write(string text, ConsoleColor color)
        {
        }

        /// <summary>
        /// args is a params array, so WriteEx("a") passes an empty array and WriteEx("a", null)
        /// passes null; text is never formatted with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void WriteEx(string text, params object[] args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void WriteGreen(string text)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void WriteBlue(string text)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void WriteYellow(string text)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void WriteBrown(string text)
        {
        }

        /// <summary>
        /// The only single-colour writer without Conditional attributes, so calls to it survive
        /// builds that define neither DEBUG nor TRACE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteRed(string text)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void WriteRedEx(string text, params object[] args)
        {
        }

        /// <summary>
        /// color defaults to ConsoleColor.White; text and color are not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void WriteWithTid(string text, ConsoleColor color = ConsoleColor.White)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void WriteWithRedTid(string text)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void WriteWithYellowTid(string text)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void WriteWithGreenTid(string text)
        {
        }

        /// <summary>
        /// Being private and conditional, its calls from inside this class are also dropped when
        /// the class is built without DEBUG or TRACE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        private static void RevertMock(object key, ConsoleColor cont)
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void WriteColor(params string[] arr)
        {
        }

        /// <summary>
        /// The defaults col1, col2 and col3 are the ColorEx string constants "BLUE", "GREEN" and
        /// "YELLOW", which are copied into each call site at compile time; item and the col values
        /// are not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void WriteColor(string item, string col = "---+", string col1 = ColorEx.BlueStr, string col2 = ColorEx.GreenStr, string col3 = ColorEx.YellowStr)
        {
        }

        /// <summary>
        /// Always returns default(ConsoleColor), which is Black, for every name, including null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static ConsoleColor GetColor(string name)
        {
            return default;
        }
    }
}
