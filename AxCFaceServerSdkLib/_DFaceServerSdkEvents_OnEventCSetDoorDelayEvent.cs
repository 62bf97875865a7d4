/*
 * Holds a device serial and three integers in mutable public fields, set from the constructor in
 * declaration order.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetDoorDelayEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetDoorDelayEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Each this-qualified assignment targets the field that the same-named parameter would
        /// otherwise hide.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetDoorDelayEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
