/*
 * Runs the main window for one reader model. On load, doSetDBConnect reads keys through xini into
 * two Jet connection strings kept in clFaceSystemInfo, and the local feature table is created if
 * it is missing. Each toolbar button calls openfunction, which stores a function code in
 * strRunFunc, fills dgvList and shows the strip buttons for that list. The add, edit, users and
 * doors handlers branch on that code and read the selected row through doGetCurrent. Upload,
 * receive and delete go through doDeviceJob, which opens a reader session, hands the SDK context
 * and device id to a delegate, then closes it. Changing model rewrites marker files and relaunches
 * the executable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;

using FaceLibrary;
using CommLibrary;
using CrossDatabase;
using BriveZo;
using SOLTENOR_Multi_Language;

namespace RalnoTia
{
    /// <summary>
    /// Main form of the MiviDexDX-FS (FaceStation 2) build. The toolbar picks a list (devices,
    /// face readers, access groups) shown in pnlControl; the function strip above the list opens
    /// this brand's dialogs for the current row and runs the user upload, receive and delete on
    /// the current reader through TorvinixUserControl.
    /// </summary>
    public partial class frmMainTorvinix : TransferForm
    {
        /// <summary>
        /// Filters DeployDevice by DeviceType_Id and FaceReader by ReaderType_Id, so the lists hold
        /// only rows of this model.
        /// </summary>
        private const string sDeviceType = "MiviDexDX-FS";
        private CDBHelper _dbHelper = new CDBHelper();
        private XmlINI xini = new XmlINI();
        /// <summary>
        /// Holds "01", "04" or "05" for the list on screen, or empty before any list button.
        /// tsbAdd, tsbEdit and tsbUsers branch on it and reload with it; the language change
        /// reloads only when it is non-empty.
        /// </summary>
        private string strRunFunc = "";
        /// <summary>
        /// Appended to the caption on load and after each language change.
        /// </summary>
        private readonly string sVersion = "1.52";

        public frmMainTorvinix(string sauto)
        {
            InitializeComponent();
            // Mono sizes a tool-strip text box to its text, none at first: the user-ID box keeps its width.
            tstUserId.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            // Names every column that any of the three lists binds, so dgvList headers can be
            // translated whichever query openfunction shows later.
            LanguageTransDic.doTransColumns(this, dgvList, "DeployDeviceName", "DeployDevice_IP", "IP_Port", "Aut_Pkey", "FaceReader_Name", "FaceReader_IP", "FaceReader_Port");
        }

        #region 啟動
        private void frmMain_Load(object sender, EventArgs e)
        {
            // When doTryGet gives null, the caption set in the designer is kept.
            tsb07.Text = LanguageTransDic.doTryGet("frmMainBrilaLor_pelvobexToolStrip1_tsb07") ?? tsb07.Text;
            this.Text = this.Text + "  " + sVersion;
            // Must run before the FACELINK check below, because it is what fills pFaceLink.
            doSetDBConnect();

            // An empty FACELINK means the database link was never set up.
            if (clFaceSystemInfo.pFaceLink.Length == 0)
            {
                frmSystemTorvinix fmsys = new frmSystemTorvinix();
                // The connection strings were built before this dialog and are not rebuilt after
                // it here; they change only when doSetDBConnect runs again.
                fmsys.ShowDialog();
            }
            // The feature table is created on first start; the error on later starts is ignored.
            try
            {
                // All columns are text except the two MEMO blobs, and rowAutoID numbers rows from
                // 1. doSaveFeature and tsbUpload read and write these exact column names.
                string sraw = "CREATE TABLE Torvinix_feature ([rowAutoID] autoincrement(1,1),FaceReader_Pkey TEXT(10), Emp_Id TEXT(10),Card_Id TEXT(20), Face_UserId TEXT(32), Face_VerifyMode TEXT(2),faceIndex TEXT(10), numOfTemplate TEXT(10), flag TEXT(10), Face_UserName TEXT(50), imageData MEMO, templateData MEMO, Face_UserType Text(1) ) ";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sraw);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Face database beside the program (or in CustDBPath on KANGAROO machines), upstream
        /// database from HAMSMDB, or HCOSMDB when the link is HCOS.
        /// </summary>
        private void doSetDBConnect()
        {
            // pFaceLink is reset on every call, so a language change rereads the link setting too.
            clFaceSystemInfo.pFaceLink = xini.GetKey("FACELINK", "");
            string sconnect = xini.GetKey("HAMSMDB", "");
            if (clFaceSystemInfo.pFaceLink == "HCOS")
            {
                sconnect = xini.GetKey("HCOSMDB", "");
            }
            string spath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // Each of the three files is checked on its own. A CustDBPath holding only HAMS.mdb
            // moves the upstream database but keeps HFACE.mdb beside the program.
            if (Environment.MachineName.Contains("KANGAROO"))
            {
                string sspath = xini.GetKey("CustDBPath", "");
                if (System.IO.File.Exists(sspath + "\\HFACE.mdb"))
                {
                    spath = sspath;
                }
                if (System.IO.File.Exists(sspath + "\\HAMS.mdb"))
                {
                    sconnect = sspath + "\\HAMS.mdb";
                }
                // This check comes after HAMS.mdb, so with an HCOS link HCOS.mdb wins when both
                // files exist.
                if (clFaceSystemInfo.pFaceLink == "HCOS" && System.IO.File.Exists(sspath + "\\HCOS.mdb"))
                    sconnect = sspath + "\\HCOS.mdb";
            }
            // The face database is always named HFACE.mdb in spath. The upstream path is taken
            // whole, either from the setting key or from the file found above.
            clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + spath + "\\HFACE.mdb";
            clFaceSystemInfo.pUpDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + sconnect;
            // The status bar shows the upstream file path, not the full connection string.
            tsStatus_HAMS.Text = sconnect;
        }
        #endregion

        #region 功能切換
        private void tsb01_Click(object sender, EventArgs e)
        {
            change_color(tsb01);
            openfunction("01");
        }

        private void tsb02_Click(object sender, EventArgs e)
        {
            change_color(tsb02);
            // tsb02 opens a modal dialog and leaves strRunFunc and the grid alone. The previous
            // list stays on screen while tsb02 is highlighted.
            frmBatchSyncSuperma fm = new frmBatchSyncSuperma();
            fm.ShowDialog();
        }

        private void tsb04_Click(object sender, EventArgs e)
        {
            change_color(tsb04);
            openfunction("04");
        }

        private void tsb05_Click(object sender, EventArgs e)
        {
            change_color(tsb05);
            openfunction("05");
        }

        private void change_color(ToolStripButton parmTsm)
        {
            // Every button is reset first, so only the clicked one stays highlighted.
            tsb01.BackColor = System.Drawing.SystemColors.Control;
            tsb02.BackColor = System.Drawing.SystemColors.Control;
            tsb04.BackColor = System.Drawing.SystemColors.Control;
            tsb05.BackColor = System.Drawing.SystemColors.Control;
            parmTsm.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x80, 0x00);//橘色
        }

        /// <summary>
        /// "01" devices, "04" access groups, "05" face readers: loads the list and shows the
        /// functions that apply to it.
        /// </summary>
        public void openfunction(string sprogid)
        {
            strRunFunc = sprogid;
            // "01" shows Edit only. "04" shows Users and Doors. "05" shows Edit, Users, the device
            // picker and every reader tool. tsbAdd is not touched here.
            bool bReader = sprogid == "05";
            tsbEdit.Visible = sprogid != "04";
            tsbUsers.Visible = sprogid != "01";
            tsbDoors.Visible = sprogid == "04";
            tscDevice.Visible = tsbParam.Visible = tsbUpload.Visible = tsbReceive.Visible = bReader;
            tstUserId.Visible = tsbReceiveOne.Visible = tsbDelete.Visible = bReader;
            tsFunc.Visible = true;
            DataTable dt = null;
            // Any other code leaves dt null, and binding null empties the grid.
            switch (sprogid)
            {
                case "01":
                    dt = doLoadDevices();
                    break;
                case "04":
                    // Groups have no table of their own. A key counts as a group while any member
                    // or door row uses it, and union drops the duplicates.
                    dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                        "select Aut_Pkey from AuthGroupUsers union select Aut_Pkey from AuthGroupDoors order by Aut_Pkey");
                    break;
                case "05":
                    // The picker is refilled on each visit so it matches DeployDevice now. The
                    // first device is preselected, so tsbAdd has one without a choice being made.
                    tscDevice.Items.Clear();
                    foreach (DataRow dr in doLoadDevices().Rows)
                    {
                        tscDevice.Items.Add(new clAuthGroupSelect(dr["DeployDevice_Id"].ToString(), dr["DeployDeviceName"].ToString()));
                    }
                    if (tscDevice.Items.Count > 0) tscDevice.SelectedIndex = 0;
                    dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                        "select FaceReader_Pkey, FaceReader_Name, FaceReader_IP, FaceReader_Port, DeployDevice_ID from FaceReader where ReaderType_Id='" + sDeviceType + "' order by FaceReader_Pkey");
                    break;
            }
            dgvList.DataSource = dt;
        }

        private DataTable doLoadDevices()
        {
            // Reads the upstream database, not the face database. Only rows of this model with
            // IsDelete '1' are listed.
            return _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text,
                "select DeployDevice_Id, DeployDeviceName, DeployDevice_IP, IP_Port from DeployDevice where DeviceType_Id='" + sDeviceType + "' and IsDelete='1' order by DeployDevice_Id");
        }

        /// <summary>A column of the current row, or "" when no row is current.</summary>
        private string doGetCurrent(string sColumn)
        {
            if (dgvList.CurrentRow == null) return "";
            // The column must exist in the list currently bound. The handlers ask only for columns
            // of the list that strRunFunc names.
            return dgvList.CurrentRow.Cells[sColumn].Value.ToString();
        }
        #endregion

        #region 清單功能
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Every branch falls through to openfunction below, so the list reloads whatever the
            // dialog returned.
            switch (strRunFunc)
            {
                case "01":
                    new frmFaceSetupTorvinix().ShowDialog();
                    break;
                case "04":
                    // A new group gets the next key after those used by members and doors, and
                    // exists once it has members.
                    object o = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                        "select max(CLng(Aut_Pkey)) from (select Aut_Pkey from AuthGroupUsers union select Aut_Pkey from AuthGroupDoors)");
                    // With a highest key of 41, o is 41 and sKey becomes "0000000042". With no
                    // rows, max gives DBNull and sKey is "0000000001".
                    string sKey = string.Format("{0:0000000000}", (o is DBNull || o == null) ? 1 : Convert.ToInt32(o) + 1);
                    frmFaceReaderUsersTorvinix fmUsers = new frmFaceReaderUsersTorvinix(sKey);
                    // The key is given both to the constructor and to SAuthKey.
                    fmUsers.SAuthKey = sKey;
                    fmUsers.ShowDialog();
                    break;
                case "05":
                    clAuthGroupSelect device = tscDevice.SelectedItem as clAuthGroupSelect;
                    if (device == null)
                    {
                        MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("reader_unselectdevice", clHQMSInfo.CurrentUICulture));
                        return;
                    }
                    // For a new reader only the parent device id and name are filled. Reader key,
                    // address and port are left empty.
                    FaceProfile sProfile = new FaceProfile();
                    sProfile.Objid = device.Augroup_pkeyid;
                    sProfile.Deploydevicename = device.Augroup_pkname;
                    new frmFaceSetupTorvinix(sProfile).ShowDialog();
                    break;
            }
            openfunction(strRunFunc);
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            if (strRunFunc == "01")
            {
                // In the device list the dialog gets the device id string. In the reader list it
                // gets a FaceProfile built from the row.
                new frmFaceSetupTorvinix(doGetCurrent("DeployDevice_Id")).ShowDialog();
            }
            else
            {
                new frmFaceSetupTorvinix(doGetReaderProfile()).ShowDialog();
            }
            openfunction(strRunFunc);
        }

        private void tsbParam_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            new frmFaceReaderParamTorvinix(doGetReaderProfile()).ShowDialog();
        }

        /// <summary>Enrolment of employees on the current reader, or the members of the current group.</summary>
        private void tsbUsers_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            frmFaceReaderUsersTorvinix fmUsers;
            if (strRunFunc == "04")
            {
                fmUsers = new frmFaceReaderUsersTorvinix(doGetCurrent("Aut_Pkey"));
                fmUsers.SAuthKey = doGetCurrent("Aut_Pkey");
            }
            else
            {
                fmUsers = new frmFaceReaderUsersTorvinix();
                // For a reader, SAuthKey carries the reader key, not a group key, and the
                // parameterless constructor is used.
                fmUsers.SAuthKey = doGetCurrent("FaceReader_Pkey");
            }
            fmUsers.ShowDialog();
        }

        private void tsbDoors_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            frmAuthDoorSelectTorvinix fmDoors = new frmAuthDoorSelectTorvinix();
            fmDoors.Authpkey = doGetCurrent("Aut_Pkey");
            fmDoors.ShowDialog();
        }

        /// <summary>The current reader: its key in Deployconntype, its device in Objid, its address and port.</summary>
        private FaceProfile doGetReaderProfile()
        {
            FaceProfile sProfile = new FaceProfile();
            sProfile.Objid = doGetCurrent("DeployDevice_ID");
            sProfile.Deployconntype = doGetCurrent("FaceReader_Pkey");
            sProfile.Deploydevicename = doGetCurrent("FaceReader_Name");
            sProfile.Deploydevice_ip = doGetCurrent("FaceReader_IP");
            sProfile.Ip_port = doGetCurrent("FaceReader_Port");
            return sProfile;
        }
        #endregion

        #region 人員上傳/接收/刪除
        /// <summary>
        /// Connects to the current reader, runs the job with the SDK context and device id, and
        /// disconnects. The job's result, or a failed connection, is shown as job OK / job failed.
        /// </summary>
        private void doDeviceJob(Func<IntPtr, uint, bool> job)
        {
            // Without a current row nothing runs and no message is shown.
            if (dgvList.CurrentRow == null) return;
            clMiviDexDXFS objMiviDexDXFS = new clMiviDexDXFS();
            uint deviceID = 0;
            // The && short-circuits: if Init fails, no connection is tried and ret stays false.
            bool ret = objMiviDexDXFS.Init() && objMiviDexDXFS.ConnectDevice(doGetCurrent("FaceReader_IP"), doGetCurrent("FaceReader_Port"), ref deviceID);
            if (ret)
            {
                // Disconnect runs only after a successful connect, and is skipped if the job
                // throws.
                ret = job(objMiviDexDXFS.SdkContext, deviceID);
                objMiviDexDXFS.DisConnectDevice(deviceID);
            }
            // One message covers init, connect and job failure alike.
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString(ret ? "msg_jobOK" : "msg_jobFail", clHQMSInfo.CurrentUICulture));
        }

        /// <summary>
        /// Sends every employee enrolled on the reader that has a feature row: user id, name,
        /// card and face. Users of type 1 become the reader's operators.
        /// </summary>
        private void tsbUpload_Click(object sender, EventArgs e)
        {
            // The inner join leaves out enrolled employees without a feature row, and feature rows
            // whose employee is not enrolled on this reader. Feature rows are matched on Emp_Id
            // alone, not on their own FaceReader_Pkey.
            string sql = "select Torvinix_feature.* from face_user, Torvinix_feature where face_user.Emp_Id = Torvinix_feature.Emp_Id and face_user.FaceReader_Pkey=@FaceReader_Pkey";
            // The query runs before any connection, so a database error stops the upload before
            // the reader is touched.
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql,
                new OleDbParameter[] { new OleDbParameter("@FaceReader_Pkey", doGetCurrent("FaceReader_Pkey")) });
            doDeviceJob(delegate (IntPtr sdkContext, uint deviceID)
            {
                TorvinixUserControl objUserControl = new TorvinixUserControl();
                List<string> operators = new List<string>();
                foreach (DataRow dr in dt.Rows)
                {
                    clFaceUserInfo cUser = new clFaceUserInfo();
                    cUser.strTorvinixUserID = dr["Face_UserId"].ToString();
                    cUser.strUserName = dr["Face_UserName"].ToString();
                    // No PIN is sent; every user gets an empty one.
                    cUser.strTorvinixPincode = "";
                    cUser.strTorviniximageData = dr["imageData"].ToString();
                    cUser.strTorvinixfaceIndex = dr["faceIndex"].ToString();
                    cUser.strTorvinixnumOfTemplate = dr["numOfTemplate"].ToString();
                    cUser.strTorvinixflag = dr["flag"].ToString();
                    List<string> userCards = new List<string>();
                    // An empty card or template becomes an empty list, not a list holding an empty
                    // string.
                    if (dr["Card_Id"].ToString().Length > 0) userCards.Add(dr["Card_Id"].ToString());
                    List<string> userFaces = new List<string>();
                    if (dr["templateData"].ToString().Length > 0) userFaces.Add(dr["templateData"].ToString());
                    BS2UserBlob userBlob = new BS2UserBlob();
                    objUserControl.doMakeUserBlob(cUser, userCards, userFaces, ref userBlob);
                    // The first user the reader rejects ends the job as failed. Users already sent
                    // stay on the reader, and operator levels are not set.
                    if (!objUserControl.insertUserIntoDevice(sdkContext, deviceID, userBlob)) return false;
                    if (dr["Face_UserType"].ToString() == "1") operators.Add(cUser.strTorvinixUserID);
                }
                // Called once after all users, with the ids collected from type "1" rows. The list
                // may be empty.
                return objUserControl.SetAuthOperatorLevel(sdkContext, deviceID, operators);
            });
        }

        private void tsbReceive_Click(object sender, EventArgs e)
        {
            doReceive("");
        }

        private void tsbReceiveOne_Click(object sender, EventArgs e)
        {
            // An empty box does nothing and shows no message. Receive, by contrast, passes "" to
            // fetch everyone.
            if (tstUserId.Text.Length > 0) doReceive(tstUserId.Text);
        }

        /// <summary>All users, or the one with sUserId, read from the reader into Torvinix_feature.</summary>
        private void doReceive(string sUserId)
        {
            // Read before the job, so every saved row uses the reader that was current at the
            // click.
            string sReaderKey = doGetCurrent("FaceReader_Pkey");
            doDeviceJob(delegate (IntPtr sdkContext, uint deviceID)
            {
                bool bDone = false;
                TorvinixUserControl objUserControl = new TorvinixUserControl();
                // Each user the control reports is saved at once, and an empty string is handed
                // back to the control.
                objUserControl.d_CallBack_UpdateGetAll += delegate (string strUserId, clFaceUserInfo cUser, uint totalUsers)
                {
                    doSaveFeature(sReaderKey, cUser);
                    return "";
                };
                objUserControl.d_CallBack_Finish += delegate (string strOK) { bDone = true; };
                if (sUserId.Length == 0)
                    objUserControl.GetAllUserFromDevice(sdkContext, deviceID);
                else
                    objUserControl.GetSingleUserFromDevice(sdkContext, deviceID, sUserId);
                // Success requires the finish callback to have run before the Get call returns. If
                // finish is reported later, bDone is still false and the job shows as failed.
                return bDone;
            });
        }

        /// <summary>Updates the feature row of the user's id, or adds one with no employee yet.</summary>
        private void doSaveFeature(string sReaderKey, clFaceUserInfo cUser)
        {
            // Lookup is by user id alone, across all readers, so one id received from two readers
            // updates a single row.
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select Card_Id from Torvinix_feature where Face_UserId=@Face_UserId",
                new OleDbParameter[] { new OleDbParameter("@Face_UserId", cUser.strTorvinixUserID) });
            // If strCardNo is null and the row holds "123", "123" is kept. If strCardNo is "" it
            // replaces the stored card. With no row and a null card, "" is written.
            string sCard = cUser.strCardNo ?? (dt.Rows.Count > 0 ? dt.Rows[0]["Card_Id"].ToString() : "");
            string sql = dt.Rows.Count > 0
                ? "update Torvinix_feature set Face_UserName=@name,faceIndex=@faceIndex,numOfTemplate=@numOfTemplate,flag=@flag,imageData=@imageData,templateData=@templateData,Face_UserType=@type,Card_Id=@card where Face_UserId=@id"
                : "insert into Torvinix_feature (Face_UserName,faceIndex,numOfTemplate,flag,imageData,templateData,Face_UserType,Card_Id,Face_UserId,FaceReader_Pkey,Emp_Id) values (@name,@faceIndex,@numOfTemplate,@flag,@imageData,@templateData,@type,@card,@id,@reader,'')";
            // Parameters are added in the order their names appear in both SQL texts. OLE DB binds
            // them by position, so this order must match the SQL.
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            parms.Add(new KeyValuePair<string, object>("@name", cUser.strUserName));
            parms.Add(new KeyValuePair<string, object>("@faceIndex", cUser.strTorvinixfaceIndex ?? ""));
            parms.Add(new KeyValuePair<string, object>("@numOfTemplate", cUser.strTorvinixnumOfTemplate ?? ""));
            parms.Add(new KeyValuePair<string, object>("@flag", cUser.strTorvinixflag ?? ""));
            parms.Add(new KeyValuePair<string, object>("@imageData", cUser.strTorviniximageData ?? ""));
            parms.Add(new KeyValuePair<string, object>("@templateData", cUser.strTorvinixtemplateData ?? ""));
            // The user type is written as a number string, which tsbUpload compares with "1".
            parms.Add(new KeyValuePair<string, object>("@type", cUser.lUserType.ToString()));
            parms.Add(new KeyValuePair<string, object>("@card", sCard));
            parms.Add(new KeyValuePair<string, object>("@id", cUser.strTorvinixUserID));
            // @reader is added only for the insert. An update keeps the row's existing reader key.
            if (dt.Rows.Count == 0) parms.Add(new KeyValuePair<string, object>("@reader", sReaderKey));
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", parms);
        }

        /// <summary>Removes the user from the reader, and the reader's enrolment of that user's employee.</summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            string sUserId = tstUserId.Text;
            // An empty box does nothing.
            if (sUserId.Length == 0) return;
            string sReaderKey = doGetCurrent("FaceReader_Pkey");
            doDeviceJob(delegate (IntPtr sdkContext, uint deviceID)
            {
                // If the reader refuses the delete, the local enrolment is kept.
                if (!new TorvinixUserControl().deleteUserFromDevice(sdkContext, deviceID, sUserId)) return false;
                List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
                parms.Add(new KeyValuePair<string, object>("@FaceReader_Pkey", sReaderKey));
                parms.Add(new KeyValuePair<string, object>("@Face_UserId", sUserId));
                // Only face_user rows for this reader are removed; the Torvinix_feature row of the
                // user id stays. The job reports success even when no row matched.
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                    "delete from face_user where FaceReader_Pkey=@FaceReader_Pkey and Emp_Id in (select Emp_Id from Torvinix_feature where Face_UserId=@Face_UserId)", "", parms);
                return true;
            });
        }
        #endregion

        #region 語系/離開/機型
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_exit", clHQMSInfo.CurrentUICulture),
                    clHQMSInfo.rmGlobalString.GetString("msg_question", clHQMSInfo.CurrentUICulture)
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>On OK the form is translated again and the open list reloaded.</summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            frmMultiLanguage fm = new frmMultiLanguage();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // doTransForm retranslates the form texts, so tsb07 and the version suffix are set
                // again afterwards.
                this.doTransForm(this);
                tsb07.Text = LanguageTransDic.doTryGet("frmMainBrilaLor_pelvobexToolStrip1_tsb07") ?? tsb07.Text;
                this.Text = this.Text + "  " + sVersion;
                // Rebuilds both connection strings, so settings changed in the meantime are picked
                // up before the reload.
                doSetDBConnect();
                if (strRunFunc.Length > 0) openfunction(strRunFunc);
            }
        }

        private void brilaLorZHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each model menu item passes its marker name; "" selects the default model.
            dochangeFaceDevice("brilalor");
        }

        private void hTAHFCMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("");
        }

        private void brilaLorZ2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("brilalorz2");
        }

        private void telroTixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("telrotix");
        }

        /// <summary>
        /// Leaves only the chosen model's marker in the working directory ("" leaves none, the
        /// default model), then exits and starts the program again with RESTART.
        /// </summary>
        private void dochangeFaceDevice(string sdevice)
        {
            // All four markers are removed first, whichever one exists, so at most one is left
            // afterwards.
            foreach (string smarker in new string[] { "torvinix", "brilalor", "brilalorz2", "telrotix" })
            {
                if (System.IO.File.Exists(smarker + ".pelvobex"))
                {
                    System.IO.File.Delete(smarker + ".pelvobex");
                }
            }
            if (sdevice.Length > 0)
            {
                System.IO.File.WriteAllText(sdevice + ".pelvobex", "");
            }
            // Exit is requested first. Sleep then holds this thread for two seconds before the new
            // thread launches the executable.
            Application.Exit();
            System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(run));
            // Boxed as object because ParameterizedThreadStart passes an object to run.
            object obj = Application.ExecutablePath;
            System.Threading.Thread.Sleep(2000);
            t2.Start(obj);
        }

        private void run(object obj)
        {
            Process p = new Process();
            p.StartInfo.FileName = obj.ToString();
            // The new process receives RESTART as its only command-line argument.
            p.StartInfo.Arguments = "RESTART";
            p.Start();
        }
        #endregion
    }
}
