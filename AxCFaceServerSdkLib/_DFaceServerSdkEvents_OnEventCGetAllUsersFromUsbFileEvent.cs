/*
 * Carries one user record, with its position counters, as twelve public fields that the
 * constructor fills from its arguments in declaration order. Unlike the other event classes here,
 * it has no strDevSn, lOpCode, lUserData or lExtendParam fields.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCGetAllUsersFromUsbFileEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFileEvent
    {
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserType;
        public int lUserId;
        public string strCardNo;
        public string strUserName;
        public int lVerifyMode;
        public int lRegStatus;
        /// <summary>
        /// Stored apart from strBase64PhotoData and never compared with it. Base64 writes 4
        /// characters for every 3 bytes, so 300 bytes of data appear as a 400-character string.
        /// </summary>
        public int lPhotoLen;
        public string strBase64PhotoData;
        public int lFeatureLen;
        public string strBase64FeatureData;

        public _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFileEvent(int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData, int lFeatureLen, string strBase64FeatureData)
        {
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
            this.strCardNo = strCardNo;
            this.strUserName = strUserName;
            this.lVerifyMode = lVerifyMode;
            this.lRegStatus = lRegStatus;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
            this.lFeatureLen = lFeatureLen;
            this.strBase64FeatureData = strBase64FeatureData;
        }
    }
}
