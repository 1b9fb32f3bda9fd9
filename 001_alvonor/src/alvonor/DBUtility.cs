using System;

namespace alvonor
{
    /// <summary>
    /// 数据库工具类
    /// </summary>
    public class DBUtility
    {
        /// <summary>
        /// 值为 System.DBNull。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsDBNull(object value)
        {
            // Besides null and DBNull, any value whose text is empty counts as null, so "" is
            // treated the same as a missing value.
            return value == null || value.Equals(DBNull.Value) || string.IsNullOrEmpty(value.ToString());
        }


        /// <summary>
        ///  值不 = System.DBNull。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsNotDBNull(object value)
        {
            return !IsDBNull(value);
        }

        /// <summary>
        /// 取得查询后的指定列的文本串
        /// </summary>
        /// <param name="value">列的值</param>
        /// <param name="defaultValue">值不是字符串时的缺省列.</param>
        /// <returns>指定列的值，没有则返回缺省值</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetStringField(object value, string defaultValue = "")
        {
            // Any IConvertible value, such as a number or a date, returns its ToString text; the
            // default is used for null, DBNull or non-convertible objects such as byte arrays.
            if (value is string || value is IConvertible && !(value is DBNull))
            {
                return value.ToString();
            }
            return defaultValue;
        }

        /// <summary>
        /// 取得查询后的指定列的int型
        /// </summary>
        /// <param name="value">列的值</param>
        /// <param name="defaultValue">值不是数值时返回的值.</param>
        /// <returns>指定列的值，没有则返回缺省值</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetInt32Field(object value, int defaultValue = 0)
        {
            // Null, DBNull and empty text skip conversion and return the default.
            if (IsNotDBNull(value))
            {
                try
                {
                    // Values like "12" or 12.6 convert, giving 12 and 13 because of rounding;
                    // values that cannot convert or overflow Int32 fall back to the default.
                    return Convert.ToInt32(value);
                }
                catch (Exception)
                {
                    return defaultValue;
                }
            }
            return defaultValue;
        }

        
        /// <summary>
        /// 读取易于输出的sql脚本.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetPureProcedureText(string text)
        {
// Line breaks and tabs each become one space, so "a\r\nb" gives "a  b" with two spaces; runs of
// spaces are not collapsed.
return text.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Trim();
}

[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string GetPureFunctionText(string text)
        {
// Unlike the procedure version, tabs are left in place.
return text.Replace('\r', ' ').Replace('\n', ' ').Trim();
}

public DBUtility() { }

}
}
