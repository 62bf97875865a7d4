/*
 * Keeps a device serial string plus three integers in public fields, with no logic beyond the
 * constructor.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetBellEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetBellEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Stores the arguments exactly as passed, with no range or null checks.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetBellEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
