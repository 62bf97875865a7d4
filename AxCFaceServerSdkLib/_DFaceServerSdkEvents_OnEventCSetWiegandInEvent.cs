/*
 * Stores a device serial and three integers as public fields, set by the constructor and writable
 * afterwards.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetWiegandInEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetWiegandInEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Arguments are assigned unchanged, in declaration order.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetWiegandInEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
