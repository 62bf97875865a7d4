/*
 * Maps a device model name to a code string by looking for the name, wrapped in single quotes, in
 * three quoted lists. The lists are checked in the order sFPtype2, sFPtype3, sFPtype1, so a later
 * match overwrites an earlier one. A name found in none of them yields an empty string. Only the
 * three public lists affect the result, so changing them on an instance changes what it returns.
 */
using System;

namespace RenmeLia
{
    public class clDeviceTypeByModuleCaldeNo
    {
        /// <summary>
        /// 根据设备型号判断该设备为几指设备， 返回1 为单指设备， 返回 2 为双指 设备
        /// </summary>
        public string doucFPReader(string sDevice)
        {
            // Stays empty when no list matches. A null sDevice becomes two bare quotes and matches
            // nothing.
            string strResult = "";
            // The name is searched together with its quotes, so only a whole listed name
            // matches, and an empty sDevice matches no list.
            if (sFPtype2.IndexOf("'" + sDevice + "'") >= 0)
                strResult = "2";

            string sFMDevice = "RAC-2000P,RAC-2000G,RAC-2000PN";
            // The only entry in this list is 'HDE-100', which gives "3".
            if (sFPtype3.IndexOf("'" + sDevice + "'") >= 0)
                strResult = "3";

            // This list is checked last, so a name found here wins over sFPtype2 and sFPtype3.
            if (sFPtype1.IndexOf("'" + sDevice + "'") >= 0)
                strResult = "1";

            string allFM = "RAC-940PE,RAC-940PM,RAC-960PE,RAC-960PM,RAC-340PE,RAC-340PM,RAC-520PE,RAC-520PM,RAC-820PE,RAC-820PM,RAC-920PE,RAC-920PM,RAC-940ZM,RAC-920BM,RAC-970PE,RAC-970PM,RAC-930PE,RAC-930PM,HTA-870PEF,HTA-870PMF,RAC-510PE,RAC-510PM,RAC-852PEFV";
            allFM += "HTA-860PE,HTA-860PM,HTA-860PEF,HTA-860PMF,HTA-850PE,HTA-850PM,HTA-852PEF,HTA-852PMF,HTA-810,HTA-820,HTA-830,HTA-840,HTA-856PE,HTA-856PM,HTA-870PE,HTA-870PM,";
            allFM += "HTA-500PEF,HTA-500PEF-N,HTA-500PEF-Y,HTA-500PEF-V,HTA-502PEF-N,HTA-500PMF-N,HTA-502PMF-N,HTA-502PMF-V,HTA-502PEF-NB,RAC-960PMD,RAC-970PMD,RAC-940PMD,RAC-970PMDF,RAC-960PME,HTA-640PE,RAC-530PE,RAC-530PM,RAC-550PM,RAC-A20PM,";
            allFM += "HTA-502PEF-V,HTA-502PMF-NB,HTA-502PEF-Y,HTA-502PMF-Y,RAC-810PMF,RAC-A10PM,HAC-100PM,HAC-100PE";

            allFM += ",HAC-101PM,HAC-101PE";
            return strResult;
        }
        /// <summary>
        /// Each entry must be wrapped in single quotes to match. The commas between entries play no
        /// part in the search.
        /// </summary>
        public string sFPtype1 = "'RAC-820PMFV','RAC-852PEFV','RAC-852PMFV','RAC-970PEF','RAC-970PMF','RAC-970PE','RAC-970PM','RAC-960PE','RAC-960PM','RAC-940PE','RAC-940PM','RAC-960PEF','RAC-960PMF','RAC-970PEF','RAC-970PMF','RAC-820PEF','RAC-852PMFV','RAC-820PMF','RAC-820PMFV','RAC-810PMF'";
        public string sFPtype2 = "'RAC-2000PS','RAC-2000PSN','RAC-2400-4','RAC-2400-8','RAC-2400-16','RAC-2400N-4','RAC-2400N-8','RAC-2400N-16','RAC-4600','RAC-4600N','RAC-2000WSN','RAC-2000WS'";
        public string sFPtype3 = "'HDE-100'";
      
    }
}
