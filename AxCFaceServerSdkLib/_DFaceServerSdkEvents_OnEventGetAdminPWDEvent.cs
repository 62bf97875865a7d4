/*
 * Adds an lUserId and a szPwd string to the shared device serial and three integers, all public
 * fields filled by the constructor.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetAdminPWDEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAdminPWDEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string szPwd;

        public _DFaceServerSdkEvents_OnEventGetAdminPWDEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string szPwd)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            // The string is stored exactly as passed; the class neither checks nor transforms it.
            this.szPwd = szPwd;
        }
    }
}
