/*
 * Holds a device serial and three integers. The get counterpart's lWiegandoutMod and lSection
 * fields are absent here.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetWiegandOutEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetWiegandOutEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Makes plain copies, and nothing is validated.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetWiegandOutEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
