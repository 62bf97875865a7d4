/*
 * Maps a device model name to a short product code: setting DeviceModel recomputes the read-only
 * Productid from fixed comma-joined model lists.
 */
using System;

namespace CommLibrary
{
    public class DevicePorductId
    {

        #region 私有變數宣告

        private string _deviceModel;
        private string _productid;

        #endregion 私有變數宣告


        #region ---Property---

        public string DeviceModel
        {
            get
            {
                return _deviceModel;
            }
            set
            {
                _deviceModel = value;

                string sECU680 = "ECU-680";
                string sHTA = "HTA-860PE,HTA-860PM,HTA-860PEF,HTA-860PMF,HTA-856PE,HTA-856PM,HTA-852,HTA-850PE,HTA-850PM,HTA-852PEF,HTA-852PMF,HTA-852PMFC";
                string sSHR = "RAC-340PE,RAC-340PM,RAC-520PE,RAC-520PM,RAC-820PE,RAC-820PM,RAC-920PE,RAC-920PM,SHR-100";
                string sRAC2000 = "HDE-960PE,HDE-960PM,RAC-2000P,RAC-2000G,RAC-2000PS,RAC-2000PN,RAC-2000PSN,HDP-100,RAC-940PE,RAC-940PM,RAC-960PE,RAC-960PM,RAC-2200,RAC-960PEF,RAC-960PMF";
                string sHDE100 = "HDE-100";
                string sHDE200 = "RAC-2400-4,RAC-2400-8,RAC-2400-16,RAC-2400N-4,RAC-2400N-8,RAC-2400N-16,HDE-200,HDE-200N";
                string s840 = "HTA-810,HTA-820,HTA-830,HTA-840";   //add in 2022/2/17

                // Productid is reset first, so a null or empty model, or one found in no list,
                // leaves it empty.
                _productid = "";
                if (string.IsNullOrEmpty(_deviceModel)) return;
                // IndexOf is a substring test on the joined list, so fragments match too. The
                // checks run in order and a later match overwrites an earlier one, e.g. RAC-2 is
                // found in both the RAC2000 and HDE200 lists and ends as NCU.
                if (sECU680.IndexOf(_deviceModel) >= 0) _productid = "ECU";
                if (sHTA.IndexOf(_deviceModel) >= 0) _productid = "HTA";
                if (sSHR.IndexOf(_deviceModel) >= 0) _productid = "R34";
                if (sRAC2000.IndexOf(_deviceModel) >= 0) _productid = "HMS";
                if (sHDE100.IndexOf(_deviceModel) >= 0) _productid = "ELV";
                if (sHDE200.IndexOf(_deviceModel) >= 0) _productid = "NCU";
                if (s840.IndexOf(_deviceModel) >= 0) _productid = "8X0";  //add in 2022/2/17
            }
        }

        public string Productid
        {
            get
            {
                return _productid;
            }
        }
        #endregion

    }
}
