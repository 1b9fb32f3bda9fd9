/*
 * Static console and debug output helpers. Print has overloads for plain strings, string arrays,
 * string and int lists, NameValueCollection, Hashtable, HashSet, both string-keyed dictionaries,
 * BigParam and exceptions. The Write family takes a color either as a name string or as a
 * ConsoleColor. The protected GetColor maps a name string to a ConsoleColor. The private
 * WriteAndReset takes any object together with a ConsoleColor.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ixnotia.Util
{
    /// <summary>
    /// The class is not static, so a derived class can call the protected GetColor.
    /// </summary>
    public class ReleaseInfo
    {
        /// <summary>
        /// 是否调试模式
        /// </summary>
        public static bool IsDebugMode()
        {
            return default;
        }

        /// <summary>
        /// 打印对象类型
        /// </summary>
        public static void PrintType(object obj)
        {

        }

        /// <summary>
        /// 打印调试日志 
        /// </summary>
        public static void Print(string strLog)
        {

        }

        /// <summary>
        /// 打印Array类型数组
        /// </summary>
        public static void Print(string[] arr, string strTip = "Array对象")
        {

        }

        /// <summary>
        /// 打印ArrayList类型集合
        /// </summary>
        public static void Print(List<string> lst, string strTip = "ArrayList对象")
        {

        }

        /// <summary>
        /// This int-list overload uses the same default tip text as the string-list overload above
        /// it.
        /// </summary>
        public static void Print(List<int> lst, string strTip = "ArrayList对象")
        {

        }

        /// <summary>
        /// 打印NameValueCollection对象
        /// </summary>
        public static void Print(System.Collections.Specialized.NameValueCollection nvCol, string strTip = "NameValueCollection对象")
        {

        }


        /// <summary>
        /// As with the other collection overloads, an optional second argument labels the output,
        /// and it defaults to the collection's type name.
        /// </summary>
        public static void Print(System.Collections.Hashtable hashTbl, string strTip = "Hashtable对象")
        {

        }

        /// <summary>
        /// This HashSet overload has the same default label text as the Hashtable overload.
        /// </summary>
        public static void Print(System.Collections.Generic.HashSet<string> hashSet, string strTip = "Hashtable对象")
        {

        }

        /// <summary>
        /// Dictionary&lt;string, object&gt; and Dictionary&lt;string, string&gt; are separate
        /// overloads, so the compiler chooses by value type. A dictionary with any other value type
        /// matches neither overload.
        /// </summary>
        public static void Print(System.Collections.Generic.Dictionary<string, object> dct, string strTip = "Dictionary对象")
        {

        }
        /// <summary>
        /// The label parameter here is named title rather than strTip, so a caller passing it as a
        /// named argument must write title:.
        /// </summary>
        public static void Print(System.Collections.Generic.Dictionary<string, string> dct, string title = "Dictionary对象")
        {

        }

        /// <summary>
        /// The BigParam overload also names its label parameter title.
        /// </summary>
        public static void Print(BigParam bigParam, string title = "BigParam对象")
        {

        }

        /// <summary>
        /// The Exception overload takes no label argument. TracePrint just below also accepts an
        /// exception.
        /// </summary>
        public static void Print(System.Exception e)
        {

        }

        /// <summary>
        /// TracePrint takes Exception through the using System import, while Print above spells out
        /// System.Exception, and both refer to the same type.
        /// </summary>
        public static void TracePrint(Exception ex)
        {

        }

        /// <summary>
        /// 写入调试日志
        /// </summary>
        public static void WriteDebugFile(string name, string text)
        {

        }

        /// <summary>
        /// 打印警告
        /// </summary>
        public static void PrintWarning(string text)
        {

        }

        /// <summary>
        /// 写入不同颜色的字符串
        /// </summary>
        public static void Write(int value, string color = "white")
        {

        }

        /// <summary>
        /// 写入不同颜色的字符串
        /// </summary>
        public static void WriteWithColor(object value, ConsoleColor color = ConsoleColor.White)
        {

        }

        /// <summary>
        /// 写入不同颜色的字符串
        /// </summary>
        public static void Write(uint value, string color = "white")
        {

        }

        /// <summary>
        /// 写入不同颜色的字符串
        /// </summary>
        public static void Write(string text, string color = "white")
        {

        }


        /// <summary>
        /// Here the color has no default. So Write("text") binds to the string-color overload,
        /// whose default is "white", while Write(5) binds to the int overload and Write(5u) to the
        /// uint overload.
        /// </summary>
        public static void Write(string text, ConsoleColor color)
        {

        }

        /// <summary>
        /// 多个参数写入
        /// </summary>
        public static void WriteEx(string text, params object[] args)
        {

        }

        /// <summary>
        /// 绿色字符串输出
        /// </summary>
        public static void WriteGreen(string text)
        {
        }

        /// <summary>
        /// 蓝色字符串输出
        /// </summary>
        public static void WriteBlue(string text)
        {
        }

        /// <summary>
        /// 黄色字符串输出
        /// </summary>
        public static void WriteYellow(string text)
        {
        }

        /// <summary>
        /// 褐色字符串输出
        /// </summary>
        public static void WriteBrown(string text)
        {
        }

        /// <summary>
        /// 红色字符串输出
        /// </summary>
        public static void WriteRed(string text)
        {
        }


        /// <summary>
        /// Like WriteEx, this takes params object[] after the text. Extra arguments can therefore
        /// be passed one by one or as a single array.
        /// </summary>
        public static void WriteRedEx(string text, params object[] args)
        {
        }

        /// <summary>
        /// The color is optional and defaults to White, the same default that WriteWithColor uses.
        /// </summary>
        public static void WriteWithTid(string text, ConsoleColor color = ConsoleColor.White)
        {

        }


        /// <summary>
        /// This takes only text, with no color argument.
        /// </summary>
        public static void WriteWithRedTid(string text)
        {
        }

        /// <summary>
        /// This takes only text, with no color argument.
        /// </summary>
        public static void WriteWithYellowTid(string text)
        {

        }

        /// <summary>
        /// This takes only text, with no color argument.
        /// </summary>
        public static void WriteWithGreenTid(string text)
        {

        }


        /// <summary>
        /// 设置字体颜色后写入，写完后恢复白色。
        /// </summary>
        /// <param name="param">写入的参数</param>
        /// <param name="col">字体颜色</param>
        private static void WriteAndReset(object param, ConsoleColor col)
        {
        }

        /// <summary>
        /// 多色写入
        /// </summary>
        public static void WriteColor(params string[] arr)
        {

        }

        /// <summary>
        /// 设置多种颜色~
        /// </summary>
        public static void WriteColor(string item, string col = "---+", string col1 = "BLUE", string col2 = "GREEN", string col3 = "YELLOW")
        {
        }


        /// <summary>
        /// 获取颜色
        /// </summary>
        protected static ConsoleColor GetColor(string name)
        {
            return default;
        }
    }
}
