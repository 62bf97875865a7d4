/*
 * Holds the values of one duplicate-enrollment event in twelve public, writable fields. The
 * constructor fills them once from its arguments, in declaration order.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strUserName;
        public string strCardNo;
        /// <summary>
        /// lFeatureLen and strBase64FeatureData are stored separately, and nothing here checks that
        /// the count matches the string's length.
        /// </summary>
        public int lFeatureLen;
        public string strBase64FeatureData;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;

        /// <summary>
        /// Each argument is copied unchanged into the field of the same name with no validation, so
        /// null strings and any length values are kept exactly as passed.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strUserName, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strUserName = strUserName;
            this.strCardNo = strCardNo;
            this.lFeatureLen = lFeatureLen;
            this.strBase64FeatureData = strBase64FeatureData;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }
}
