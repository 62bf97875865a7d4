/*
 * Shows one panel at a time in pnlControl and carries the panels' terminal requests to the
 * face-server ActiveX control. A panel passes a command name, a serial and a payload to
 * frmMain_d_callbacktoparent, and EXEC_OCX_Command maps that to a control call. The control's
 * events become clFaceUserInfo or clFaceDeviceParameter values and go to whichever panel type is
 * open, so replies meant for a closed panel are dropped. Parameter reads wait for each answer:
 * doReadParam sends a request, then waits until the matching event handler marks sWaitFaceParam.
 * Connect and disconnect events keep dicFaceDevice and the status strip's device list up to date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using AxCFaceServerSdkLib;
using BriveZo;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;

namespace HAMSFace
{
    /// <summary>
    /// Main form of the default brand (HTA-HFCM). The panels reach the terminals through
    /// EXEC_OCX_Command, which carries their command names to the face-server control, and the
    /// control's events come back to the panels' doRefresh* methods.
    /// </summary>
    public partial class frmMain : TransferForm
    {
        /// <summary>
        /// The single panel on screen; null until the first toolbar button, and replaced by
        /// openfunction.
        /// </summary>
        private Control ucControl = null;

        private CDBHelper _dbHelper = new CDBHelper();
        private CommLibrary.XmlINI xini = new CommLibrary.XmlINI();
        /// <summary>
        /// Maps the serial of each connected terminal to its IP, as reported by the connect events.
        /// </summary>
        private Dictionary<string, string> dicFaceDevice = new Dictionary<string, string>();

        /// <summary>
        /// Each parameter event handler sets this to its own group name; doReadParam clears it
        /// before each request and waits on it.
        /// </summary>
        private string sWaitFaceParam = "";
        private int iWaitTime = 50;
        /// <summary>
        /// Filled field by field by the Get* event handlers; doReadParam makes a new one for every
        /// read.
        /// </summary>
        private clFaceDeviceParameter cFaceParam = null;
        /// <summary>
        /// The program id of the last panel opened, used to rebuild it after a language switch.
        /// </summary>
        private string strRunFunc = "";
        private readonly string sVersion = "1.52";

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each toolbar button highlights itself, then opens its panel by program id and panel
        /// name.
        /// </summary>
        private void tsb01_Click(object sender, EventArgs e)
        {
            change_color(tsb01);
            openfunction("01", "ucDeviceSetup");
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

        private void tsb05_Click(object sender, EventArgs e)
        {
            change_color(tsb05);
            openfunction("05", "ucFaceReader");
        }

        /// <summary>
        /// Resets all four panel buttons, then colours the chosen one orange.
        /// </summary>
        private void change_color(ToolStripButton parmTsm)
        {
            tsb01.BackColor = System.Drawing.SystemColors.Control;
            tsb02.BackColor = System.Drawing.SystemColors.Control;
            tsb03.BackColor = System.Drawing.SystemColors.Control;
            tsb05.BackColor = System.Drawing.SystemColors.Control;
            parmTsm.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x80, 0x00);//橘色
        }

        public void openfunction(string sprogid, string controlname)
        {
            strRunFunc = sprogid;
            // Choosing the panel that is already open keeps the same instance and its state.
            if (ucControl == null || ucControl.Name != controlname)
            {
                if (ucControl != null)
                {
                    // The old panel is disposed before the new one is built.
                    ucControl.Dispose();
                    ucControl = null;
                }
                switch (sprogid)
                {
                    case "01":
                        // All three of the setup panel's events go to the same command handler.
                        ucControl = new ucDeviceSetup();
                        ((ucDeviceSetup)ucControl).d_callbacktoparent += new ucDeviceSetup.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        ((ucDeviceSetup)ucControl).d_callbackread += new ucDeviceSetup.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        ((ucDeviceSetup)ucControl).d_callbacksetup += new ucDeviceSetup.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "02":
                        ucControl = new ucEmpSetup();
                        break;
                    case "03":
                        ucControl = new ucFaceReceive();
                        ((ucFaceReceive)ucControl).d_callbacktoparent += new ucFaceReceive.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "05":
                        // The reader panel also raises onAppCall, which is how it opens the
                        // download dialog.
                        ucControl = new ucFaceReader();
                        ((ucFaceReader)ucControl).d_callbacktoparent += new ucFaceReader.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        ((ucFaceReader)ucControl).onAppCall += new ucFaceReader.AppCallback(frmMain_onAppCall);
                        break;
                }
                // The logo picture is hidden once any panel is shown.
                pboxCompanyImage.Visible = false;
                ucControl.Parent = this.pnlControl;
                ucControl.Size = this.pnlControl.Size;
                ucControl.Dock = DockStyle.Fill;
                ucControl.Show();
            }
        }

        /// <summary>
        /// Startup: database paths from Config.xml, frmSystem when no link is configured, the
        /// schema statements, then the card clean-up of emp_facefeature.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "  " + sVersion;
            // Falls back to the designer text when there is no translation for the key.
            tsb07.Text = LanguageTransDic.doTryGet("frmMainBrilaLor_pelvobexToolStrip1_tsb07") ?? tsb07.Text;
            string sql = "";

            // A FACELINK of HCOS takes the upper database path from HCOSMDB instead of HAMSMDB.
            clFaceSystemInfo.pFaceLink = xini.GetKey("FACELINK", "");
            string sconnect = xini.GetKey("HAMSMDB", "");
            if (clFaceSystemInfo.pFaceLink == "HCOS")
            {
                sconnect = xini.GetKey("HCOSMDB", "");
            }
            // HFACE.mdb is read from the application folder unless it is overridden below.
            string spath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // On a machine whose name contains that text, files found in CustDBPath replace the
            // paths. Each file is checked on its own, so just one of them can move.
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
            // pFaceDBConnect is the face database, and pUpDBConnect is the upper database the card
            // links come from.
            clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + spath + "\\HFACE.mdb";
            tsStatus_HAMS.Text = sconnect;
            clFaceSystemInfo.pUpDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + sconnect;

            // An empty FACELINK opens frmSystem modally. The paths above were read before the
            // dialog and are not read again when it closes.
            if (clFaceSystemInfo.pFaceLink.Length == 0)
            {
                frmSystem fmsys = new frmSystem();
                fmsys.ShowDialog();
            }

            // Schema upgrades for older face databases: the face feature table, three added
            // columns and the ScheduleAuto table.
            string[] sraws = new string[] {
                "CREATE TABLE emp_facefeature ([rowAutoID] autoincrement(1,1), Emp_ID TEXT(10), FaceReader_Pkey TEXT(10), Card_Id TEXT(20), Face_UserType TEXT(1), Face_VerifyMode TEXT(2), Face_UserId TEXT(10), Face_UserName TEXT(50), Face_PhotoData MEMO, Face_Feature MEMO) ",
                "ALTER TABLE FaceReader ADD COLUMN FaceReader_License Text(20) ",
                "ALTER TABLE FaceReader ADD COLUMN EETimeTable Text(50) ",
                "ALTER TABLE AuthFPReader ADD COLUMN FaceReader_Pkey Text(10) ",
                "CREATE TABLE [ScheduleAuto]([rowAutoID] autoincrement(1,1), [ScheduleAuto_Id] TEXT(10), [AutoStartDate] TEXT(10), [AutoStartTime] TEXT(5), [ActionType] TEXT(1), " +
                "[W1] TEXT(1), [W2] TEXT(1), [W3] TEXT(1), [W4] TEXT(1), [W5] TEXT(1), [W6] TEXT(1), [W7] TEXT(1), [LastRunDate] TEXT(10), [LastRunResult] MEMO, [AutoFunction] MEMO, " +
                "[ModifyMan] TEXT(10), [ModifyDate] TEXT(10), [ModifyTime] TEXT(10), PRIMARY KEY (ScheduleAuto_Id) ) " };
            // Each statement on its own: an existing table or column skips only that one.
            foreach (string sraw in sraws)
            {
                try
                {
                    _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sraw);
                }
                catch
                {
                }
            }

            // A face row keeps its Card_Id only while card_emp links that card to that employee.
            sql = "select * from card_emp where isDelete='1'";
            // Any exception ends the whole clean-up with nothing reported, and the rows already
            // updated stay updated.
            try
            {
                // Only the card links marked isDelete='1' are loaded from the upper database.
                DataTable dtdel = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
                sql = "select * from emp_facefeature";
                DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                foreach (DataRow dr in dt.Rows)
                {
                    // Rows without a card are skipped.
                    if (dr["Card_Id"].ToString().Length > 0)
                    {
                        // Quotes are doubled for the DataTable.Select filter, and a match needs
                        // both the employee and the card.
                        DataRow[] tdr = dtdel.Select("Emp_Id='" + dr["Emp_Id"].ToString().Replace("'", "''") + "' and card_id='" + dr["Card_Id"].ToString().Replace("'", "''") + "'");
                        // With no matching isDelete='1' link, the card is cleared.
                        if (tdr.Length == 0)
                        {
                            List<KeyValuePair<string, Object>> parameters = new List<KeyValuePair<string, Object>>();
                            parameters.Add(new KeyValuePair<string, Object>("Emp_Id", dr["Emp_Id"].ToString()));
                            // The update is keyed on Emp_Id alone, so every face row of that
                            // employee loses its Card_Id, whatever card it held.
                            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "UPDATE emp_facefeature set Card_Id='' where Emp_Id=@Emp_Id", "", parameters);
                        }
                    }
                }
            }
            catch
            {
            }
            // Fills the status strip's device list and count from dicFaceDevice.
            doReloadFaceDevice();
        }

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
        /// "0" when the command reached the terminal, "-1" otherwise.
        /// </summary>
        private string frmMain_d_callbacktoparent(string socx_command, string sdeviceSN, object oData)
        {
            // frmFaceReaderDL compares this reply with "0" to count a user as sent.
            return EXEC_OCX_Command(socx_command, sdeviceSN, oData) ? "0" : "-1";
        }

        /// <summary>
        /// Only "frmFaceReaderDL" is handled; any other name does nothing. The dialog is wired to
        /// the same command handler as the panels.
        /// </summary>
        private void frmMain_onAppCall(string sappp)
        {
            switch (sappp)
            {
                case "frmFaceReaderDL":
                    frmFaceReaderDL fmDL = new frmFaceReaderDL();
                    fmDL.d_callbacktoparent += new frmFaceReaderDL.dg_callbacktoparent(frmMain_d_callbacktoparent);
                    fmDL.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// oData is the device user id (a string or an int) for the user commands, a
        /// clFaceDeviceInfo for C_Connect, a clFaceDeviceParameter for setparam, the new time
        /// text for C_SetDeviceTime and CHTAFACE's '@'-joined text for C_AddUserAndFeature and
        /// C_DelSingleUser. A bad value or a control that is not ready gives false.
        /// </summary>
        private bool EXEC_OCX_Command(string scmd, string sdeviceSN, object oData)
        {
            System.Console.WriteLine("EXEC_OCX_Command-" + scmd + "-" + sdeviceSN);
            try
            {
                switch (scmd)
                {
                    // A payload of the wrong type throws InvalidCastException, which the catch
                    // below turns into false.
                    case "C_Connect":
                        clFaceDeviceInfo cInfo = (clFaceDeviceInfo)oData;
                        // C_Connect returns text, and any non-empty text counts as connected. The
                        // port text is converted to an int.
                        return axC_FaceServerSdk1.C_Connect(cInfo.StrfaceDeviceIP, Convert.ToInt32(cInfo.StrfaceDevicePort), cInfo.StrfaceLoginUser, cInfo.StrfaceLoginPassword).Length > 0;
                    case "C_GetAllUsersInfo":
                        // A 0 return only means the request was taken; the data comes back later
                        // through the OnEvent handlers below.
                        return axC_FaceServerSdk1.C_GetAllUsersInfo(sdeviceSN) == 0;
                    case "C_GetSingleUserInfo":
                        // Convert.ToInt32 accepts both "12" and 12 as the user id.
                        return axC_FaceServerSdk1.C_GetSingleUserInfo(sdeviceSN, Convert.ToInt32(oData), 0) == 0;
                    case "C_GetSingleUserFeature":
                        return axC_FaceServerSdk1.C_GetSingleUserFeature(sdeviceSN, Convert.ToInt32(oData), 0) == 0;
                    case "C_GetDeviceTime":
                        return axC_FaceServerSdk1.C_GetDeviceTime(sdeviceSN) == 0;
                    case "C_SetDeviceTime":
                        // Sends the whole hours of the local standard UTC offset: UTC+8 gives 8,
                        // while UTC+5:30 gives 5 because the cast drops the .5.
                        return axC_FaceServerSdk1.C_SetDeviceTime(sdeviceSN, (int)TimeZoneInfo.Local.BaseUtcOffset.TotalHours, (string)oData, 0, "") == 0;
                    case "C_AddUserAndFeature":
                        // CHTAFACE splits the '@'-joined text into the typed fields that the
                        // control call needs.
                        CHTAFACE cAdd = new CHTAFACE();
                        cAdd.C_AddUserAndFeature((string)oData);
                        return axC_FaceServerSdk1.C_AddUserAndFeature(sdeviceSN, cAdd.AddUserAndFeature_lUserType, cAdd.AddUserAndFeature_lUserId, cAdd.AddUserAndFeature_strCardNo, cAdd.AddUserAndFeature_strUserName,
                            cAdd.AddUserAndFeature_lVerifyMode, cAdd.AddUserAndFeature_lRegStatus, cAdd.AddUserAndFeature_lPhotoLen, cAdd.AddUserAndFeature_strBase64PhotoData, cAdd.AddUserAndFeature_strBase64Feature) == 0;
                    case "C_DelSingleUser":
                        CHTAFACE cDel = new CHTAFACE();
                        cDel.C_DelSingleUser((string)oData);
                        return axC_FaceServerSdk1.C_DelSingleUser(sdeviceSN, cDel.DelSingleUser_lUserId, cDel.DelSingleUser_lUserType) == 0;
                    case "readparam":
                        return doReadParam(sdeviceSN);
                    case "setparam":
                        return doSetParam(sdeviceSN, (clFaceDeviceParameter)oData);
                }
            }
            catch (Exception ex)
            {
                // The error goes only to the console.
                System.Console.WriteLine("EXEC_OCX_Command-" + ex.Message);
            }
            // An unknown command name also ends here with false.
            return false;
        }

        /// <summary>
        /// Asks the terminal for each parameter group in turn, waiting for its answer, and shows
        /// the whole set in ucDeviceSetup. A group that gets no answer ends the read.
        /// </summary>
        private bool doReadParam(string sdeviceSN)
        {
            cFaceParam = new clFaceDeviceParameter();
            // The parameter groups are asked for one at a time, in this order; each call takes the
            // serial and returns 0 when the request was sent.
            Func<string, int>[] reads = new Func<string, int>[] {
                axC_FaceServerSdk1.C_GetLanguage, axC_FaceServerSdk1.C_GetAudio, axC_FaceServerSdk1.C_GetIOConfig,
                axC_FaceServerSdk1.C_GetLockShellAlarm, axC_FaceServerSdk1.C_GetBell, axC_FaceServerSdk1.C_GetRecogThreshold,
                axC_FaceServerSdk1.C_GetHumanSense, axC_FaceServerSdk1.C_GetAttendInterval, axC_FaceServerSdk1.C_GetShowTimeMode };
            foreach (Func<string, int> read in reads)
            {
                // Cleared before the request so that only this group's event handler can mark it.
                sWaitFaceParam = "";
                // A non-zero return or a wait that ends unanswered stops the read, and groups
                // already read are not shown.
                if (read(sdeviceSN) != 0 || !clWaitFaceRespond.doWait(ref sWaitFaceParam, iWaitTime))
                {
                    return false;
                }
            }
            // The values go to the setup panel only if it is still the open panel.
            if (ucControl is ucDeviceSetup)
            {
                ((ucDeviceSetup)ucControl).doRefreshData(cFaceParam);
            }
            return true;
        }

        /// <summary>
        /// Every value is checked before the first one is sent, so a bad value sends nothing.
        /// </summary>
        private bool doSetParam(string sdeviceSN, clFaceDeviceParameter p)
        {
            // Every value is parsed before anything is sent; a FormatException or
            // OverflowException from int.Parse is caught in EXEC_OCX_Command and gives false.
            int language = int.Parse(p.Language), keytone = int.Parse(p.Voice_keytone), voice = int.Parse(p.Voice_voice), volume = int.Parse(p.Voice_volume);
            int doorsensor = int.Parse(p.Io_doorsensor), relay = int.Parse(p.Io_relayduration), fire = int.Parse(p.Io_firealarm),
                switchout = int.Parse(p.Io_switchout), audioout = int.Parse(p.Io_audioout), alarmdelay = int.Parse(p.Io_alarmdelay);
            int shell = int.Parse(p.Shellalarmaudio), bell = int.Parse(p.Doorbell);
            int threshold = int.Parse(p.Verify_threshold), update = int.Parse(p.Verify_updatethreshold), prevent = int.Parse(p.Verify_preventthreshold);
            int sense = int.Parse(p.Verify_bodysensibility), interval = int.Parse(p.Attend_timeinterval), showtime = int.Parse(p.ShowTimeMode);

            // && stops at the first non-zero return, and groups sent before it stay set. If
            // C_SetBell fails, language, audio, IO and lock-shell alarm are already on the
            // terminal, while the threshold, sense, interval and time mode are not sent.
            return axC_FaceServerSdk1.C_SetLanguage(sdeviceSN, language) == 0
                && axC_FaceServerSdk1.C_SetAudio(sdeviceSN, keytone != 0, voice != 0, volume) == 0
                && axC_FaceServerSdk1.C_SetIOConfig(sdeviceSN, doorsensor, relay, fire, switchout, audioout, alarmdelay) == 0
                && axC_FaceServerSdk1.C_SetLockShellAlarm(sdeviceSN, shell != 0) == 0
                && axC_FaceServerSdk1.C_SetBell(sdeviceSN, bell) == 0
                && axC_FaceServerSdk1.C_SetRecogThreshold(sdeviceSN, threshold, update, prevent) == 0
                && axC_FaceServerSdk1.C_SetHumanSense(sdeviceSN, sense) == 0
                && axC_FaceServerSdk1.C_SetAttendInterval(sdeviceSN, interval) == 0
                && axC_FaceServerSdk1.C_SetShowTimeMode(sdeviceSN, showtime) == 0;
        }

        #region face-server events back to the panels
        /// <summary>
        /// Copies the user fields that the user events share into a new clFaceUserInfo.
        /// </summary>
        private static clFaceUserInfo doUser(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lPhotoLen, string strBase64PhotoData)
        {
            clFaceUserInfo cUser = new clFaceUserInfo();
            cUser.strDevSn = strDevSn;
            cUser.lUserType = lUserType;
            cUser.lUserId = lUserId;
            cUser.strCardNo = strCardNo;
            cUser.strUserName = strUserName;
            cUser.lVerifyMode = lVerifyMode;
            cUser.lPhotoLen = lPhotoLen;
            cUser.strBase64PhotoData = strBase64PhotoData;
            return cUser;
        }

        private void axC_FaceServerSdk1_OnEventCGetAllUsersInfo(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersInfoEvent e)
        {
            clFaceUserInfo cUser = doUser(e.strDevSn, e.lUserType, e.lUserId, e.strCardNo, e.strUserName, e.lVerifyMode, e.lPhotoLen, e.strBase64PhotoData);
            // Only the all-users event carries the progress counters and the registration status.
            cUser.lCurrentItem = e.lCurrentItem;
            cUser.lTotalItems = e.lTotalItems;
            cUser.lRegStatus = e.lRegStatus;
            if (ucControl is ucFaceReceive) ((ucFaceReceive)ucControl).doRefreshUser(cUser);
        }

        private void axC_FaceServerSdk1_OnEventCGetSingleUserInfo(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserInfoEvent e)
        {
            // Events with a non-zero lOpCode are dropped and no panel hears of them.
            if (e.lOpCode != 0) return;
            clFaceUserInfo cUser = doUser(e.strDevSn, e.lUserType, e.lUserId, e.strCardNo, e.strUserName, e.lVerifyMode, e.lPhotoLen, e.strBase64PhotoData);
            if (ucControl is ucFaceReceive) ((ucFaceReceive)ucControl).doRefreshSingleUser(cUser);
            if (ucControl is ucFaceReader) ((ucFaceReader)ucControl).doRefreshSingleUser(cUser);
        }

        private void axC_FaceServerSdk1_OnEventCGetSingleUserFeature(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserFeatureEvent e)
        {
            if (e.lOpCode != 0) return;
            // The feature event has no card, name or photo, so those are left blank.
            clFaceUserInfo cUser = doUser(e.strDevSn, e.lUserType, e.lUserId, "", "", 0, 0, "");
            cUser.strBase64Feature = e.strBase64Feature;
            if (ucControl is ucFaceReceive) ((ucFaceReceive)ucControl).doRefreshFeature(cUser);
            if (ucControl is ucFaceReader) ((ucFaceReader)ucControl).doRefreshFeature(cUser);
        }

        private void axC_FaceServerSdk1_OnEventCGetDeviceTime(object sender, _DFaceServerSdkEvents_OnEventCGetDeviceTimeEvent e)
        {
            if (ucControl is ucDeviceSetup) ((ucDeviceSetup)ucControl).doRefreshTime(e.strTime);
        }

        private void axC_FaceServerSdk1_OnEventCConnect(object sender, _DFaceServerSdkEvents_OnEventCConnectEvent e)
        {
            // The indexer adds a new serial, or replaces the IP of one already listed.
            dicFaceDevice[e.strDevSn] = e.strIP;
            doReloadFaceDevice();
        }

        private void axC_FaceServerSdk1_OnEventCDisconnect(object sender, _DFaceServerSdkEvents_OnEventCDisconnectEvent e)
        {
            // Removing a serial that is not listed changes nothing.
            dicFaceDevice.Remove(e.strDevSn);
            doReloadFaceDevice();
        }

        private void axC_FaceServerSdk1_OnEventGetLanguage(object sender, _DFaceServerSdkEvents_OnEventGetLanguageEvent e)
        {
            // Each Get handler fills its fields first and then sets sWaitFaceParam, so the waiting
            // read finds the values already in place.
            cFaceParam.Language = e.lLanguage.ToString();
            sWaitFaceParam = "GetLanguage";
        }

        private void axC_FaceServerSdk1_OnEventGetAudio(object sender, _DFaceServerSdkEvents_OnEventGetAudioEvent e)
        {
            cFaceParam.Voice_keytone = e.lStatusKeySound.ToString();
            cFaceParam.Voice_voice = e.lStatusVolume.ToString();
            cFaceParam.Voice_volume = e.lVolumeLevel.ToString();
            sWaitFaceParam = "GetAudio";
        }

        private void axC_FaceServerSdk1_OnEventGetIoConfig(object sender, _DFaceServerSdkEvents_OnEventGetIoConfigEvent e)
        {
            // Field names differ on each side; doSetParam sends these six back to C_SetIOConfig in
            // this same order.
            cFaceParam.Io_doorsensor = e.lGateInputOn.ToString();
            cFaceParam.Io_relayduration = e.lGateDelay.ToString();
            cFaceParam.Io_firealarm = e.lFireOn.ToString();
            cFaceParam.Io_switchout = e.lSwitchOn.ToString();
            cFaceParam.Io_audioout = e.lAlarmOn.ToString();
            cFaceParam.Io_alarmdelay = e.lMGSDKInterval.ToString();
            sWaitFaceParam = "GetIoConfig";
        }

        private void axC_FaceServerSdk1_OnEventGetLockShellAlarm(object sender, _DFaceServerSdkEvents_OnEventGetLockShellAlarmEvent e)
        {
            cFaceParam.Shellalarmaudio = e.lValue.ToString();
            sWaitFaceParam = "GetLockShellAlarm";
        }

        private void axC_FaceServerSdk1_OnEventGetBell(object sender, _DFaceServerSdkEvents_OnEventGetBellEvent e)
        {
            cFaceParam.Doorbell = e.lBell.ToString();
            sWaitFaceParam = "GetBell";
        }

        private void axC_FaceServerSdk1_OnEventGetRecogThreshold(object sender, _DFaceServerSdkEvents_OnEventGetRecogThresholdEvent e)
        {
            // Same order as the three threshold arguments of C_SetRecogThreshold.
            cFaceParam.Verify_threshold = e.lIdentifyValue.ToString();
            cFaceParam.Verify_updatethreshold = e.lUpdateValue.ToString();
            cFaceParam.Verify_preventthreshold = e.lValidateValue.ToString();
            sWaitFaceParam = "GetRecogThreshold";
        }

        private void axC_FaceServerSdk1_OnEventGetHumanSense(object sender, _DFaceServerSdkEvents_OnEventGetHumanSenseEvent e)
        {
            cFaceParam.Verify_bodysensibility = e.lValue.ToString();
            sWaitFaceParam = "GetHumanSense";
        }

        private void axC_FaceServerSdk1_OnEventGetAttendInterval(object sender, _DFaceServerSdkEvents_OnEventGetAttendIntervalEvent e)
        {
            cFaceParam.Attend_timeinterval = e.lAttendInterval.ToString();
            sWaitFaceParam = "GetAttendInterval";
        }

        private void axC_FaceServerSdk1_OnEventGetShowTimeMode(object sender, _DFaceServerSdkEvents_OnEventGetShowTimeModeEvent e)
        {
            cFaceParam.ShowTimeMode = e.lMode.ToString();
            sWaitFaceParam = "GetShowTimeMode";
        }
        #endregion

        private void doReloadFaceDevice()
        {
            // The drop-down is rebuilt from dicFaceDevice each time, listing serials only.
            tsddb_facedevice.DropDown.Items.Clear();
            foreach (KeyValuePair<string, string> kvp in dicFaceDevice)
            {
                tsddb_facedevice.DropDown.Items.Add(kvp.Key);
            }
            // The count goes into msg_connectdevices; two connected terminals fill {0} with 2.
            tsddb_facedevice.Text = string.Format(clHQMSInfo.rmGlobalString.GetString("msg_connectdevices", clHQMSInfo.CurrentUICulture), dicFaceDevice.Count);
        }

        /// <summary>
        /// Language switch: on OK the form is translated again and the open panel is rebuilt.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            frmMultiLanguage fm = new frmMultiLanguage();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                this.doTransForm(this);
                // The version is appended again after translation, as on load.
                this.Text = this.Text + "  " + sVersion;
                tsb07.Text = LanguageTransDic.doTryGet("frmMainBrilaLor_pelvobexToolStrip1_tsb07") ?? tsb07.Text;
                doReloadFaceDevice();
                if (ucControl != null)
                {
                    // Setting ucControl to null makes openfunction build the panel again, even
                    // though the name passed is empty.
                    ucControl.Dispose();
                    ucControl = null;
                    openfunction(strRunFunc, "");
                }
            }
        }

        /// <summary>
        /// Terminal type: writes the brand's marker file (none for HTA-HFCM) and restarts.
        /// </summary>
        private void tsb07_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked item's Tag names the marker file; HTA-HFCM has an empty Tag.
            dochangeFaceDevice((string)e.ClickedItem.Tag);
            // Application.Exit returns at once, and the rest of this handler still runs.
            Application.Exit();
            System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(run));
            object obj = Application.ExecutablePath;
            // Blocks this thread for 2000 ms before the relaunch thread is started.
            System.Threading.Thread.Sleep(2000);
            t2.Start(obj);
        }

        private void run(object obj)
        {
            Process p = new Process();
            p.StartInfo.FileName = obj.ToString();
            // Starts the same executable with the RESTART argument.
            p.StartInfo.Arguments = "RESTART";
            p.Start();
        }

        private void dochangeFaceDevice(string sdevice)
        {
            // All four marker files are deleted first, so at most one of them remains afterwards.
            // The names are relative, so they resolve against the current working directory.
            foreach (string smarker in new string[] { "torvinix", "brilalor", "brilalorz2", "telrotix" })
            {
                if (System.IO.File.Exists(smarker + ".pelvobex"))
                {
                    System.IO.File.Delete(smarker + ".pelvobex");
                }
            }
            // An empty name, as with HTA-HFCM, leaves no marker file at all.
            if (sdevice.Length > 0)
            {
                System.IO.File.WriteAllText(sdevice + ".pelvobex", "");
            }
        }
    }
}
