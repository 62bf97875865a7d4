/*
 * Carries a device serial and three integers as mutable public fields, with no methods besides the
 * constructor.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetScreenSaverEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetScreenSaverEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Each this-prefixed assignment reaches the field hidden by the parameter of the same
        /// name.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetScreenSaverEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
