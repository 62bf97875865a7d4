/*
 * Holds a device serial and three integers in public fields. Unlike the get counterpart, it has no
 * lLanguage field.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetLanguageEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetLanguageEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Each field receives its argument directly, with no checks.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetLanguageEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
