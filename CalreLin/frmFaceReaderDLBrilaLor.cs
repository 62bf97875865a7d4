using System.Data;
using System.Data.OleDb;
using FaceLibrary;
using HAMSFace;

namespace CalreLin
{
    /// <summary>
    /// 資料傳輸 of the reader panel: for each checked BrilaLor reader, uploads (dl_mode0) or deletes
    /// (dl_mode1) the FaceEY_feature users of the employees the reader holds in Face_User, through
    /// the main form's callback. The form is the default brand's frmFaceReaderDL.
    /// </summary>
    public class frmFaceReaderDLBrilaLor : frmFaceReaderDL
    {
        public frmFaceReaderDLBrilaLor()
        {
            this.Name = "frmFaceReaderDLBrilaLor";
            sReaderType = "BrilaLor";
        }

        protected override int doDownload(DataRow drReader, bool bAdd)
        {
            int iFail = 0;
            clFaceDeviceInfo dev = ucDeviceSetupBrilaLor.doGetDeviceInfo(drReader);
            DataTable dtFeature = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select FaceEY_feature.* from FaceEY_feature inner join Face_User on FaceEY_feature.Emp_Id = Face_User.Emp_Id where Face_User.FaceReader_Pkey=? and FaceEY_feature.Emp_Id<>''",
                new OleDbParameter[] { new OleDbParameter("@FaceReader_Pkey", drReader["FaceReader_Pkey"].ToString()) });
            foreach (DataRow dr in dtFeature.Rows)
            {
                if (!doReport(dev.StrfaceDeviceName, dr["Face_UserId"], ucAuthSetupBrilaLor.doSendUser(doCallParent, dev, dr, bAdd))) iFail++;
            }
            return iFail;
        }
    }
}
