/*
 * Prepares search keywords and builds LIKE clauses for SQL Server queries. Keywords are normalized
 * first, and the wildcard side of the pattern is then chosen from asterisks at the keyword's ends.
 * The clauses refer to fixed parameter names and never embed the keyword text.
 */
using System;
using System.Data.SqlClient;
using ixnotia;
using alvonor.Definitions;
using System.Reflection.Emit;

namespace alvonor
{
    public class SqlLikeHelper
    {
        /// <summary>
        /// 获取安全的关键词
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetSafedKeyword(string value)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(value))
                return value;

            // Removes every space, not only the outer ones: "a b" becomes "ab".
            value = value.Replace(" ", "");
            var needReplace = value == KeywordHelper.ALLKey || value == KeywordHelper.NONEKey
              || value == KeywordHelper.MISKey;
            // A keyword matching one of the three reserved KeywordHelper keys becomes a single
            // space.
            if (needReplace)
                return " ";
            return value;
        }
        /// <summary>
        /// 获取like参数化语句
        /// </summary>
        /// <param name="column"></param>
        /// <param name="keyword"></param>
        /// <param name="istag"></param>
        /// <returns></returns>
        public static string GetLikeParamedSql(string column, string keyword, bool istag = true)
        {
            // The asterisks are only inspected here, not removed; a null keyword throws.
            var right = keyword.EndsWith("*");
            var left = keyword.StartsWith("*");

            //判断左右通配符存在
            if (left && right)
            {
                // Example: column "Name" with "*abc*" and istag true gives "Name Like
                // '%'+@filtertag17+'%'". The caller must supply a parameter with that name.
                if (istag)
                    return column + $" Like '%'+@filtertag17+'%'";
                else
                    return column + $" Like '%'+@filter17+'%'";
            }

            if (left)
            {
                if (istag)
                    return column + $" Like '%'+@filtertag18";
                else
                    return column + $" Like '%'+@filter18";
            }

            if (right)
            {
                if (istag)
                    return column + $" Like @filtertag19+'%'";
                else
                    return column + $" Like @filter19+'%'";
            }

            // With no leading or trailing asterisk there is no LIKE clause, and null is returned.
            return null;
        }

        /// <summary>
        /// 获取右like参数化语句
        /// </summary>
        /// <param name="column"></param>
        /// <param name="paramName"></param>
        /// <param name="appendcontrol"></param>
        /// <returns></returns>
        public static string GetRightLikeParamedSql(string column, string paramName, bool appendcontrol = true)
        {
            // Builds a prefix match: "Code" with paramName "p" gives "Code Like @p+ '%'".
            return column + $" Like @{paramName}+ '%'";
        }
    }
}
