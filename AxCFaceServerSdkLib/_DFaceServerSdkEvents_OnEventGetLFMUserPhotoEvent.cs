/*
 * Holds one photo entry with its device serial and three integers, plus position counters, user
 * id, dimensions, type, length and Base64 string. All are public fields set by the constructor.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetLFMUserPhotoEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetLFMUserPhotoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserId;
        /// <summary>
        /// lWidth and lHeight are stored as given and are not derived from the photo string.
        /// </summary>
        public int lWidth;
        public int lHeight;
        public int lPhotoType;
        /// <summary>
        /// Not checked against strBase64PhotoData. Base64 writes 4 characters for every 3 bytes, so
        /// 300 bytes of data appear as 400 characters.
        /// </summary>
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventGetLFMUserPhotoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, int lWidth, int lHeight, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserId = lUserId;
            this.lWidth = lWidth;
            this.lHeight = lHeight;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }
}
