/*
 * Loads the readers of one type into a checked list, keeping the rows in dtReader so a checked
 * index is also a row index. The download button walks the checked readers; doDownload reads each
 * reader's face rows and sends one terminal command per row through the parent callback, where a
 * "0" reply counts as success. Each result is put at the top of the message list as it arrives,
 * and one message box at the end tells whether any user failed. A subclass can change sReaderType
 * or override doDownload and reuse the rest of this flow.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BriveZo;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using TalriTix;

namespace HAMSFace
{
    /// <summary>
    /// 資料傳輸 of the reader panel: for each checked HTA-HFCM reader, sends (dl_mode0) or deletes
    /// (dl_mode1) the emp_facefeature users of the employees the reader holds in Face_User on the
    /// reader's terminal (its serial), as CHTAFACE's '@'-joined text through the main form's
    /// callback. frmFaceReaderDLBrilaLor is the same form on its own readers and feature table.
    /// </summary>
    public class frmFaceReaderDL : TransferForm
    {
        /// <summary>
        /// Arguments are a command name, the terminal serial and its payload; frmMain answers "0"
        /// when the command reached the terminal and "-1" when it did not.
        /// </summary>
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;

        protected CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Protected so a subclass can load a different reader type from FaceReader.
        /// </summary>
        protected string sReaderType = "HTA-HFCM";
        /// <summary>
        /// Rows are kept in the same order as the clbReader items, so checked index i is row i.
        /// </summary>
        private DataTable dtReader = new DataTable();
        private PelvobexFunctionKey pelvobexFunctionKey1;
        private PelvobexCheckedListBox clbReader;
        private PelvobexRadioButton rbMode0;
        private PelvobexRadioButton rbMode1;
        private PelvobexListBox lsbMessage;

        public frmFaceReaderDL()
        {
            InitializeComponent();
            bindPelvobexFunction();
        }

        private void InitializeComponent()
        {
            this.pelvobexFunctionKey1 = new PelvobexFunctionKey();
            this.clbReader = new PelvobexCheckedListBox();
            this.rbMode0 = new PelvobexRadioButton();
            this.rbMode1 = new PelvobexRadioButton();
            this.lsbMessage = new PelvobexListBox();
            this.SuspendLayout();
            this.pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.clbReader.CheckOnClick = true;
            this.clbReader.Name = "clbReader";
            this.clbReader.SetBounds(10, 40, 260, 300);
            this.rbMode0.Name = "rbMode0";
            this.rbMode0.Checked = true;
            this.rbMode0.SetBounds(280, 40, 200, 22);
            this.rbMode1.Name = "rbMode1";
            this.rbMode1.SetBounds(280, 65, 200, 22);
            this.lsbMessage.Name = "lsbMessage";
            this.lsbMessage.SetBounds(280, 95, 300, 245);
            this.ClientSize = new Size(600, 360);
            this.Controls.AddRange(new Control[] { this.clbReader, this.rbMode0, this.rbMode1, this.lsbMessage, this.pelvobexFunctionKey1 });
            this.Name = "frmFaceReaderDL";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "資料傳輸";
            this.Load += new EventHandler(this.frmFaceReaderDL_Load);
            this.ResumeLayout(false);
        }

        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            // Only the custom button and Exit are shown; the custom button becomes the download
            // button.
            pelvobexFunctionKey1.ControlVisiable = "tsbCust1,tsbExit";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", clHQMSInfo.rmGlobalString.GetString("msg_download", clHQMSInfo.CurrentUICulture));
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);
            pelvobexFunctionKey1.DotsbExit += new EventHandler(pelvobexFunctionKey1_DotsbExit);
            pelvobexFunctionKey1.Font = this.Font;
            rbMode0.Text = clHQMSInfo.rmGlobalString.GetString("dl_mode0", clHQMSInfo.CurrentUICulture);
            rbMode1.Text = clHQMSInfo.rmGlobalString.GetString("dl_mode1", clHQMSInfo.CurrentUICulture);
        }

        private void frmFaceReaderDL_Load(object sender, EventArgs e)
        {
            // The form is translated before the reader list is filled.
            doTransForm(this);
            // Readers are sorted by FaceReader_No, and each item is labelled as "name (IP)".
            dtReader = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select * from FaceReader where ReaderType_Id=? order by FaceReader_No",
                new OleDbParameter[] { new OleDbParameter("@ReaderType_Id", sReaderType) });
            clbReader.Items.Clear();
            foreach (DataRow dr in dtReader.Rows)
                clbReader.Items.Add(dr["FaceReader_Name"].ToString() + " (" + dr["FaceReader_IP"] + ")");
        }

        private void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            // Nothing happens with no reader checked or with no parent listening.
            if (clbReader.CheckedIndices.Count == 0 || d_callbacktoparent == null) return;
            bool bAdd = rbMode0.Checked;
            int iFail = 0;
            lsbMessage.Items.Clear();
            // Failures are added up over all the checked readers, so one failed user anywhere
            // gives msg_dlFail.
            foreach (int i in clbReader.CheckedIndices)
                iFail += doDownload(dtReader.Rows[i], bAdd);
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString(iFail == 0 ? "msg_dlOK" : "msg_dlFail", clHQMSInfo.CurrentUICulture));
        }

        /// <summary>Sends or deletes the reader's users; gives the number that failed.</summary>
        protected virtual int doDownload(DataRow drReader, bool bAdd)
        {
            int iFail = 0;
            // The join keeps only employees assigned to this reader in Face_User, and blank Emp_Id
            // rows are left out. An employee with several face rows is sent once for each row.
            DataTable dtFeature = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select emp_facefeature.* from emp_facefeature inner join Face_User on emp_facefeature.Emp_Id = Face_User.Emp_Id where Face_User.FaceReader_Pkey=? and emp_facefeature.Emp_Id<>''",
                new OleDbParameter[] { new OleDbParameter("@FaceReader_Pkey", drReader["FaceReader_Pkey"].ToString()) });
            foreach (DataRow dr in dtFeature.Rows)
            {
                string sPhoto = dr["Face_PhotoData"].ToString(), sFeature = dr["Face_Feature"].ToString();
                // For example, type 1, id 5, no card, name A, mode 0, a feature present and photo
                // "abcd" give "1@5@@A@0@1@4@abcd@" followed by the feature. A delete carries only
                // "5@1". The photo length is its character count.
                string sData = bAdd
                    ? dr["Face_UserType"] + "@" + dr["Face_UserId"] + "@" + dr["Card_Id"] + "@" + dr["Face_UserName"] + "@" + dr["Face_VerifyMode"] + "@"
                        + (sFeature.Length > 0 ? "1" : "0") + "@" + sPhoto.Length + "@" + sPhoto + "@" + sFeature
                    : dr["Face_UserId"] + "@" + dr["Face_UserType"];
                // The callback runs inside doReport's argument list, so every user is listed
                // whether it succeeded or failed.
                if (!doReport(drReader["FaceReader_Name"].ToString(), dr["Face_UserId"],
                    d_callbacktoparent(bAdd ? "C_AddUserAndFeature" : "C_DelSingleUser", drReader["FaceReader_SN"].ToString(), sData) == "0")) iFail++;
            }
            return iFail;
        }

        /// <summary>
        /// This gives subclasses the same route to the parent. It needs a subscriber, which the
        /// download button checks before doDownload runs.
        /// </summary>
        protected string doCallParent(string socx_command, string sdeviceSN, object oData)
        {
            return d_callbacktoparent(socx_command, sdeviceSN, oData);
        }

        /// <summary>Lists one user's result; gives it back.</summary>
        protected bool doReport(string sReader, object oUserId, bool bOK)
        {
            // Insert(0) keeps the newest result at the top.
            lsbMessage.Items.Insert(0, sReader + " " + oUserId + " "
                + clHQMSInfo.rmGlobalString.GetString(bOK ? "msg_jobOK" : "msg_jobFail", clHQMSInfo.CurrentUICulture));
            // Lets the list repaint during a long loop. Other queued UI events can also run here.
            Application.DoEvents();
            return bOK;
        }
    }
}
