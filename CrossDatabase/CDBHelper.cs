/*
 * Picks a provider implementation, CAccess or CMSSQL, plus its connection string from XmlINI
 * settings, and forwards each IDBHelper call to it unchanged. The type comes either from the
 * constructor argument or from the DataBaseType setting. The stored connection string is not
 * passed along automatically: every call still takes connString, which callers can read from
 * Connstr.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using CommLibrary;

namespace CrossDatabase
{
    public class CDBHelper :IDisposable ,IDBHelper 
    {
        /// <summary>
        /// Holds the selected implementation. It stays null when the type string is neither ACCESS
        /// nor MSSQL, and every forwarding method below dereferences it.
        /// </summary>
        private IDBHelper _dbHelper;
        /// <summary>
        /// Set only through initlize, which the parameterless constructor calls; the string
        /// constructor leaves it null.
        /// </summary>
        private string _dbtype;
        private string _connStr;

        public string Connstr
        {
            get { return _connStr; }
            set { _connStr = value; }
        }

        public CDBHelper()
        {
            initlize();
        }
        /// <summary>
        /// Upper-cases the argument before matching, so "mssql" selects CMSSQL and reads
        /// ConnStrMSSQL. Any other value leaves both _dbHelper and _connStr unset, and a null
        /// argument throws at ToUpper.
        /// </summary>
        public CDBHelper(string dbtype)
        {            
            XmlINI iniSetting = new XmlINI();
            switch (dbtype.ToUpper())
            {
                case "ACCESS":
                    //数据库链接字符串
                    _connStr = iniSetting.GetKey("ConnStrAccess", "");
                    //实例接口
                    _dbHelper = new CAccess();                    
                    break;
                case "MSSQL":
                    //实例接口
                    _dbHelper = new CMSSQL();
                    //数据库链接字符串
                    _connStr = iniSetting.GetKey("ConnStrMSSQL", "");
                    break;
                default:
                    break;
            }
            if (iniSetting != null) iniSetting = null;
        }

        #region ---


        /// <summary>
        /// Reads DataBaseType, passing ACCESS as the second argument, and matches the result
        /// case-sensitively, unlike the string constructor. A setting of "mssql" matches neither
        /// case and leaves the helper null.
        /// </summary>
        private void initlize()
        {
            XmlINI iniSetting = new XmlINI();
            _dbtype = iniSetting.GetKey("DataBaseType", "ACCESS");
            switch (_dbtype)
            {
                case "ACCESS":
                    //实例接口
                    _dbHelper = new CAccess();
                    //数据库链接字符串
                    _connStr = iniSetting.GetKey("ConnStrAccess", "");
                    break;
                case "MSSQL":                    
                    //实例接口
                    _dbHelper = new CMSSQL();
                    //数据库链接字符串
                    _connStr = iniSetting.GetKey("ConnStrMSSQL", "");
                    break;                
                default:
                    break;
            }
            if (iniSetting != null) iniSetting = null;
        }

        #endregion

        private void Terminate()
        { 
            //清除实例接口
            _dbHelper = null;
        }
        #region IDisposable 成员

        /// <summary>
        /// Only drops the reference to the implementation, so after this the forwarding methods
        /// have no helper to call. No connection is held here, since each forwarded call opens and
        /// closes its own.
        /// </summary>
        public void Dispose()
        {
            if (_dbHelper != null) _dbHelper = null;
        }

        #endregion

        #region IDBHelper 成员

        /// <summary>
        /// Batch behaviour differs by provider. CAccess runs the list in one transaction and
        /// rethrows on failure, while CMSSQL commits each statement separately.
        /// </summary>
        public int ExecuteNonQuery(string connString, CommandType cmdType, List<string> inSQL_List)
        {
            return _dbHelper.ExecuteNonQuery(connString, cmdType, inSQL_List);
        }

        /// <summary>
        /// How strdParms is read depends on the implementation. CMSSQL splits each entry at its
        /// first '=' into a parameter name and a string value.
        /// </summary>
        public int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, params string[] strdParms)
        {
            return _dbHelper.ExecuteNonQuery(connString, cmdType, cmdText, strdParms);
        }

        public int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText)
        {
            return _dbHelper.ExecuteNonQuery(connString, cmdType, cmdText);
        }

        public int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, OleDbParameter[] cmdParms)
        {
            return _dbHelper.ExecuteNonQuery(connString, cmdType, cmdText, cmdParms);
        }

        public int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, SqlParameter[] cmdParms)
        {
            return _dbHelper.ExecuteNonQuery(connString, cmdType, cmdText, cmdParms);
        }

        public DataTable ExecuteQuery(string connString, CommandType cmdType, string cmdText)
        {
            return _dbHelper.ExecuteQuery(connString, cmdType, cmdText);
        }

        public DataTable ExecuteQuery(string connString, CommandType cmdType, string cmdText, OleDbParameter[] cmdParms)
        {
            return _dbHelper.ExecuteQuery(connString, cmdType, cmdText, cmdParms);
        }

        public DataTable ExecuteQuery(string connString, System.Data.CommandType cmdType, string cmdText, System.Data.SqlClient.SqlParameter[] cmdParms)
        {
            return _dbHelper.ExecuteQuery(connString, cmdType, cmdText, cmdParms);
        }

        public Object ExecuteScalar(string connString, CommandType cmdType, string cmdText)
        {
            return _dbHelper.ExecuteScalar(connString,cmdType,cmdText );
        }

        #endregion

        #region IDBHelper 成员

        public bool isExists(string connString)
        {
            return _dbHelper.isExists(connString);
        }

        public int ExecuteNonQuery(string connString, System.Data.CommandType cmdType, string cmdText, string cacheKey, List<KeyValuePair<string, object>> cmdParms)
        {
            return _dbHelper.ExecuteNonQuery(connString, cmdType, cmdText, cacheKey, cmdParms);             
        }

        #endregion

        #region IDBHelper 成员


        /// <summary>
        /// With CMSSQL this is the transactional batch that returns -1 on failure. With CAccess it
        /// rethrows after rolling back.
        /// </summary>
        public int ExecuteNonQueryTransaction(string connString, System.Data.CommandType cmdType, List<string> inSQL_List)
        {
            return _dbHelper.ExecuteNonQueryTransaction(connString, cmdType, inSQL_List);
        }

        #endregion
    }
}
