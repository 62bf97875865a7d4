/*
 * Reads and writes settings and the clock of a device described by a FaceProfile, through a
 * clBrilaLor object. The constructor copies the profile's connection details into FaceDeviceInfo.
 * Each action then calls connect to open a device handle, makes one clBrilaLor call, shows a
 * localized OK or failure message and disconnects. Parameters go from the device into the controls
 * with GetConfig and doRefreshData, and from the controls to the device with doGenData and
 * SetConfig. The only state shared between actions is FaceDeviceInfo.Devicehandle, which each
 * successful connect overwrites.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using BriveZo;
using FaceLibrary;
using System.Windows.Forms;
using CommLibrary;

namespace CalreLin
{
    public partial class frmFaceReaderParamBrilaLor : TransferForm
    {
        private FaceProfile _faceProfile = null;
        public clFaceDeviceInfo FaceDeviceInfo = new clFaceDeviceInfo();
        public clFaceDeviceParameterTorvinix cParam;
        private clBrilaLor objBrilaLor = new clBrilaLor();
        /// <summary>
        /// The Convert.ToInt32 calls here throw if the profile values are not numeric.
        /// DeviceLicense is assigned twice, and the later value from DeploydeviceSN is the one
        /// kept.
        /// </summary>
        public frmFaceReaderParamBrilaLor(FaceProfile aDeviceProfile)
        {
            InitializeComponent();
            _faceProfile = aDeviceProfile;
            this.FaceDeviceInfo.DeviceLicense = Convert.ToInt32(this._faceProfile.Facelicense);
            this.FaceDeviceInfo.StrfaceDeviceIP = this._faceProfile.Address;
            this.FaceDeviceInfo.StrfaceDeviceName = this._faceProfile.Deploydevicename;
            this.FaceDeviceInfo.StrfaceDeviceNo = this._faceProfile.Deploydevice_no.ToString();
            this.FaceDeviceInfo.StrfaceDevicePort = this._faceProfile.Ip_port;
            this.FaceDeviceInfo.StrfaceLoginPassword = this._faceProfile.Userpass;
            this.FaceDeviceInfo.DeviceLicense = Convert.ToInt32(this._faceProfile.DeploydeviceSN);
            this.cb_wiegand26.Checked = this._faceProfile.Wiegand26;
        }
        private void frmFaceReaderParamTorvinix_Load(object sender, EventArgs e)
        {
            bindPelvobexFunction();
        }
        /// <summary>
        /// Shows only the two custom toolbar buttons and gives them localized captions from the
        /// resource keys btn_read and btn_set.
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            pelvobexFunctionKey1.ControlVisiable = "tsbCust1,tsbCust2";
            pelvobexFunctionKey1.ShowModeEx("");
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", clHQMSInfo.rmGlobalString.GetString("btn_set", clHQMSInfo.CurrentUICulture));
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", clHQMSInfo.rmGlobalString.GetString("btn_read", clHQMSInfo.CurrentUICulture));
            // The toolbar wiring is crossed on purpose. The tsbCust1 button, labelled "read",
            // raises DotsbCust1, which runs pelvobexFunctionKey1_DotsbCust2 to read. The tsbCust2
            // button, labelled "set", runs pelvobexFunctionKey1_DotsbCust1 to write. Keep labels and
            // handlers paired when renaming.
            this.pelvobexFunctionKey1.DotsbCust1 += new System.EventHandler(this.pelvobexFunctionKey1_DotsbCust2);
            this.pelvobexFunctionKey1.DotsbCust2 += new System.EventHandler(this.pelvobexFunctionKey1_DotsbCust1);
            this.pelvobexFunctionKey1.Font = this.Font;
        }
        private void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            doReadParameter();
        }
        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            doSetPara(doGenData());
        }
        /// <summary>
        /// Port, device number, password and license are passed as integers, so any non-numeric
        /// value in FaceDeviceInfo throws before the device is reached. The handle is stored only
        /// on success; after a failure, Devicehandle still holds whatever an earlier connect
        /// stored.
        /// </summary>
        private bool connect()
        {
            bool ret = false;
            int myDevHandle = 0;
            ret = this.objBrilaLor.ConnectDevice(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort, Convert.ToInt32(FaceDeviceInfo.StrfaceDeviceNo), Convert.ToInt32(FaceDeviceInfo.StrfaceLoginPassword), Convert.ToInt32(FaceDeviceInfo.DeviceLicense), 0, ref myDevHandle);
            if (ret)
            {
                this.FaceDeviceInfo.Devicehandle = myDevHandle;
            }
            return ret;
        }
        /// <summary>
        /// Shows the device clock in the hidden lbl_devicetime label as yyyy-MM-dd HH:mm:ss and
        /// makes the label visible. A failed connect or a failed read gives the same failure
        /// message.
        /// </summary>
        private void pelvobexButton1_Click(object sender, EventArgs e)
        {
            bool ret = connect();
            if (ret)
            {
                DateTime mytime = new DateTime();
                if (this.objBrilaLor.getTime(this.FaceDeviceInfo.Devicehandle, ref mytime))
                {
                    this.lbl_devicetime.Visible = true;
                    this.lbl_devicetime.Text = mytime.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
                this.objBrilaLor.DisConnectDevice(this.FaceDeviceInfo.Devicehandle);
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
        }
        private void pelvobexButton31_Click(object sender, EventArgs e)
        {
            // The PC time is taken before connecting, so the device gets the moment of the click,
            // not the time after the connection delay.
            DateTime myDate = DateTime.Now;
            bool ret = connect();
            if (ret)
            {
                if (this.objBrilaLor.setTime(this.FaceDeviceInfo.Devicehandle, myDate))
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
                this.objBrilaLor.DisConnectDevice(this.FaceDeviceInfo.Devicehandle);
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
        }
        /// <summary>
        /// On success, doRefreshData fills the controls before the OK message appears, so the user
        /// sees the new values when the dialog opens.
        /// </summary>
        public void doReadParameter()
        {
            bool ret = connect();
            if (ret)
            {
                clFaceDeviceParameterBrilaLor myParam = new clFaceDeviceParameterBrilaLor();
                if (this.objBrilaLor.GetConfig(this.FaceDeviceInfo.Devicehandle, ref myParam))
                {
                    doRefreshData(myParam);
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
                this.objBrilaLor.DisConnectDevice(this.FaceDeviceInfo.Devicehandle);
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
            // This DisConnectDevice runs on both paths. After a successful read the handle is
            // disconnected a second time, and after a failed connect it receives the handle stored
            // earlier.
            this.objBrilaLor.DisConnectDevice(this.FaceDeviceInfo.Devicehandle);
        }
        /// <summary>
        /// Sends the values given in cInParam. The toolbar passes a fresh doGenData snapshot of the
        /// controls. Connect, message and disconnect follow the same pattern as doReadParameter,
        /// including the final extra DisConnectDevice.
        /// </summary>
        public void doSetPara(clFaceDeviceParameterBrilaLor cInParam)
        {
            bool ret = connect();
            if (ret)
            {
                if (this.objBrilaLor.SetConfig(this.FaceDeviceInfo.Devicehandle, cInParam))
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
                this.objBrilaLor.DisConnectDevice(this.FaceDeviceInfo.Devicehandle);
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
            this.objBrilaLor.DisConnectDevice(this.FaceDeviceInfo.Devicehandle);
        }
        /// <summary>
        /// A language code outside 0–3 leaves the radio buttons as they were. The other assignments
        /// throw ArgumentOutOfRangeException on bad values. The date combo accepts -1 to 2 and the
        /// verify combo -1 to 3. num_DI_MANAGERS accepts 1 to 10, and the other NumericUpDowns
        /// accept 0 to 100.
        /// </summary>
        private void doRefreshData(clFaceDeviceParameterBrilaLor myParam)
        {
            switch (myParam.FaceDI_LANGAUGE)
            {
                case 0:
                    this.rb_language_0.Checked = true;
                    break;
                case 1:
                    this.rb_language_1.Checked = true;
                    break;
                case 2:
                    this.rb_language_2.Checked = true;
                    break;
                case 3:
                    this.rb_language_3.Checked = true;
                    break;
            }
            this.comb_DI_DATE_SEPARATE.SelectedIndex = myParam.FaceDI_DATE_SEPARATE;
            this.num_DI_MANAGERS.Value = myParam.FaceDI_MANAGERS;
            this.num_GLogWarning.Value = myParam.FaceDI_GLOG_WARNING;
            this.num_DI_SLOG_WARNING.Value = myParam.FaceDI_SLOG_WARNING;
            this.num_DI_VERIFY_INTERVALS.Value = myParam.FaceDI_VERIFY_INTERVALS;
            this.comb_DI_VERIFY_KIND.SelectedIndex = myParam.FaceDI_VERIFY_KIND;
        }
        /// <summary>
        /// Builds the outgoing parameter set from the current control values. It is the inverse of
        /// doRefreshData, with the same mapping of fields and indexes.
        /// </summary>
        public clFaceDeviceParameterBrilaLor doGenData()
        {
            clFaceDeviceParameterBrilaLor cInParam = new clFaceDeviceParameterBrilaLor();
            // If no language radio button is checked, FaceDI_LANGAUGE keeps the value a new
            // clFaceDeviceParameterBrilaLor starts with.
            if (this.rb_language_0.Checked) cInParam.FaceDI_LANGAUGE = 0;
            if (this.rb_language_1.Checked) cInParam.FaceDI_LANGAUGE = 1;
            if (this.rb_language_2.Checked) cInParam.FaceDI_LANGAUGE = 2;
            if (this.rb_language_3.Checked) cInParam.FaceDI_LANGAUGE = 3;
            // Both combos are hidden and get no initial selection, so until a read fills them,
            // SelectedIndex is -1 and -1 is what gets sent.
            cInParam.FaceDI_DATE_SEPARATE = this.comb_DI_DATE_SEPARATE.SelectedIndex;
            // The NumericUpDowns have no decimal places, so Convert.ToInt32 receives whole
            // numbers. Example: a value of 5 becomes 5.
            cInParam.FaceDI_MANAGERS = Convert.ToInt32(this.num_DI_MANAGERS.Value);
            cInParam.FaceDI_GLOG_WARNING = Convert.ToInt32(this.num_GLogWarning.Value);
            cInParam.FaceDI_SLOG_WARNING = Convert.ToInt32(this.num_DI_SLOG_WARNING.Value);
            cInParam.FaceDI_VERIFY_INTERVALS = Convert.ToInt32(this.num_DI_VERIFY_INTERVALS.Value);
            cInParam.FaceDI_VERIFY_KIND = this.comb_DI_VERIFY_KIND.SelectedIndex;
            return cInParam;
        }
        /// <summary>
        /// Sets the device clock to a chosen moment. The date is taken from one picker and the time
        /// of day from the other.
        /// </summary>
        private void pelvobexButton2_Click(object sender, EventArgs e)
        {
            DateTime mytime = new DateTime();
            // The two parts are joined as text, for example "yyyy-MM-dd" + " " + "HH:mm:ss", and
            // parsed back with the current culture. This drops the date picker's time and the time
            // picker's date.
            mytime = Convert.ToDateTime(this.dt_adjust_date.Value.ToString("yyyy-MM-dd") + " " + this.dt_adjust_time.Value.ToString("HH:mm:ss"));
            bool ret = connect();
            if (ret)
            {
                if (this.objBrilaLor.setTime(this.FaceDeviceInfo.Devicehandle, mytime))
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
                // Unlike doReadParameter and doSetPara, this handler and the other two clock
                // handlers disconnect only inside the success branch.
                this.objBrilaLor.DisConnectDevice(this.FaceDeviceInfo.Devicehandle);
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
        }
    }
}
