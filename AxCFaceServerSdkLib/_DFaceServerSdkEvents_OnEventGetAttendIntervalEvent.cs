/*
 * Carries a device serial, three integers and one lAttendInterval value, each copied from the
 * constructor into a public field.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetAttendIntervalEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAttendIntervalEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Stored raw, with no conversion or range check applied.
        /// </summary>
        public int lAttendInterval;

        public _DFaceServerSdkEvents_OnEventGetAttendIntervalEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lAttendInterval)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lAttendInterval = lAttendInterval;
        }
    }
}
