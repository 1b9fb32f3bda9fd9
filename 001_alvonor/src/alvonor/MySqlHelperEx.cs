/*
 * Wraps MySQL access in static helpers of two kinds. The ExecuteTrans family opens a connection
 * from MySqlHelper.ConnectionStatic, binds one command to a transaction and hands that command to
 * a delegate, then commits or rolls back by the delegate's result; the list overloads and
 * ExecuteTransSimple each pass a lambda to the generic one. The single-shot methods build a
 * command with CreateCommand, call Cmdname and Cmdconnect, set the text, run it and finish with
 * Bye, except that ExecuteReader calls Bye only when it fails. ConnectStr and TryConnect pass
 * straight through to MySqlHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;

namespace alvonor
{
    public class MySqlHelperEx
    {
        private static string restart = "";
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExecuteTrans(List<string> sqlarray)
        {
            // Any exception inside the batch is caught here and the result is false, which the
            // outer helper rolls back, so no statement of a failed batch is committed.
            return ExecuteTrans((cmd) =>
            {
                try
                {
                    // With an empty list the loop does nothing, the lambda returns true and the
                    // empty transaction commits.
                    foreach (var item in sqlarray)
                    {
                        // Every statement runs in list order on the one command bound to the
                        // transaction; the first statement that throws ends the loop, and the
                        // statements after it never run.
                        cmd.Restart().SetText(item).Execute();
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    return false;
                }
            });
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExecuteTrans(List<MySql_CommandInfo> sqlarray)
        {
            return ExecuteTrans((cmd) =>
            {
                try
                {
                    foreach (var item in sqlarray)
                    {
                        // Each item supplies its text and its parameter array; its IsProc flag is
                        // not read here.
                        cmd.Restart().SetText(item.CommandText, item.Paras).Execute() ;
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    return false;
                }
            });
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T ExecuteTrans<T>(Func<IDbCommand, T> dataAction)
        {
            // The using block disposes the connection on every exit, whether after a commit, a
            // rollback or the rethrow.
            using (IDbConnection conn = MySqlHelper.ConnectionStatic)
            {
                conn.Open();
                IDbTransaction  trans = conn.BeginTransaction();
                // Binding the transaction here puts every statement that dataAction runs on cmd
                // into the one transaction that is committed or rolled back below.
                IDbCommand cmd = conn.CreateCommand();
                cmd.Transaction = trans;
                // Commit runs only if dataAction returns normally with other than false; a false
                // result (a batch's caught failure) rolls back, and an exception rolls back and is
                // rethrown, which resets its stack trace.
                try
                {
                    T ret = dataAction(cmd);
                    if (ret is bool ok && !ok) trans.Rollback(); else trans.Commit();
                    return ret;
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw ex;
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExecuteTransSimple(Action<IDbCommand, MySql_SqlModel> action, string state = "")
        {
            // Lets the caller run any number of statements on the shared command; for example, an
            // action that throws on its second statement gives false, and its first statement is
            // rolled back too.
            return ExecuteTrans(cmd =>
            {
                try
                {
                    // The action always receives a null model, and its exceptions give false and a
                    // rollback like those of the list overloads.
                    action(cmd, null);
                    return true;
                }
                catch (Exception ex)
                {
                    return false;
                }
            });
        }

        /// <summary>
        /// Both accessors go straight to MySqlHelper; this class keeps no copy of the string.
        /// </summary>
        public static string ConnectStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)] 
            get
            {
                return MySqlHelper.ConnectionString;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] 
            set
            {
                MySqlHelper.SetConnectStr(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryConnect(string spec, ref string visitor)
        {
            // The result and the value written back into visitor both come from
            // MySqlHelper.TryConnect.
            return MySqlHelper.TryConnect(spec, ref visitor);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExecuteNonQuery(string commandText, CommandType commandType, params MySqlParameter[] vparams)
        {
            // Text and connection are passed as null; the text is set only after Cmdname and
            // Cmdconnect have run.
            MySqlCommand cmd = CreateCommand(null, null, commandType, null, vparams);
            int val = 0;
            try
            {
                cmd.Cmdname();
                cmd.Cmdconnect();
                cmd.CommandText = commandText;
                val = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Any exception is swallowed and reported as -2 instead of a row count, and Bye
                // still runs in the finally block.
                val = -2;
            }
            finally
            {
                cmd.Bye();
            }
            return val;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object ExecuteScalar(string commandText, CommandType commandType, params MySqlParameter[] vparams)
        {
            MySqlCommand cmd = CreateCommand(null, null, commandType, null, vparams);
            try
            {
                cmd.Cmdname();
                cmd.Cmdconnect();
                cmd.CommandText = commandText;
                // Unlike ExecuteNonQuery, a failure here reaches the caller after Bye runs in the
                // finally block; a query that returns no rows gives null from ExecuteScalar.
                object ret = cmd.ExecuteScalar();
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cmd.Bye();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MySqlDataReader ExecuteReader(string commandText, CommandType commandType, params MySqlParameter[] vparams)
        {
            MySqlCommand cmd = CreateCommand(commandText, MySqlHelper.ConnectionString, commandType, null, vparams);
            try
            {
                cmd.Cmdname();
                cmd.Cmdconnect();
                cmd.CommandText = commandText;
                // With CloseConnection the connection closes when the caller disposes the reader;
                // there is no Bye on success, so the caller owns the reader and must close it.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                // On failure no reader exists to close the connection, so the command is finished
                // here before the exception propagates.
                cmd.Bye();
                throw ex;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetDataTable(string commandText, CommandType commandType, params MySqlParameter[] vparams)
        {
            MySqlCommand cmd = CreateCommand(commandText, MySqlHelper.ConnectionString, commandType, null, vparams);
            try
            {
                cmd.Cmdname();
                cmd.Cmdconnect();
                cmd.CommandText = commandText;
                using (MySqlDataAdapter Mysda = new MySqlDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    Mysda.Fill(ds);
                    // Fill adds one table per result set, so a statement with no result set leaves
                    // Tables empty and gives null, and only the first of several result sets is
                    // returned.
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        return ds.Tables[0];
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Bye runs after Fill has read every row, and the returned DataTable holds its
                // data apart from the command.
                cmd.Bye();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataSet GetDataSet(string commandText, CommandType commandType, params MySqlParameter[] vParams)
        {
            MySqlCommand cmd = CreateCommand(commandText, MySqlHelper.ConnectionString, commandType, null, vParams);
            try
            {
                cmd.Cmdname();
                cmd.Cmdconnect();
                cmd.CommandText = commandText;
                using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    // Returns every result set as a table of the DataSet, or null when the
                    // statement produced none.
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        return ds;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cmd.Bye();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static MySqlCommand CreateCommand(
            object instance,
            object connection,
            CommandType commandType,
            object t2,
            params MySqlParameter[] vParams)
        {
            // Sets the command type and adds each given parameter in order; a null vParams adds
            // none, and the callers set the text afterwards.
            MySqlCommand mycmd = new MySqlCommand();

            mycmd.CommandType = commandType;
            if (vParams != null)
            {
                foreach (MySqlParameter item in vParams)
                {
                    mycmd.Parameters.Add(item);
                }
            }
            return mycmd;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MySqlHelperEx() { }

        private static MySqlHelperEx SearchDescriptor;
    }
}
