/*
 * Holds a device serial, three integers and one lValue integer in public fields set by the
 * constructor.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetHumanSenseEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetHumanSenseEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Copied as given, with no range imposed by the class.
        /// </summary>
        public int lValue;

        public _DFaceServerSdkEvents_OnEventGetHumanSenseEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lValue)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lValue = lValue;
        }
    }
}
