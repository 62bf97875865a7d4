/*
 * Declares the operations that CDBHelper forwards and that both CAccess and CMSSQL implement, so
 * callers can switch provider without changing call sites. It carries OleDb and SqlClient
 * parameter overloads side by side, and each implementation handles its own provider's kind.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;

namespace CrossDatabase
{
    public interface IDBHelper
    {
        int ExecuteNonQuery(string connString, CommandType cmdType, List<string> inSQL_List);
        int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, params string[] strdParms);
        int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText);
        int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, OleDbParameter[] cmdParms);
        int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, SqlParameter[] cmdParms);

        DataTable ExecuteQuery(string connString, CommandType cmdType, string cmdText);
        DataTable ExecuteQuery(string connString, CommandType cmdType, string cmdText, OleDbParameter[] cmdParms);
        DataTable ExecuteQuery(string connString, CommandType cmdType, string cmdText, SqlParameter[] cmdParms);
        Object ExecuteScalar(string connString, CommandType cmdType, string cmdText);

        bool isExists(string connString);
        int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, string cacheKey, List<KeyValuePair<string, object>> cmdParms);
        /// <summary>
        /// Only CMSSQL distinguishes this from the list overload of ExecuteNonQuery. There, only
        /// this one is transactional and returns -1 on failure.
        /// </summary>
        int ExecuteNonQueryTransaction(string connString, CommandType cmdType, List<string> inSQL_List);
    }
}
