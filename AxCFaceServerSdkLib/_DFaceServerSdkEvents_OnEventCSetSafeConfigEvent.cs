/*
 * Holds a device serial and three integers. None of the three strings the get counterpart carries
 * appear here.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetSafeConfigEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetSafeConfigEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Copies each argument to its same-named field unchanged.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetSafeConfigEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
