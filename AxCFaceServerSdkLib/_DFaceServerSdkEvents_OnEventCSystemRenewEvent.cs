/*
 * Carries a device serial and three integers in public fields, with the constructor as its only
 * code.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSystemRenewEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSystemRenewEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Stores each argument as given, so zero, negative and null values pass through.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSystemRenewEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
