/*
 * Classifies a device model by substring search in three quoted, comma-joined lists. It returns
 * "1", "2" or "3", and the result stays empty when no list matches.
 */
using System;

namespace ObdaVex
{
    public class clDeviceTypeByModuleTelroTix
    {
        public string doucFPReader(string sDevice) //判断产品型号
        {
            string equipType = "";
            if (sFPtype2.IndexOf(sDevice) >= 0) equipType = "2"; //识读模块(硬件)
            if (this.sFPtype3.IndexOf(sDevice) >= 0) equipType = "3"; //识读模块(软件)
            // Checked last, so a model found in several lists gets "1"; an empty sDevice is found
            // in every list and also gets "1".
            if (this.sFPtype1.IndexOf(sDevice) >= 0) equipType = "1"; // 单机版;
          
            return equipType;
        }

        public string sFPtype1 = "'RAC-820PMFV','RAC-852PEFV','RAC-852PMFV','RAC-970PEF','RAC-970PMF','RAC-970PE','RAC-970PM','RAC-960PE','RAC-960PM','RAC-940PE','RAC-940PM','RAC-960PEF','RAC-960PMF','RAC-970PEF','RAC-970PMF','RAC-820PEF','RAC-852PMFV','RAC-820PMF','RAC-820PMFV','RAC-810PMF'";
        public string sFPtype2 = "'RAC-2000PS','RAC-2000PSN','RAC-2400-4','RAC-2400-8','RAC-2400-16','RAC-2400N-4','RAC-2400N-8','RAC-2400N-16','RAC-4600','RAC-4600N','RAC-2000WSN','RAC-2000WS'";
        public string sFPtype3 = "'HDE-100'";

    }
}
