/*
 * Holds a device serial, three integers and one lValue integer, copied from the constructor into
 * writable public fields.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetLockShellAlarmEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetLockShellAlarmEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Accepted as any integer; the class gives it no meaning of its own.
        /// </summary>
        public int lValue;

        public _DFaceServerSdkEvents_OnEventGetLockShellAlarmEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lValue)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lValue = lValue;
        }
    }
}
