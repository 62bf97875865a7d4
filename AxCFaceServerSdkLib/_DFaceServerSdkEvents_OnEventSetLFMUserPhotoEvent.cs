/*
 * Carries a device serial and three integers only. Unlike the get counterpart, it stores no photo
 * data.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventSetLFMUserPhotoEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetLFMUserPhotoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Each assignment uses this to reach the shadowed field.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventSetLFMUserPhotoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
