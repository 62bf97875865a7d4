/*
 * Holds a user plus identity-card data, a Base64 feature string and two Base64 photo strings, in
 * twenty-eight public fields. The constructor copies each argument unchanged into the field of the
 * same name. The layout equals the single-user-and-ID-card type with lFeaLen and
 * strFeaBase64String inserted after strCardNo, so code converting between the two must skip or
 * fill those two fields.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserId;
        public int lVerifyMode;
        public string strName;
        public string strCardNo;
        /// <summary>
        /// lFeaLen and strFeaBase64String are stored side by side, with no check that the count
        /// matches the string.
        /// </summary>
        public int lFeaLen;
        public string strFeaBase64String;
        public string strIdCardName;
        public string strSex;
        public string strNation;
        public string strBirthDay;
        public string strAddress;
        /// <summary>
        /// With the two feature fields ahead of it, strIdCardNo is the 17th constructor argument
        /// here, against the 15th in the single-user-and-ID-card type.
        /// </summary>
        public string strIdCardNo;
        public string strIsSuingAuth;
        public string strStartDate;
        public string strEndDate;
        public string strTelPhone;
        public int lJob;
        public int lIdCardPhotoType;
        public int lIdCardPhotoLen;
        public string strIdCardPhotoBase64String;
        public int lPhotoType;
        public int lPhotoLen;
        public string strPhotoBase64String;

        /// <summary>
        /// This constructor takes twenty-eight positional parameters, ten of them consecutive
        /// strings from strIdCardName to strTelPhone at positions 12 to 21. A swapped pair there
        /// compiles and is stored silently.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, int lVerifyMode, string strName, string strCardNo, int lFeaLen, string strFeaBase64String, string strIdCardName, string strSex, string strNation, string strBirthDay, string strAddress, string strIdCardNo, string strIsSuingAuth, string strStartDate, string strEndDate, string strTelPhone, int lJob, int lIdCardPhotoType, int lIdCardPhotoLen, string strIdCardPhotoBase64String, int lPhotoType, int lPhotoLen, string strPhotoBase64String)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
            this.lVerifyMode = lVerifyMode;
            this.strName = strName;
            this.strCardNo = strCardNo;
            this.lFeaLen = lFeaLen;
            this.strFeaBase64String = strFeaBase64String;
            this.strIdCardName = strIdCardName;
            this.strSex = strSex;
            this.strNation = strNation;
            this.strBirthDay = strBirthDay;
            this.strAddress = strAddress;
            this.strIdCardNo = strIdCardNo;
            this.strIsSuingAuth = strIsSuingAuth;
            this.strStartDate = strStartDate;
            this.strEndDate = strEndDate;
            this.strTelPhone = strTelPhone;
            this.lJob = lJob;
            this.lIdCardPhotoType = lIdCardPhotoType;
            this.lIdCardPhotoLen = lIdCardPhotoLen;
            this.strIdCardPhotoBase64String = strIdCardPhotoBase64String;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strPhotoBase64String = strPhotoBase64String;
        }
    }
}
