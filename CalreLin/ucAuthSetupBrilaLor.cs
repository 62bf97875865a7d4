/*
 * Edits and sends the per-device user rights kept in Face_User. On load, dtDevice is filled with
 * the terminals first and then the readers, each row holding a key, a name and the source DataRow;
 * the list box shows the names in the same order, so a list index is also a dtDevice row index.
 * Selecting a device lists every linked FaceEY_feature row, with an Auth flag set from Face_User
 * and the employee number and name taken from Emp. 存檔 replaces that key's Face_User rows with the
 * checked employees. 下載 sends an add or a delete for each listed row through d_callbacktoparent,
 * and does nothing when the host has not subscribed to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BriveZo;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using TalriTix;

namespace CalreLin
{
    /// <summary>
    /// 權限設定: which linked employees (FaceEY_feature rows with an Emp_Id) may use each BrilaLor
    /// terminal or reader. The rights are kept in Face_User: a reader's under its FaceReader_Pkey,
    /// as the reader panel and the download form read them, a terminal's under "D" and its
    /// DeployDevice_Id, since both are numbered from 0000000001. 下載 brings the terminal in line:
    /// the allowed users are uploaded, the others deleted, through the main form.
    /// </summary>
    public class ucAuthSetupBrilaLor : TransferUC
    {
        /// <summary>
        /// Takes a command name, the device id and a payload; the callers here count only the
        /// returned string "0" as success.
        /// </summary>
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;

        private CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Columns Pkey, Name and Row (the source DataRow); row i matches item i of lsbDevice.
        /// </summary>
        private DataTable dtDevice = new DataTable();
        private PelvobexFunctionKey pelvobexFunctionKey1;
        private PelvobexListBox lsbDevice;
        private PelvobexDataGridView dgvUsers;
        private PelvobexListBox lsbMessage;

        public ucAuthSetupBrilaLor()
        {
            InitializeComponent();
            bindPelvobexFunction();
        }

        private void InitializeComponent()
        {
            this.pelvobexFunctionKey1 = new PelvobexFunctionKey();
            this.lsbDevice = new PelvobexListBox();
            this.dgvUsers = new PelvobexDataGridView();
            this.lsbMessage = new PelvobexListBox();
            this.SuspendLayout();
            this.pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.lsbDevice.Dock = DockStyle.Left;
            this.lsbDevice.Name = "lsbDevice";
            this.lsbDevice.Width = 260;
            this.lsbDevice.SelectedIndexChanged += new EventHandler(this.lsbDevice_SelectedIndexChanged);
            this.dgvUsers.AllowUserToAddRows = false;
            this.dgvUsers.AutoGenerateColumns = false;
            this.dgvUsers.Dock = DockStyle.Fill;
            this.dgvUsers.Name = "dgvUsers";
            DataGridViewCheckBoxColumn colAuth = new DataGridViewCheckBoxColumn();
            colAuth.Name = "Auth";
            colAuth.DataPropertyName = "Auth";
            colAuth.HeaderText = "權限";
            this.dgvUsers.Columns.Add(colAuth);
            foreach (string[] c in new string[][] { new[] { "Emp_No", "工號" }, new[] { "Emp_CName", "姓名" }, new[] { "Face_UserId", "臉型編號" }, new[] { "Card_Id", "卡號" } })
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = c[0];
                col.DataPropertyName = c[0];
                col.HeaderText = c[1];
                col.ReadOnly = true;
                this.dgvUsers.Columns.Add(col);
            }
            this.lsbMessage.Dock = DockStyle.Bottom;
            this.lsbMessage.Height = 120;
            this.lsbMessage.Name = "lsbMessage";
            this.Controls.Add(this.dgvUsers);
            this.Controls.Add(this.lsbMessage);
            this.Controls.Add(this.lsbDevice);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Name = "ucAuthSetup";
            this.Size = new Size(900, 600);
            this.Load += new EventHandler(this.ucAuthSetup_Load);
            this.ResumeLayout(false);
        }

        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            // Only Save and the custom button 3 are shown; button 3 gets the localized
            // msg_download caption and runs 下載.
            pelvobexFunctionKey1.ControlVisiable = "tsbSave,tsbCust3";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust3", clHQMSInfo.rmGlobalString.GetString("msg_download", clHQMSInfo.CurrentUICulture));
            pelvobexFunctionKey1.DotsbSave += new EventHandler(pelvobexFunctionKey1_DotsbSave);
            pelvobexFunctionKey1.DotsbCust3 += new EventHandler(pelvobexFunctionKey1_DotsbCust3);
            pelvobexFunctionKey1.Font = this.Font;
        }

        /// <summary>
        /// The user of a FaceEY_feature row as BrilaLorUserControl.insertUserIntoDevice takes it;
        /// every string is set, as that method reads their Length.
        /// </summary>
        internal static clFaceUserInfo doGetUserInfo(DataRow dr)
        {
            // Face_UserType or Face_VerifyMode values that are not numbers become 0; DBNull
            // columns become empty strings through ToString.
            clFaceUserInfo cUser = new clFaceUserInfo();
            int iValue;
            cUser.strTorvinixUserID = dr["Face_UserId"].ToString();
            cUser.lUserType = int.TryParse(dr["Face_UserType"].ToString(), out iValue) ? iValue : 0;
            cUser.lVerifyMode = int.TryParse(dr["Face_VerifyMode"].ToString(), out iValue) ? iValue : 0;
            cUser.strUserName = dr["Face_UserName"].ToString();
            cUser.strCardNo = dr["Card_Id"].ToString();
            cUser.strTorvinixPincode = dr["Face_PinCode"].ToString();
            cUser.strBase64Feature = dr["templateData"].ToString();
            cUser.strBase64PhotoData = dr["imageData"].ToString();
            cUser.strFaceEY_FP0 = dr["Face_FP0"].ToString();
            cUser.strFaceEY_FP1 = dr["Face_FP1"].ToString();
            cUser.strFaceEY_FP2 = dr["Face_FP2"].ToString();
            cUser.strFaceEY_FP3 = dr["Face_FP3"].ToString();
            cUser.strFaceEY_FP4 = dr["Face_FP4"].ToString();
            cUser.strFaceEY_FP5 = dr["Face_FP5"].ToString();
            cUser.strFaceEY_FP6 = dr["Face_FP6"].ToString();
            cUser.strFaceEY_FP7 = dr["Face_FP7"].ToString();
            cUser.strFaceEY_FP8 = dr["Face_FP8"].ToString();
            cUser.strFaceEY_FP9 = dr["Face_FP9"].ToString();
            return cUser;
        }

        /// <summary>
        /// Uploads (bAdd) or deletes one FaceEY_feature user on a terminal or reader through the
        /// callback; shared with frmFaceReaderDLBrilaLor.
        /// </summary>
        internal static bool doSendUser(Func<string, string, object, string> callback, clFaceDeviceInfo dev, DataRow drFeature, bool bAdd)
        {
            // The id is only used by the delete; the add sends the full user built from the row.
            string sUserId = drFeature["Face_UserId"].ToString();
            // Both commands send the device's HamsDeploydevice_id and an object array whose first
            // item is the device; any exception from the callback reaches the caller.
            if (bAdd)
                return callback("C_AddUser", dev.HamsDeploydevice_id, new object[] { dev, doGetUserInfo(drFeature) }) == "0";
            return callback("C_DeleteUser", dev.HamsDeploydevice_id, new object[] { dev, sUserId }) == "0";
        }

        private void ucAuthSetup_Load(object sender, EventArgs e)
        {
            doTransUC(this);
            // Terminals come from the pUpDBConnect database and readers from the pFaceDBConnect
            // database.
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text,
                "select * from DeployDevice where dep_deploydevice_id='' and devicetype_id='BrilaLor'");
            DataTable dtReader = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select * from FaceReader where ReaderType_Id='BrilaLor' order by FaceReader_No");
            dtDevice = new DataTable();
            dtDevice.Columns.Add("Pkey");
            dtDevice.Columns.Add("Name");
            dtDevice.Columns.Add("Row", typeof(object));
            // Terminals are added before readers, and a terminal key is "D" plus its id, so
            // terminal 0000000001 has the key "D0000000001" while reader key "0000000001" stays
            // distinct.
            foreach (DataRow dr in dt.Rows)
                dtDevice.Rows.Add("D" + dr["DeployDevice_Id"].ToString(), dr["DeployDeviceName"].ToString(), dr);
            foreach (DataRow dr in dtReader.Rows)
                dtDevice.Rows.Add(dr["FaceReader_Pkey"].ToString(), dr["FaceReader_Name"].ToString(), dr);
            lsbDevice.Items.Clear();
            foreach (DataRow dr in dtDevice.Rows)
                lsbDevice.Items.Add(dr["Name"].ToString());
            // Selecting the first item raises SelectedIndexChanged, which loads its users; with no
            // devices the grid stays unbound.
            if (lsbDevice.Items.Count > 0) lsbDevice.SelectedIndex = 0;
        }

        private string sSelectKey
        {
            // Empty when nothing is selected; the save and download handlers stop on an empty key.
            get { return lsbDevice.SelectedIndex < 0 ? "" : dtDevice.Rows[lsbDevice.SelectedIndex]["Pkey"].ToString(); }
        }

        private void lsbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            doLoadUsers();
        }

        private void doLoadUsers()
        {
            // Lists every linked feature row whatever the device; the Auth column then marks the
            // ones this device holds.
            DataTable dtFeature = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select * from FaceEY_feature where Emp_Id<>'' order by Face_UserId");
            // The "?" placeholder takes the one OleDbParameter by position.
            DataTable dtAuth = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select * from Face_User where FaceReader_Pkey=?", new[] { new OleDbParameter("@key", sSelectKey) });
            DataTable dtEmp = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text,
                "select Emp_Id,Emp_No,Emp_CName from Emp where IsDelete='1'");
            dtFeature.Columns.Add("Auth", typeof(bool));
            dtFeature.Columns.Add("Emp_No");
            dtFeature.Columns.Add("Emp_CName");
            foreach (DataRow dr in dtFeature.Rows)
            {
                // Single quotes are doubled for the DataTable.Select filter, so an Emp_Id of O'B
                // becomes O''B inside the quotes.
                string sEmp = dr["Emp_Id"].ToString().Replace("'", "''");
                // Checked when any Face_User row of the selected key has this Emp_Id.
                dr["Auth"] = dtAuth.Select("Emp_Id='" + sEmp + "'").Length > 0;
                DataRow[] rsEmp = dtEmp.Select("Emp_Id='" + sEmp + "'");
                // With no match in the Emp query, Emp_No and Emp_CName stay empty.
                if (rsEmp.Length > 0)
                {
                    dr["Emp_No"] = rsEmp[0]["Emp_No"].ToString();
                    dr["Emp_CName"] = rsEmp[0]["Emp_CName"].ToString();
                }
            }
            dtFeature.AcceptChanges();
            dgvUsers.DataSource = dtFeature;
        }

        //存檔: Face_User gets one row per checked employee of the chosen terminal.
        private void pelvobexFunctionKey1_DotsbSave(object sender, EventArgs e)
        {
            if (sSelectKey.Length == 0) return;
            // Commits a checkbox still being edited so its value is in the DataRow before the rows
            // are read.
            dgvUsers.EndEdit();
            List<KeyValuePair<string, object>> lstPara = new List<KeyValuePair<string, object>>();
            lstPara.Add(new KeyValuePair<string, object>("@FaceReader_Pkey", sSelectKey));
            // All rows of the key are deleted first and the checked ones inserted again, so the
            // table ends up matching the grid.
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "DELETE FROM Face_User WHERE FaceReader_Pkey=@FaceReader_Pkey", "", lstPara);
            foreach (DataRow dr in ((DataTable)dgvUsers.DataSource).Rows)
            {
                // Rows whose Auth is not a true bool, DBNull included, get no right.
                if (!(dr["Auth"] is bool) || !(bool)dr["Auth"]) continue;
                lstPara = new List<KeyValuePair<string, object>>();
                lstPara.Add(new KeyValuePair<string, object>("@FaceReader_Pkey", sSelectKey));
                lstPara.Add(new KeyValuePair<string, object>("@Emp_Id", dr["Emp_Id"].ToString()));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "INSERT INTO Face_User (FaceReader_Pkey,Emp_Id) VALUES (@FaceReader_Pkey,@Emp_Id)", "", lstPara);
            }
            doLoadUsers();
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_saveok", clHQMSInfo.CurrentUICulture));
        }

        //下載: uploads the users with the right and deletes the others from the terminal.
        private void pelvobexFunctionKey1_DotsbCust3(object sender, EventArgs e)
        {
            if (sSelectKey.Length == 0 || d_callbacktoparent == null) return;
            // The stored row is either a DeployDevice or a FaceReader row; doGetDeviceInfo picks
            // its columns by which one it is.
            clFaceDeviceInfo dev = ucDeviceSetupBrilaLor.doGetDeviceInfo((DataRow)dtDevice.Rows[lsbDevice.SelectedIndex]["Row"]);
            int iFail = 0;
            lsbMessage.Items.Clear();
            foreach (DataRow dr in ((DataTable)dgvUsers.DataSource).Rows)
            {
                // Sends the grid's current Auth values, not Face_User, so unsaved check changes
                // are applied to the device as well; unchecked rows are deleted.
                bool bAdd = dr["Auth"] is bool && (bool)dr["Auth"];
                // The lambda adapts the event to the Func that doSendUser takes; the event was
                // checked for subscribers at the start.
                bool bOK = doSendUser((c, sn, o) => d_callbacktoparent(c, sn, o), dev, dr, bAdd);
                if (!bOK) iFail++;
                // Each result is inserted at the top, so the newest message is shown first.
                lsbMessage.Items.Insert(0, clHQMSInfo.rmGlobalString.GetString(bAdd ? "msg_download_add" : "msg_download_del", clHQMSInfo.CurrentUICulture)
                    + " " + dr["Face_UserId"] + " " + clHQMSInfo.rmGlobalString.GetString(bOK ? "msg_jobOK" : "msg_jobFail", clHQMSInfo.CurrentUICulture));
                // Lets the message list repaint between devices calls while the loop runs on the
                // UI thread.
                Application.DoEvents();
            }
            // Reports success only when no user failed.
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString(iFail == 0 ? "msg_dlOK" : "msg_dlFail", clHQMSInfo.CurrentUICulture));
        }
    }
}
