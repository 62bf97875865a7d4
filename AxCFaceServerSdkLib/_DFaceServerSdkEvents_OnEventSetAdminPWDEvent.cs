/*
 * Holds only a device serial and three integers. Unlike the get counterpart, it has no lUserId or
 * szPwd field.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventSetAdminPWDEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAdminPWDEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Copies its four arguments unchanged, with no checks.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventSetAdminPWDEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
