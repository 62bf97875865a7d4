/*
 * Holds a device serial, three integers, an lWiegandoutMod value and an lSection value in public
 * fields set by the constructor.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetWiegandOutEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetWiegandOutEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Both extra integers are stored raw and independently, and nothing ties lSection to the
        /// mode value.
        /// </summary>
        public int lWiegandoutMod;
        public int lSection;

        public _DFaceServerSdkEvents_OnEventGetWiegandOutEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lWiegandoutMod, int lSection)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lWiegandoutMod = lWiegandoutMod;
            this.lSection = lSection;
        }
    }
}
