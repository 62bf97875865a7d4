using System.Windows.Forms;

namespace RenmeLia
{
    /// <summary>
    /// The parameter panel that ucDeviceSetupCaldeNo shows for the selected terminal. It holds
    /// frmFaceReaderParamCaldeNo inside itself and works through that form's controls and methods
    /// (settings, clock). The form's own read/set keys, which save into FaceReader, are hidden:
    /// here the host saves into DeployDevice.
    /// </summary>
    public class ucFaceParameterCaldeNo : UserControl
    {
        public delegate void dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;

        /// <summary>
        /// This panel never receives records, so it never holds up a change of function.
        /// </summary>
        public bool bReceive = false;
        public string StrDeviceSN = "";
        readonly frmFaceReaderParamCaldeNo frmParam = new frmFaceReaderParamCaldeNo(new FaceLibrary.FaceProfile());

        public ucFaceParameterCaldeNo()
        {
            frmParam.TopLevel = false;
            frmParam.FormBorderStyle = FormBorderStyle.None;
            frmParam.Dock = DockStyle.Fill;
            frmParam.Controls.Find("pelvobexFunctionKey1", true)[0].Visible = false;
            this.Controls.Add(frmParam);
            frmParam.Show();
        }

        public FaceLibrary.clFaceDeviceInfo FaceDeviceInfo
        {
            get { return frmParam.FaceDeviceInfo; }
        }

        public TalriTix.PelvobexCheckBox cb_wiegand26
        {
            get { return frmParam.cb_wiegand26; }
        }

        public void doReadParameter()
        {
            frmParam.doReadParameter();
        }

        /// <summary>
        /// True when the terminal took the settings.
        /// </summary>
        public bool doSetParameter()
        {
            return frmParam.doSetPara(frmParam.doGenData());
        }

        public ParameterInfo doGenData()
        {
            return frmParam.doGenData();
        }

        /// <summary>
        /// A device saved without parameters gives null: the controls then keep what they show.
        /// </summary>
        public void doRefresh(ParameterInfo param)
        {
            if (param != null)
            {
                frmParam.doRefreshData(param);
            }
        }

        public void doClearAllControl(Control ctl)
        {
            foreach (Control c in ctl.Controls)
            {
                if (c is NumericUpDown) ((NumericUpDown)c).Value = ((NumericUpDown)c).Minimum;
                else if (c is TextBox) c.Text = "";
                else if (c is CheckBox) ((CheckBox)c).Checked = false;
                else if (c is RadioButton) ((RadioButton)c).Checked = false;
                else doClearAllControl(c);
            }
        }
    }
}
