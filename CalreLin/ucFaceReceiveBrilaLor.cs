/*
 * Reads face users from a BrilaLor device and stores them locally. The first tab lists top-level
 * controllers from DeployDevice and the second lists readers from FaceReader. Execute records the
 * chosen device and counters in fields, then asks the host to read one user or all users. The host
 * calls objUserControl_d_CallBack_UpdateGetAll for each user. That callback logs progress in the
 * current tab's list box, then inserts or updates the FaceEY_feature row, calling InsertCardEMP to
 * create card and employee rows for a new user. The callback depends on Execute having set those
 * fields first.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// 臉型接收: reads one user or all users, with their enrol data, from a BrilaLor terminal (tab 0,
    /// DeployDevice) or reader (tab 1, FaceReader) through the main form, and keeps them in
    /// FaceEY_feature; a user new to the database also gets Card, Emp and Card_Emp rows in HAMS.
    /// Modelled on RenmeLia.ucFaceReceiveCaldeNo.
    /// </summary>
    public class ucFaceReceiveBrilaLor : TransferUC
    {
        /// <summary>
        /// The payload is an object array of device info, the per-user callback and, for a single
        /// read, the user id; "0" is read as success.
        /// </summary>
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;

        private CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Number of distinct users logged in the current run; reset by Execute.
        /// </summary>
        private int iFaceFeatureCount = 0;
        /// <summary>
        /// The chosen row's CMD58 (reader) or IsDefault (controller); "0" makes new feature rows
        /// keep the device id as FaceReader_Pkey.
        /// </summary>
        private string sIsDefault = "";
        /// <summary>
        /// Id of the user last logged, so repeated callbacks for the same user are counted once.
        /// </summary>
        private string sface_userid = "";
        /// <summary>
        /// Device info of the chosen row; the per-user callback reads its HamsDeploydevice_id.
        /// </summary>
        private clFaceDeviceInfo FaceDeviceInfo = null;

        private PelvobexFunctionKey pelvobexFunctionKey1;
        private PelvobexTabControl pelvobexTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private PelvobexDataGridView pelvobexDataGridView1;
        private PelvobexDataGridView pelvobexDataGridView2;
        private PelvobexRadioButton rbDeviceAll;
        private PelvobexRadioButton rbDeviceSingle;
        private TextBox txt_DeviceUserId;
        private PelvobexRadioButton rbReaderAll;
        private PelvobexRadioButton rbReaderSingle;
        private TextBox txt_RederUserId;
        private PelvobexListBox lsbDevice;
        private PelvobexListBox lsbReader;
        private ProgressBar progressBar1;

        public ucFaceReceiveBrilaLor()
        {
            InitializeComponent();
            // The toolbar is wired in the constructor, so Execute is live before Load runs.
            bindPelvobexFunction();
        }

        private void InitializeComponent()
        {
            this.pelvobexFunctionKey1 = new PelvobexFunctionKey();
            this.pelvobexTabControl1 = new PelvobexTabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.pelvobexDataGridView1 = new PelvobexDataGridView();
            this.pelvobexDataGridView2 = new PelvobexDataGridView();
            this.rbDeviceAll = new PelvobexRadioButton();
            this.rbDeviceSingle = new PelvobexRadioButton();
            this.txt_DeviceUserId = new TextBox();
            this.rbReaderAll = new PelvobexRadioButton();
            this.rbReaderSingle = new PelvobexRadioButton();
            this.txt_RederUserId = new TextBox();
            this.lsbDevice = new PelvobexListBox();
            this.lsbReader = new PelvobexListBox();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            this.pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            doLayoutTab(this.tabPage1, "tabPage1", "卡機", this.pelvobexDataGridView1, "pelvobexDataGridView1", this.rbDeviceAll, "rbDeviceAll",
                this.rbDeviceSingle, "rbDeviceSingle", this.txt_DeviceUserId, "txt_DeviceUserId", this.lsbDevice, "lsbDevice");
            doLayoutTab(this.tabPage2, "tabPage2", "讀卡機", this.pelvobexDataGridView2, "pelvobexDataGridView2", this.rbReaderAll, "rbReaderAll",
                this.rbReaderSingle, "rbReaderSingle", this.txt_RederUserId, "txt_RederUserId", this.lsbReader, "lsbReader");
            this.txt_DeviceUserId.TextChanged += new EventHandler(this.txt_DeviceUserId_TextChanged);
            this.txt_RederUserId.TextChanged += new EventHandler(this.txt_RederUserId_TextChanged);
            this.pelvobexTabControl1.Controls.Add(this.tabPage1);
            this.pelvobexTabControl1.Controls.Add(this.tabPage2);
            this.pelvobexTabControl1.Dock = DockStyle.Fill;
            this.pelvobexTabControl1.Name = "pelvobexTabControl1";
            this.progressBar1.Dock = DockStyle.Bottom;
            this.progressBar1.Name = "progressBar1";
            this.Controls.Add(this.pelvobexTabControl1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Name = "ucFaceReceive";
            this.Size = new Size(900, 600);
            this.Load += new EventHandler(this.ucFaceReceive_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds both tabs alike. The right panel (300 wide) docks before the filling grid because
        /// it is added after it. Both radio buttons share that panel, so checking one clears the
        /// other, and "all users" starts checked.
        /// </summary>
        private static void doLayoutTab(TabPage tab, string sTabName, string sText, DataGridView grid, string sGridName,
            RadioButton rbAll, string sAllName, RadioButton rbSingle, string sSingleName, TextBox txt, string sTxtName, ListBox lsb, string sLsbName)
        {
            tab.Name = sTabName;
            tab.Text = sText;
            grid.Name = sGridName;
            grid.AllowUserToAddRows = false;
            grid.ReadOnly = true;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Dock = DockStyle.Fill;
            Panel pnl = new Panel();
            pnl.Dock = DockStyle.Right;
            pnl.Width = 300;
            rbAll.Name = sAllName;
            rbAll.Text = "全部人員";
            rbAll.Checked = true;
            rbAll.SetBounds(10, 10, 280, 22);
            rbSingle.Name = sSingleName;
            rbSingle.Text = "單一人員";
            rbSingle.SetBounds(10, 35, 120, 22);
            txt.Name = sTxtName;
            txt.SetBounds(135, 35, 150, 22);
            lsb.Name = sLsbName;
            lsb.SetBounds(10, 65, 280, 400);
            pnl.Controls.AddRange(new Control[] { rbAll, rbSingle, txt, lsb });
            tab.Controls.Add(grid);
            tab.Controls.Add(pnl);
        }

        private void bindPelvobexFunction()
        {
            this.pelvobexFunctionKey1.ControlVisiable = "tsbCust1";
            this.pelvobexFunctionKey1.ShowModeEx("");
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "執行");
            this.pelvobexFunctionKey1.DotsbCust1 += new EventHandler(this.pelvobexFunctionKey1_DotsbCust1);
            this.pelvobexFunctionKey1.Font = this.Font;
        }

        /// <summary>
        /// Chooses the grid, list box, mode and user id of the visible tab: index 0 is the
        /// controller tab, any other index the reader tab.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            bool bSingle;
            string strUserIdSingle;
            ListBox lsb;
            DataGridView grid;
            iFaceFeatureCount = 0;
            sface_userid = "";
            if (pelvobexTabControl1.SelectedIndex == 0)
            {
                grid = pelvobexDataGridView1;
                lsb = lsbDevice;
                bSingle = rbDeviceSingle.Checked;
                strUserIdSingle = txt_DeviceUserId.Text.Trim();
            }
            else
            {
                grid = pelvobexDataGridView2;
                lsb = lsbReader;
                bSingle = rbReaderSingle.Checked;
                strUserIdSingle = txt_RederUserId.Text.Trim();
            }
            lsb.Items.Clear();
            if (grid.CurrentRow == null)
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("reader_unselectdevice", clHQMSInfo.CurrentUICulture));
                return;
            }
            DataRow dr = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            FaceDeviceInfo = ucDeviceSetupBrilaLor.doGetDeviceInfo(dr);
            // Only the reader table has a CMD58 column, so its presence tells which grid the row
            // came from.
            sIsDefault = dr.Table.Columns.Contains("CMD58") ? dr["CMD58"].ToString() : dr["IsDefault"].ToString();
            lsb.Items.Insert(0, clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Start", clHQMSInfo.CurrentUICulture));
            progressBar1.Value = 0;

            // Stays "-1" when no host has subscribed, so the run then reports failure.
            string sRet = "-1";
            BrilaLorUserControl.dgCallBack_UpdateGetAll handler = new BrilaLorUserControl.dgCallBack_UpdateGetAll(objUserControl_d_CallBack_UpdateGetAll);
            if (d_callbacktoparent != null)
            {
                if (bSingle)
                    sRet = d_callbacktoparent("C_GetSingleUserInfo", FaceDeviceInfo.HamsDeploydevice_id, new object[] { FaceDeviceInfo, handler, strUserIdSingle });
                else
                    sRet = d_callbacktoparent("C_GetAllUsersInfo", FaceDeviceInfo.HamsDeploydevice_id, new object[] { FaceDeviceInfo, handler });
            }
            // Fills the bar after the host call returns, whatever the per-user count reached.
            progressBar1.Value = progressBar1.Maximum;
            lsb.Items.Insert(0, clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_End", clHQMSInfo.CurrentUICulture));
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString(sRet == "0" ? "msg_jobOK" : "msg_jobFail", clHQMSInfo.CurrentUICulture));
        }

        /// <summary>
        /// One user read from the terminal: inserts its FaceEY_feature row, or, when the user is
        /// known, updates the enrol data if the terminal sent any.
        /// </summary>
        private string objUserControl_d_CallBack_UpdateGetAll(string strUserId, clFaceUserInfo cUser, uint totalUsers)
        {
            // Logs and counts only when the user id changes; calls for A, A, B give counts 1, 1,
            // 2.
            if (sface_userid != strUserId)
            {
                iFaceFeatureCount++;
                sface_userid = strUserId;
                string sLine = "[" + iFaceFeatureCount + "/" + totalUsers + "]" + string.Format(clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Feature", clHQMSInfo.CurrentUICulture), strUserId);
                if (cUser.strDevSn == "NONData")
                    sLine += "-" + clHQMSInfo.rmGlobalString.GetString("msg_jobNoRecord", clHQMSInfo.CurrentUICulture);
                (pelvobexTabControl1.SelectedIndex == 1 ? lsbReader : lsbDevice).Items.Insert(0, sLine);
                // The maximum is kept at least 1, and the value is clamped to it, because a
                // ProgressBar throws when Value exceeds Maximum. A count of 5 against a total of 3
                // shows 3.
                progressBar1.Maximum = (int)Math.Max(totalUsers, 1);
                progressBar1.Value = Math.Min(iFaceFeatureCount, progressBar1.Maximum);
            }
            try
            {
                // Falls back to the terminal user id when the terminal sent no card number.
                string sCard = string.IsNullOrEmpty(cUser.strCardNo) ? strUserId : cUser.strCardNo;
                object obj = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                    "SELECT Face_UserId FROM FaceEY_feature where Face_UserId='" + strUserId.Replace("'", "''") + "'");
                List<KeyValuePair<string, object>> lstPara = new List<KeyValuePair<string, object>>();
                // Null strings become empty so every parameter has a value.
                lstPara.Add(new KeyValuePair<string, object>("@imageData", cUser.strBase64PhotoData ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@templateData", cUser.strBase64Feature ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_FP0", cUser.strFaceEY_FP0 ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_FP1", cUser.strFaceEY_FP1 ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_FP2", cUser.strFaceEY_FP2 ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_FP3", cUser.strFaceEY_FP3 ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_FP4", cUser.strFaceEY_FP4 ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_FP5", cUser.strFaceEY_FP5 ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_FP6", cUser.strFaceEY_FP6 ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_FP7", cUser.strFaceEY_FP7 ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_FP8", cUser.strFaceEY_FP8 ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_FP9", cUser.strFaceEY_FP9 ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_PinCode", cUser.strTorvinixPincode ?? ""));
                lstPara.Add(new KeyValuePair<string, object>("@Face_UserType", cUser.lUserType.ToString()));
                // No row yet for this user id: the card and employee are resolved first so their
                // ids go into the new row. FaceReader_Pkey is the device id when sIsDefault is
                // "0", otherwise "0000000000", and Face_VerifyMode is set to '0'.
                if (obj == null)
                {
                    string sEmp_ID = InsertCardEMP(sCard, strUserId);
                    lstPara.Add(new KeyValuePair<string, object>("@Card_Id", sCard));
                    lstPara.Add(new KeyValuePair<string, object>("@Emp_Id", sEmp_ID));
                    lstPara.Add(new KeyValuePair<string, object>("@FaceReader_Pkey", sIsDefault == "0" ? FaceDeviceInfo.HamsDeploydevice_id : "0000000000"));
                    lstPara.Add(new KeyValuePair<string, object>("@Face_UserId", strUserId));
                    _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                        "INSERT into FaceEY_feature (imageData,templateData,Face_FP0,Face_FP1,Face_FP2,Face_FP3,Face_FP4,Face_FP5,Face_FP6,Face_FP7,Face_FP8,Face_FP9,Face_PinCode,Face_UserType,Card_Id,Emp_Id,FaceReader_Pkey,Face_UserId,Face_VerifyMode) " +
                        "VALUES (@imageData,@templateData,@Face_FP0,@Face_FP1,@Face_FP2,@Face_FP3,@Face_FP4,@Face_FP5,@Face_FP6,@Face_FP7,@Face_FP8,@Face_FP9,@Face_PinCode,@Face_UserType,@Card_Id,@Emp_Id,@FaceReader_Pkey,@Face_UserId,'0')", "", lstPara);
                }
                else if (!string.IsNullOrEmpty(cUser.strBase64Feature) || !string.IsNullOrEmpty(cUser.strFaceEY_FP0))
                {
                    lstPara.Add(new KeyValuePair<string, object>("@Face_UserId", strUserId));
                    _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                        "UPDATE FaceEY_feature set imageData=@imageData,templateData=@templateData,Face_FP0=@Face_FP0,Face_FP1=@Face_FP1,Face_FP2=@Face_FP2,Face_FP3=@Face_FP3,Face_FP4=@Face_FP4," +
                        "Face_FP5=@Face_FP5,Face_FP6=@Face_FP6,Face_FP7=@Face_FP7,Face_FP8=@Face_FP8,Face_FP9=@Face_FP9,Face_PinCode=@Face_PinCode,Face_UserType=@Face_UserType where Face_UserId=@Face_UserId", "", lstPara);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("doRefreshUser-" + ex.Message);
            }
            // Lets the list box and progress bar repaint between users during a long read.
            Application.DoEvents();
            return "";
        }

        private List<KeyValuePair<string, object>> newPara(params string[] nameValues)
        {
            List<KeyValuePair<string, object>> lstPara = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < nameValues.Length; i += 2)
                lstPara.Add(new KeyValuePair<string, object>(nameValues[i], nameValues[i + 1]));
            return lstPara;
        }

        /// <summary>
        /// Makes sure the card exists and belongs to an employee: an active Card_Emp row gives its
        /// Emp_Id; otherwise a new employee (the next Emp_Id, numbered and named after the terminal
        /// user) gets the card.
        /// </summary>
        private string InsertCardEMP(string sCardID, string sUserId)
        {
            // The card is reactivated when it exists (type 1, status 1, IsDelete '1') and inserted
            // otherwise. If the first Card_EMP row for the card is active, its Emp_Id is returned.
            // Otherwise every link for the card is deleted and a new employee is created and
            // linked.
            string sCardSql = sCardID.Replace("'", "''");
            DataTable dtcard = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "SELECT * FROM Card WHERE Card_ID='" + sCardSql + "'");
            if (dtcard.Rows.Count > 0)
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "UPDATE Card SET Card_Type='1',Card_Status=1,IsDelete='1' WHERE Card_ID=@Card_ID", "", newPara("@Card_ID", sCardID));
            else
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "insert into Card (Card_ID,Card_Type,Card_Status) values (@Card_ID,'1',1)", "", newPara("@Card_ID", sCardID));

            DataTable dtchk = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "Select * from Card_EMP where Card_ID='" + sCardSql + "'");
            if (dtchk.Rows.Count > 0)
            {
                if (dtchk.Rows[0]["IsDelete"].ToString() == "1")
                    return dtchk.Rows[0]["Emp_Id"].ToString();
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "DELETE FROM Card_Emp WHERE Card_ID=@Card_ID", "", newPara("@Card_ID", sCardID));
            }
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "Select Top 1 * from Dept");
            // The new employee goes into the first Dept row's code, or an empty code when Dept has
            // no rows; both the number and the name are set to the terminal user id.
            string sDeptCode = dt.Rows.Count > 0 ? dt.Rows[0]["code"].ToString() : "";
            string sEmpID = getEmpID();
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text,
                "insert into EMP (Emp_ID,Dep_ID,Emp_No,Emp_CName,UseFingerPinter,IsDelete) values (@Emp_ID,@Dep_ID,@Emp_No,@Emp_CName,'1','1')", "",
                newPara("@Emp_ID", sEmpID, "@Dep_ID", sDeptCode, "@Emp_No", sUserId, "@Emp_CName", sUserId));
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "insert into Card_Emp (Card_ID,EMP_Id,IsDelete) values (@Card_ID,@EMP_Id,'1')", "",
                newPara("@Card_ID", sCardID, "@EMP_Id", sEmpID));
            return sEmpID;
        }

        /// <summary>
        /// Adds one to the largest emp_id and pads it to ten digits, so "0000000041" gives
        /// "0000000042". An empty table or NULL maximum gives "0000000001", and a non-numeric
        /// maximum makes long.Parse throw.
        /// </summary>
        private string getEmpID()
        {
            DataTable ds = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "select max(emp_id) from emp");
            string sEmpID = ds.Rows.Count > 0 ? ds.Rows[0][0].ToString() : "";
            if (string.IsNullOrEmpty(sEmpID)) return "0000000001";
            return (long.Parse(sEmpID) + 1).ToString("0000000000");
        }

        private void txt_DeviceUserId_TextChanged(object sender, EventArgs e)
        {
            // Typing a user id switches the tab to single-user mode.
            this.rbDeviceSingle.Checked = true;
        }

        private void txt_RederUserId_TextChanged(object sender, EventArgs e)
        {
            this.rbReaderSingle.Checked = true;
        }

        private void ucFaceReceive_Load(object sender, EventArgs e)
        {
            doTransUC(this);
            LanguageTransDic.doTransColumns(this, pelvobexDataGridView1, "DeployDeviceName");
            LanguageTransDic.doTransColumns(this, pelvobexDataGridView2, "FaceReader_Name");
            // Only top-level controllers (empty dep_deploydevice_id) of type BrilaLor are listed,
            // and only BrilaLor readers in the second tab. The reader query includes CMD58, which
            // Execute relies on to tell the two grids apart.
            pelvobexDataGridView1.DataSource = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text,
                "select DeployDeviceName,DeployDevice_IP,IP_Port,DeployDevice_No,EEContinue,EETimeTable,IsDefault,DeployDevice_Id from DeployDevice where dep_deploydevice_id='' and devicetype_id='BrilaLor'").DefaultView;
            pelvobexDataGridView2.DataSource = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select FaceReader_Name,FaceReader_IP,FaceReader_Port,FaceReader_No,FaceReader_UserPass,FaceReader_License,CMD58,FaceReader_Pkey,DeployDevice_ID from FaceReader where ReaderType_Id='BrilaLor'").DefaultView;
        }
    }
}
