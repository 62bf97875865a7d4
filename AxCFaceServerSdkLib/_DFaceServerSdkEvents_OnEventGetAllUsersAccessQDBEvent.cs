/*
 * Holds one record in sixteen public fields, filled by a constructor that copies each argument to
 * the field of the same name, in declaration order. Its fields and constructor parameters match
 * the fail-access and single-user-success types exactly. Yet the three are separate classes with
 * no shared base, so code that handles one cannot accept the others without its own overload or a
 * field-by-field mapping.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEvent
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
        /// <summary>
        /// lSignType and lPostType are the two fields this layout adds over the no-Chinese-name
        /// record type.
        /// </summary>
        public int lSignType;
        public int lPostType;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, int lSignType, int lPostType, string strBase64PhotoData)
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
