/*
 * Declares a SqlClient-only set of operations whose parameters arrive as params SqlParameter
 * arrays. It includes overloads bound to a caller's connection or transaction, a data reader and a
 * parameter cache. With no access modifier, the interface is internal to its assembly.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace CrossDatabase
{
    interface IDBHelperCancel
    {
        int ExecuteNonQuery(string connString, CommandType cmdType, List<string> inSQL_List, params SqlParameter[] cmdParms); 
        int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, params SqlParameter[] cmdParms);
        DataTable ExecuteQuery(string connString, CommandType cmdType, string cmdText, params SqlParameter[] cmdParms);
        Object ExecuteScalar(SqlConnection conn, CommandType cmdType, string cmdText, params SqlParameter[] cmdParms);
        Object ExecuteScalar(string connString, CommandType cmdType, string cmdText, params SqlParameter[] cmdParms);

        /// <summary>
        /// CMSSQL has public methods with this signature and the CacheParameters one below, and its
        /// version returns cloned parameters from its cache.
        /// </summary>
        SqlParameter[] GetCachedParameters(string cacheKey);

        SqlDataReader ExecuteReader(string connString, CommandType cmdType, string cmdText, params SqlParameter[] cmdParms);

        int ExecuteNonQuery(SqlConnection conn, CommandType cmdType, string cmdText, params SqlParameter[] cmdParms);
        int ExecuteNonQuery(SqlTransaction trans, CommandType cmdType, string cmdText, params SqlParameter[] cmdParms);
        void CacheParameters(string cacheKey, params SqlParameter[] cmdParms);
    }
}
