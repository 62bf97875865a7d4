/*
 * Returns a reader type code "1" to "4" for a device model by searching four quoted model lists,
 * or "" when none match.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace RalnoTia
{
    public class clDeviceTypeByModuleTorvinix
    {
        /// <summary>
        /// Lists are single strings, so partial names match too: "RAC-2400" is found in sFPtype2.
        /// </summary>
        public string sFPtype1 = "'RAC-820PMFV','RAC-852PEFV','RAC-852PMFV','RAC-970PEF','RAC-970PMF','RAC-970PE','RAC-970PM','RAC-960PE','RAC-960PM','RAC-940PE','RAC-940PM','RAC-960PEF','RAC-960PMF','RAC-970PEF','RAC-970PMF','RAC-820PEF','RAC-852PMFV','RAC-820PMF','RAC-820PMFV','RAC-810PMF'";
        public string sFPtype2 = "'RAC-2000PS','RAC-2000PSN','RAC-2400-4','RAC-2400-8','RAC-2400-16','RAC-2400N-4','RAC-2400N-8','RAC-2400N-16','RAC-4600','RAC-4600N','RAC-2000WSN','RAC-2000WS'";
        public string sFPtype3 = "'HDE-100'";
        public string sFPtype4 = "'HTA-850PE','HTA-852PEF','HTA-852PMF','HTA-856PE','HTA-856PM','HTA-860PE','HTA-860PEF','HTA-860PM','HTA-860PMF','HTA-870PE','HTA-870PM','HTA-870PEF','HTA-870PMF'";
        public string doucFPReader(string sDevice)
        {
            string sModel = "";
            // An empty sDevice matches every list and ends as "1"; null makes IndexOf throw.
            if (sFPtype2.IndexOf(sDevice) >= 0) { sModel = "2"; } 
            
            if (sFPtype3.IndexOf(sDevice) >= 0) { sModel = "3"; }
            if (sFPtype4.IndexOf(sDevice) >= 0) { sModel = "4"; } 
            // Checked last, so sFPtype1 overrides any earlier match.
            if (sFPtype1.IndexOf(sDevice) >= 0) { sModel = "1"; } 
            return sModel;
        }
    }
}
