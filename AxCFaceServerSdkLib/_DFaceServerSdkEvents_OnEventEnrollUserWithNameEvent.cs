/*
 * Holds eleven values of an enroll-with-name event as public mutable fields, set once by a
 * constructor that copies its arguments in order. Despite the type name it has no user-name field.
 * Compared with the duplicate-enrollment type it lacks strUserName and names its feature fields
 * lFeaLen and strBase64Feadata.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventEnrollUserWithNameEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strCardNo;
        public int lFeaLen;
        public string strBase64Feadata;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventEnrollUserWithNameEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, int lFeaLen, string strBase64Feadata, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            // The parameters shadow the fields, so the this. prefix is what stores each value;
            // without it the parameter would be assigned to itself.
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strCardNo = strCardNo;
            this.lFeaLen = lFeaLen;
            this.strBase64Feadata = strBase64Feadata;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }
}
