/*
 * Stores a device serial, three integers and an lLanguage value as public fields filled by the
 * constructor.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetLanguageEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetLanguageEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Kept as a raw integer, with no mapping to a culture done here.
        /// </summary>
        public int lLanguage;

        public _DFaceServerSdkEvents_OnEventGetLanguageEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lLanguage)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lLanguage = lLanguage;
        }
    }
}
