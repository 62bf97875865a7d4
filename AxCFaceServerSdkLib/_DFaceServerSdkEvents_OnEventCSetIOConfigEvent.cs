/*
 * Carries only a device serial and three integers; the six extra integers of the get counterpart
 * are not here.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetIOConfigEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetIOConfigEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Assigns all four arguments unchanged, in declaration order, with nothing checked.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetIOConfigEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
