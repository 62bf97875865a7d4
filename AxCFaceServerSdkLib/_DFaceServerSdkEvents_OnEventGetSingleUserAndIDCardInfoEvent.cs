/*
 * Holds one user's details plus identity-card fields and two Base64 photo strings, one for the
 * card and one for the user, each with its own type and length int. The constructor copies its
 * twenty-six arguments in order into the same-named fields. Dates, sex and phone number stay raw
 * strings, and nothing is parsed or validated.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEvent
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
        /// From strIdCardName through strTelPhone, ten string fields sit in a row. Their
        /// constructor parameters, at positions 10 to 19, share a type, so a swapped pair compiles
        /// and is stored without complaint.
        /// </summary>
        public string strIdCardName;
        public string strSex;
        public string strNation;
        public string strBirthDay;
        public string strAddress;
        /// <summary>
        /// strIdCardNo is the 15th constructor argument here. The add-user-with-ID-card type has
        /// two feature fields after strCardNo, so the same field sits two places later there.
        /// </summary>
        public string strIdCardNo;
        public string strIsSuingAuth;
        public string strStartDate;
        public string strEndDate;
        public string strTelPhone;
        public int lJob;
        /// <summary>
        /// The card photo and the user photo are stored independently, and the constructor does not
        /// compare lIdCardPhotoLen or lPhotoLen with their strings.
        /// </summary>
        public int lIdCardPhotoType;
        public int lIdCardPhotoLen;
        public string strIdCardPhotoBase64String;
        public int lPhotoType;
        public int lPhotoLen;
        public string strPhotoBase64String;

        public _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, int lVerifyMode, string strName, string strCardNo, string strIdCardName, string strSex, string strNation, string strBirthDay, string strAddress, string strIdCardNo, string strIsSuingAuth, string strStartDate, string strEndDate, string strTelPhone, int lJob, int lIdCardPhotoType, int lIdCardPhotoLen, string strIdCardPhotoBase64String, int lPhotoType, int lPhotoLen, string strPhotoBase64String)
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
