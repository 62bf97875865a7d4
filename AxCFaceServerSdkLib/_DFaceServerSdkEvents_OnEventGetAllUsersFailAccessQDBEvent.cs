/*
 * Has the same sixteen fields and constructor order as the access record type but is kept as a
 * distinct class. The constructor stores each argument unchanged, so null strings remain null.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserId;
        public string strRecTime;
        public int lRecType;
        public int lScore;
        public int lStatus;
        public int lPhotoLen;
        public int lReason;
        public int lSignType;
        public int lPostType;
        public string strBase64PhotoData;

        /// <summary>
        /// Thirteen of the sixteen parameters are int, and lRecType, lScore, lStatus, lPhotoLen,
        /// lReason, lSignType and lPostType run unbroken at positions 9 to 15. Swapping any two of
        /// them compiles and silently stores the wrong value, so calls must follow this order
        /// exactly.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, int lSignType, int lPostType, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserId = lUserId;
            this.strRecTime = strRecTime;
            this.lRecType = lRecType;
            this.lScore = lScore;
            this.lStatus = lStatus;
            this.lPhotoLen = lPhotoLen;
            this.lReason = lReason;
            this.lSignType = lSignType;
            this.lPostType = lPostType;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }
}
