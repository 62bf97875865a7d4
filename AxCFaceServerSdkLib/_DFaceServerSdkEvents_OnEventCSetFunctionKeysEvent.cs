/*
 * Stores only the shared four values, a device serial and three integers, with no key strings,
 * unlike the matching get class.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetFunctionKeysEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetFunctionKeysEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Copies the four arguments without checking them.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetFunctionKeysEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
