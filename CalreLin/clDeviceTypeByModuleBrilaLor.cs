/*
 * Maps a device model name to a type code of "1", "2" or "3" by searching three quoted,
 * comma-separated model lists with a plain substring test.
 */
using System;

namespace CalreLin
{
    public class clDeviceTypeByModuleBrilaLor
    {
        /// <summary>
        /// Each list is one string of quoted names, so lookup is a substring search, not an exact
        /// match.
        /// </summary>
        public string sFPtype1 = "'RAC-820PMFV','RAC-852PEFV','RAC-852PMFV','RAC-970PEF','RAC-970PMF','RAC-970PE','RAC-970PM','RAC-960PE','RAC-960PM','RAC-940PE','RAC-940PM','RAC-960PEF','RAC-960PMF','RAC-970PEF','RAC-970PMF','RAC-820PEF','RAC-852PMFV','RAC-820PMF','RAC-820PMFV','RAC-810PMF'";
        public string sFPtype2 = "'RAC-2000PS','RAC-2000PSN','RAC-2400-4','RAC-2400-8','RAC-2400-16','RAC-2400N-4','RAC-2400N-8','RAC-2400N-16','RAC-4600','RAC-4600N','RAC-2000WSN','RAC-2000WS'";
        public string sFPtype3 = "'HDE-100'";
        /// <summary>
        /// Checks type 2, then 3, then 1, each match overwriting the previous one, so "1" wins any
        /// overlap and no match gives "". For example, "RAC-2000PS" gives "2" and "HDE-100" gives
        /// "3". An empty sDevice matches at index 0 and yields "1".
        /// </summary>
        public string doucFPReader(string sDevice)
        {
            //type: 1:RAC-820PMFV,RAC-852PEFV,RAC-852PMFV RAC-970PEF,RAC-970PMF,RAC-970PE,RAC-970PM,RAC-960PE,RAC-960PM,RAC-940PE,RAC-940PM
            //type：2:RAC-2000PS,RAC-2000PSN,RAC-2400-4,RAC-2400-8,RAC-2400-16,RAC-2400N-4,RAC-2400N-8,RAC-2400N-16,RAC-4600,RAC-4600N,RAC-2000WSN
            //type：3:HDE-100
            string res = "";

            if (sFPtype2.IndexOf(sDevice) >= 0)
            {
                res = "2";
            }

            if (sFPtype3.IndexOf(sDevice) >= 0)
            {
                res = "3";
            }

            if (sFPtype1.IndexOf(sDevice) >= 0)
            {
                res = "1";
            }
            return res;
        }
    }
}
