/*
 * Runs a list of INSERT, DELETE and UPDATE statements inside one transaction on a connection
 * opened from SqlServerTool.curConnectstr. Progress is reported through the status printer when
 * one is set. The transaction is committed only if every recognized statement reports ATTACH. A
 * failing step returns false at once. An exception triggers a rollback and records a formatted
 * error in messages. The finally block sends a scheduler refresh after success, clears the
 * connection pools and closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;
using ixnotia;
using alvonor.Async;
using ixnotia.States;
using alvonor.Interface;
using alvonor.Definitions;

namespace alvonor
{
    /// <summary>
    /// SqlServer
    /// </summary>
    public class SqlServerUpdateTool
    {
        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="sqlList">多条SQL语句</param>       
        public static bool ExeScriptListInTrans(string taskName, List<string> sqlList, List<string> argList, ref List<string> messages)
        {
            // Only the catch block adds to this list, so messages comes back empty both on success
            // and on a step that reports failure without throwing.
            List<string> scancs = new List<string>();
            // May be null; each use is guarded.
            Action<string> printer = ArchimateDefinition.statusPrint;

            // Holds the outcome of the last executed statement. It stays X if no recognized
            // statement runs, and then the finally block sends no refresh even though the commit
            // still happens.
            STATE tStep = STATE.X;

            // The using block disposes the connection on every exit path, including the early
            // returns.
            using (SqlConnection conn = new SqlConnection(SqlServerTool.curConnectstr))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                if (printer != null)
                    printer(" ");
                if (printer != null)
                    printer("#SQL扫描-初始化会话:\n");

                // The transaction is attached to the command because SqlClient requires any
                // command on a connection with a pending local transaction to carry that
                // transaction.
                cmd.Transaction = conn.BeginTransaction();

                if (printer != null)
                    printer("#SQL扫描-初始化事务:\n");
                try
                {
                    #region 生成语句
                    // Only statements beginning with INSERT INTO, DELETE FROM or UPDATE SET, in any
                    // case and after any leading whitespace, are run; any other text is skipped
                    // silently and still counts toward the commit.
                    for (int n = 0; n < sqlList.Count; n++)
                    {
                        // A null entry throws on TrimStart, which is handled by the catch block
                        // and rolls back the transaction.
                        string strsql = sqlList[n];
                       

                        //判断语句类型
                        if (strsql.TrimStart().StartsWith(SqlGrammar.INSERT_INTO, StringComparison.OrdinalIgnoreCase))
                        {
                            //_1.1insert语句

                            if (printer != null)
                                printer("#SQL扫描-INSERT参数化:\n");

                            // SafeExecSQL reports its outcome through tStep. Any value other than
                            // ATTACH ends the run without a commit, and the pending transaction is
                            // rolled back when the connection closes.
                            cmd.SafeExecSQL(strsql, out tStep);
                            if (tStep != STATE.ATTACH)
                            {
                                messages = scancs;
                                return false;
                            }
                            if (printer != null)
                                printer("#SQL扫描-INSERT参数化-SUCCESS\n");

                        }
                        else if (strsql.TrimStart().StartsWith(SqlGrammar.DELETE_FROM, StringComparison.OrdinalIgnoreCase))
                        {
                            //_1.2delete语句

                            if (printer != null)
                                printer("#SQL扫描-DELETE参数化:\n");


                            cmd.SafeExecSQL(strsql, out tStep);
                            if (tStep != STATE.ATTACH)
                            {
                                if (printer != null)
                                    printer(string.Format("#SQL扫描-NEXT-Turn:{0}\n", (n + 1) + 1));

                                messages = scancs;
                                return false;
                            }
                            
                            if (printer != null)
                                printer("#SQL扫描-DELETE-SUCCESS\n");

                        }
                        else if (strsql.TrimStart().StartsWith(SqlGrammar.UPDATE_SET, StringComparison.OrdinalIgnoreCase))
                        {
                            //_1.3update语句

                            if (printer != null)
                                printer("#SQL扫描-UPDATE参数化:\n");


                            cmd.SafeExecSQL(strsql, out tStep);
                            if (tStep != STATE.ATTACH)
                            {
                                if (printer != null)
                                    printer(string.Format("#SQL扫描-NEXT-Turn:{0}\n", (n + 1) + 1));

                                messages = scancs;
                                return false;
                            }
                            
                            if (printer != null)
                                printer("#SQL扫描-UPDATE参数化-SUCCESS\n");
                        }

                    }
                    #endregion

                    // Reached only when no step failed and nothing threw.
                    cmd.Transaction.Commit();
      
                    messages = scancs;
                    return true;
                }
                catch (Exception ex)
                {
                    try
                    {
                        // A failing rollback is swallowed so that the original error is still
                        // recorded and returned.
                        cmd.Transaction.Rollback();
                    }
                    catch (Exception)
                    {

                    }


                    // Formats the task name and the exception text into the
                    // SQLTemplate.XMLEXTSCANING message.
                    scancs.Add(string.Format(SQLTemplate.XMLEXTSCANING, taskName, ex.Message));

                    messages = scancs;
                    return false;
                }
                finally
                {
                    // Runs after every exit, including the early returns, and sends the refresh
                    // event only when the last recorded step succeeded.
                    if (tStep == STATE.ATTACH)
                        bstTaskScheduler.SetState(EventID.CSX信息刷新, printer, new object[0]);

                    if (printer != null)
                        printer("#SQL扫描-事务清理:" + tStep + "\n");

                    // Clears every SqlClient pool in the process, not only the pool for this
                    // connection string, on every call.
                    SqlConnection.ClearAllPools();

                    // An explicit close before the using block disposes the connection.
                    if (conn.State == ConnectionState.Open)
                        conn.Close();
                }
            }

        }

    }
}
