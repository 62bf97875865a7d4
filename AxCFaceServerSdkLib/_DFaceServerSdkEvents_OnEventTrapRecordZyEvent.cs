/*
 * Holds one record: a time string, type, user id, score, status, a Base64 photo string with its
 * type and length, and the ints lReason, lRxCount, lGdxh and lTwxh. The constructor copies its
 * sixteen arguments into the same-named fields unchanged, so strTime stays unparsed.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventTrapRecordZyEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strTime;
        public int lRecordType;
        public int lUserId;
        public int lScore;
        public int lStatus;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;
        /// <summary>
        /// lReason, lRxCount, lGdxh and lTwxh are the last four arguments and are all int, so their
        /// order in a call is the only thing separating them.
        /// </summary>
        public int lReason;
        public int lRxCount;
        public int lGdxh;
        public int lTwxh;

        public _DFaceServerSdkEvents_OnEventTrapRecordZyEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strTime, int lRecordType, int lUserId, int lScore, int lStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lReason, int lRxCount, int lGdxh, int lTwxh)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strTime = strTime;
            this.lRecordType = lRecordType;
            this.lUserId = lUserId;
            this.lScore = lScore;
            this.lStatus = lStatus;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
            this.lReason = lReason;
            this.lRxCount = lRxCount;
            this.lGdxh = lGdxh;
            this.lTwxh = lTwxh;
        }
    }
}
