/*
 * Maps a device model string to the code "1", "2" or "3" by searching three quoted model lists,
 * and gives "" when no list contains it.
 */
using System;

namespace HAMSFace
{
    public class clDeviceTypeByModule
    {
        public string sFPtype1 = "'RAC-820PMFV','RAC-852PEFV','RAC-852PMFV','RAC-970PEF','RAC-970PMF','RAC-970PE','RAC-970PM','RAC-960PE','RAC-960PM','RAC-940PE','RAC-940PM','RAC-960PEF','RAC-960PMF','RAC-970PEF','RAC-970PMF','RAC-820PEF','RAC-852PMFV','RAC-820PMF','RAC-820PMFV','RAC-810PMF'";
        public string sFPtype2 = "'RAC-2000PS','RAC-2000PSN','RAC-2400-4','RAC-2400-8','RAC-2400-16','RAC-2400N-4','RAC-2400N-8','RAC-2400N-16','RAC-4600','RAC-4600N','RAC-2000WSN','RAC-2000WS'";
        public string sFPtype3 = "'HDE-100'";
        /// <summary>
        /// Lists are tested 2, then 3, then 1, and each match overwrites s, so 1 wins. IndexOf
        /// finds substrings, so "RAC-960" gives "1", and an empty input matches every list and also
        /// gives "1".
        /// </summary>
        public string doucFPReader(string sDevice)
        {
            string s = "";
            if (sFPtype2.IndexOf(sDevice) >= 0)
                s = "2";

            if (sFPtype3.IndexOf(sDevice) >= 0)
                s = "3";

            if (sFPtype1.IndexOf(sDevice) >= 0)
                s = "1";

            return s;
        }
    }
}
