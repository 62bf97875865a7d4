/*
 * Main window of a face-recognition admin tool that drives BrilaLor terminals. Toolbar clicks pass
 * a function id "01" to "06" to openfunction, which puts one matching user control into pnlControl
 * and hooks that control's callbacks to frmMain_d_callbacktoparent. That callback runs
 * EXEC_OCX_Command, which opens a new terminal connection for each command. Load builds the
 * database connection strings from XmlINI keys, stores them in clFaceSystemInfo static fields and
 * adds any missing tables or columns. A language change re-translates the form and rebuilds the
 * current panel from strRunFunc, and a device-type menu item writes a marker file and restarts the
 * executable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

using FaceLibrary;
using CommLibrary;
using CrossDatabase;
using BriveZo;

namespace CalreLin
{
    public partial class frmMainBrilaLor : TransferForm
    {
        /// <summary>
        /// Replaced with a new instance on every EXEC_OCX_Command call, so it only ever holds the
        /// most recent command's SDK object and event subscriptions.
        /// </summary>
        protected internal clBrilaLor bioSdk;
        /// <summary>
        /// The single panel shown in pnlControl; null while only the company image is visible. The
        /// old panel is always disposed before another one is assigned here.
        /// </summary>
        private Control ucControl = null;

        private object oOCX_Data = new object();

        private CDBHelper _dbHelper = new CDBHelper();
        private CommLibrary.XmlINI xini = new CommLibrary.XmlINI();
        /// <summary>
        /// Its Count is shown in the status-bar device label, and doReloadFaceDevice lists its keys
        /// in that label's drop-down.
        /// </summary>
        private Dictionary<string, string> dicFaceDevice = new Dictionary<string, string>();
        private Dictionary<int, int> dicFaceAllUser = new Dictionary<int, int>();
        private clFaceUserInfo cFaceUser = null;
        private CalreLin.frmFaceReaderDLBrilaLor fmDL = null;

        private string sWaitFaceParam = "";
        private int iWaitTime = 50;
        private clFaceDeviceParameter cFaceParam = null;
        /// <summary>
        /// Function id of the last panel request, read by the language switch to reopen the same
        /// panel. It is set before the rebuild check, so it changes even when the current panel is
        /// kept.
        /// </summary>
        private string strRunFunc = "";
        /// <summary>
        /// Added to the window title on load and again after each language change.
        /// </summary>
        private readonly string sVersion = "1.52";
        private string myauto = ""; 
        public frmMainBrilaLor(string sauto)
        {
            InitializeComponent();
            if (sauto.ToUpper() == "AUTO")
            {
                // The designer sets no Interval, so the WinForms default of 100 ms applies. The
                // first tick only arrives once the message loop is running, which is after
                // frmMain_Load has finished.
                timer1.Enabled = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }
        private void tsb01_Click(object sender, EventArgs e)
        {
            // The highlight is applied before openfunction runs, so the button stays orange even
            // when openfunction refuses to switch because a receive job is running.
            change_color(tsb01);
            openfunction("01", "ucDeviceSetup");
        }
        /// <summary>
        /// Sets tsb01 through tsb06 back to the system Control colour and then paints only the
        /// given button orange. A null argument leaves every colour unchanged. toolStripButton4 is
        /// not included in the reset.
        /// </summary>
        private void change_color(ToolStripButton parmTsm)
        {
            if (parmTsm != null)
            {
                //基本
                this.tsb01.BackColor = System.Drawing.SystemColors.Control;
                this.tsb02.BackColor = System.Drawing.SystemColors.Control;
                this.tsb03.BackColor = System.Drawing.SystemColors.Control;
                this.tsb04.BackColor = System.Drawing.SystemColors.Control;
                this.tsb05.BackColor = System.Drawing.SystemColors.Control;
                this.tsb06.BackColor = System.Drawing.SystemColors.Control;

                //功能文字
                parmTsm.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x80, 0x00);//橘色
            }
        }
        public void openfunction(string sprogid, string controlname)
        {
            //任務進行中不能切換卡機監控畫面
            if (ucControl is ucFaceMonitorBrilaLor)
            {
                // While the monitor panel reports a receive job as "Y", every switch is refused,
                // including a request for the monitor itself. strRunFunc is left unchanged in that
                // case.
                if (((ucFaceMonitorBrilaLor)ucControl).sReceiveJob == "Y")
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_stopreceivefirst", clHQMSInfo.CurrentUICulture));
                    return;
                }
            }

            strRunFunc = sprogid;
            // The panel is rebuilt only when there is none or when its Name differs from
            // controlname. When the names match, the existing instance and its state are kept.
            if (ucControl == null || ucControl.Name != controlname)
            {
                if (ucControl != null)
                {
                    // The old panel is disposed first so that pnlControl never holds two function
                    // panels at the same time.
                    ucControl.Dispose();
                    ucControl = null;
                }
                // The callers in this form only pass ids "01" to "06", and each of these cases
                // assigns ucControl before the layout lines below use it.
                switch (sprogid)
                {
                    case "01":
                        // All three device-setup callbacks end in frmMain_d_callbacktoparent, so
                        // setup, read and generic commands share one terminal path.
                        ucControl = new ucDeviceSetupBrilaLor();
                        ((ucDeviceSetupBrilaLor)ucControl).d_callbacktoparent += new ucDeviceSetupBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        ((ucDeviceSetupBrilaLor)ucControl).d_callbackread += new ucDeviceSetupBrilaLor.dg_callbacktoparent(frmMain_d_callbackread);
                        ((ucDeviceSetupBrilaLor)ucControl).d_callbacksetup += new ucDeviceSetupBrilaLor.dg_callbacktoparent(frmMain_d_callbacksetup);

                        break;
                    case "02":
                        // The employee panel gets no callback, so it never sends terminal commands
                        // through this form.
                        ucControl = new ucEmpSetupBrilaLor();
                        break;
                    case "03":
                        ucControl = new ucFaceReceiveBrilaLor();
                        ((ucFaceReceiveBrilaLor)ucControl).d_callbacktoparent += new ucFaceReceiveBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "04":
                        ucControl = new ucAuthSetupBrilaLor();
                        ((ucAuthSetupBrilaLor)ucControl).d_callbacktoparent += new ucAuthSetupBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "05":
                        // Besides terminal commands, the reader panel raises onAppCall to ask this
                        // form to open the download dialog.
                        ucControl = new ucFaceReaderBrilaLor();
                        ((ucFaceReaderBrilaLor)ucControl).onAppCall += new ucFaceReaderBrilaLor.AppCallback(frmMain_onAppCall);
                        ((ucFaceReaderBrilaLor)ucControl).d_callbacktoparent += new ucFaceReaderBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);

                        break;
                    case "06":
                        // The toolbar opens the monitor with false; the auto-start path in
                        // timer1_Tick uses true.
                        ucControl = new ucFaceMonitorBrilaLor(false);
                        ((ucFaceMonitorBrilaLor)ucControl).d_callbacktoparent += new ucFaceMonitorBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);

                        break;
                }
                // The company image fills the same panel, so it is hidden to let the new control
                // show.
                pboxCompanyImage.Visible = false;
                ucControl.Parent = this.pnlControl;
                // The size is set first so the control already matches the panel before Dock takes
                // over on later resizes.
                ucControl.Size = this.pnlControl.Size;
                ucControl.Dock = DockStyle.Fill;
                ucControl.Show();
            }
        }
        /// <summary>
        /// Rebuild the panel for sprogid without the receive-job guard. It is called after a
        /// language change so the new strings take effect. It rebuilds when no panel exists or the
        /// current one is not controlname, such as the empty placeholder the language switch leaves.
        /// </summary>
        public void openfunctionSelf(string sprogid, string controlname)
        {
            strRunFunc = sprogid;
            // After a language change ucControl is a plain Control whose Name defaults to empty,
            // so this test is true and the panel is rebuilt whatever controlname is passed.
            if (ucControl == null || ucControl.Name != controlname)
            {
                if (ucControl != null)
                {
                    ucControl.Dispose();
                    ucControl = null;
                }
                switch (sprogid)
                {
                    case "01":
                        ucControl = new ucDeviceSetupBrilaLor();
                        ((ucDeviceSetupBrilaLor)ucControl).d_callbacktoparent += new ucDeviceSetupBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        ((ucDeviceSetupBrilaLor)ucControl).d_callbackread += new ucDeviceSetupBrilaLor.dg_callbacktoparent(frmMain_d_callbackread);
                        ((ucDeviceSetupBrilaLor)ucControl).d_callbacksetup += new ucDeviceSetupBrilaLor.dg_callbacktoparent(frmMain_d_callbacksetup);

                        break;
                    case "02":
                        ucControl = new ucEmpSetupBrilaLor();
                        break;
                    case "03":
                        ucControl = new ucFaceReceiveBrilaLor();
                        ((ucFaceReceiveBrilaLor)ucControl).d_callbacktoparent += new ucFaceReceiveBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "04":
                        ucControl = new ucAuthSetupBrilaLor();
                        ((ucAuthSetupBrilaLor)ucControl).d_callbacktoparent += new ucAuthSetupBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "05":
                        ucControl = new ucFaceReaderBrilaLor();
                        ((ucFaceReaderBrilaLor)ucControl).onAppCall += new ucFaceReaderBrilaLor.AppCallback(frmMain_onAppCall);
                        ((ucFaceReaderBrilaLor)ucControl).d_callbacktoparent += new ucFaceReaderBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);

                        break;
                    case "06":
                        ucControl = new ucFaceMonitorBrilaLor(false);
                        ((ucFaceMonitorBrilaLor)ucControl).d_callbacktoparent += new ucFaceMonitorBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);

                        break;
                }
                pboxCompanyImage.Visible = false;
                ucControl.Parent = this.pnlControl;
                ucControl.Size = this.pnlControl.Size;
                ucControl.Dock = DockStyle.Fill;
                ucControl.Show();
            }
        }
        /// <summary>
        /// Forwards unchanged, so setup requests also return "0" or "-1" from EXEC_OCX_Command.
        /// </summary>
        private string frmMain_d_callbacksetup(string socx_command, string sdeviceSN, object oData)
        {
            return frmMain_d_callbacktoparent(socx_command, sdeviceSN, oData);
        }

        /// <summary>
        /// Forwards unchanged, like frmMain_d_callbacksetup.
        /// </summary>
        private string frmMain_d_callbackread(string socx_command, string sdeviceSN, object oData)
        {
            return frmMain_d_callbacktoparent(socx_command, sdeviceSN, oData);
        }
        private void tsb02_Click(object sender, EventArgs e)
        {
            change_color(tsb02);
            // The second argument is compared with the current panel's Name to decide whether a
            // new panel is built.
            openfunction("02", "ucEmpSetup");
        }

        private void tsb03_Click(object sender, EventArgs e)
        {
            change_color(tsb03);
            openfunction("03", "ucFaceReceive");
        }

        private void tsb04_Click(object sender, EventArgs e)
        {
            change_color(tsb04);
            openfunction("04", "ucAuthSetup");
        }

        private void tsb05_Click(object sender, EventArgs e)
        {
            change_color(tsb05);
            openfunction("05", "ucFaceReader");
            
        }

        /// <summary>
        /// Sets translated texts, resolves the face database and the upper database, adds missing
        /// tables and columns, and then clears card numbers in the face data.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // tsb07 is not reached by the designer text, so its caption comes from the translation
            // dictionary here and again after each language change.
            tsb07.Text = LanguageTransDic.doTryGet("frmMainBrilaLor_pelvobexToolStrip1_tsb07");
            this.Text = this.Text + "  " + sVersion;

            string sql = "";
            int i = 0;
           
            // FACELINK picks the upper-database key: "HCOS" reads HCOSMDB, and any other value,
            // empty included, reads HAMSMDB.
            clFaceSystemInfo.pFaceLink = xini.GetKey("FACELINK", "");
            // This default is overwritten further down once spath is known, so only the later
            // assignment counts.
            clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= "
                    + AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\HFACE.mdb";
            string sconnect = xini.GetKey("HAMSMDB", "");
            if (clFaceSystemInfo.pFaceLink == "HCOS")
            {
                sconnect = xini.GetKey("HCOSMDB", "");
            }
            string spath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // On machines whose name contains "KANGAROO", CustDBPath overrides each file that
            // actually exists there. For example, if CustDBPath is D:\data and that folder holds
            // HFACE.mdb and HAMS.mdb, the face DB becomes D:\data\HFACE.mdb and sconnect becomes
            // D:\data\HAMS.mdb.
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
                if (clFaceSystemInfo.pFaceLink == "HCOS" && System.IO.File.Exists(sspath + "\\HCOS.mdb"))
                    sconnect = sspath + "\\HCOS.mdb";
            }
            clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= "
                    + spath + "\\HFACE.mdb";

            
            // The status bar shows the upper database's file path, not the full connection string.
            tsStatus_HAMS.Text = sconnect;
            
            
            // sconnect is a plain file path, so the Jet provider prefix is added here.
            clFaceSystemInfo.pUpDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + sconnect;
            // With no FACELINK set, the system settings dialog opens modally before the schema
            // steps run.
            if (clFaceSystemInfo.pFaceLink.Length == 0)
            {
                HAMSFace.frmSystem fmsys = new HAMSFace.frmSystem();
                fmsys.ShowDialog();
            }
            // Each schema change has its own try, so an error such as "table or column already
            // exists" on one step does not stop the others. Errors are dropped without notice.
            try
            {
                // Holds one employee's face record for a reader: card, user id, verify mode, image
                // and template memos, and ten Face_FP memo columns.
                string sraw = "CREATE TABLE FaceEY_feature ([rowAutoID] autoincrement(1,1),FaceReader_Pkey TEXT(10), Emp_Id TEXT(10),Card_Id TEXT(20), Face_UserId TEXT(10), Face_VerifyMode TEXT(2),faceIndex TEXT(10), numOfTemplate TEXT(10), flag TEXT(10), Face_UserName TEXT(50), imageData MEMO, templateData MEMO, Face_FP0 MEMO, Face_FP1 MEMO, Face_FP2 MEMO, Face_FP3 MEMO, Face_FP4 MEMO, Face_FP5 MEMO, Face_FP6 MEMO, Face_FP7 MEMO, Face_FP8 MEMO, Face_FP9 MEMO, Face_UserType Text(1) ) ";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sraw);
            }
            catch
            {
            }
            try
            {
                string sraw = "ALTER TABLE FaceReader ADD COLUMN FaceReader_License Text(20) ";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sraw);
            }
            catch
            {
            }
            try
            {
                string sraw = "ALTER TABLE FaceEY_feature ADD COLUMN Face_PinCode Text(20) ";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sraw);
            }
            catch
            {
            }
            try
            {
                string sraw = "ALTER TABLE FaceReader ADD COLUMN EETimeTable Text(50) ";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sraw);
            }
            catch
            {
            }
            try
            {
                string sraw = "ALTER TABLE AuthFPReader ADD COLUMN FaceReader_Pkey Text(10) ";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sraw);
            }
            catch
            {
            }
            try
            {
                // Schedule table keyed by ScheduleAuto_Id, with one-character flags W1 to W7 and
                // the last run date and result.
                string sraw = "CREATE TABLE [ScheduleAuto](\r\n" +
                "\t[rowAutoID] autoincrement(1,1),\r\n" +
                "\t[ScheduleAuto_Id] TEXT(10),\r\n" +
                "\t[AutoStartDate] TEXT(10),\r\n" +
                "\t[AutoStartTime] TEXT(5),\r\n" +
                "\t[ActionType] TEXT(1),\r\n" +
                "\t[W1] TEXT(1),\r\n" +
                "\t[W2] TEXT(1),\r\n" +
                "\t[W3] TEXT(1),\r\n" +
                "\t[W4] TEXT(1),\r\n" +
                "\t[W5] TEXT(1),\r\n" +
                "\t[W6] TEXT(1),\r\n" +
                "\t[W7] TEXT(1),\r\n" +
                "\t[LastRunDate] TEXT(10),\r\n" +
                "\t[LastRunResult] MEMO,\r\n" +
                "\t[AutoFunction] MEMO,\r\n" +
                "\t[ModifyMan] TEXT(10),\r\n" +
                "\t[ModifyDate] TEXT(10),\r\n" +
                "\t[ModifyTime] TEXT(10),\r\n" +
                "PRIMARY KEY (ScheduleAuto_Id) ) ";

                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sraw);
            }
            catch
            { }
            // A face row keeps its Card_Id only if card_emp in the upper DB has a row with the
            // same Emp_Id and card_id and isDelete='1'. For example, a face row E01/C9 with no
            // E01/C9 row in dtdel causes Card_Id to be cleared for every E01 row.
            sql = "select * from card_emp where isDelete='1'"; //要取得資料
            try
            {
                DataTable dtdel = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
                sql = "select * from FaceEY_feature"; //要取得資料
                DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["Card_Id"].ToString().Length > 0) //有卡號
                    {
                        // Single quotes are doubled so that ids containing ' still parse in the
                        // DataTable.Select filter.
                        DataRow[] tdr = dtdel.Select("Emp_Id='" + dr["Emp_Id"].ToString().Replace("'", "''") + "' and card_id='" + dr["Card_Id"].ToString().Replace("'", "''") + "'");
                        if (tdr.Length == 0)
                        {
                            // The filter is on Emp_Id only, so every face row of that employee
                            // loses its card, not just the row being checked.
                            sql = "UPDATE FaceEY_feature set Card_Id='' where Emp_Id='@Emp_Id@'";
                            sql = sql.Replace("@Emp_Id@", dr["Emp_Id"].ToString().Replace("'", "''"));
                            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                        }
                    }
                }
            }
            catch
            {
            }
            // Fills the "{0} devices" style text with the dictionary count; this label is hidden
            // in the designer.
            tsddb_facedevice.Text = string.Format(clHQMSInfo.rmGlobalString.GetString("msg_connectdevices", clHQMSInfo.CurrentUICulture), dicFaceDevice.Count);
            toolStripButton4.Text = clHQMSInfo.rmGlobalString.GetString("msg_schedule_set", clHQMSInfo.CurrentUICulture);

            if (myauto.ToUpper().IndexOf("AUTO") >=0)
            {
                //開機時要執行這個用來設定監控參數
                ucControl = new ucFaceMonitorBrilaLor(true);
                ucControl.Parent = this.pnlControl;
                ucControl.Size = this.pnlControl.Size;
                ucControl.Show();
                System.Threading.Thread.Sleep(500);
                ucControl.Dispose();
                ucControl = null;
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The application exits only if the user confirms with Yes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_exit", clHQMSInfo.CurrentUICulture),
                    clHQMSInfo.rmGlobalString.GetString("msg_question", clHQMSInfo.CurrentUICulture)
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }


        /// <summary>
        /// Turns the command result into the string code the panels expect: "0" for success and
        /// "-1" for failure.
        /// </summary>
        private string frmMain_d_callbacktoparent(string socx_command, string sdeviceSN, object oData)
        {
            bool ret = EXEC_OCX_Command(socx_command, sdeviceSN, oData);
            if (ret)
            {
                return "0";
            }
            else
            {
                return "-1";
            }
        }
        /// <summary>
        /// Only "frmFaceReaderDL" is handled; any other name does nothing. The dialog's commands go
        /// through the same runner as the panels.
        /// </summary>
        private void frmMain_onAppCall(string sappp)
        {
            switch (sappp)
            {
                case "frmFaceReaderDL":
                    fmDL = new CalreLin.frmFaceReaderDLBrilaLor();
                    fmDL.d_callbacktoparent += new CalreLin.frmFaceReaderDLBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);
                    fmDL.ShowDialog();
                    break;
            }
        }
        /// <summary>
        /// Runs one panel command on a BrilaLor terminal. Every call replaces bioSdk with a fresh
        /// instance and calls Init, then connects to the terminal named by oData, which is
        /// object[] { clFaceDeviceInfo, argument[, user id] }, does the work and disconnects. Results
        /// go back through the argument: it is filled in place, replaced in the array, or is the
        /// panel's handler for the users or events read.
        /// </summary>
        private bool EXEC_OCX_Command(string scmd, string sdeviceSN, object oData)
        {

            bioSdk = new clBrilaLor();

            bool ret = bioSdk.Init();
            System.Console.WriteLine("EXEC_OCX_Command-" + scmd+"-"+sdeviceSN);
            object[] args = oData as object[];
            // A malformed argument array returns false before anything connects.
            if (args == null || args.Length < 2 || !(args[0] is clFaceDeviceInfo))
            {
                return false;
            }
            clFaceDeviceInfo dev = (clFaceDeviceInfo)args[0];
            int handle = 0;
            try
            {
                // Device number and login password must be numeric text. A non-numeric value
                // throws FormatException, which is turned into a false result.
                if (!bioSdk.ConnectDevice(dev.StrfaceDeviceIP, dev.StrfaceDevicePort, Convert.ToInt32(dev.StrfaceDeviceNo),
                    Convert.ToInt32(dev.StrfaceLoginPassword), dev.DeviceLicense, 0, ref handle))
                {
                    return false;
                }
            }
            catch (FormatException)
            {
                return false;
            }
            // The handle is written back on the device object, so the caller can see the
            // connection used for this command.
            dev.Devicehandle = handle;
            BrilaLorUserControl userControl = new BrilaLorUserControl();
            string sFinish = "";
            // Both anonymous delegates write the captured sFinish. ret is read right after the
            // call returns, so it is only true if the finish callback has already set "OK-All" or
            // "OK-Single" by then.
            userControl.d_CallBack_Finish += delegate (string s) { sFinish = s; };
            userControl.d_CallBack_Fail += delegate (string s) { sFinish = "Fail-" + s; };
            ret = false;
            try
            {
                switch (scmd)
                {
                    case "C_GetDeviceTime":
                        // args[1] is replaced with the time read, or DateTime.MinValue when
                        // getTime leaves it unchanged.
                        DateTime dt = DateTime.MinValue;
                        ret = bioSdk.getTime(handle, ref dt);
                        args[1] = dt;
                        break;
                    case "C_SetDeviceTime":
                        ret = bioSdk.setTime(handle, (DateTime)args[1]);
                        break;
                    case "C_GetDeviceInfo":
                        clFaceDeviceParameterBrilaLor param = (clFaceDeviceParameterBrilaLor)args[1];
                        ret = bioSdk.GetConfig(handle, ref param);
                        break;
                    case "C_SetDeviceInfo":
                        ret = bioSdk.SetConfig(handle, (clFaceDeviceParameterBrilaLor)args[1]);
                        break;
                    case "C_GetAllUsersInfo":
                        // args[1] must be the panel's update delegate. It is attached to a new
                        // userControl, so it only receives the users from this call.
                        userControl.d_CallBack_UpdateGetAll += (BrilaLorUserControl.dgCallBack_UpdateGetAll)args[1];
                        userControl.GetAllUserFromDevice(handle, sdeviceSN);
                        ret = sFinish == "OK-All";
                        break;
                    case "C_GetSingleUserInfo":
                        userControl.d_CallBack_UpdateGetAll += (BrilaLorUserControl.dgCallBack_UpdateGetAll)args[1];
                        // args[2] holds the user id, which is why this command needs a
                        // three-element array.
                        userControl.GetSingleUserFromDevice(handle, sdeviceSN, args[2].ToString(), 1);
                        ret = sFinish == "OK-Single";
                        break;
                    case "C_AddUser":
                        ret = userControl.insertUserIntoDevice(handle, sdeviceSN, args[1]);
                        break;
                    case "C_DeleteUser":
                        ret = userControl.deleteUserFromDevice(handle, sdeviceSN, args[1].ToString());
                        break;
                    case "C_GetLog":
                        bioSdk.Deploydevice_id = dev.HamsDeploydevice_id;
                        // The event handler is attached to the new bioSdk, so handlers from
                        // earlier commands never pile up on it.
                        bioSdk.d_callbackpubevent += (clBrilaLor.dg_callbackpubevent)args[1];
                        ret = bioSdk.GetdDeviceLog(handle, 1);
                        break;
                }
            }
            finally
            {
                // Runs even when a cast or SDK call throws. An unknown command also connects and
                // disconnects, and returns false.
                bioSdk.DisConnectDevice(handle);
            }

            return ret;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            frmMultiLanguage fm = new frmMultiLanguage();
            fm.ShowDialog();
        }
        /// <summary>
        /// Rebuilds the device drop-down from the dictionary keys and refreshes the count text.
        /// </summary>
        private void doReloadFaceDevice()
        {
            tsddb_facedevice.DropDown.Items.Clear();
            foreach (KeyValuePair<string, string> kvp in dicFaceDevice)
            {
                tsddb_facedevice.DropDown.Items.Add(kvp.Key);

            }
            tsddb_facedevice.Text = string.Format(clHQMSInfo.rmGlobalString.GetString("msg_connectdevices", clHQMSInfo.CurrentUICulture), dicFaceDevice.Count);
        }

        /// <summary>
        /// Nothing changes unless the language dialog returns OK.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            frmMultiLanguage fm = new frmMultiLanguage();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                this.doTransForm(this);
                tsb07.Text = LanguageTransDic.doTryGet("frmMainBrilaLor_pelvobexToolStrip1_tsb07");
                this.Text = this.Text + "  " + sVersion;

                // The panel is discarded without checking the receive-job guard, and a blank
                // placeholder Control takes its place so that openfunctionSelf below always builds
                // a new one with the new strings.
                if (ucControl != null)
                {
                    ucControl.Dispose();
                    ucControl = new Control();
                    ucControl.Parent = this.pnlControl;
                    pnlControl.Refresh();
                }
                int scount = 0;
               
                tsddb_facedevice.Text = string.Format(clHQMSInfo.rmGlobalString.GetString("msg_connectdevices", clHQMSInfo.CurrentUICulture), dicFaceDevice.Count);
                string sline = "";
                
                if (scount == 0)
                {
                    tsStatus_msg.Text = LanguageTransDic.doTryGet("face_status_msg01");

                }
                else
                {
                    tsStatus_msg.Text = LanguageTransDic.doTryGet("face_status_msg02");
                }
                // Re-resolves the face DB path and the status-bar text using the same rules as
                // frmMain_Load.
                clFaceSystemInfo.pFaceLink = xini.GetKey("FACELINK", "");
                clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= "
                        + AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\HFACE.mdb";
                string sconnect = xini.GetKey("HAMSMDB", "");
                if (clFaceSystemInfo.pFaceLink == "HCOS")
                {
                    sconnect = xini.GetKey("HCOSMDB", "");
                }
                string spath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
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
                    if (clFaceSystemInfo.pFaceLink == "HCOS" && System.IO.File.Exists(sspath + "\\HCOS.mdb"))
                        sconnect = sspath + "\\HCOS.mdb";
                }
                clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= "
                        + spath + "\\HFACE.mdb";

                
                tsStatus_HAMS.Text = sconnect;
                

                // Reopens the panel that was last requested. When nothing was ever opened,
                // strRunFunc is empty and the placeholder stays.
                if (strRunFunc == "01")
                {
                    openfunctionSelf("01", "ucDeviceSetup");
                }
                if (strRunFunc == "02")
                {
                    openfunctionSelf("02", "ucEmpSetup");
                }
                if (strRunFunc == "03")
                {
                    openfunctionSelf("03", "ucFaceReceive");
                }
                if (strRunFunc == "04")
                {
                    openfunctionSelf("04", "ucAuthSetup");
                }
                if (strRunFunc == "05")
                {
                    openfunctionSelf("05", "ucFaceReader");
                }
                if (strRunFunc == "06")
                {
                    openfunctionSelf("06", "ucFaceReader");
                }
            }
        }

        private void tsb06_Click(object sender, EventArgs e)
        {
            change_color(tsb06);
            openfunction("06", "ucFaceMonitorBrilaLor");
        }

        private void torvinixToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void brilaLorToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the marker and calls Application.Exit, which closes the forms only after this
        /// handler returns. The handler then sleeps for 2 seconds on the UI thread and starts a
        /// thread that launches the executable again with "RESTART".
        /// </summary>
        private void brilaLorZHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("brilalor");
            Application.Exit();
            System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(run));
            object obj = Application.ExecutablePath;
            System.Threading.Thread.Sleep(2000);
            t2.Start(obj);
        }
        /// <summary>
        /// Runs on a new thread, which is a foreground thread by default, so the process stays
        /// alive until the new instance has been started.
        /// </summary>
        private void run(object obj)
        {
            Process p = new Process();
            p.StartInfo.FileName = obj.ToString();
            p.StartInfo.Arguments = "RESTART";
            p.Start();
        }

        private void faceStation2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("torvinix");
            
            Application.Exit();
            System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(run));
            object obj = Application.ExecutablePath;
            System.Threading.Thread.Sleep(2000);
            t2.Start(obj);
        }

        private void hTAHFCMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The empty name deletes every marker file and writes none.
            dochangeFaceDevice("");
            Application.Exit();
            System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(run));
            object obj = Application.ExecutablePath;
            System.Threading.Thread.Sleep(2000);
            t2.Start(obj);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            //find schedule
            
            CalreLin.frmSchedSetupEY fm = new frmSchedSetupEY();
            fm.ShowDialog();
        }
        //假如以autorun方式執行，則自動進入到 ucFaceMonitor
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first, so this runs once: it opens the monitor in auto mode
            // without highlighting any toolbar button.
            timer1.Enabled = false;
            ucControl = new ucFaceMonitorBrilaLor(true);
            ((ucFaceMonitorBrilaLor)ucControl).d_callbacktoparent += new ucFaceMonitorBrilaLor.dg_callbacktoparent(frmMain_d_callbacktoparent);
            pboxCompanyImage.Visible = false;
            ucControl.Parent = this.pnlControl;
            ucControl.Size = this.pnlControl.Size;
            ucControl.Dock = DockStyle.Fill;
            ucControl.Show();
        }

        private void brilaLorZ2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("brilalorz2");

            Application.Exit();
            System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(run));
            object obj = Application.ExecutablePath;
            System.Threading.Thread.Sleep(2000);
            t2.Start(obj);
        }

        private void telroTixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("telrotix");
            Application.Exit();
            System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(run));
            object obj = Application.ExecutablePath;
            System.Threading.Thread.Sleep(2000);
            t2.Start(obj);
        }

        /// <summary>
        /// Deletes all four marker files from the current working directory and then creates an
        /// empty one for sdevice. Afterwards at most one marker exists, and an unknown name leaves
        /// none.
        /// </summary>
        private void dochangeFaceDevice(string sdevice)
        {
            if (System.IO.File.Exists("torvinix.pelvobex"))
            {
                System.IO.File.Delete("torvinix.pelvobex");
            }
            if (System.IO.File.Exists("brilalor.pelvobex"))
            {
                System.IO.File.Delete("brilalor.pelvobex");
            }
            if (System.IO.File.Exists("brilalorz2.pelvobex"))
            {
                System.IO.File.Delete("brilalorz2.pelvobex");
            }
            if (System.IO.File.Exists("telrotix.pelvobex"))
            {
                System.IO.File.Delete("telrotix.pelvobex");
            }
            switch (sdevice)
            {
                case "torvinix":
                    System.IO.File.WriteAllText("torvinix.pelvobex","");
                    break;
                case "brilalor":
                    System.IO.File.WriteAllText("brilalor.pelvobex","");
                    break;
                case "brilalorz2":
                    System.IO.File.WriteAllText("brilalorz2.pelvobex", "");
                    break;
                case "telrotix":
                    System.IO.File.WriteAllText("telrotix.pelvobex", "");
                    break;
            }
        }
    }
}
