/*
 * Runs SQL against an OLE DB data source, and CDBHelper selects it when the configured type is
 * ACCESS. Each method that reaches the database opens its own connection from the connection
 * string argument and closes it before returning. Setup goes through PrepareCommand, which opens
 * the connection, sets the command text and type, and appends parameters. The two batch methods
 * run their statements in one local transaction and rethrow after rolling back. The name/value
 * overload logs failures and returns 0 instead.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Configuration;
using CommLibrary;

namespace CrossDatabase
{
    public class CAccess : IDBHelper
    {
        public readonly string CONN_STRING_NON_DTC = "";
        public readonly string CONN_STRING_DTC_INV = "";
        public readonly string CONN_STRING_DTC_ORDERS = "";
        /// <summary>
        /// Read from the ConnAccess application setting when an instance is created. The methods
        /// below take their connection string as an argument and do not read this field.
        /// </summary>
        public readonly string CONN_STRING_MAIN = ConfigurationSettings.AppSettings["ConnAccess"];
        

        #region IDBHelper Members

        /// <summary>
        /// Runs each list entry as its own statement inside one transaction and returns the
        /// affected-row count of the last statement executed, not a total. Entries are trimmed and
        /// blank ones skipped, so for ["UPDATE ... (3 rows)", "  ", "DELETE ... (1 row)"] the
        /// result is 1. A null or empty list returns 0 without opening a connection.
        /// </summary>
        public int ExecuteNonQuery(string connString, CommandType cmdType, List<string> inSQL_List)
        {
            int val_result = 0;
            if (inSQL_List == null || inSQL_List.Count <= 0) return val_result;

            OleDbCommand cmd = new OleDbCommand();
            string val_SQLCommand = "";
            val_result = 0;
            using (OleDbConnection conn = new OleDbConnection(connString))
            {
                // PrepareCommand is called with empty text only to open and attach the connection,
                // because BeginTransaction needs an open connection. The real text is set for each
                // statement in the loop.
                PrepareCommand(cmd, conn, null, cmdType, "", null);
                using (OleDbTransaction tx = conn.BeginTransaction())
                {
                    // OLE DB refuses to execute a command on a connection with a pending local
                    // transaction unless the command's Transaction is set, so this must come
                    // before the loop.
                    cmd.Transaction = tx;
                    try
                    {
                        for (int i = 0; i < inSQL_List.Count; i++)
                        {
                            val_SQLCommand = inSQL_List[i].Trim();
                            if (string.IsNullOrEmpty(val_SQLCommand)) continue;
                            cmd.CommandText = val_SQLCommand;
                            val_result = cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        tx.Commit();
                    }
                    catch (Exception)
                    {
                        // One failing statement undoes every earlier statement in the batch. The
                        // exception is rethrown after the rollback, so the caller sees the failure.
                        tx.Rollback();
                        cmd.Dispose();
                        conn.Close();
                        throw;
                    }
                }
                conn.Close();
            }
            cmd.Dispose();
            
            return val_result;
            
        }

        /// <summary>
        /// Runs one statement with no parameters and returns the provider's affected-row count.
        /// Exceptions from opening or executing reach the caller, and the using block closes the
        /// connection either way.
        /// </summary>
        public int ExecuteNonQuery(string connString,CommandType cmdType,string cmdText )
        {
            OleDbCommand cmd = new OleDbCommand();
            using(OleDbConnection conn=new OleDbConnection (connString))
            {
                PrepareCommand(cmd, conn, null, cmdType, cmdText, null);
                int val = cmd.ExecuteNonQuery();                
                cmd.Parameters.Clear();
                cmd.Dispose();
                return val;
            }
        }

        /// <summary>
        /// Parameters are appended in array order. OLE DB text commands bind them by position to ?
        /// placeholders, not by name, so the array order must match the placeholder order.
        /// </summary>
        public int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, OleDbParameter[] cmdParms)
        {
            OleDbCommand cmd = new OleDbCommand();
            using (OleDbConnection conn = new OleDbConnection(connString))
            {
                PrepareCommand(cmd, conn, null, cmdType, cmdText, cmdParms);
                int val = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.Dispose();
                return val;
            }
        }

        public int ExecuteNonQuery(string connString, System.Data.CommandType cmdType, string cmdText, System.Data.SqlClient.SqlParameter[] cmdParms)
        {
            return -1;
        }

        /// <summary>
        /// Fills a DataSet through an adapter and returns only its first table, so any later result
        /// sets are dropped. A statement that yields no result set leaves the DataSet empty and
        /// Tables[0] throws. Like any other failure, that closes the connection in the catch and is
        /// rethrown.
        /// </summary>
        public DataTable ExecuteQuery(string connString, CommandType cmdType, string cmdText)
        {
            OleDbCommand cmd = new OleDbCommand();
            OleDbConnection conn = new OleDbConnection(connString);
            DataSet ds = new DataSet();
            try
            {
                PrepareCommand(cmd, conn, null, cmdType, cmdText, null);
                cmd.CommandText = cmdText;
                cmd.CommandType = cmdType;
                OleDbDataAdapter da = new OleDbDataAdapter();
                da.SelectCommand = cmd;
                da.Fill(ds);

                cmd.Dispose();
                conn.Close();
                conn = null;

                return ds.Tables[0];
            }
            catch
            {
                // The connection is not in a using block here, so this close is what releases it
                // on failure.
                conn.Close();
                throw;
            }
        }

        public DataTable ExecuteQuery(string connString, CommandType cmdType, string cmdText, OleDbParameter[] cmdParms)
        {
            OleDbCommand cmd = new OleDbCommand();
            OleDbConnection conn = new OleDbConnection(connString);
            DataSet ds = new DataSet();
            try
            {
                PrepareCommand(cmd, conn, null, cmdType, cmdText, cmdParms);
                cmd.CommandText = cmdText;
                cmd.CommandType = cmdType;
                OleDbDataAdapter da = new OleDbDataAdapter();
                da.SelectCommand = cmd;
                da.Fill(ds);

                cmd.Dispose();
                conn.Close();
                conn = null;

                return ds.Tables[0];
            }
            catch
            {
                conn.Close();
                throw;
            }
            
        }

        public DataTable ExecuteQuery(string connString, System.Data.CommandType cmdType, string cmdText, System.Data.SqlClient.SqlParameter[] cmdParms)
        {
            return new DataTable();
        }

        /// <summary>
        /// Returns the first column of the first row: null when there are no rows, and DBNull.Value
        /// when that cell is null.
        /// </summary>
        public Object ExecuteScalar(string connString, CommandType cmdType, string cmdText)
        {
            OleDbCommand cmd = new OleDbCommand();
            using (OleDbConnection conn = new OleDbConnection(connString))
            {
                PrepareCommand(cmd, conn, null, cmdType, cmdText, null);
                Object val = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                cmd.Dispose();
                return val;
            }
            
        }

        /// <summary>
        /// Opens the connection only if it is not already open, so a caller that opened it earlier
        /// keeps it. Parameters are appended to whatever the command already holds, which is why
        /// callers clear the collection after executing.
        /// </summary>
        private static void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans, CommandType cmdType, String cmdText, OleDbParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();

            cmd.Connection = conn;
            cmd.CommandText = cmdText;

            if (trans != null)
                cmd.Transaction = trans;

            cmd.CommandType = cmdType;

            if (cmdParms != null)
            {
                foreach (OleDbParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
        }

        #endregion

        #region IDBHelper Members

        public int ExecuteNonQuery(string connString, System.Data.CommandType cmdType, string cmdText, params string[] strdParms)
        {
            return -1;
        }

        /// <summary>
        /// Reports whether a connection can be opened with the string. Any exception, including one
        /// from a malformed string, yields false, and the using block closes a successful
        /// connection.
        /// </summary>
        public bool isExists(string connString)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(connString))
                {
                    conn.Open();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds one OleDbParameter per pair in list order, keeping each value's own type. Since
        /// OLE DB text commands bind by position, the list order must match the ? placeholders. A
        /// null list runs the command without parameters.
        /// </summary>
        public int ExecuteNonQuery(string connString, System.Data.CommandType cmdType, string cmdText, string cacheKey, List<KeyValuePair<string, object>> cmdParms)
        {
            OleDbParameter[] oleDbParameters = null;
            if (cmdParms != null)
            {
                string key = "";
                object value="";
                int index = 0;
                oleDbParameters = new OleDbParameter[cmdParms.Count];
                for (int i = 0; i < cmdParms.Count; i++)
                {
                    key = cmdParms[i].Key;
                    value = cmdParms[i].Value;
                    oleDbParameters[i] = new OleDbParameter(key, value);
                }

            }

            OleDbCommand cmd = new OleDbCommand();
            using (OleDbConnection conn = new OleDbConnection(connString))
            {

                PrepareCommand(cmd, conn, null, cmdType, cmdText, oleDbParameters);
                int val = 0;
                // Only execution errors are caught: they are written through cWriteLog under
                // CAccess and 0 is returned, the same value as a statement that changed no rows.
                // Failures while opening the connection in PrepareCommand are outside this try and
                // reach the caller.
                try
                {
                    val = cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                { 
                    cWriteLog w = new cWriteLog();
                    w.WriteLog("CAccess", e.Message);
                }
                cmd.Parameters.Clear();
                cmd.Dispose();
                return val;
            }
        }

        #endregion

        #region IDBHelper 成员


        /// <summary>
        /// Runs the same transactional batch as the list overload of ExecuteNonQuery, but without
        /// its up-front guard. An empty list opens a connection, commits an empty transaction and
        /// returns 0. A null list throws inside the try, so the transaction is rolled back and the
        /// exception rethrown.
        /// </summary>
        public int ExecuteNonQueryTransaction(string connString, System.Data.CommandType cmdType, List<string> inSQL_List)
        {
            OleDbCommand cmd = new OleDbCommand();
            int val_result = 0;
            using (OleDbConnection conn = new OleDbConnection(connString))
            {
                PrepareCommand(cmd, conn, null, cmdType, "", null);
                using (OleDbTransaction tx = conn.BeginTransaction())
                {
                    cmd.Transaction = tx;
                    try
                    {
                        for (int i = 0; i < inSQL_List.Count; i++)
                        {
                            string val_SQLCommand = inSQL_List[i].Trim();
                            if (string.IsNullOrEmpty(val_SQLCommand)) continue;
                            cmd.CommandText = val_SQLCommand;
                            val_result = cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        tx.Commit();
                    }
                    catch (Exception)
                    {
                        tx.Rollback();
                        cmd.Dispose();
                        conn.Close();
                        throw;
                    }
                }
                conn.Close();
            }
            cmd.Dispose();
            return val_result;
        }

        #endregion
    }
}
