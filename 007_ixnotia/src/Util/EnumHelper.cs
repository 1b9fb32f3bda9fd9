/*
 * Reads an enum type's members by reflection. An enum's public static fields are exactly its named
 * members, so every method walks that same field list: the names, their int values, a
 * case-insensitive name lookup and a parse from name to value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ixnotia.Util
{
    /// <summary>
    /// EnumHelper
    /// </summary>
    public class EnumHelper
    {
        /// <summary>
        /// 获取一个Enum类型的名称列表
        /// </summary>
        /// <param name="enumType"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetNameList(Type enumType)
        {
            List<string> names = new List<string>();

            //获取成员
            MemberInfo[] members = enumType.GetFields(BindingFlags.Public | BindingFlags.Static);

            //枚举每一个成员
            foreach (MemberInfo member in members)
            {
                // Every named member is added, including aliases that share a value with another
                // name.
                names.Add(member.Name);
            }

            //返回列表
            return names;
        }

        /// <summary>
        /// 获取一个Enum类型的值列表
        /// </summary>
        /// <param name="enumType"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<int> GetValueList(Type enumType)
        {
            List<int> values = new List<int>();

            //获取成员
            MemberInfo[] members = enumType.GetFields(BindingFlags.Public | BindingFlags.Static);

            //枚举每一个成员
            foreach (MemberInfo member in members)
            {
                // Enum.Parse returns a boxed enum, and unboxing it as int works only when the
                // underlying type is int; a long- or byte-based enum throws InvalidCastException.
                // Aliases repeat their value, for example A = 1, B = 1 yields [1, 1].
                int value = (int)Enum.Parse(enumType, member.Name);
                values.Add(value);
            }

            //返回列表
            return values;
        }

        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="enumType"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistQueryType(Type enumType, string name)
        {
            //获取成员
            MemberInfo[] members = enumType.GetFields(BindingFlags.Public | BindingFlags.Static);

            //枚举每一个成员
            foreach (MemberInfo member in members)
            {
                // Matching ignores case, so "foo" finds member FOO. GetEnumValue parses
                // case-sensitively, so a name found here can still fail there.
                if (member.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            // Also reached for a null name, since Equals with null returns false.
            return false;

        }

        /// <summary>
        /// 获得枚举值
        /// </summary>
        /// <param name="enumType"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetEnumValue(Type enumType, string name)
        {
            // Enum.Parse throws ArgumentException for an unknown name. It also accepts a numeric
            // string, so "5" returns 5 even when no member has that value.
            return (int)Enum.Parse(enumType, name);
        }
    }
}
