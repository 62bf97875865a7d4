/*
 * Returns the next ten-digit key for a table, using its own CDBHelper and the clFaceSystemInfo
 * connection string. It takes the same steps as clFaceSQL.NewGen10, so a null maximum gives
 * "0000000001" and a maximum of 7 gives "0000000008".
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrossDatabase;


namespace FaceLibrary
{
    public static class clGenPkey
    {
        private static CrossDatabase.CDBHelper _dbHelper = new CDBHelper();

        public static string doGenKey(string keyName, string tblName)
        {
            string sSQL = "select max(CLng(" + keyName + ")) from " + tblName;
       
            object objResult = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, System.Data.CommandType.Text, sSQL);
            if (objResult is System.DBNull) return "0000000001";

            int nResult = 0;
            nResult = Convert.ToInt32(objResult) + 1;
            return string.Format("{0:0000000000}", nResult);
        }
    }
}
