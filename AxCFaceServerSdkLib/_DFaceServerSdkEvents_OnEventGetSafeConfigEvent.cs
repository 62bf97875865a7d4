/*
 * Carries a device serial, three integers and three strings, strWebPwd, strSdCardPwd and
 * strOpdPwd, as public fields.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetSafeConfigEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetSafeConfigEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// These strings are kept exactly as passed in readable public fields; the class does not
        /// transform, clear or hide them.
        /// </summary>
        public string strWebPwd;
        public string strSdCardPwd;
        public string strOpdPwd;

        public _DFaceServerSdkEvents_OnEventGetSafeConfigEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strWebPwd, string strSdCardPwd, string strOpdPwd)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strWebPwd = strWebPwd;
            this.strSdCardPwd = strSdCardPwd;
            this.strOpdPwd = strOpdPwd;
        }
    }
}
