/*
 * Carries a device serial, three integers, a bFunctionOn flag and ten key strings, szKey0 to
 * szKey9, all as public fields. The keys are separate fields, so iterating over them means naming
 * each in turn.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetFunctionKeysEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetFunctionKeysEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Stored independently of the key strings. The class does not clear or ignore the keys
        /// when the flag is false.
        /// </summary>
        public bool bFunctionOn;
        public string szKey0;
        public string szKey1;
        public string szKey2;
        public string szKey3;
        public string szKey4;
        public string szKey5;
        public string szKey6;
        public string szKey7;
        public string szKey8;
        public string szKey9;

        /// <summary>
        /// The ten string parameters follow the field order, so swapping two of them compiles
        /// silently.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetFunctionKeysEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, bool bFunctionOn, string szKey0, string szKey1, string szKey2, string szKey3, string szKey4, string szKey5, string szKey6, string szKey7, string szKey8, string szKey9)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.bFunctionOn = bFunctionOn;
            this.szKey0 = szKey0;
            this.szKey1 = szKey1;
            this.szKey2 = szKey2;
            this.szKey3 = szKey3;
            this.szKey4 = szKey4;
            this.szKey5 = szKey5;
            this.szKey6 = szKey6;
            this.szKey7 = szKey7;
            this.szKey8 = szKey8;
            this.szKey9 = szKey9;
        }
    }
}
