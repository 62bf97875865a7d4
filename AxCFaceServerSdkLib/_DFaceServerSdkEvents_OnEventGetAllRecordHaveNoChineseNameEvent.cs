/*
 * Holds one record item: the four common fields, the pair lCurrentItem and lTotalItems, a user id,
 * a record time kept as an unparsed string, score, status, reason and a Base64 photo string. The
 * constructor copies its fourteen arguments into the same-named fields without checks. The layout
 * matches the QDB record types minus lSignType and lPostType.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// lCurrentItem and lTotalItems are stored independently, and nothing here enforces that
        /// one does not exceed the other.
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
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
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
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }
}
