/*
 * Stores a device serial and three integers in public fields, with no logic besides copying them
 * in.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventRebootEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventRebootEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Arguments are kept as passed, null included.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventRebootEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
