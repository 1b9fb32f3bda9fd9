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
        /// <param name="spec"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> @GetNameList(Type @spec)
        {
            List<string> @names = new List<string>();

            //获取成员
            MemberInfo[] @members = @spec.GetFields(BindingFlags.Public | BindingFlags.Static);

            //枚举每一个成员
            foreach (MemberInfo @member in @members)
            {
                @names.Add(@member.Name);
            }

            //返回列表
            return @names;
        }

        /// <summary>
        /// 获取一个Enum类型的值列表
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<int> @GetValueList(Type @res)
        {
            List<int> @values = new List<int>();

            //获取成员
            MemberInfo[] @members = @res.GetFields(BindingFlags.Public | BindingFlags.Static);

            //枚举每一个成员
            foreach (MemberInfo @member in @members)
            {
                // Unboxing to int works only when the enum's underlying type is int; byte or long
                // enums throw InvalidCastException. Aliased names give repeated values.
                int value = (int)Enum.Parse(@res, @member.Name);
                @values.Add(value);
            }

            //返回列表
            return @values;
        }

        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="spec"></param>
        /// <param name="second"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool @ExistQueryType(Type @spec, string @second)
        {
            //获取成员
            MemberInfo[] @members = @spec.GetFields(BindingFlags.Public | BindingFlags.Static);

            //枚举每一个成员
            foreach (MemberInfo @member in @members)
            {
                // The match ignores case, but GetEnumValue parses case-sensitively, so a name
                // accepted here can still throw there.
                if (@member.Name.Equals(@second, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// 获得枚举值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int @GetEnumValue(Type @value, string @col)
        {
            // Unknown names throw ArgumentException and null throws ArgumentNullException.
            // Enum.Parse also accepts numeric strings and comma-joined names.
            return (int)Enum.Parse(@value, @col);
        }
    }
}
