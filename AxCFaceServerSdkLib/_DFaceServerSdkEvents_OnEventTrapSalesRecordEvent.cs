/*
 * Adds strDate, strSales and lNumber to the four common fields, and the constructor copies all
 * seven arguments unchanged.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventTrapSalesRecordEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strDate;
        /// <summary>
        /// strSales is kept as a string rather than a number, so any arithmetic on it needs parsing
        /// by the caller.
        /// </summary>
        public string strSales;
        public int lNumber;

        public _DFaceServerSdkEvents_OnEventTrapSalesRecordEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strDate, string strSales, int lNumber)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strDate = strDate;
            this.strSales = strSales;
            this.lNumber = lNumber;
        }
    }
}
