/*
 * Maps short lowercase type marks to CLR types. The marks are string constants in the nested
 * TypeMark class, which lets callers share the same spellings that GetDataType compares against.
 */
using System;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    /// <summary>
    /// 类型获取
    /// </summary>
    public class TypeHelper
    {
        /// <summary>
        /// 获取数据类型
        /// </summary>
        /// <param name="typeMark"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Type GetDataType(string typeMark)
        {
            // Comparison is exact and case-sensitive. For example, "int32" gives int, but "Int32"
            // or a null mark gives object.
            switch (typeMark)
            {
                case TypeMark.TypeInt32:
                    return typeof(int);
                case TypeMark.TypeString:
                    return typeof(string);
                case TypeMark.TypeBool:
                    return typeof(bool);
            }
            // A mark with no case, including TypeMark.TypeJson, returns typeof(object).
            return typeof(object);
        }

        /// <summary>
        /// 类型标记
        /// </summary>
        public class TypeMark
        {
            public const string TypeString = "string";
            public const string TypeInt32 = "int32";
            public const string TypeBool = "bool";
            public const string TypeJson = "json";
        }
    }
}
