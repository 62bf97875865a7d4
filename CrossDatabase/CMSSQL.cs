/*
 * Runs SQL against SQL Server through SqlClient, and CDBHelper selects it when the configured type
 * is MSSQL. Every public method that does work holds the per-instance _ThisLock for its whole
 * body, so one instance runs one command at a time. PrepareCommand takes the same lock again,
 * which the owning thread may do. Most methods open and close their own connection from a string,
 * while the SqlConnection and SqlTransaction overloads work on a connection the caller owns. Error
 * handling varies: some methods return -1, some log and return 0, and others rethrow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using CommLibrary;


namespace CrossDatabase
{


    //必须Ｕｓｉｎｇ  System.Data.SqlClient
    public class CMSSQL : IDBHelper
    {
        #region IDBHelper Members

        /// <summary>
        /// Any exception, whether from opening the connection or from the statement, becomes -1.
        /// That is also what ExecuteNonQuery reports for statements that count no rows, such as a
        /// SELECT, so -1 alone does not prove failure.
        /// </summary>
        public int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText)
        {
            lock (_ThisLock)
            {
                SqlCommand cmd = new SqlCommand();
                try
                {
                    using (SqlConnection conn = new SqlConnection(connString))
                    {
                        PrepareCommand(cmd, conn, null, cmdType, cmdText, null);
                        int val = cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        cmd.Dispose();
                        return val;
                    }
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        }

        public int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, params string[] strdParms)
        {
            lock (_ThisLock)
            {
                SqlParameter[] sqlParameters = null;
                if (strdParms != null)
                {
                    string key = "";
                    string value = "";
                    int index=0;
                    sqlParameters = new SqlParameter[strdParms.Length];
                    for (int i = 0; i < strdParms.Length; i++)
                    {
                        // An entry with no '=' gives index -1, and Substring(0, -1) throws
                        // ArgumentOutOfRangeException before any connection is opened.
                        index=strdParms[i].IndexOf('=');
                        key = strdParms[i].Substring(0,index);
                        value = strdParms[i].Substring(index+1, strdParms[i].Length - index - 1);
                        sqlParameters[i] = new SqlParameter(key, value);
                    }

                }

                SqlCommand cmd = new SqlCommand();
                using (SqlConnection conn = new SqlConnection(connString))
                {

                    PrepareCommand(cmd, conn, null, cmdType, cmdText, sqlParameters);
                    int val = 0;
                    // Execution errors are logged through cWriteLog under CMSSQL and 0 is
                    // returned, the same as a statement that changed no rows. Connection errors in
                    // PrepareCommand are outside the try and propagate.
                    try
                    {
                        val = cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        cWriteLog w = new cWriteLog();
                        w.WriteLog("CMSSQL", e.Message);
                    }
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    return val;
                }
            }
        }

        /// <summary>
        /// Not transactional: each statement commits on its own. A failing statement stops the
        /// batch and its exception reaches the caller; otherwise the count from the last statement
        /// is returned.
        /// </summary>
        public int ExecuteNonQuery(string connString, CommandType cmdType, List<string> inSQL_List)
        { 
            lock (_ThisLock)
            {
                int val_result=0;
                // A null or empty list returns 0 without opening a connection.
                if (inSQL_List == null || inSQL_List.Count <= 0) return val_result;

                SqlCommand cmd = new SqlCommand();
                string val_SQLCommand = "";
                val_result = 0;
                using (SqlConnection conn = new SqlConnection(connString))
                {
                    if (conn.State != ConnectionState.Open)
                        conn.Open();

                    for (int i = 0; i < inSQL_List.Count; i++)
                    { 
                        // Each entry is trimmed and skipped if blank. The result is overwritten
                        // per statement, so ["UPDATE ... (5 rows)", "", "INSERT ... (1 row)"]
                        // returns 1.
                        val_SQLCommand=inSQL_List[i].Trim();
                        if (string.IsNullOrEmpty(val_SQLCommand)) continue;
                        cmd.Connection = conn;
                        cmd.CommandType = cmdType;
                        cmd.CommandText = val_SQLCommand;
                        try
                        {
                            val_result = cmd.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                        cmd.Parameters.Clear();
                    }
                    conn.Close();
                }
                cmd.Dispose();
                return val_result;
            }
        }

        /// <summary>
        /// All statements are committed together or rolled back together. On failure the error is
        /// swallowed, and -1 is returned.
        /// </summary>
        public int ExecuteNonQueryTransaction(string connString, CommandType cmdType, List<string> inSQL_List)
        { 
            lock (_ThisLock)
            {
                int val_result=0;
                // A null or empty list returns 0 without opening a connection, so 0 can mean
                // either nothing to run or a last statement that changed no rows.
                if (inSQL_List == null || inSQL_List.Count <= 0) return val_result;
                SqlCommand cmd = new SqlCommand();
                string val_SQLCommand = "";
                val_result = 0;
                using (SqlConnection conn = new SqlConnection(connString))
                {
                    // Called with empty text only to open and attach the connection, because
                    // BeginTransaction needs it open. Each statement's text is set in the loop.
                    PrepareCommand(cmd, conn, null, cmdType, "", null);
                    using (SqlTransaction tx = conn.BeginTransaction())
                    {
                        // SqlClient refuses to run a command on a connection with a pending local
                        // transaction unless its Transaction property is set to that transaction.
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
                            tx.Rollback();
                            val_result = -1;
                            cmd.Dispose();
                            conn.Close();
                        }
                    }
                    conn.Close();
                }
                cmd.Dispose();
                return val_result;
            }
        }

        /// <summary>
        /// 执行ＳＱＬ语句
        /// </summary>
        /// <param name="conn">可重用数据库链接</param>
        /// <param name="cmdType">语句类型</param>
        /// <param name="cmdText">ＳＱＬ语句</param>
        /// <returns>＞０：成功 ＜＝０ 失败或影响记录数为０</returns>
        public int ExecuteNonQuery(SqlConnection conn,CommandType cmdType, string cmdText)
        {            
            lock (_ThisLock)
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, conn, null, cmdType, cmdText, null);
                int val = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return val;
            }
        }

        /// <summary>
        /// 执行ＳＱＬ语句
        /// </summary>
        /// <param name="connString">链接字符串</param>
        /// <param name="cmdType">语句类型</param>
        /// <param name="cmdText">ＳＱＬ语句</param>
        /// <param name="cmdParms">语句参数</param>
        /// <returns>＞０：成功 ＜＝０ 失败或影响记录数为０</returns>
        public int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, SqlParameter[] cmdParms)
        {
            lock (_ThisLock)
            {
                SqlCommand cmd = new SqlCommand();
                try
                {
                    using (SqlConnection conn = new SqlConnection(connString))
                    {
                        PrepareCommand(cmd, conn, null, cmdType, cmdText, cmdParms);
                        int val = cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        cmd.Dispose();
                        return val;
                    }
                }
                catch (Exception)
                {
                    // Both connection and statement errors land here.
                    return -1;
                }
            }
        }

        public int ExecuteNonQuery(string conn, CommandType cmdType, string cmdText, OleDbParameter[] cmdParms)
        {
            return -1;
        }

        /// <summary>
        /// Runs inside the caller's transaction on its connection, and committing or rolling back
        /// is left to the caller. Once that transaction has completed its Connection is null, and
        /// PrepareCommand then fails when reading the connection state.
        /// </summary>
        public int ExecuteNonQuery(SqlTransaction trans, CommandType cmdType, string cmdText)
        {
            lock (_ThisLock)
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, trans.Connection, trans, cmdType, cmdText, null);
                int val = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return val;
            }
        }

        /// <param name="connString">链接字符串</param>
        /// <param name="cmdType">语句类型</param>
        /// <param name="cmdText">ＳＱＬ语句</param>
        /// <param name="cmdParms">语句参数</param>
        /// <returns>返回数据阅读器</returns>
        public SqlDataReader ExecuteReader(string connString, CommandType cmdType, string cmdText, params SqlParameter[] cmdParms)
        {
            lock (_ThisLock)
            {
                SqlCommand cmd = new SqlCommand();
                SqlConnection conn = new SqlConnection(connString);
                try
                {
                    PrepareCommand(cmd, conn, null, cmdType, cmdText, cmdParms);
                    SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    // Clearing detaches the caller's SqlParameter objects. A parameter can belong
                    // to only one command's collection at a time, so without this it could not be
                    // reused.
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    return rdr;
                }
                catch
                {
                    conn.Close();
                    throw;
                }
            }
        }

        /// <summary>
        /// 返回第一行第一列的一个数值
        /// </summary>
        /// <param name="connString">链接字符串</param>
        /// <param name="cmdType">语句类型</param>
        /// <param name="cmdText">ＳＱＬ语句</param>
        /// <returns>Ｏｂｊｅｃｔ类型</returns>
        public Object ExecuteScalar(string connString, CommandType cmdType, string cmdText)
        {
            lock (_ThisLock)
            {
                SqlCommand cmd = new SqlCommand();
                using (SqlConnection conn = new SqlConnection(connString))
                {
                    PrepareCommand(cmd, conn, null, cmdType, cmdText, null);
                    // Null when the result set has no rows, and DBNull.Value when the first cell
                    // is null.
                    Object val = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    return val;
                }
            }
        }

        /// <summary>
        /// Works like the string overload, but on the caller's connection, which is opened if
        /// closed and left open.
        /// </summary>
        public Object ExecuteScalar(SqlConnection conn, CommandType cmdType, string cmdText)
        {            
            lock (_ThisLock)
            {
                    SqlCommand cmd = new SqlCommand();
                    PrepareCommand(cmd, conn, null, cmdType, cmdText, null);
                    Object val = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();                    
                    return val;            
            }
        }

      
        /// <summary>
        /// Stores the array itself under the key, replacing any earlier entry. The stored
        /// SqlParameter objects are later handed out only as clones. A null key makes the Hashtable
        /// throw.
        /// </summary>
        public void CacheParameters(string cacheKey, params SqlParameter[] cmdParms)
        {
            lock (_ThisLock)
            {
                parmCache[cacheKey] = cmdParms;
            }
        }

        /// <summary>
        /// Returns null for an unknown key, and otherwise a fresh clone of each cached parameter.
        /// For example, two cached parameters give a new array of two new objects, so callers can
        /// set values and add them to their own command without touching the cache.
        /// </summary>
        public SqlParameter[] GetCachedParameters(string cacheKey)
        {
            lock (_ThisLock)
            {
                SqlParameter[] cachedParms = (SqlParameter[])parmCache[cacheKey];

                if (cachedParms == null)
                    return null;

                SqlParameter[] clonedParms = new SqlParameter[cachedParms.Length];

                for (int i = 0, j = cachedParms.Length; i < j; i++)
                    clonedParms[i] = (SqlParameter)((ICloneable)cachedParms[i]).Clone();

                return clonedParms;
            }
        }

        /// <summary>
        /// Callers already hold _ThisLock, and taking it again here is allowed because a thread can
        /// re-enter a monitor it owns. Parameters are appended to the command's existing
        /// collection, so a command must be cleared before reuse.
        /// </summary>
        private void PrepareCommand(SqlCommand cmd, SqlConnection conn, SqlTransaction trans, CommandType cmdType, String cmdText, SqlParameter[] cmdParms)
        {
            lock (_ThisLock)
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
                    foreach (SqlParameter parm in cmdParms)
                        cmd.Parameters.Add(parm);
                }
            }
        }

        /// <summary>
        /// 返回数据集
        /// </summary>
        /// <param name="connString">链接字符串</param>
        /// <param name="cmdType">语句类型</param>
        /// <param name="cmdText">ＳＱＬ语句</param>
        /// <returns>数据集</returns>
        public DataTable ExecuteQuery(string connString, CommandType cmdType, string cmdText)
        {
            lock (_ThisLock)
            {
                SqlCommand cmd = new SqlCommand();
                SqlConnection conn = new SqlConnection(connString);
                // Set before PrepareCommand, which leaves the timeout alone, so queries get 120
                // seconds instead of the SqlCommand default of 30.
                cmd.CommandTimeout = 120;				
                DataSet ds = new DataSet();
                try
                {
                    PrepareCommand(cmd, conn, null, cmdType, cmdText, null);
                    cmd.CommandText = cmdText;
                    cmd.CommandType = cmdType;
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(ds);

                    cmd.Dispose();
                    conn.Close();
                    conn = null;

                    // Only the first result set is returned. A statement that produces none leaves
                    // the DataSet without tables, so Tables[0] throws, and the catch closes the
                    // connection and rethrows.
                    return ds.Tables[0];
                }
                catch
                {
                    // The connection is not in a using block, so this close releases it on
                    // failure.
                    conn.Close();
                    throw;
                }
            }
        }

        /// <summary>
        /// 返回数据集
        /// </summary>
        /// <param name="connString">链接字符串</param>
        /// <param name="cmdType">语句类型</param>
        /// <param name="cmdText">ＳＱＬ语句</param>
        /// <param name="cmdParms">语句参数</param>
        /// <returns>数据集</returns>
        public DataTable ExecuteQuery(string connString, CommandType cmdType, string cmdText, SqlParameter[] cmdParms)
        {
            lock (_ThisLock)
            {
                SqlCommand cmd = new SqlCommand();
                SqlConnection conn = new SqlConnection(connString);
                // Follows the same flow as the parameterless query, with the same 120-second
                // timeout. Parameters are added in array order and bound by name.
                cmd.CommandTimeout = 120;				
                DataSet ds = new DataSet();
                try
                {
                    PrepareCommand(cmd, conn, null, cmdType, cmdText, cmdParms);
                    cmd.CommandText = cmdText;
                    cmd.CommandType = cmdType;
                    SqlDataAdapter da = new SqlDataAdapter();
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
        }

        public DataTable ExecuteQuery(string connString, CommandType cmdType, string cmdText, OleDbParameter[] cmdParms)
        {
            return new DataTable();
        }

        #endregion

        #region ---数据库链接字符串---
        public readonly string CONN_STRING_NON_DTC = "";

        public readonly string CONN_STRING_DTC_INV = "";

        public readonly string CONN_STRING_DTC_ORDERS = "";

        /// <summary>
        /// Read from the ConnMSSQL application setting when an instance is created. The methods
        /// here take their connection string as an argument instead.
        /// </summary>
        public readonly string CONN_STRING_MAIN = ConfigurationSettings.AppSettings["ConnMSSQL"];


        #endregion

        #region ---私有字典集---
        /// <summary>
        /// The cache is per instance, so parameters cached on one CMSSQL are not visible from
        /// another. The synchronized wrapper is in addition to _ThisLock, which guards every access
        /// here.
        /// </summary>
        private Hashtable parmCache = Hashtable.Synchronized(new Hashtable());
        #endregion

        #region ---同步锁---
        /// <summary>
        /// A per-instance lock: separate CMSSQL objects never block each other, while concurrent
        /// calls on one object run one at a time.
        /// </summary>
        private Object _ThisLock = new Object();
        #endregion

        #region IDBHelper Members


        /// <summary>
        /// Returns true only if a connection opens. Any exception, including one from a malformed
        /// string, gives false.
        /// </summary>
        public bool isExists(string connString)
        { 
            lock (_ThisLock)
            {
                try
                { 
                    SqlConnection conn = new SqlConnection(connString);
                    conn.Open();
                    conn.Close();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Pairs become SqlParameter objects bound by name, keeping each value's own type rather
        /// than converting it to a string as the name=value overload does. Execution errors are
        /// logged under CMSSQL and 0 is returned, while connection errors propagate.
        /// </summary>
        public int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, string cacheKey, List<KeyValuePair<string, object>> cmdParms)
        {
            lock (_ThisLock)
            {
                SqlParameter[] sqlParameters = null;
                if (cmdParms != null)
                {
                    string key = "";
                    object value="";
                    int index = 0;
                    sqlParameters = new SqlParameter[cmdParms.Count];
                    for (int i = 0; i < cmdParms.Count; i++)
                    {
                        key = cmdParms[i].Key;
                        value = cmdParms[i].Value;
                        sqlParameters[i] = new SqlParameter(key, value);
                    }

                }

                SqlCommand cmd = new SqlCommand();
                using (SqlConnection conn = new SqlConnection(connString))
                {

                    PrepareCommand(cmd, conn, null, cmdType, cmdText, sqlParameters);
                    int val = 0;
                    try
                    {
                        val = cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        cWriteLog w = new cWriteLog();
                        w.WriteLog("CMSSQL", e.Message);
                    }
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    return val;
                }
            }
        }

        #endregion
    }
}
