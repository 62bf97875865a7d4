/*
 * Holds a modified user's values in thirteen fields, copied unchanged by the constructor. Unlike
 * the other user types, it places the photo pair before the feature pair and names the card field
 * strCarNo.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventTrapModifyUserEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserId;
        public string strCarNo;
        public string strUserName;
        public int lVerifyMode;
        /// <summary>
        /// lPhotoLen with strBase64Photo, and lFeaLen with strBase64Feature, form two
        /// length-and-string pairs. Each pair is stored as given, with no check that the length and
        /// the string agree.
        /// </summary>
        public int lPhotoLen;
        public string strBase64Photo;
        public int lFeaLen;
        public string strBase64Feature;

        /// <summary>
        /// lVerifyMode comes after strUserName here, at position 9, rather than before the name as
        /// in the ID-card user types.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventTrapModifyUserEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
            this.strCarNo = strCarNo;
            this.strUserName = strUserName;
            this.lVerifyMode = lVerifyMode;
            this.lPhotoLen = lPhotoLen;
            this.strBase64Photo = strBase64Photo;
            this.lFeaLen = lFeaLen;
            this.strBase64Feature = strBase64Feature;
        }
    }
}
