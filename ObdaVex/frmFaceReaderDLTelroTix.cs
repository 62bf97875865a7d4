/*
 * Lists the TelroTix readers from the FaceReader table and, for the one chosen, the employees
 * enrolled on it, then lets the user push those employees to the terminal or delete selected ones.
 * Choosing a reader reloads the user grid from the face database, filling blank names from the Emp
 * table in a second database. Download sends each user through clTelroTix as up to three chained
 * calls (user, card, face) and counts a user as sent only when every call it needed succeeded.
 * Delete sends all selected employee numbers in one request. Progress goes to the log list, and
 * summaries also go to an optional parent callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BriveZo;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using Newtonsoft.Json;
using TalriTix;

namespace ObdaVex
{
    /// <summary>
    /// 資料傳輸: sends the employees enrolled on a TelroTix reader (Face_User, with their user id,
    /// name, card and face photo from FaceDXPK_feature) to the terminal, or deletes chosen ones
    /// from it.
    /// </summary>
    public class frmFaceReaderDLTelroTix : TransferForm
    {
        /// <summary>
        /// doMessage calls this with the message text, the string "3" and null, and ignores the
        /// returned string.
        /// </summary>
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;

        /// <summary>
        /// One helper serves both the face database and the employee database connections.
        /// </summary>
        CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// A single terminal client is reused for every call the form makes.
        /// </summary>
        clTelroTix objTelroTix = new clTelroTix();
        public PelvobexFunctionKey pelvobexFunctionKey1 = new PelvobexFunctionKey();
        public PelvobexDataGridView dgvReader = new PelvobexDataGridView();
        public PelvobexDataGridView dgvUser = new PelvobexDataGridView();
        public PelvobexListBox lsbLog = new PelvobexListBox();

        public frmFaceReaderDLTelroTix()
        {
            this.Name = "frmFaceReaderDLTelroTix";
            this.Size = new System.Drawing.Size(800, 560);
            this.StartPosition = FormStartPosition.CenterParent;
            // Full-row selection lets DotsbCust2 read whole bound rows from SelectedRows.
            foreach (PelvobexDataGridView dgv in new PelvobexDataGridView[] { dgvReader, dgvUser })
            {
                dgv.ReadOnly = true;
                dgv.AllowUserToAddRows = false;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            dgvReader.Name = "dgvReader";
            dgvReader.Dock = DockStyle.Left;
            dgvReader.Width = 320;
            // Single selection means CurrentRow is the one reader every action uses.
            dgvReader.MultiSelect = false;
            dgvReader.SelectionChanged += new EventHandler(dgvReader_SelectionChanged);
            dgvUser.Name = "dgvUser";
            dgvUser.Dock = DockStyle.Fill;
            LanguageTransDic.doTransColumns(this, dgvReader, "FaceReader_Name", "FaceReader_IP", "FaceReader_Port");
            LanguageTransDic.doTransColumns(this, dgvUser, "Face_UserId", "Face_UserName", "Card_Id");
            lsbLog.Name = "lsbLog";
            lsbLog.Dock = DockStyle.Bottom;
            lsbLog.Height = 120;
            pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            pelvobexFunctionKey1.Dock = DockStyle.Top;
            // Docked controls are laid out from the last added to the first, so the Fill grid,
            // added first, takes only the space left after the toolbar, log and reader grid.
            this.Controls.Add(dgvUser);
            this.Controls.Add(dgvReader);
            this.Controls.Add(lsbLog);
            this.Controls.Add(pelvobexFunctionKey1);
            this.Load += new EventHandler(frmFaceReaderDL_Load);
            CommMsg.SetFormFont(this);
            // Only the two custom buttons and exit are shown; the two custom ones are labelled for
            // download and delete.
            pelvobexFunctionKey1.ControlVisiable = "tsbCust1,tsbCust2,tsbExit";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "下載人員");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", "刪除人員");
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);
            pelvobexFunctionKey1.DotsbCust2 += new EventHandler(pelvobexFunctionKey1_DotsbCust2);
            pelvobexFunctionKey1.DotsbExit += new EventHandler(pelvobexFunctionKey1_DotsbExit);
            pelvobexFunctionKey1.Font = this.Font;
        }

        private void frmFaceReaderDL_Load(object sender, EventArgs e)
        {
            doTransForm(this);
            // Only rows with ReaderType_Id 'TelroTix' are listed; the IP, port and password read
            // here are what every terminal call uses.
            string sql = "select FaceReader_Pkey, FaceReader_Name, FaceReader_IP, FaceReader_Port, FaceReader_UserPass from FaceReader where ReaderType_Id='TelroTix' order by FaceReader_No";
            dgvReader.DataSource = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql).DefaultView;
            // Called directly so the user grid is filled even if binding raises no selection
            // change.
            doLoadUsers();
        }

        private void dgvReader_SelectionChanged(object sender, EventArgs e)
        {
            doLoadUsers();
        }

        private DataRowView CurrentReader()
        {
            // Null when the grid has no rows, which every caller treats as nothing to do.
            if (dgvReader.CurrentRow == null) return null;
            return dgvReader.CurrentRow.DataBoundItem as DataRowView;
        }

        /// <summary>
        /// The reader's enrolled employees with their FaceDXPK_feature row; employees without one
        /// have no terminal user id and are not listed.
        /// </summary>
        private void doLoadUsers()
        {
            DataRowView reader = CurrentReader();
            // With no reader the user grid keeps whatever it showed before.
            if (reader == null) return;
            // OleDb binds '?' by position, so the parameter's name has no effect; only its order
            // does.
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select Face_User.Emp_Id, FaceDXPK_feature.Face_UserId, FaceDXPK_feature.Face_UserName, FaceDXPK_feature.Card_Id, FaceDXPK_feature.imageData from Face_User inner join FaceDXPK_feature on Face_User.Emp_Id = FaceDXPK_feature.Emp_Id where Face_User.FaceReader_Pkey=? order by FaceDXPK_feature.Face_UserId",
                new System.Data.OleDb.OleDbParameter[] { new System.Data.OleDb.OleDbParameter("@FaceReader_Pkey", reader["FaceReader_Pkey"].ToString()) });
            // All employees are read again on every reader change and matched in memory.
            DataTable dtEmp = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "select Emp_Id, Emp_CName from Emp");
            foreach (DataRow r in dt.Rows)
            {
                // Quotes are doubled for the DataTable filter, so an id like A'1 becomes the
                // literal 'A''1'.
                DataRow[] dr = dtEmp.Select("Emp_Id='" + r["Emp_Id"].ToString().Replace("'", "''") + "'");
                // Only a blank name is filled, from the first matching employee, and only in the
                // in-memory table; the filled name is what download then sends.
                if (r["Face_UserName"].ToString().Length == 0 && dr.Length > 0) r["Face_UserName"] = dr[0]["Emp_CName"].ToString();
            }
            dgvUser.DataSource = dt.DefaultView;
        }

        private void doMessage(string sMsg)
        {
            // Newest message first.
            lsbLog.Items.Insert(0, sMsg);
            if (d_callbacktoparent != null) d_callbacktoparent(sMsg, "3", null);
        }

        /// <summary>
        /// Sends every listed user: the user, then the card when there is one, then the face photo
        /// when there is one.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            DataRowView reader = CurrentReader();
            if (reader == null) return;
            // The four reader values are read once and reused for every user.
            string sIP = reader["FaceReader_IP"].ToString(), sPort = reader["FaceReader_Port"].ToString(), sPass = reader["FaceReader_UserPass"].ToString(), sID = reader["FaceReader_Pkey"].ToString();
            int iOK = 0, iFail = 0;
            foreach (DataGridViewRow row in dgvUser.Rows)
            {
                DataRowView u = (DataRowView)row.DataBoundItem;
                string sUserId = u["Face_UserId"].ToString();
                // Rows without a terminal user id are skipped and counted as neither success nor
                // failure.
                if (sUserId.Length == 0) continue;
                DXPKJSON_UserInfo user = new DXPKJSON_UserInfo();
                user.UserInfo = new UserInfo();
                user.UserInfo.employeeNo = sUserId;
                user.UserInfo.name = u["Face_UserName"].ToString();
                user.UserInfo.userType = "normal";
                // Each later step runs only if the earlier ones succeeded: if the user is accepted
                // but the card fails, no face is sent and the user counts as failed.
                bool bOK = objTelroTix.SetUserInfo(sID, sIP, sPort, sPass, user);
                if (bOK && u["Card_Id"].ToString().Length > 0)
                {
                    DXPKJSON_CardInfo card = new DXPKJSON_CardInfo();
                    card.CardInfo = new CardInfo();
                    card.CardInfo.employeeNo = sUserId;
                    card.CardInfo.cardNo = u["Card_Id"].ToString();
                    card.CardInfo.cardType = "normalCard";
                    bOK = objTelroTix.AddUserCard(sID, sIP, sPort, sPass, card);
                }
                if (bOK && u["imageData"].ToString().Length > 0)
                {
                    DXPKJSON_SetFaceRecord face = new DXPKJSON_SetFaceRecord();
                    face.faceLibType = "blackFD";
                    face.FDID = "1";
                    face.FPID = sUserId;
                    DXPK_PostPicture pic = new DXPK_PostPicture();
                    // The imageData column text goes as the picture, with the face record JSON
                    // alongside it.
                    pic.Strpicdata = u["imageData"].ToString();
                    pic.Strpostdata = JsonConvert.SerializeObject(face);
                    bOK = objTelroTix.AddUserPicture(sID, sIP, sPort, sPass, pic);
                }
                if (bOK) iOK++; else iFail++;
                // Per-user lines go only to the local log; the parent hears only the final
                // summary.
                lsbLog.Items.Insert(0, clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Uerid", clHQMSInfo.CurrentUICulture) + sUserId + " " +
                    clHQMSInfo.rmGlobalString.GetString(bOK ? "msg_dlOK" : "msg_dlFail", clHQMSInfo.CurrentUICulture));
                // Lets the window repaint and show each log line while the loop runs on the UI
                // thread.
                Application.DoEvents();
            }
            // For example, 3 users accepted and 1 failed gives the failure text followed by "
            // 3/4".
            doMessage(clHQMSInfo.rmGlobalString.GetString(iFail == 0 ? "msg_dlOK" : "msg_dlFail", clHQMSInfo.CurrentUICulture) + " " + iOK + "/" + (iOK + iFail));
        }

        /// <summary>
        /// Deletes the selected users, with their cards and faces, from the terminal.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            DataRowView reader = CurrentReader();
            // Nothing happens unless a reader and at least one user are selected.
            if (reader == null || dgvUser.SelectedRows.Count == 0) return;
            if (MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture),
                clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // All selected users go in one request, so a single result covers the whole batch.
            DXPKJSON_UserInfoDetail users = new DXPKJSON_UserInfoDetail();
            users.UserInfoDetail = new UserInfoDetail();
            users.UserInfoDetail.EmployeeNoList = new List<EmployeeNoList>();
            foreach (DataGridViewRow row in dgvUser.SelectedRows)
            {
                EmployeeNoList no = new EmployeeNoList();
                no.employeeNo = ((DataRowView)row.DataBoundItem)["Face_UserId"].ToString();
                users.UserInfoDetail.EmployeeNoList.Add(no);
            }
            // One success flag comes back for the batch; the user grid is not reloaded afterwards.
            bool bOK = objTelroTix.DelUserInfo(reader["FaceReader_Pkey"].ToString(), reader["FaceReader_IP"].ToString(), reader["FaceReader_Port"].ToString(), reader["FaceReader_UserPass"].ToString(), users);
            doMessage(clHQMSInfo.rmGlobalString.GetString(bOK ? "msg_dlDelOK" : "msg_dlDelFail", clHQMSInfo.CurrentUICulture));
        }

        private void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
