/*
 * Edits a face reader's settings and clock through objMiviDexDXFS. Every device action runs the
 * same sequence: connect() initialises the client and opens a session, the action runs against the
 * device number that connect() stored in FaceDeviceInfo, and the session is then closed. Reading
 * fills the controls through doRefreshData and keeps the read object in cParam. Setting rebuilds
 * that object from the controls in doGenData and sends it with doSetPara. The set button stays
 * disabled until a read succeeds, so a normal save always starts from values the device has just
 * reported.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CommLibrary;
using BriveZo;
using TalriTix;
using FaceLibrary;

namespace RalnoTia
{
    public partial class frmFaceReaderParamTorvinix : TransferForm 
    {
        /// <summary>
        /// Last parameter set read from the device; doGenData edits this object in place, so fields
        /// with no control go back to the device unchanged.
        /// </summary>
        public clFaceDeviceParameterTorvinix cParam;
        /// <summary>
        /// Supplies the address and port that connect() uses.
        /// </summary>
        private FaceProfile _faceProfile { set; get; }
        /// <summary>
        /// Holds the device number from the latest connect(); every device call in this form passes
        /// it.
        /// </summary>
        public clFaceDeviceInfo FaceDeviceInfo = new clFaceDeviceInfo();
        private clMiviDexDXFS objMiviDexDXFS = new clMiviDexDXFS();
        
        #region 建構
        /// <summary>
        /// Takes the profile of the reader to configure; no connection is opened until a button is
        /// pressed.
        /// </summary>
        public frmFaceReaderParamTorvinix(FaceProfile aDeviceProfile)
        {
            InitializeComponent();
            _faceProfile = aDeviceProfile;
        }
        #endregion
        #region Function Key
        
        private void frmFaceReaderParamTorvinix_Load(object sender, EventArgs e)
        {
            bindPelvobexFunction();
            // Set is blocked until doReadParameter succeeds and fills cParam.
            pelvobexFunctionKey1.tsbCust2.Enabled = false;
            // 設定音量下拉選單
            comb_voice_volume.Items.Clear();
            // Builds 11 entries, 0 to 100 in steps of 10, so an entry's index times 10 is its
            // volume: index 7 shows "70".
            for (int i = 0; i <= 100; i += 10)
            {
                comb_voice_volume.Items.Add(i.ToString());
            }
            // 認證設定感應度下拉選單設定
            comb_Sensitivity.Items.Clear();
            // Entry order must match the device's sensitivity codes, since the index is used
            // directly as FacedetectSensitivity.
            comb_Sensitivity.Items.Add(clHQMSInfo.rmGlobalString.GetString("comb_Sensitivity_0", clHQMSInfo.CurrentUICulture));
            comb_Sensitivity.Items.Add(clHQMSInfo.rmGlobalString.GetString("comb_Sensitivity_1", clHQMSInfo.CurrentUICulture));
            comb_Sensitivity.Items.Add(clHQMSInfo.rmGlobalString.GetString("comb_Sensitivity_2", clHQMSInfo.CurrentUICulture));
            comb_Sensitivity.Items.Add(clHQMSInfo.rmGlobalString.GetString("comb_Sensitivity_3", clHQMSInfo.CurrentUICulture));
        }
        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            // Replaces the designer's button list, so only the two custom buttons are shown.
            pelvobexFunctionKey1.ControlVisiable = "tsbCust1,tsbCust2";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", clHQMSInfo.rmGlobalString.GetString("btn_set", clHQMSInfo.CurrentUICulture));
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", clHQMSInfo.rmGlobalString.GetString("btn_read", clHQMSInfo.CurrentUICulture));   

            // tsbCust1, labelled with btn_read, runs the read handler; tsbCust2, labelled with
            // btn_set, runs the save handler. The handler names are crossed but the behaviour
            // follows the labels.
            pelvobexFunctionKey1.DotsbCust1 += new System.EventHandler(pelvobexFunctionKey1_DotsbCust2);
            pelvobexFunctionKey1.DotsbCust2 += new System.EventHandler(pelvobexFunctionKey1_DotsbCust1);

            pelvobexFunctionKey1.Font = this.Font;
        }
        private void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            doReadParameter();
        }
        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            // Gathers the control values first, then sends them in a separate
            // connect/set/disconnect round.
            doSetPara(doGenData());
        }

        #endregion
        #region 連線/設定
        /// <summary>
        /// 功能:連線設備
        /// 回傳:成功/失敗
        /// </summary>
        /// <returns>成功或失敗</returns>
        private bool connect()
        {
            // Init must succeed before ConnectDevice is tried; if it fails, the device number
            // keeps its previous value.
            bool ret = objMiviDexDXFS.Init();
            if (ret)
            {
                uint torvinixDeviceNo = 0;

                // The device number comes back by ref and is stored for the calls that follow
                // connect().
                ret = objMiviDexDXFS.ConnectDevice(_faceProfile.Address, _faceProfile.Ip_port,ref torvinixDeviceNo);
                FaceDeviceInfo.TorvinixDeviceNo = torvinixDeviceNo;
            }
            return ret;
        }
        #endregion
        #region 時間
        /// <summary>
        /// Button: 讀取
        /// 功能:讀取設備時間
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pelvobexButton1_Click(object sender, EventArgs e)
        {
            // Reads the device clock; the label stays hidden until the first successful read.
            bool ret = connect();
            if (ret)
            {
                DateTime tTime = new DateTime();
                if (objMiviDexDXFS.getTime(FaceDeviceInfo.TorvinixDeviceNo,ref tTime))
                {
                    lbl_devicetime.Visible = true;
                    lbl_devicetime.Text = tTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
                objMiviDexDXFS.DisConnectDevice(FaceDeviceInfo.TorvinixDeviceNo);
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
        }
        /// <summary>
        /// Button: 校時
        /// 功能:設定系統時間
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pelvobexButton31_Click(object sender, EventArgs e)
        {
            // The PC clock is captured before connecting, so it is slightly behind by the time it
            // reaches the device. A successful sync shows no message.
            DateTime tTime = DateTime.Now;

            bool ret = connect();
            if (ret)
            {
                if (objMiviDexDXFS.setTime(FaceDeviceInfo.TorvinixDeviceNo, tTime))
                {
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
                objMiviDexDXFS.DisConnectDevice(FaceDeviceInfo.TorvinixDeviceNo);
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
        }
        #endregion
        #region 更新
        /// <summary>
        /// Public so other code can trigger a read; it shows its own OK/fail message.
        /// </summary>
        public void doReadParameter()
        {
            bool ret = connect();
            if (ret)
            {
                clFaceDeviceParameterTorvinix paraTorvinix = new clFaceDeviceParameterTorvinix();
                if (objMiviDexDXFS.GetConfig(FaceDeviceInfo.TorvinixDeviceNo,ref paraTorvinix))
                {
                    // Controls are filled before the object is stored, so a value the controls
                    // cannot hold throws before cParam and the set button change.
                    doRefreshData(paraTorvinix);
                    // Kept so that a later Set sends back the settings the form does not show.
                    cParam = paraTorvinix;
                    pelvobexFunctionKey1.tsbCust2.Enabled = true;
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
                objMiviDexDXFS.DisConnectDevice(FaceDeviceInfo.TorvinixDeviceNo);
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }

            objMiviDexDXFS.DisConnectDevice(FaceDeviceInfo.TorvinixDeviceNo);
        }
        #endregion
        #region 儲存
        public void doSetPara(clFaceDeviceParameterTorvinix cInParam)
        {
            // Always sent as true, whatever value was read.
            cInParam.Slavereader = true;

            XmlINI xConfig = new XmlINI();
            // Writes the card rule to the local XML config before connecting, so it is saved even
            // when the device cannot be reached.
            xConfig.SaveKey("FaceUseMifare", rb_card_rule_mifare.Checked == true ? "Y" : "N");

            bool ret = connect();
            if (ret)
            {
                if (objMiviDexDXFS.SetConfig(FaceDeviceInfo.TorvinixDeviceNo,cInParam))
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
                objMiviDexDXFS.DisConnectDevice(FaceDeviceInfo.TorvinixDeviceNo);
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }

            objMiviDexDXFS.DisConnectDevice(FaceDeviceInfo.TorvinixDeviceNo);
        }
        #endregion

        private void doRefreshData(clFaceDeviceParameterTorvinix myParam)
        {
            #region 個人設定
            //語系
            switch (myParam.Language)
            {
                // Device codes 0, 1 and 2 select the three radios in order; any other code leaves
                // the current selection as it is.
                case 0:
                    rb_language_1.Checked = true;
                    break;
                case 1:
                    rb_language_2.Checked = true;
                    break;
                case 2:
                    rb_language_3.Checked = true;
                    break;
            }
            // 聲音 20150409
            cb_voice_keytone.Checked = myParam.UseVoice == 1;
            // Integer division picks the list entry: 70 selects index 7, and 75 also selects index
            // 7. Volumes above 100 have no matching entry.
            comb_voice_volume.SelectedIndex = myParam.Volume / 10;
            #endregion
            #region Timeout
            // Timeout 20150409
            num_timeout_menu.Value = myParam.MenuTimeout;
            // The device stores milliseconds and the control shows seconds. For example, 3000
            // becomes 3.0, and 8000 becomes 8, which is capped at the control's maximum of 5.
            num_timeout_message.Value = ((decimal)myParam.MsgTimeout / 1000) > num_timeout_message.Maximum ? num_timeout_message.Maximum : ((decimal)myParam.MsgTimeout / 1000);
            // The designer sets no limits here, so the NumericUpDown defaults of 0 to 100 apply.
            num_timeout_blacklight.Value = myParam.BacklightTimeout;
            #endregion
            #region 人臉辨識驗證設定
            // 安全等級
            switch (myParam.FacesecurityLevel)
            {
                // Same mapping as language: codes 0, 1 and 2 select Normal, Secure and Most
                // Secure.
                case 0:
                    rb_security_level_1.Checked = true;
                    break;
                case 1:
                    rb_security_level_2.Checked = true;
                    break;
                case 2:
                    rb_security_level_3.Checked = true;
                    break;
            }
            //感應度
            comb_Sensitivity.SelectedIndex = myParam.FacedetectSensitivity;
            //認證逾時
            num_auth_timeout.Value = (decimal)myParam.AuthTimeout;
            // 註冊逾時
            num_enroll_timeout.Value = myParam.FaceenrollTimeout;
            #endregion
            #region 日期時間
            // The index is the device code: 0 is YYYY/MM/DD, 1 is MM/DD/YYYY and 2 is DD/MM/YYYY.
            // For time, 0 is AM/PM and 1 is 24HR.
            comb_date_format.SelectedIndex = myParam.DateFormat;
            comb_time_format.SelectedIndex = myParam.TimeFormat;
            #endregion
            #region 系統訊息
            // 設備序號
            lbl_deviceSN.Text = myParam.Facedevicesn;
            #endregion
            #region Wiegand Output 設定
            // 韋根輸出 20150409
            ck_wiegand_34bit.Checked = myParam.Wiegand34;
            #endregion
            // 卡號解碼規則
            rb_card_rule_mifare.Checked = myParam.Setmifarecard;
            // The two radios are set as opposites, so exactly one card rule ends up checked.
            rb_card_rule_em.Checked = !myParam.Setmifarecard;
        }
        /// <summary>
        /// Reverses doRefreshData field by field, so each mapping change has to be made in both
        /// methods.
        /// </summary>
        public clFaceDeviceParameterTorvinix doGenData()
        {
            // Starts from the settings last read, so the fields the form does not show keep their
            // device values.
            clFaceDeviceParameterTorvinix cParam = this.cParam ?? new clFaceDeviceParameterTorvinix();
            #region 個人設定
            // 語系 20150409
            if (rb_language_1.Checked) cParam.Language = 0;
            // If no radio is checked, Language keeps the value that was read.
            if (rb_language_2.Checked) cParam.Language = 1;
            if (rb_language_3.Checked) cParam.Language = 2;

            // 聲音 20150409
            cParam.UseVoice = cb_voice_keytone.Checked ? 1 : 0;
            // Index back to volume: index 4 gives 40.
            cParam.Volume = comb_voice_volume.SelectedIndex * 10;
            #endregion
            #region Timeout 20150409
            cParam.MenuTimeout = Convert.ToInt32(num_timeout_menu.Value);
            // Seconds back to milliseconds: 2.5 gives 2500.
            cParam.MsgTimeout = Convert.ToInt32(num_timeout_message.Value * 1000);
            cParam.BacklightTimeout = Convert.ToInt32(num_timeout_blacklight.Value);
            #endregion
            #region 人臉辨識驗證設定
            // 安全等級
            if (rb_security_level_1.Checked) cParam.FacesecurityLevel = 0;
            // If none of the security radios is checked, the value that was read is kept.
            if (rb_security_level_2.Checked) cParam.FacesecurityLevel = 1;
            if (rb_security_level_3.Checked) cParam.FacesecurityLevel = 2;
            //感應度
            cParam.FacedetectSensitivity = comb_Sensitivity.SelectedIndex;
            // 註冊逾時
            cParam.FaceenrollTimeout = Convert.ToInt32(num_enroll_timeout.Value);
            //認證逾時
            cParam.AuthTimeout = Convert.ToInt32(num_auth_timeout.Value);
            #endregion
            #region 日期時間
            // Uses the same index-to-code mapping as doRefreshData.
            cParam.DateFormat = comb_date_format.SelectedIndex;
            cParam.TimeFormat = comb_time_format.SelectedIndex;
            #endregion
            #region 系統訊息
            // 設備序號
            cParam.Facedevicesn = lbl_deviceSN.Text;
            #endregion
            #region Wiegand Output 設定
            // 韋根輸出 20150409
            cParam.Wiegand34 = ck_wiegand_34bit.Checked;
            #endregion
            // 卡號解碼規則
            cParam.Setmifarecard = rb_card_rule_mifare.Checked;
            // Returns the same object that cParam refers to, unless no read has happened yet.
            return cParam;
        }
        /// <summary>
        /// Sends a time the user picked instead of the PC clock.
        /// </summary>
        private void pelvobexButton2_Click(object sender, EventArgs e)
        {
            DateTime tTime = new DateTime();

            // Takes the date part from one picker and the time part from the other, joins them
            // into one string, and parses it back with the current culture.
            tTime = Convert.ToDateTime(dt_adjust_date.Value.ToString("yyyy-MM-dd") + " " + dt_adjust_time.Value.ToString("HH:mm:ss"));
            

            bool ret = connect();
            if (ret)
            {
                if (objMiviDexDXFS.setTime(FaceDeviceInfo.TorvinixDeviceNo, tTime))
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
                objMiviDexDXFS.DisConnectDevice(FaceDeviceInfo.TorvinixDeviceNo);
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }

        }
    }
}
