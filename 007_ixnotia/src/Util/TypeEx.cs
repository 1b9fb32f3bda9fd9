/*
 * Static type tests over boxed values and two lookups from type-name strings to Type objects. Each
 * Is* method is a single C# "is" check, so a null argument returns false, and a boxed value
 * matches only its exact primitive type: a boxed int is not reported as long, and a boxed byte is
 * not reported as int. GetTypeByString is independent of the Is* methods and falls back to object
 * for any name it does not list. Every method is marked NoInlining, so each runs as its own call.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    /// <summary>
    /// 常用的类型处理
    /// </summary>
    public class TypeEx
    {
        
        
        /// <summary>
        /// 是否为JObject类型
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsJObjectType(object obj)
        {
            // Matches JObject and any subclass of it, but not other JToken kinds such as JArray or
            // JValue.
            return obj is JObject;
        }

        /// <summary>
        /// 是否为Array类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsJArrayType(object obj)
        {
            // Matches only JArray tokens; a CLR array such as int[] returns false.
            return obj is JArray;
        }


        /// <summary>
        /// 是否为Bool类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsBoolType(object obj)
        {
            return obj is bool;
        }

        /// <summary>
        /// 是否为Byte类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsByteType(object obj)
        {
            // Only an unsigned byte matches; a boxed sbyte returns false.
            return obj is byte;
        }



        /// <summary>
        /// 是否为Char类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsCharType(object obj)
        {
            return obj is char;
        }



        /// <summary>
        /// 是否为Decimal类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDecimalType(object obj)
        {
            return obj is decimal;
        }



        /// <summary>
        /// 是否为Double类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDoubleType(object obj)
        {
            // A boxed float returns false here even though it would widen to double.
            return obj is double;
        }



        /// <summary>
        /// 是否为Single类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSingleType(object obj)
        {
            // The C# alias float is System.Single, which matches the method name.
            return obj is float;
        }



        /// <summary>
        /// 是否为Int类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsInt32Type(object obj)
        {
            // Exact match only: boxed short, long or uint values all return false.
            return obj is int;
        }



        /// <summary>
        /// 是否为UInt类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUInt32Type(object obj)
        {
            return obj is uint;
        }

        /// <summary>
        /// 是否为Int64类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsInt64Type(object obj)
        {
            return obj is long;
        }



        /// <summary>
        /// 是否为UInt64类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUInt64Type(object obj)
        {
            // A boxed long holding a non-negative value still returns false.
            return obj is ulong;
        }



        /// <summary>
        /// 是否为Object类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsObjectType(object obj)
        {
            // Every non-null value is an object, so this returns false only for null.
            return obj is object;
        }



        /// <summary>
        /// 是否为Short类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsInt16Type(object obj)
        {
            return obj is short;
        }



        /// <summary>
        /// 是否为UShort类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUInt16Type(object obj)
        {
            // A boxed char returns false even though it is also 16 bits wide.
            return obj is ushort;
        }

        /// <summary>
        /// 是否为String类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsStringType(object obj)
        {
            // Null is never a string here, so null returns false.
            return obj is string;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Type GetTypeByString(string typeName)
        {
            // Matching is exact and case-sensitive on full CLR names, for example "System.Int32"
            // maps to int but "int" or "system.int32" falls to object. A null typeName also
            // reaches the fallback instead of throwing.
            switch (typeName)
            {
                // The names match what Type.FullName returns for these primitives, so a value's
                // FullName can be passed back in.
                case "System.Boolean":
                    return typeof(bool);
                case "System.Byte":
                    return typeof(byte);
                case "System.Char":
                    return typeof(char);
                case "System.Single":
                    return typeof(float);
                case "System.Double":
                    return typeof(double);
                case "System.Decimal":
                    return typeof(decimal);
                case "System.UInt16":
                    return typeof(ushort);
                case "System.Int16":
                    return typeof(short);
                case "System.Int32":
                    return typeof(int);
                case "System.Int64":
                    return typeof(long);
                case "System.UInt32":
                    return typeof(uint);
                case "System.UInt64":
                    return typeof(ulong);
                case "System.String":
                    return typeof(string);
                // JObject is matched by its short name, unlike the System types, so
                // "Newtonsoft.Json.Linq.JObject" does not match and returns object.
                case "JObject":
                    return typeof(JObject);
                default:
                    break;
            }

            // Any unlisted name, including JArray, sbyte or DateTime, yields typeof(object) rather
            // than null.
            return typeof(object);
        }
    }
}
