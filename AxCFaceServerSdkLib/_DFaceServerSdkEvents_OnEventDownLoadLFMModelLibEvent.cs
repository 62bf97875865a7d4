/*
 * Holds a device serial and three integers only; no model data or length is stored in this class.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventDownLoadLFMModelLibEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventDownLoadLFMModelLibEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Each parameter is copied into the field it shadows.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventDownLoadLFMModelLibEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
