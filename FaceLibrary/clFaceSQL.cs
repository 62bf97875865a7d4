/*
 * Builds the next ten-digit key for a table from its current numeric maximum. It uses the
 * connection string in clFaceSystemInfo, which starts empty and must be set before the first call.
 */
using System;
using System.Data;
using System.Linq;
using CrossDatabase;

namespace FaceLibrary
{
    public static class clFaceSQL
    {
        public static string NewGen10(string keyName, string tblName)
        {
            string sSQL = "select max(CLng(" + keyName + ")) from " + tblName; 
          object    objCount = _dbhelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
            // An empty table makes max return DBNull, so numbering starts at 1.
            if (objCount is System.DBNull) return "0000000001";

            int intCount = 0;
            intCount = Convert.ToInt32(objCount);

            intCount += 1;
            // With a maximum of 41 this returns "0000000042", padded to ten digits.
            return string.Format("{0:0000000000}", intCount);
        }
        public static  CDBHelper _dbhelper = new CDBHelper();
    }

    public static class clFaceSystemInfo
    {
        public static string pFaceDBConnect = "";
        public static string pUpDBConnect = "";
        public static string pFaceLink = "";
    }
}
