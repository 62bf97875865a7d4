/*
 * Stores a device serial and three integers; the get counterpart's lDuration field is absent here.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventSetRingDurationEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetRingDurationEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Makes plain assignments, so zero, negative and null values are kept.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventSetRingDurationEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
