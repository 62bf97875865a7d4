/*
 * Stores a device serial and three integers in writable public fields. The get counterpart adds an
 * lValue field that this class lacks.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetLockShellAlarmEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetLockShellAlarmEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Copies the arguments in the order the fields are declared.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetLockShellAlarmEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
