/*
 * Carries one user record as public fields. The shared fields come first, followed by groups for
 * FaceEX feature data, Torvinix data, and FaceEY FP0 to FP9 plus a user number. It has no
 * behaviour: every field starts at 0 or null, and which groups are filled depends on the code that
 * sets them.
 */
using System.Windows.Forms;
using CrossDatabase;
using System.Xml.Serialization;


namespace FaceLibrary
{
    public class clFaceUserInfo
    {
        //公共字段 
        public int lCurrentItem;
        public int lExtendParam;
        public int lOpCode;
        public int lPhotoLen;
        public int lRegStatus;
        public int lTotalItems;
        public int lUserData;
        public int lUserId;
        public int lUserType;
        public int lVerifyMode;
        public string strBase64PhotoData;
        public string strCardNo;
        public string strDevSn;
        public string strUserName;
       #region FaceEX专用字段 
        public string strBase64Feature;
        #endregion 

        #region torvinixDevice 专用字段 
        /// <summary>
        /// All Torvinix fields, lengths included, are strings, unlike the integer lPhotoLen in the
        /// shared group.
        /// </summary>
        public string strTorvinixUserID;
        public string strTorvinixflag;
        public string strTorviniximageLen;
        public string strTorviniximageData;
        public string strTorvinixfaceIndex;
        public string strTorvinixnumOfTemplate;
        public string strTorvinixtemplateData;
        public string strTorvinixPincode;
        public string strTorvinixPhotoData;
        public string strTorvinixPhotoLen;
        #endregion
        
       #region FaceEY专用字段 
        public string strFaceEY_FP0;
        public string strFaceEY_FP1;
        public string strFaceEY_FP2;
        public string strFaceEY_FP3;
        public string strFaceEY_FP4;
        public string strFaceEY_FP5;
        public string strFaceEY_FP6;
        public string strFaceEY_FP7;
        public string strFaceEY_FP8;
        public string strFaceEY_FP9;
        
        public string strUserNo;
       #endregion 
    }
}
