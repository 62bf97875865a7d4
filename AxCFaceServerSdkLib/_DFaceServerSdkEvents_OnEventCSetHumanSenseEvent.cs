/*
 * Stores a device serial string and three integers as public fields, holding nothing beyond what
 * the constructor is given.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetHumanSenseEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetHumanSenseEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// A null strDevSn is kept as null, and no value is validated.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetHumanSenseEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
