/*
 * Carries a device serial, three integers and an lBell value in public fields that the constructor
 * fills.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetBellEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetBellEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Copied unchanged, and any integer, including zero or negative, is accepted.
        /// </summary>
        public int lBell;

        public _DFaceServerSdkEvents_OnEventGetBellEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lBell)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lBell = lBell;
        }
    }
}
