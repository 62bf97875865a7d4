/*
 * Holds a device serial string and three integer values in public, writable fields that the
 * constructor sets.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetAttendIntervalEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetAttendIntervalEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Copies each argument into its same-named field, with no checks, so a null strDevSn stays
        /// null.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetAttendIntervalEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
