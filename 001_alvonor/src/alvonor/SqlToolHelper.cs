/*
 * Static entry points for SQL Server queries. Each method except one creates a fresh SqlServerTool
 * and forwards its arguments unchanged, so no state is shared between calls. The tool's results
 * are returned as strings, integers, lists or mapped models of type T. The overloads with an out
 * parameter also pass back the result's column names. GetReaderColumns is the only method with its
 * own logic, reading the column names straight from an open reader.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ixnotia;
using alvonor.Definitions;
using alvonor.Interface;
using alvonor.DataFunction;
using alvonor.Compose;
using System.Reflection.Emit;

namespace alvonor
{
    public class SqlToolHelper
    {
        #region GetValues
        /// <summary>
        /// 根据查询字符串语句获取string
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns>string</returns>
        public static string GetStringValue(string strSql, string strParameter, CommandType type, SqlParameter[] cmdParameters)
        {
            // strParameter, type and cmdParameters are not interpreted here; SqlServerTool decides
            // how they are used.
            var sst = new SqlServerTool();
            return sst.GetStringValue(strSql, strParameter, type, cmdParameters);
        }

        /// <summary>
        /// 根据查询字符串语句获取Int
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns>int</returns>
        public static int GetInt32Value(string strSql, string strParameter, CommandType type, SqlParameter[] cmdParameters)
        {
            // The returned integer comes directly from SqlServerTool.GetInt32Value, with no extra
            // conversion or defaulting in this wrapper.
            var sst = new SqlServerTool();
            return sst.GetInt32Value(strSql, strParameter, type, cmdParameters);
        }
        #endregion
        /// <summary>
        /// 获取String列表
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="strParameter"></param>
        /// <param name="type"></param>
        /// <param name="cmdParameters"></param>
        /// <returns></returns>
        public static List<string> GetStringValueList(string strSql, string strParameter, CommandType type, SqlParameter[] cmdParameters)
        {
            // Returns whatever list SqlServerTool builds, passed through without copying or
            // filtering.
            var sst = new SqlServerTool();
            return sst.GetStringValueList(strSql, strParameter, type, cmdParameters);
        }

        /// <summary>
        /// 获取int列表
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="strParameter"></param>
        /// <returns></returns>
        public static List<int> GetInt32ValueList(string strSql, string strParameter, CommandType type, SqlParameter[] cmdParameters)
        {
            // Same forwarding pattern as the string list, with integer results.
            var sst = new SqlServerTool();
            return sst.GetInt32ValueList(strSql, strParameter, type, cmdParameters);
        }

        #region GetModels
        /// <summary>
        /// 根据查询字符串语句获取model列表
        /// </summary>
        /// <param name="strSql"></param>
        public static List<T> GetModelListBySql<T>(string strSql, string strParameter, CommandType type, SqlParameter[] cmdParameters, string option)
        {
            // option is forwarded as is and only affects the result through SqlServerTool.
            var sst = new SqlServerTool();
            return sst.GetModelListBySql<T>(strSql, strParameter, type, cmdParameters, option);
        }

        /// <summary>
        /// 根据查询字符串语句获取model列表
        /// </summary>
        /// <param name="strSql"></param>
        public static List<T> GetModelListByProc<T>(string strSql, string strParameter, CommandType type, SqlParameter[] cmdParameters, string option)
        {
            // Forwards to the tool's procedure variant but passes the caller's CommandType
            // unchanged, so the command type is not forced here.
            var sst = new SqlServerTool();
            return sst.GetModelListByProc<T>(strSql, strParameter, type, cmdParameters, option);
        }

        /// <summary>
        /// 根据查询字符串语句获取model
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static T GetModelBySql<T>(string strSql, string strParameter, CommandType type, SqlParameter[] cmdParameters, string option)
        {
            // Single-model counterpart of the list methods; whatever the tool returns for no rows
            // is returned unchanged.
            var sst = new SqlServerTool();
            return sst.GetModelBySql<T>(strSql, strParameter, type, cmdParameters, option);
        }

        /// <summary>
        /// Reads names by ordinal, so the list follows the result-set column order. Example:
        /// columns Id, Name, Age give ["Id", "Name", "Age"]. Duplicate names are kept, and a reader
        /// with zero fields gives an empty list.
        /// </summary>
        public static List<string> GetReaderColumns(SqlDataReader reader)
        {
                List<string> colss = new List<string>();

                for (int i = 0; i < reader.FieldCount; i++)
                {
                    var poppeName = reader.GetName(i);

                    colss.Add(poppeName);
                }
            


            return colss;
        }

        /// <summary>
        /// 根据查询字符串语句获取model列表
        /// </summary>
        /// <param name="strSql"></param>
        public static List<T> GetModelListBySql<T>(string strSql, string strParameter, CommandType type, SqlParameter[] cmdParameters, string option, out List<string> columns)
        {
            // columns is filled by SqlServerTool and passed straight back to the caller.
            var sst = new SqlServerTool();
            return sst.GetModelListBySql<T>(strSql, strParameter, type, cmdParameters, option, out columns);
        }

        /// <summary>
        /// 根据查询字符串语句获取model列表
        /// </summary>
        /// <param name="strSql"></param>
        public static List<T> GetModelListByProc<T>(string strSql, string strParameter, CommandType type, SqlParameter[] cmdParameters, string option, out List<string> columns)
        {
            // Procedure variant that also returns the column names, again keeping the caller's
            // CommandType.
            var sst = new SqlServerTool();
            return sst.GetModelListByProc<T>(strSql, strParameter, type, cmdParameters, option, out columns);
        }

        /// <summary>
        /// 根据查询字符串语句获取model
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static T GetModelBySql<T>(string strSql, string strParameter, CommandType type, SqlParameter[] cmdParameters
            , string option, out List<string> columns)
        {
            // Single-model variant; columns comes from SqlServerTool and is returned without
            // changes.
            var sst = new SqlServerTool();
            return sst.GetModelBySql<T>(strSql, strParameter, type, cmdParameters, option, out columns);
        }
        #endregion  
    }
}
