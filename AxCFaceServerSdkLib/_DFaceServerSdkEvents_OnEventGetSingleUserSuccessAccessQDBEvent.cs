/*
 * Uses the same sixteen-field layout and constructor parameters as the access and fail-access
 * record types, but is declared as its own class. Values therefore cannot pass between these types
 * without copying field by field.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// lCurrentItem and lTotalItems are kept as given. The constructor does not check that
        /// lCurrentItem lies within lTotalItems or that either is positive.
        /// </summary>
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
        /// The photo string comes last, at position 16, and strRecTime is the only other string
        /// besides strDevSn. The remaining thirteen int arguments must therefore be passed in exact
        /// order.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, int lSignType, int lPostType, string strBase64PhotoData)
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
