/*
 * Hosts a main window that swaps one function panel at a time into pnlControl. Each toolbar button
 * highlights itself through change_color and passes a program id to openfunction, which builds the
 * matching user control and routes its callbacks to frmMain_d_callbacktoparent, the shared message
 * popup. strRunFunc remembers the last id, so a language switch can rebuild the same panel through
 * openfunctionSelf. On load, the form builds the Jet connection strings for the face database and
 * the upstream database, adds missing tables and columns, and clears stale card numbers. The model
 * menu items write a marker file, exit, and relaunch the executable with the RESTART argument.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;

using System.IO.Ports;
using System.Text;

using System.Threading;


using Microsoft.Win32.TaskScheduler;


namespace ObdaVex
{
    public partial class frmMainTelroTix : BriveZo.TransferForm
    {
        /// <summary>
        /// Assigned only inside EXEC_OCX_Command, which replaces it with a fresh instance on every
        /// call.
        /// </summary>
        protected internal ObdaVex.clTelroTix bioSdk;
        object oOCX_Data = new object();
        CrossDatabase.CDBHelper _dbHelper = new CrossDatabase.CDBHelper();
        /// <summary>
        /// Settings store read by key (FACELINK, HAMSMDB, HCOSMDB, CustDBPath). It is read at load,
        /// after a language switch, and when the status label is double-clicked.
        /// </summary>
        CommLibrary.XmlINI xini = new CommLibrary.XmlINI();

        /// <summary>
        /// Its keys fill the connected-device drop-down, and its Count is formatted into that
        /// drop-down's caption.
        /// </summary>
        Dictionary<string, string> dicFaceDevice = new Dictionary<string, string>();
       
        Dictionary<int, int> dicFaceAllUser = new Dictionary<int, int>();

        FaceLibrary.clFaceUserInfo cFaceUser = null;
        private Control ucControl = null;

        /// <summary>
        /// Holds the download dialog opened from the reader panel's app callback. The field keeps
        /// the last instance after ShowDialog returns.
        /// </summary>
        private frmFaceReaderDLTelroTix fmDL = null;
        string sWaitFaceParam = "";
        int iWaitTime = 50;
        FaceLibrary.clFaceDeviceParameter cFaceParam = null;

        /// <summary>
        /// Program id ("01" to "06") of the last panel requested. It is set before the panel is
        /// built, so a language switch reopens the same one.
        /// </summary>
        string strRunFunc = "";
        /// <summary>
        /// Appended to the window title on load and again after each language change.
        /// </summary>
        readonly string sVersion = "1.52";
        string myauto = "";

        /// <summary>
        /// sauto is upper-cased before the check, so "auto" or "Auto" also enables the one-shot
        /// timer that opens the monitor panel in its true mode.
        /// </summary>
        public frmMainTelroTix(string sauto)
        {
            InitializeComponent();
            if(sauto.ToUpper() == "AUTO")
            {
                timer1.Enabled = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void tsb01_Click(object sender, EventArgs e)
        {
            change_color(tsb01);
            openfunction("01", "ucDeviceSetup");

        }
        /// <summary>
        /// Puts all six function buttons back to the system control colour, then marks the chosen
        /// one orange (255,128,0). Only one button stays highlighted. A null argument leaves every
        /// colour unchanged.
        /// </summary>
        private void change_color(ToolStripButton parmTsm)
        {
            if (parmTsm != null)
            {
                tsb01.BackColor = System.Drawing.SystemColors.Control;
                tsb02.BackColor = System.Drawing.SystemColors.Control;
                tsb03.BackColor = System.Drawing.SystemColors.Control;
                tsb04.BackColor = System.Drawing.SystemColors.Control;
                tsb05.BackColor = System.Drawing.SystemColors.Control;
                tsb06.BackColor = System.Drawing.SystemColors.Control;
                parmTsm.BackColor = Color.FromArgb(255, 128, 0);

            }
        }

        /// <summary>
        /// Replaces the panel shown in pnlControl. controlname is compared with the current
        /// control's Name, so clicking the button for the panel already shown does nothing.
        /// </summary>
        public void openfunction(string sprogid,string controlname)
        {
            // A running receive job blocks navigation. The user is told to stop it first, and the
            // current panel stays as it is.
            if (ucControl is ucFaceMonitorTelroTix)
            {
                if (((ucFaceMonitorTelroTix)ucControl).sReceiveJob== "Y")
                {
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_stopreceivefirst",CommLibrary.clHQMSInfo.CurrentUICulture));
                    return;
                }
            }
            if (ucControl is ucDeviceSetupTelroTix)
            {
                if (((ucDeviceSetupTelroTix)ucControl).IsReceiveLog)
                {
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_stopreceivefirst", CommLibrary.clHQMSInfo.CurrentUICulture));
                    return;

                }
            }
            // Recorded even when the current panel is kept, so a later language switch rebuilds
            // whatever was last requested.
            strRunFunc = sprogid;
            if (ucControl == null || ucControl.Name != controlname)
            {
                // The old panel is disposed before its replacement is created, so at most one
                // function control lives under pnlControl.
                if (ucControl != null)
                {
                    ucControl.Dispose();
                    ucControl = null;
                }

                switch (sprogid)
                {
                    // The device setup panel raises three callbacks. Only d_callbacktoparent
                    // reaches the message popup; the read and setup callbacks go to handlers that
                    // return "".
                    case "01": ucControl = new ucDeviceSetupTelroTix();

                        ((ucDeviceSetupTelroTix)ucControl).d_callbacktoparent += new ucDeviceSetupTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        ((ucDeviceSetupTelroTix)ucControl).d_callbackread += new ucDeviceSetupTelroTix.dg_callbacktoparent(frmMain_d_callbackread);
                        ((ucDeviceSetupTelroTix)ucControl).d_callbacksetup += new ucDeviceSetupTelroTix.dg_callbacktoparent(frmMain_d_callbacksetup);
                        break;
                    case "02": ucControl = new ucEmpSetupTelroTix();
                        break;
                    case "03": ucControl = new ucFaceReceiveTelroTix();
                        ((ucFaceReceiveTelroTix)ucControl).d_callbacktoparent += new ucFaceReceiveTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "04":
                        ucControl = new ucAuthSetupTelroTix();
                        ((ucAuthSetupTelroTix)ucControl).d_callbacktoparent += new ucAuthSetupTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "05":
                        // The reader panel also raises onAppCall. That is how it asks this form to
                        // open the download dialog.
                        ucControl = new ucFaceReaderTelroTix();

                        ((ucFaceReaderTelroTix)ucControl).onAppCall +=
                            new ucFaceReaderTelroTix.AppCallback(frmMain_onAppCall);

                        ((ucFaceReaderTelroTix)ucControl).d_callbacktoparent += new ucFaceReaderTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "06":
                        ucControl = new ucFaceMonitorTelroTix(false);
                        ((ucFaceMonitorTelroTix)ucControl).d_callbacktoparent += new ucFaceMonitorTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                }


                // The company picture is hidden once any panel is shown. Nothing in the shown code
                // makes it visible again.
                this.pboxCompanyImage.Visible = false;
                // Parenting to pnlControl comes before Size and Dock, so the control takes the
                // panel's current client size and then follows it on resize.
                ucControl.Parent = this.pnlControl;
                ucControl.Size = pnlControl.Size;
                ucControl.Dock = DockStyle.Fill;
                ucControl.Show();
            }
        }

        /// <summary>
        /// Variant used after a language switch to rebuild the current function. Unlike
        /// openfunction, it skips the receive-in-progress checks; it proceeds when the current
        /// control's name differs from controlname, as the blank one the switch leaves does.
        /// </summary>
        public void openfunctionSelf(string sprogid, string controlname)
        {
            // Same construction path as openfunction. Because no receive checks run here, the
            // caller must make sure no job is active.
            strRunFunc = sprogid;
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
                        ucControl = new ucDeviceSetupTelroTix();
                        ((ucDeviceSetupTelroTix)ucControl).d_callbacktoparent += new ucDeviceSetupTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        ((ucDeviceSetupTelroTix)ucControl).d_callbackread += new ucDeviceSetupTelroTix.dg_callbacktoparent(frmMain_d_callbackread);
                        ((ucDeviceSetupTelroTix)ucControl).d_callbacksetup += new ucDeviceSetupTelroTix.dg_callbacktoparent(frmMain_d_callbacksetup);
                        break;
                    case "02": ucControl = new ucEmpSetupTelroTix();
                        break;
                    case "03": ucControl = new ucFaceReceiveTelroTix();
                        ((ucFaceReceiveTelroTix)ucControl).d_callbacktoparent += new ucFaceReceiveTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "04":
                        ucControl = new ucAuthSetupTelroTix();
                        ((ucAuthSetupTelroTix)ucControl).d_callbacktoparent += new ucAuthSetupTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "05":
                        ucControl = new ucFaceReaderTelroTix();

                        ((ucFaceReaderTelroTix)ucControl).onAppCall +=
                            new ucFaceReaderTelroTix.AppCallback(frmMain_onAppCall);

                        ((ucFaceReaderTelroTix)ucControl).d_callbacktoparent += new ucFaceReaderTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "06":
                        ucControl = new ucFaceMonitorTelroTix(false);
                        ((ucFaceMonitorTelroTix)ucControl).d_callbacktoparent += new ucFaceMonitorTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                }


                this.pboxCompanyImage.Visible = false;
                ucControl.Parent = this.pnlControl;
                ucControl.Size = pnlControl.Size;
                ucControl.Dock = DockStyle.Fill;
                ucControl.Show();
            }
        }



        /// <summary>
        /// Handler for the device setup panel's setup callback. It does no work and returns an
        /// empty string to the caller.
        /// </summary>
        string frmMain_d_callbacksetup(string socx_command, string sdeviceSN, Object oData)
        {
            return "";

        }
        string frmMain_d_callbackread(string socx_command, string sdeviceSN, Object oData)
        {
            return "";

        }
        private void tsb02_Click(object sender, EventArgs e)
        {
            change_color(tsb02);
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
        /// Startup sequence: localise the model menu caption, centre the popup, resolve both
        /// database paths, bring the face database schema up to date, and then tidy card numbers.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            tsb07.Text = BriveZo.LanguageTransDic.doTryGet("frmMainBrilaLor_pelvobexToolStrip1_tsb07");
            this.Text = this.Text + "  " + sVersion;
            // Centres the popup on the form's outer size. With the designer sizes, the form is
            // 1230 wide and the popup 552, so x = (1230 - 552) / 2 = 339.
            ucShowMessage1.Location = new Point((this.Width - ucShowMessage1.Width) / 2, (this.Height - ucShowMessage1.Height) / 2);

            // FACELINK picks the upstream database. When it is "HCOS", the HCOSMDB key replaces
            // HAMSMDB below.
            FaceLibrary.clFaceSystemInfo.pFaceLink = xini.GetKey("FACELINK", "");
            FaceLibrary.clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; " +
           "Data Source= " + System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\HFACE.mdb";

            string sHAMSMDB = xini.GetKey("HAMSMDB", "");
            if (FaceLibrary.clFaceSystemInfo.pFaceLink == "HCOS")
            {
                sHAMSMDB = xini.GetKey("HCOSMDB", "");
            }
            string sFaceDbPath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // On machines whose name contains the text below, a CustDBPath folder overrides each
            // database, but only for files that actually exist there. Otherwise the application
            // base folder and the settings values remain.
            if (Environment.MachineName.Contains("KANGAROO"))
            {
                string sCustDBPath = xini.GetKey("CustDBPath", "");
                if (System.IO.File.Exists(sCustDBPath + "\\HFACE.mdb"))
                {
                    sFaceDbPath = sCustDBPath;
                }
                if (System.IO.File.Exists(sCustDBPath + "\\HAMS.mdb"))
                {
                    sHAMSMDB = sCustDBPath + "\\HAMS.mdb";
                }
                if (FaceLibrary.clFaceSystemInfo.pFaceLink == "HCOS" && System.IO.File.Exists(sCustDBPath + "\\HCOS.mdb"))
                    sHAMSMDB = sCustDBPath + "\\HCOS.mdb";
            }
            // Rebuilt here because sFaceDbPath may now point at the custom folder. The assignment
            // a few lines up only set the default path.
            FaceLibrary.clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; " +
           "Data Source= " + sFaceDbPath + "\\HFACE.mdb";
            tsStatus_HAMS.Text = sHAMSMDB;
            FaceLibrary.clFaceSystemInfo.pUpDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; " +
           "Data Source= " + sHAMSMDB;


            // An empty FACELINK opens the system settings dialog modally before any schema work
            // starts.
            if (FaceLibrary.clFaceSystemInfo.pFaceLink.Length == 0)
            {
                HAMSFace.frmSystem ucsystem = new HAMSFace.frmSystem();
                ucsystem.ShowDialog();
            }

            // Each schema step has its own try with an empty catch. A step that throws, for
            // example because the table or column already exists, is skipped and the rest still
            // run. Repeating startup is therefore harmless.
            try
            {
                string sSQL = "CREATE TABLE FaceDXPK_feature ([rowAutoID] autoincrement(1,1),FaceReader_Pkey TEXT(10), Emp_Id TEXT(10),Card_Id TEXT(20), Face_UserId TEXT(10), "
                    + "Face_VerifyMode TEXT(2),faceIndex TEXT(10), numOfTemplate TEXT(10), flag TEXT(10), Face_UserName TEXT(50), "
                        + "imageData MEMO, templateData MEMO, Face_FP0 MEMO, Face_FP1 MEMO, Face_FP2 MEMO, "
                        + "Face_FP3 MEMO, Face_FP4 MEMO, Face_FP5 MEMO, Face_FP6 MEMO, Face_FP7 MEMO, Face_FP8 MEMO, Face_FP9 MEMO,"
                    + " Face_UserType Text(1) ) ";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
            }
            catch (Exception ex)
            {
            }

            try
            {
                string sSQL = "ALTER TABLE FaceReader ADD COLUMN FaceReader_License Text(20) ";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
            }
            catch (Exception ex)
            {
            }
            bool bNeedAddField = false;
            // A column is probed by selecting it. An exception means it is missing, and only then
            // is the ALTER attempted.
            try
            {
                string sSQL = "select Face_PinCode from FaceDXPK_feature  ";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
            }
            catch (Exception ex)
            {
                bNeedAddField = true;
            }
            if (bNeedAddField)
            {
                try
                {
                    string sSQL = "ALTER TABLE FaceDXPK_feature ADD COLUMN Face_PinCode Text(20) ";
                    _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
                }
                catch (Exception ex)
                {
                }
            }
            bNeedAddField = false;
            try
            {
                string sSQL = "select Face_UserNo from FaceDXPK_feature  ";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
            }
            catch (Exception ex)
            {
                bNeedAddField = true;
            }
            if (bNeedAddField)
            {
                try
                {
                    string sSQL = "ALTER TABLE FaceDXPK_feature ADD COLUMN Face_UserNo Text(30) ";
                    _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
                }
                catch (Exception ex)
                {
                }
            }

            try
            {
                string sSQL = "ALTER TABLE FaceReader ADD COLUMN EETimeTable Text(50) ";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
            }
            catch (Exception ex)
            {
            }

            try
            {
                string sSQL = "ALTER TABLE AuthFPReader ADD COLUMN FaceReader_Pkey Text(10) ";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
            }
            catch (Exception ex)
            {
            }

            // The folder is everything before the last slash or backslash. For example,
            // "D:\\Data\\HAMS.mdb" gives "D:\\Data". Every hams_*.mdb in that folder then gets a
            // Temperature column on PubEvent.
            if (sHAMSMDB.Length > 0)
            {
                string dbfilepath = sHAMSMDB.Substring(0, sHAMSMDB.LastIndexOfAny(new[] { '\\', '/' }));
                if (System.IO.Directory.Exists(dbfilepath))
                {
                    string[] dbfiles = System.IO.Directory.GetFiles(dbfilepath, "hams_*.mdb");
                    foreach (string file in dbfiles)
                    {
                        try
                        {
                            string sSQL = "ALTER TABLE PubEvent ADD COLUMN Temperature Text(10) ";
                            // Each file gets its own connection string and its own try, so one
                            // locked or already-updated file does not stop the others.
                            _dbHelper.ExecuteNonQuery("Provider=Microsoft.Jet.OLEDB.4.0; " +
                       "Data Source= " + file, CommandType.Text, sSQL);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }

            try
            {
                string sSQL = "CREATE TABLE [ScheduleAuto](\r\n" +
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
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
            }
            catch (Exception ex)
            {
            }

            // Card cleanup: any face record whose Card_Id has no card_emp row with isDelete='1'
            // for the same employee and card loses its card number.
            string strSQLCommandEmp = "select * from card_emp where isDelete='1'";
            try
            {
                DataTable rs = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQLCommandEmp);
                strSQLCommandEmp = "select * from FaceDXPK_feature";
                DataTable rsface = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQLCommandEmp);

                foreach (DataRow rf in rsface.Rows)
                {
                    if (rf["Card_Id"].ToString().Length > 0)
                    {
                        // Single quotes are doubled so the values stay literal inside the
                        // DataTable.Select filter. For example, Emp_Id O'Neil becomes 'O''Neil'.
                        DataRow[] aero = rs.Select("Emp_Id='" + rf["Emp_Id"].ToString().Replace("'", "''") + "' and card_id='" + rf["Card_Id"].ToString().Replace("'", "''") + "'");
                        if (aero.Length == 0)
                        {
                            // The UPDATE matches on Emp_Id alone. When one of an employee's
                            // records fails the check, Card_Id is blanked on every
                            // FaceDXPK_feature row for that employee. The whole loop shares one
                            // try, so an error ends the remaining checks.
                            strSQLCommandEmp = "UPDATE FaceDXPK_feature set Card_Id='' where Emp_Id='@Emp_Id@'";
                            strSQLCommandEmp = strSQLCommandEmp.Replace("@Emp_Id@", rf["Emp_Id"].ToString().Replace("'", "''"));
                            _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQLCommandEmp);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }

            // The caption is built from a localised format string that takes the device count as
            // its argument.
            tsddb_facedevice.Text = string.Format(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_connectdevices",CommLibrary.clHQMSInfo.CurrentUICulture),dicFaceDevice.Count);
            toolStripButton4.Text= CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_schedule_set", CommLibrary.clHQMSInfo.CurrentUICulture);

            if(myauto.ToUpper().IndexOf("AUTO")>=0)
            {
                ucControl = new ucFaceMonitorTelroTix(true);
                ucControl.Parent = this.pnlControl;
                ucControl.Size = pnlControl.Size;
                ucControl.Show();
                Thread.Sleep(500);
                ucControl.Dispose();
                ucControl = null;
            }

        }


        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Exits the application only after the user answers Yes to the localised confirmation.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_exit",CommLibrary.clHQMSInfo.CurrentUICulture), 
                CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_question", CommLibrary.clHQMSInfo.CurrentUICulture),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Shared callback from the child panels. socx_command carries the popup text and sdeviceSN
        /// carries its timer value, not a device serial. sdeviceSN must parse as an integer:
        /// Convert.ToInt32 throws on other text and returns 0 for null.
        /// </summary>
        string frmMain_d_callbacktoparent(string socx_command, string sdeviceSN, Object oData)
        {
            ucShowMessage1.Visible = true;
            ucShowMessage1.SMessage = socx_command;
            ucShowMessage1.ITimer = Convert.ToInt32(sdeviceSN);
            ucShowMessage1.startShow();


            return "";

        }

        /// <summary>
        /// Only the "frmFaceReaderDL" request is handled, and any other name is ignored. The dialog
        /// is modal and sends its messages to the same popup callback.
        /// </summary>
        void frmMain_onAppCall(string sappp)
        {
            switch (sappp)
            {
                case "frmFaceReaderDL":
                    fmDL = new frmFaceReaderDLTelroTix();
                    fmDL.d_callbacktoparent += new frmFaceReaderDLTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
                    fmDL.ShowDialog();
                    break;
            }

        }


        /// <summary>
        /// Each call assigns a new clTelroTix to bioSdk and calls Init, then writes the command and
        /// serial to the console before the switch.
        /// </summary>
        bool EXEC_OCX_Command(string scmd, string sdeviceSN, object oData)
        {
            bioSdk = new clTelroTix();

            bool bres = bioSdk.Init();

            System.Console.WriteLine("EXEC_OCX_Command-" + scmd + "-" + sdeviceSN);

            switch (scmd)
            {
                case "C_GetDeviceTime":

                    break;
            }

            return true;

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            BriveZo.frmMultiLanguage cs = new BriveZo.frmMultiLanguage();
            cs.ShowDialog();

        }

        /// <summary>
        /// Rebuilds the drop-down from the dictionary keys, then refreshes the count caption.
        /// Clearing first prevents duplicate entries across reloads.
        /// </summary>
        void doReloadFaceDevice()
        {
            tsddb_facedevice.DropDown.Items.Clear();

            foreach (KeyValuePair<string, string> rf in dicFaceDevice)
            {
                tsddb_facedevice.DropDown.Items.Add(rf.Key);
            }

            tsddb_facedevice.Text = string.Format(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_connectdevices", CommLibrary.clHQMSInfo.CurrentUICulture), dicFaceDevice.Count);

        }

        /// <summary>
        /// Language switch. Nothing changes unless the dialog returns OK.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            BriveZo.frmMultiLanguage cs = new BriveZo.frmMultiLanguage();
            if (cs.ShowDialog() == DialogResult.OK)
            {
                // Retranslates the form's controls. The model caption and the version suffix are
                // then set again by hand.
                doTransForm(this);

                tsb07.Text = BriveZo.LanguageTransDic.doTryGet("frmMainBrilaLor_pelvobexToolStrip1_tsb07");
                this.Text = this.Text + "  " + sVersion;
                // The open panel is disposed and replaced by an empty Control. Its blank Name
                // never matches a controlname, so openfunctionSelf below always rebuilds the panel
                // in the new language.
                if (ucControl != null)
                {
                    ucControl.Dispose();
                    ucControl = new Control();
                    ucControl.Parent = this.pnlControl;

                    pnlControl.Refresh();
                }

                int iNowConnectCnt = 0;

                tsddb_facedevice.Text = string.Format(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_connectdevices",CommLibrary.clHQMSInfo.CurrentUICulture),dicFaceDevice.Count);

                string strSQLCommand = "";
                if (iNowConnectCnt == 0)
                {
                    tsStatus_msg.Text = BriveZo.LanguageTransDic.doTryGet("face_status_msg01");
                }
                else
                {
                    tsStatus_msg.Text = BriveZo.LanguageTransDic.doTryGet("face_status_msg02");
                }

                // Re-resolves the face database path and the status label with the same rules as
                // at load.
                FaceLibrary.clFaceSystemInfo.pFaceLink = xini.GetKey("FACELINK", "");
                FaceLibrary.clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; " +
               "Data Source= " + System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\HFACE.mdb";

                string sHAMSMDB = xini.GetKey("HAMSMDB", "");
                if (FaceLibrary.clFaceSystemInfo.pFaceLink == "HCOS")
                {
                    sHAMSMDB = xini.GetKey("HCOSMDB", "");
                }
                string sFaceDbPath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                if (Environment.MachineName.Contains("KANGAROO"))
                {
                    string sCustDBPath = xini.GetKey("CustDBPath", "");
                    if (System.IO.File.Exists(sCustDBPath + "\\HFACE.mdb"))
                    {
                        sFaceDbPath = sCustDBPath;
                    }
                    if (System.IO.File.Exists(sCustDBPath + "\\HAMS.mdb"))
                    {
                        sHAMSMDB = sCustDBPath + "\\HAMS.mdb";
                    }
                    if (FaceLibrary.clFaceSystemInfo.pFaceLink == "HCOS" && System.IO.File.Exists(sCustDBPath + "\\HCOS.mdb"))
                        sHAMSMDB = sCustDBPath + "\\HCOS.mdb";

                }
                FaceLibrary.clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; " +
               "Data Source= " + sFaceDbPath + "\\HFACE.mdb";
                tsStatus_HAMS.Text = sHAMSMDB;

                // Reopens whichever panel strRunFunc names. When no panel was ever opened, the
                // empty placeholder remains in pnlControl.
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
        /// Selecting a model writes its marker, then calls Application.Exit, which closes the
        /// forms. It then waits two seconds and starts the executable again from a separate thread,
        /// passing RESTART.
        /// </summary>
        private void brilaLorZHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("brilalor");
            Application.Exit();
            Thread t = new Thread(new ParameterizedThreadStart(run));
            object ss = Application.ExecutablePath;
            Thread.Sleep(2000);
            t.Start(ss);
        }
        /// <summary>
        /// Thread body for the relaunch. obj is the executable path, and the new process receives
        /// the single argument RESTART.
        /// </summary>
        private void run(object obj)
        {
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.StartInfo.FileName = obj.ToString();
            proc.StartInfo.Arguments = "RESTART";
            proc.Start();
        }


        private void faceStation2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("torvinix");
            Application.Exit();
            Thread t = new Thread(new ParameterizedThreadStart(run));
            object ss = Application.ExecutablePath;
            Thread.Sleep(2000);
            t.Start(ss);
        }


        /// <summary>
        /// Exactly one *.pelvobex marker file is left in the working directory, and it names the
        /// selected model. All four known markers are deleted first. An unrecognised name,
        /// including "", leaves no marker at all. The paths are relative, so they resolve against
        /// the current directory rather than the executable's folder.
        /// </summary>
        void dochangeFaceDevice(string sdevice)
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
                    System.IO.File.WriteAllText("torvinix.pelvobex", "");

                    break;
                case "brilalor":
                    System.IO.File.WriteAllText("brilalor.pelvobex", "");

                    break;
                case "brilalorz2":
                    System.IO.File.WriteAllText("brilalorz2.pelvobex", "");

                    break;
                case "telrotix":
                    System.IO.File.WriteAllText("telrotix.pelvobex", "");

                    break;

            }
        }

        /// <summary>
        /// Passing an empty name deletes every marker and writes none before the relaunch.
        /// </summary>
        private void hTAHFCMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("");
            Application.Exit();
            Thread t = new Thread(new ParameterizedThreadStart(run));
            object ss = Application.ExecutablePath;
            Thread.Sleep(2000);
            t.Start(ss);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            frmSchedSetupDXPK cc = new frmSchedSetupDXPK();
            cc.ShowDialog();
        }


        /// <summary>
        /// The timer disables itself first, so it fires only once. It opens the monitor panel with
        /// true, hooks the popup callback, and docks it like openfunction does. strRunFunc is not
        /// set here.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            ucControl = new ucFaceMonitorTelroTix(true);
            ((ucFaceMonitorTelroTix)ucControl).d_callbacktoparent += new ucFaceMonitorTelroTix.dg_callbacktoparent(frmMain_d_callbacktoparent);
            this.pboxCompanyImage.Visible = false;
            ucControl.Parent = this.pnlControl;
            ucControl.Size = pnlControl.Size;
            ucControl.Dock = DockStyle.Fill;
            ucControl.Show();
        }

        private void brilaLorZ2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("brilalorz2");
            Application.Exit();
            Thread t = new Thread(new ParameterizedThreadStart(run));
            object ss = Application.ExecutablePath;
            Thread.Sleep(2000);
            t.Start(ss);
        }

        /// <summary>
        /// Launches the upstream program next to the configured database. The whole HAMSMDB path is
        /// upper-cased before the swap, so "c:\\db\\hams.mdb" becomes "C:\\DB\\HAMS.EXE". This uses
        /// the settings value, not the custom-folder or HCOS path that the label may show. Nothing
        /// starts if the file is missing.
        /// </summary>
        private void tsStatus_HAMS_DoubleClick(object sender, EventArgs e)
        {
            string HAMSMDB = xini.GetKey("HAMSMDB", "");
            HAMSMDB = HAMSMDB.ToUpper().Replace("HAMS.MDB", "HAMS.EXE");
            if(File.Exists(HAMSMDB))
            {
                Process proc = new Process();
                proc.StartInfo.FileName = HAMSMDB;
                proc.StartInfo.Arguments = "";
                proc.Start();

            }
        }

        /// <summary>
        /// Writes the telrotix marker, then exits and relaunches the same way as the other model
        /// items.
        /// </summary>
        private void telroTixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dochangeFaceDevice("telrotix");
            Application.Exit();
            Thread t = new Thread(new ParameterizedThreadStart(run));
            object ss = Application.ExecutablePath;
            Thread.Sleep(2000);
            t.Start(ss);
        }
    }

}
