/*
 * Edits the settings of one face reader. The constructor copies the profile's address, port,
 * password, numbers and key into FaceDeviceInfo. Load fills the controls from the saved FaceReader
 * row, and the two toolbar buttons either read the live settings from the device or write them and
 * then save them. Every device action opens its own connection with connect(), makes one or two
 * calls through objCaldeNo and disconnects; connect() publishes the handle in
 * FaceDeviceInfo.Devicehandle for the calls that follow. doGenData and doRefreshData translate
 * between the controls and a ParameterInfo, so the database XML and the device settings share one
 * mapping. Separate buttons read the device clock, set it to the PC time, or set it to a picked
 * date and time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using System.Reflection;
using TalriTix;

using CrossDatabase;
using Microsoft.Win32.TaskScheduler;
using BriveZo;
namespace RenmeLia
{
    /// <summary>
    /// Settings form for one face reader. Every device call opens a connection with connect() and
    /// closes it afterwards. The database row is keyed by the profile's Objid.
    /// </summary>
    public class frmFaceReaderParamCaldeNo : TransferForm
    {
        /// <summary>
        /// Profile passed to the constructor. The constructor copies what the device and database
        /// calls need into FaceDeviceInfo, and later methods read that copy rather than this
        /// profile.
        /// </summary>
        FaceLibrary.FaceProfile _faceProfile = null;
        /// <summary>
        /// Shared connection state. Its text fields are set once in the constructor. Devicehandle
        /// is overwritten by each successful connect() and read by the device calls after it.
        /// HamsDeploydevice_id keys both the Load query and the doSave update.
        /// </summary>
        public FaceLibrary.clFaceDeviceInfo FaceDeviceInfo = new FaceLibrary.clFaceDeviceInfo();

        /// <summary>
        /// Every device call in this form goes through this one instance and is passed
        /// FaceDeviceInfo.Devicehandle.
        /// </summary>
        clCaldeNo objCaldeNo = new clCaldeNo();
        public FaceLibrary.clFaceDeviceParameterTorvinix cParam;

        /// <summary>
        /// Runs the select in Load and the update in doSave, both against the connection named by
        /// FaceLibrary.clFaceSystemInfo.pFaceDBConnect.
        /// </summary>
        readonly CDBHelper _dbHelper = new CDBHelper();

        System.ComponentModel.IContainer components = null;

        private Panel panel1;
        private PelvobexFunctionKey pelvobexFunctionKey1;
        private PelvobexGroupBox pelvobexGroupBox7;

        private PelvobexGroupBox pelvobexGroupBox9;
        private PelvobexButton pelvobexButton2;
        private PelvobexLabel pelvobexLabel8;
        private PelvobexLabel pelvobexLabel7;
        /// <summary>
        /// Only the time part of this picker and the date part of dt_adjust_date are combined by
        /// pelvobexButton2_Click.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dt_adjust_time;
        public System.Windows.Forms.DateTimePicker dt_adjust_date;
        private PelvobexGroupBox pelvobexGroupBox8;
        private PelvobexButton pelvobexButton31;
        /// <summary>
        /// Hidden until a clock read or set succeeds. The read path formats with dashes and the
        /// PC-time set path with slashes.
        /// </summary>
        private PelvobexLabel lbl_devicetime;
        private PelvobexButton pelvobexButton1;
        private PelvobexLabel pelvobexLabel6;
        private PelvobexGroupBox groupBox1;
        private PelvobexComboBox comb_DI_VERIFY_KIND;
        private PelvobexLabel lbl_DI_VERIFY_KIND;
        private PelvobexLabel lbl_DI_MANAGERS;
        private PelvobexLabel pelvobexLabel10;
        private PelvobexLabel lbl_deviceSN;
        private PelvobexLabel lbl_DI_GLOG_WARNING;
        private PelvobexLabel lbl_DI_SLOG_WARNING;
        private PelvobexLabel lbl_DI_VERIFY_INTERVALS;
        private System.Windows.Forms.NumericUpDown num_DI_SLOG_WARNING;
        private PelvobexComboBox comb_DI_DATE_SEPARATE;
        private PelvobexLabel pelvobexLabel2;
        private PelvobexLabel label2;
        private PelvobexGroupBox gb_language;
        private PelvobexRadioButton rb_language_3;
        private PelvobexRadioButton rb_language_2;
        private PelvobexRadioButton rb_language_1;
        private PelvobexRadioButton rb_language_0;
        /// <summary>
        /// Checked means Wiegand 26 and unchecked means 34. Its state feeds both the XML
        /// wiegandType and the separate CMD58 column.
        /// </summary>
        public PelvobexCheckBox cb_wiegand26;
        private NumericUpDown num_Volume;
        private NumericUpDown num_OpenDoorDelay;
        private NumericUpDown num_ReverifyTime;
        private PelvobexLabel lbl_Volume;
        private PelvobexLabel lbl_OpenDoorDelay;
        
        /// <summary>
        /// Only copies values; neither the device nor the database is contacted until Load or a
        /// button runs. InitializeComponent runs first, so the controls exist before any handler
        /// can fire.
        /// </summary>
        public frmFaceReaderParamCaldeNo(FaceLibrary.FaceProfile aDeviceProfile)
        {
            InitializeComponent();
            this._faceProfile = aDeviceProfile;
            // DeviceLicense is assigned again from DeploydeviceSN below, and that later value is
            // the one connect() uses. Convert.ToInt32 throws here if either text is not numeric,
            // so the form is never built.
            FaceDeviceInfo.DeviceLicense = Convert.ToInt32(_faceProfile.Facelicense);
            // Address and port stay text, and connect() passes them through unchanged. Device
            // number and password are parsed there.
            FaceDeviceInfo.StrfaceDeviceIP = _faceProfile.Address;
            FaceDeviceInfo.StrfaceDeviceName = _faceProfile.Deploydevicename;
            // The number becomes text here and is parsed back to an int in connect().
            FaceDeviceInfo.StrfaceDeviceNo = _faceProfile.Deploydevice_no.ToString();
            FaceDeviceInfo.StrfaceDevicePort = _faceProfile.Ip_port;
            FaceDeviceInfo.StrfaceLoginPassword = _faceProfile.Userpass;
            FaceDeviceInfo.DeviceLicense = Convert.ToInt32(_faceProfile.DeploydeviceSN);
            // Objid becomes the FaceReader_Pkey value in both the Load select and the doSave
            // update.
            FaceDeviceInfo.HamsDeploydevice_id = _faceProfile.Objid;
        }

        #region Method
        /// <summary>
        /// Fills the controls from the saved database row, not from the device. If no row exists,
        /// or the stored XML cannot be read, the exception is swallowed and the designer defaults
        /// stay.
        /// </summary>
        private void frmFaceReaderParamTorvinix_Load(object sender, EventArgs e)
        {
            // Runs before the query, so the toolbar is wired even if the query, which sits outside
            // the try, throws.
            bindPelvobexFunction();

            // Single quotes are doubled so an id containing ' stays inside the SQL string literal.
            String strSql = "select * from FaceReader where FaceReader_Pkey='" + Convert.ToString(FaceDeviceInfo.HamsDeploydevice_id).Replace("'", "''") + "'";

            DataTable dt1 = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSql);


            String strParam = "";

            try
            {
                // Zero rows means the reader has never been saved. The controls then keep their
                // designer values: English, volume 1, door delay 1, reverify 0 and Wiegand
                // unchecked.
                if (dt1.Rows.Count > 0)
                {
                    // Only the first row is read if the key matches more than one.
                    strParam = dt1.Rows[0]["CMD100"].ToString();

                    ParameterInfo pimCmdRe = FaceLibrary.clSerialObject.ConvertXmlStringtoObject<ParameterInfo>(strParam);
                    // CMD58 holds the Wiegand 26 flag that doSave writes separately. A "1" there
                    // overrides whatever wiegandType the XML in CMD100 holds.
                    if (dt1.Rows[0]["CMD58"].ToString() == "1")
                    {
                        pimCmdRe.wiegandType = "26";
                    }
                    // The same mapping serves the live device read, so a saved row and a device
                    // read fill the controls the same way.
                    doRefreshData(pimCmdRe);
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Limits the toolbar to the two custom buttons, labels them from resource strings for the
        /// current UI culture and attaches their click handlers. Each += adds a handler, so calling
        /// this twice would run each action twice per click.
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommLibrary.CommMsg.SetFormFont(this);

            // tsbCust1 is labelled btn_read and raises the handler that reads from the device.
            // tsbCust2 is labelled btn_set and raises the handler that writes and then saves. The
            // handler names are crossed, so match buttons to handlers by the label.
            pelvobexFunctionKey1.ControlVisiable = "tsbCust1,tsbCust2";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", CommLibrary.clHQMSInfo.rmGlobalString.GetString("btn_set",
               CommLibrary.clHQMSInfo.CurrentUICulture));
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", CommLibrary.clHQMSInfo.rmGlobalString.GetString("btn_read",
               CommLibrary.clHQMSInfo.CurrentUICulture));

            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust2);
            pelvobexFunctionKey1.DotsbCust2 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);

            // Uses the form's font as it stands after SetFormFont.
            this.pelvobexFunctionKey1.Font = this.Font;
        }
        private void pelvobexFunctionKey1_DotsbCust2(System.Object sender, EventArgs e)
        {
            doReadParameter();
      
        }
        private void pelvobexFunctionKey1_DotsbCust1(System.Object sender, EventArgs e)
        {

            // The save to the database runs only when doSetPara returns true, that is when the
            // device took the settings.
            bool bRe = doSetPara(doGenData());

            if (bRe)
            {
                doSave();
            }
        }

        /// <summary>
        /// Opens a device connection and stores the handle in FaceDeviceInfo.Devicehandle, but only
        /// on success. Text that cannot be parsed falls back to device number 1, password 1 and
        /// licence 0 rather than aborting.
        /// </summary>
        bool connect()
        {
            bool benable = false;
            int hDevice = 0;
            int iDeviceNo = 0;
            // iDeviceMode carries the parsed StrfaceDeviceNo into ConnectDevice. It starts at 1
            // and falls back to 1.
            int iDeviceMode = 1;
            int iDeviceLicenseSN = 0;
            int iDeviceLoginPassword = 0;
            try
            {
                // Example: "3" gives 3. "" or "A3" throws FormatException and the catch uses 1. A
                // null string gives 0 without throwing, so the fallback is skipped.
                iDeviceMode = Convert.ToInt32(FaceDeviceInfo.StrfaceDeviceNo);
            }
            catch
            {
             iDeviceMode=1;
            }

            try
            {
                // Same pattern for the password. Text such as "1234" becomes 1234, and non-numeric
                // text falls back to 1.
                iDeviceLoginPassword = Convert.ToInt32(FaceDeviceInfo.StrfaceLoginPassword);
            }
            catch
            {
                iDeviceLoginPassword = 1;
            }
            try
            {
                iDeviceLicenseSN = Convert.ToInt32(FaceDeviceInfo.DeviceLicense);
            }
            catch
            {

                iDeviceLicenseSN = 0;
            }

            benable = objCaldeNo.ConnectDevice(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort, iDeviceMode, iDeviceLoginPassword, iDeviceLicenseSN, 0, ref hDevice);

            // hDevice is copied only on success. After a failed connect, Devicehandle still holds
            // the handle from the last successful one.
            if (benable)
            {
                FaceDeviceInfo.Devicehandle = hDevice;
             }
            else
            {
            }

            return benable;

        }
        /// <summary>
        /// Reads the device clock into the label. The designer hides this button, so only code that
        /// makes it visible can reach this handler.
        /// </summary>
        private void pelvobexButton1_Click(object sender, EventArgs e)
        {
            bool benable = connect();

            if (benable)
            {

                DateTime dtImageIndex = new DateTime();

                // dtImageIndex only receives the value. If getTime fails, the label keeps its
                // previous text and visibility.
                if (objCaldeNo.getTime(FaceDeviceInfo.Devicehandle, ref dtImageIndex))
                {
                    lbl_devicetime.Visible = true;
                    lbl_devicetime.Text = dtImageIndex.ToString("yyyy-MM-dd HH:mm:ss");

                }
                else
                {
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",
                       CommLibrary.clHQMSInfo.CurrentUICulture));
                }

                // Disconnect runs whether getTime succeeded or not, but only after a successful
                // connect.
                objCaldeNo.DisConnectDevice(FaceDeviceInfo.Devicehandle);
      
            }
            else
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",
                   CommLibrary.clHQMSInfo.CurrentUICulture));
            }
 
        }
       
        private void pelvobexButton31_Click(object sender, EventArgs e)
        {

            // The PC clock is read before connecting, so the device gets the time of the click.
            // The label then shows that same value, not a time read back from the device.
            DateTime activetime = System.DateTime.Now;

    
            bool benable = connect();

            if (benable)
            {
                DateTime dtImageIndex = new DateTime();

                if (objCaldeNo.setTime(FaceDeviceInfo.Devicehandle, activetime))
                {
                    lbl_devicetime.Text = activetime.ToString("yyyy/MM/dd HH:mm:ss");
                    lbl_devicetime.Visible = true;
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobOK",
                         CommLibrary.clHQMSInfo.CurrentUICulture));
                }
                else
                {
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",
                         CommLibrary.clHQMSInfo.CurrentUICulture));
                }
                // Disconnect follows the set attempt on both outcomes.
                objCaldeNo.DisConnectDevice(FaceDeviceInfo.Devicehandle);
            }
            else
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",
                   CommLibrary.clHQMSInfo.CurrentUICulture));
            }
            
         }
        /// <summary>
        /// Loads the live device settings into the controls without touching the database. The user
        /// must press set to store them.
        /// </summary>
        public void doReadParameter()
        {
            bool benable = connect();

            if (benable)
            {
                // Every field starts empty, and the object is passed by ref so GetDeviceSetting
                // can replace it.
                ParameterInfo pim = new ParameterInfo("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "","");
                if (objCaldeNo.GetDeviceSetting(FaceDeviceInfo.Devicehandle, ref pim))
                {

                    // Only language, volume, door delay, reverify time and Wiegand type reach the
                    // controls; the other fields of the read are not shown.
                    doRefreshData(pim);
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobOK",
                CommLibrary.clHQMSInfo.CurrentUICulture));

                }
                else
                {
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",
                   CommLibrary.clHQMSInfo.CurrentUICulture));
                }
                objCaldeNo.DisConnectDevice(FaceDeviceInfo.Devicehandle );

            }
            else
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",
              CommLibrary.clHQMSInfo.CurrentUICulture));
            }
            objCaldeNo.DisConnectDevice(FaceDeviceInfo.Devicehandle);
        }
        /// <summary>
        /// Read-modify-write: the device's current settings are fetched first, so every field this
        /// form does not edit is sent back unchanged. Only wiegandType, volume, reverifyTime,
        /// openDoorDelay and language are replaced.
        /// </summary>
        public bool doSetPara(ParameterInfo cInParam)
        {
            // The five edited values come from the current controls through doGenData.
            ParameterInfo MyParam = doGenData();
            ParameterInfo getIn = new ParameterInfo("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            bool benable = connect();
            bool bSet = false;

            if (benable)
            {
                // If the read fails, nothing is written, so the device never receives a set built
                // from empty fields.
                if (objCaldeNo.GetDeviceSetting(FaceDeviceInfo.Devicehandle, ref getIn))
                {

                    // The connection is closed after the read and opened again before the write.
                    // The result of this second connect() is not checked.
                    objCaldeNo.DisConnectDevice(FaceDeviceInfo.Devicehandle);
                    connect();
                    // Example: the device reports volume 5 and the form shows 8. getIn keeps every
                    // other device field, and volume becomes "8" along with the other four edited
                    // values.
                    getIn.wiegandType = MyParam.wiegandType;
                    getIn.volume = MyParam.volume;
                    getIn.reverifyTime = MyParam.reverifyTime;
                    getIn.openDoorDelay = MyParam.openDoorDelay;
                    getIn.language = MyParam.language;
                    if (objCaldeNo.SetDeviceSetting(FaceDeviceInfo.Devicehandle, getIn))
                    {
                            // Only a successful SetDeviceSetting returns true, and that is what
                            // lets the caller save to the database.
                            bSet = true;
                        
                            MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobOK",
                               CommLibrary.clHQMSInfo.CurrentUICulture));

                    }
                    else
                    {
                        MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",
                           CommLibrary.clHQMSInfo.CurrentUICulture));
                    }
                }
                else
                {
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",
                       CommLibrary.clHQMSInfo.CurrentUICulture));
                }

                objCaldeNo.DisConnectDevice(FaceDeviceInfo.Devicehandle);

            }
            else
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",
                CommLibrary.clHQMSInfo.CurrentUICulture));
            }
            objCaldeNo.DisConnectDevice(FaceDeviceInfo.Devicehandle);
            return bSet;
        }

        /// <summary>
        /// Writes a ParameterInfo into the controls. Load uses it for the stored XML and
        /// doReadParameter for the live read, so empty fields must leave controls alone rather than
        /// fail the whole call.
        /// </summary>
        internal void doRefreshData(ParameterInfo myParam)
        {
            // Language matching ignores case, so the "en" written by doGenData maps back to
            // English. Any other code, including empty, also selects English. The hidden
            // rb_language_1 is never selected.
            switch (myParam.language.ToUpper())
            {
                case "EN":
                    rb_language_0.Checked = true;
                    break;
                case "CHS":
                    rb_language_2.Checked = true;
                    break;
          
                case "CHT":
                    rb_language_3.Checked = true;
                    break;
                default:
                    rb_language_0.Checked = true;
                    break;
            }


            // Each value is parsed on its own so one bad field does not stop the others. Empty
            // text throws FormatException. A value outside the control's range (1..10 for volume,
            // 0..100 by default for the others) throws ArgumentOutOfRangeException. Either way the
            // control keeps its previous value.
            try
            {

                // Example: "7" gives 7. "7.5" is not a whole number and throws FormatException,
                // and "40000" exceeds Int16 and throws OverflowException; the catch keeps the old
                // value either way.
                num_Volume.Value = (decimal)Convert.ToInt16(myParam.volume);
            }
            catch
            {
            }
            try
            {

                num_OpenDoorDelay.Value = (decimal)Convert.ToInt16(myParam.openDoorDelay);
            }
            catch
            {
            }
            try
            {

                num_ReverifyTime.Value = (decimal)Convert.ToInt16(myParam.reverifyTime);
            }
            catch
            {
            }
            // Only the exact text "26" ticks the box; any other type, including empty, leaves it
            // clear.
            if (myParam.wiegandType == "26")
            {
                cb_wiegand26.Checked = true;
            }
            else
            {
                cb_wiegand26.Checked = false;
            }
  
        }

        /// <summary>
        /// Builds the parameter set from the controls; all other fields stay empty strings. If no
        /// language button is checked, language stays "".
        /// </summary>
        public ParameterInfo doGenData()
        {
            ParameterInfo MyParam = new ParameterInfo("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "","");



            // The tests run in order, so if more than one button were checked, the last match
            // would win. The hidden rb_language_1 has no code here.
            if (rb_language_0.Checked) MyParam.language = "en";
            if (rb_language_2.Checked) MyParam.language = "CHS";
            if (rb_language_3.Checked) MyParam.language = "CHT";

  

            // Value is a decimal with no decimal places set, so ToString gives plain integers such
            // as "1". Convert.ToInt16 in doRefreshData reads these back.
            MyParam.openDoorDelay = num_OpenDoorDelay.Value.ToString();
            MyParam.reverifyTime = num_ReverifyTime.Value.ToString();
            MyParam.volume = num_Volume.Value.ToString();

            // Unchecked means Wiegand 34; no other format can be chosen here.
            if (cb_wiegand26.Checked)
            {
                // The same "26" text is what doRefreshData and Load test for, so the box
                // round-trips through the XML.
                MyParam.wiegandType = "26";
            }
            else
            {
                MyParam.wiegandType = "34";
            }



            

            return MyParam;
        }
        #endregion

        private void pelvobexButton2_Click(object sender, EventArgs e)
        {
            DateTime activetime;
            activetime = new DateTime();

    
            // Joins the date part of one picker with the time part of the other by formatting and
            // reparsing. Example: date picker 2024-03-05 with time picker 14:07:09 gives
            // "2024-03-05 14:07:09". Convert.ToDateTime parses with the current culture.
            activetime = Convert.ToDateTime(dt_adjust_date.Value.ToString("yyyy-MM-dd")+" " + dt_adjust_time.Value.ToString("HH:mm:ss"));

            
            // The combined time is built before connecting, so a parse exception is thrown before
            // the device is contacted.
            bool benable = connect();

            if (benable)
            {

                DateTime dtImageIndex = new DateTime();

                // Unlike the PC-time button, success here does not update lbl_devicetime.
                if (objCaldeNo.setTime(FaceDeviceInfo.Devicehandle, activetime))
                {
  
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobOK",
                       CommLibrary.clHQMSInfo.CurrentUICulture));

                }
                else
                {
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",
                       CommLibrary.clHQMSInfo.CurrentUICulture));
                }
                // Disconnect runs after the set on both outcomes, but only after a successful
                // connect.
                objCaldeNo.DisConnectDevice(FaceDeviceInfo.Devicehandle);

            }
            else
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",
                   CommLibrary.clHQMSInfo.CurrentUICulture));
            }

        }

        #region public function
        /// <summary>
        /// Stores the settings shown on the form, not values read back from the device, as XML in
        /// CMD100. The Wiegand flag goes to CMD58 as "1" or "0", which Load reads back.
        /// </summary>
        public bool doSave()
        {
            bool bRe = false;
            String strParam = "";

            ParameterInfo myParam = doGenData();
            // The XML holds every ParameterInfo field, but at most the five taken from the
            // controls are non-empty, so the row never carries device-only settings.
            strParam = FaceLibrary.clSerialObject.ConvertObjectToXMLString(myParam);

            string wiegand26;

            // Only rows with ReaderType_Id 'CaldeNo' are updated. A matching key of another reader
            // type affects 0 rows and the method returns false.
            string strSql = "update  FaceReader set CMD100=@eetimezone,CMD58=@cmd64  where  ReaderType_Id='CaldeNo' and FaceReader_Pkey=@FaceReader_Pkey";


            List<KeyValuePair<String, Object>> paramArr = new List<KeyValuePair<String, Object>>();

            wiegand26 = cb_wiegand26.Checked ? "1" : "0";

            // The names eetimezone and cmd64 only match the placeholders; the values land in
            // CMD100 and CMD58 as the SQL text shows.
            paramArr.Add(new KeyValuePair<string, object>("eetimezone", strParam));
            paramArr.Add(new KeyValuePair<string, object>("cmd64", wiegand26));


            // The key is passed as a parameter here, while Load builds it into the SQL text with
            // doubled quotes.
            paramArr.Add(new KeyValuePair<string, object>("FaceReader_Pkey", FaceDeviceInfo.HamsDeploydevice_id));



            int pintRe = _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSql, "", paramArr);

            // If several rows share the key and type, all are updated and the result is still
            // true.
            if (pintRe > 0)
            {
                bRe = true;
            }
            else
            {
                bRe = false;
            }
            return bRe;

        }
        #endregion

        #region 自動產生的 Code
        /// <summary>
        /// Designer disposal. components is checked for null because InitializeComponent never
        /// creates it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. It sets the volume range 1..10, starts with English checked and the
        /// Wiegand box clear, and hides the clock-read button and several unused labels, lists and
        /// a counter. It wires the three clock buttons and the Load handler. The toolbar button
        /// list set here is replaced by bindPelvobexFunction when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new TalriTix.PelvobexGroupBox();
            this.num_Volume = new System.Windows.Forms.NumericUpDown();
            this.num_OpenDoorDelay = new System.Windows.Forms.NumericUpDown();
            this.num_ReverifyTime = new System.Windows.Forms.NumericUpDown();
            this.cb_wiegand26 = new TalriTix.PelvobexCheckBox();
            this.gb_language = new TalriTix.PelvobexGroupBox();
            this.rb_language_3 = new TalriTix.PelvobexRadioButton();
            this.rb_language_2 = new TalriTix.PelvobexRadioButton();
            this.rb_language_1 = new TalriTix.PelvobexRadioButton();
            this.rb_language_0 = new TalriTix.PelvobexRadioButton();
            this.comb_DI_VERIFY_KIND = new TalriTix.PelvobexComboBox();
            this.lbl_DI_VERIFY_KIND = new TalriTix.PelvobexLabel();
            this.lbl_DI_MANAGERS = new TalriTix.PelvobexLabel();
            this.pelvobexLabel10 = new TalriTix.PelvobexLabel();
            this.lbl_deviceSN = new TalriTix.PelvobexLabel();
            this.lbl_DI_GLOG_WARNING = new TalriTix.PelvobexLabel();
            this.lbl_DI_SLOG_WARNING = new TalriTix.PelvobexLabel();
            this.lbl_DI_VERIFY_INTERVALS = new TalriTix.PelvobexLabel();
            this.num_DI_SLOG_WARNING = new System.Windows.Forms.NumericUpDown();
            this.comb_DI_DATE_SEPARATE = new TalriTix.PelvobexComboBox();
            this.pelvobexLabel2 = new TalriTix.PelvobexLabel();
            this.label2 = new TalriTix.PelvobexLabel();
            this.pelvobexGroupBox7 = new TalriTix.PelvobexGroupBox();
            this.pelvobexGroupBox9 = new TalriTix.PelvobexGroupBox();
            this.pelvobexButton2 = new TalriTix.PelvobexButton();
            this.pelvobexLabel8 = new TalriTix.PelvobexLabel();
            this.pelvobexLabel7 = new TalriTix.PelvobexLabel();
            this.dt_adjust_time = new System.Windows.Forms.DateTimePicker();
            this.dt_adjust_date = new System.Windows.Forms.DateTimePicker();
            this.pelvobexGroupBox8 = new TalriTix.PelvobexGroupBox();
            this.pelvobexButton31 = new TalriTix.PelvobexButton();
            this.lbl_devicetime = new TalriTix.PelvobexLabel();
            this.pelvobexButton1 = new TalriTix.PelvobexButton();
            this.pelvobexLabel6 = new TalriTix.PelvobexLabel();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.lbl_Volume = new TalriTix.PelvobexLabel();
            this.lbl_OpenDoorDelay = new TalriTix.PelvobexLabel();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_OpenDoorDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ReverifyTime)).BeginInit();
            this.gb_language.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_DI_SLOG_WARNING)).BeginInit();
            this.pelvobexGroupBox7.SuspendLayout();
            this.pelvobexGroupBox9.SuspendLayout();
            this.pelvobexGroupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.pelvobexGroupBox7);
            this.panel1.Controls.Add(this.pelvobexFunctionKey1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(922, 582);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_OpenDoorDelay);
            this.groupBox1.Controls.Add(this.lbl_Volume);
            this.groupBox1.Controls.Add(this.num_Volume);
            this.groupBox1.Controls.Add(this.num_OpenDoorDelay);
            this.groupBox1.Controls.Add(this.num_ReverifyTime);
            this.groupBox1.Controls.Add(this.cb_wiegand26);
            this.groupBox1.Controls.Add(this.gb_language);
            this.groupBox1.Controls.Add(this.comb_DI_VERIFY_KIND);
            this.groupBox1.Controls.Add(this.lbl_DI_VERIFY_KIND);
            this.groupBox1.Controls.Add(this.lbl_DI_MANAGERS);
            this.groupBox1.Controls.Add(this.pelvobexLabel10);
            this.groupBox1.Controls.Add(this.lbl_deviceSN);
            this.groupBox1.Controls.Add(this.lbl_DI_GLOG_WARNING);
            this.groupBox1.Controls.Add(this.lbl_DI_SLOG_WARNING);
            this.groupBox1.Controls.Add(this.lbl_DI_VERIFY_INTERVALS);
            this.groupBox1.Controls.Add(this.num_DI_SLOG_WARNING);
            this.groupBox1.Controls.Add(this.comb_DI_DATE_SEPARATE);
            this.groupBox1.Controls.Add(this.pelvobexLabel2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.PelvobexTrans = true;
            this.groupBox1.Location = new System.Drawing.Point(31, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 438);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "系統設定";
            // 
            // num_Volume
            // 
            this.num_Volume.Location = new System.Drawing.Point(35, 220);
            this.num_Volume.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_Volume.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Volume.Name = "num_Volume";
            this.num_Volume.Size = new System.Drawing.Size(98, 23);
            this.num_Volume.TabIndex = 28;
            this.num_Volume.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // num_OpenDoorDelay
            // 
            this.num_OpenDoorDelay.Location = new System.Drawing.Point(35, 276);
            this.num_OpenDoorDelay.Name = "num_OpenDoorDelay";
            this.num_OpenDoorDelay.Size = new System.Drawing.Size(98, 23);
            this.num_OpenDoorDelay.TabIndex = 27;
            this.num_OpenDoorDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // num_ReverifyTime
            // 
            this.num_ReverifyTime.Location = new System.Drawing.Point(35, 327);
            this.num_ReverifyTime.Name = "num_ReverifyTime";
            this.num_ReverifyTime.Size = new System.Drawing.Size(98, 23);
            this.num_ReverifyTime.TabIndex = 26;
            // 
            // cb_wiegand26
            // 
            this.cb_wiegand26.AutoSize = true;
            this.cb_wiegand26.PelvobexTrans = true;
            this.cb_wiegand26.Location = new System.Drawing.Point(35, 388);
            this.cb_wiegand26.Name = "cb_wiegand26";
            this.cb_wiegand26.Size = new System.Drawing.Size(142, 17);
            this.cb_wiegand26.TabIndex = 25;
            this.cb_wiegand26.Text = "使用 Wiegand 26 卡號";
            this.cb_wiegand26.UseVisualStyleBackColor = true;
            // 
            // gb_language
            // 
            this.gb_language.Controls.Add(this.rb_language_3);
            this.gb_language.Controls.Add(this.rb_language_2);
            this.gb_language.Controls.Add(this.rb_language_1);
            this.gb_language.Controls.Add(this.rb_language_0);
            this.gb_language.PelvobexTrans = true;
            this.gb_language.Location = new System.Drawing.Point(31, 23);
            this.gb_language.Name = "gb_language";
            this.gb_language.Size = new System.Drawing.Size(194, 163);
            this.gb_language.TabIndex = 22;
            this.gb_language.TabStop = false;
            this.gb_language.Text = "語言";
            // 
            // rb_language_3
            // 
            this.rb_language_3.AutoSize = true;
            this.rb_language_3.PelvobexTrans = true;
            this.rb_language_3.Location = new System.Drawing.Point(22, 95);
            this.rb_language_3.Name = "rb_language_3";
            this.rb_language_3.Size = new System.Drawing.Size(51, 17);
            this.rb_language_3.TabIndex = 3;
            this.rb_language_3.Tag = "C_SetLanguage_1";
            this.rb_language_3.Text = "中文";
            this.rb_language_3.UseVisualStyleBackColor = true;
            // 
            // rb_language_2
            // 
            this.rb_language_2.AutoSize = true;
            this.rb_language_2.PelvobexTrans = true;
            this.rb_language_2.Location = new System.Drawing.Point(22, 60);
            this.rb_language_2.Name = "rb_language_2";
            this.rb_language_2.Size = new System.Drawing.Size(51, 17);
            this.rb_language_2.TabIndex = 2;
            this.rb_language_2.Tag = "C_SetLanguage_1";
            this.rb_language_2.Text = "簡體";
            this.rb_language_2.UseVisualStyleBackColor = true;
            // 
            // rb_language_1
            // 
            this.rb_language_1.AutoSize = true;
            this.rb_language_1.PelvobexTrans = true;
            this.rb_language_1.Location = new System.Drawing.Point(122, 57);
            this.rb_language_1.Name = "rb_language_1";
            this.rb_language_1.Size = new System.Drawing.Size(51, 17);
            this.rb_language_1.TabIndex = 1;
            this.rb_language_1.Tag = "C_SetLanguage_1";
            this.rb_language_1.Text = "韓文";
            this.rb_language_1.UseVisualStyleBackColor = true;
            this.rb_language_1.Visible = false;
            // 
            // rb_language_0
            // 
            this.rb_language_0.AutoSize = true;
            this.rb_language_0.Checked = true;
            this.rb_language_0.PelvobexTrans = true;
            this.rb_language_0.Location = new System.Drawing.Point(22, 24);
            this.rb_language_0.Name = "rb_language_0";
            this.rb_language_0.Size = new System.Drawing.Size(51, 17);
            this.rb_language_0.TabIndex = 0;
            this.rb_language_0.TabStop = true;
            this.rb_language_0.Tag = "C_SetLanguage_3";
            this.rb_language_0.Text = "英文";
            this.rb_language_0.UseVisualStyleBackColor = true;
            // 
            // comb_DI_VERIFY_KIND
            // 
            this.comb_DI_VERIFY_KIND.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_DI_VERIFY_KIND.FormattingEnabled = true;
            this.comb_DI_VERIFY_KIND.PelvobexTrans = true;
            this.comb_DI_VERIFY_KIND.Items.AddRange(new object[] {
            "F/P/C",
            "F+P",
            "F+C",
            "C"});
            this.comb_DI_VERIFY_KIND.Location = new System.Drawing.Point(338, 386);
            this.comb_DI_VERIFY_KIND.Name = "comb_DI_VERIFY_KIND";
            this.comb_DI_VERIFY_KIND.Size = new System.Drawing.Size(140, 21);
            this.comb_DI_VERIFY_KIND.TabIndex = 21;
            this.comb_DI_VERIFY_KIND.Visible = false;
            // 
            // lbl_DI_VERIFY_KIND
            // 
            this.lbl_DI_VERIFY_KIND.AutoSize = true;
            this.lbl_DI_VERIFY_KIND.PelvobexTrans = true;
            this.lbl_DI_VERIFY_KIND.Location = new System.Drawing.Point(336, 369);
            this.lbl_DI_VERIFY_KIND.Name = "lbl_DI_VERIFY_KIND";
            this.lbl_DI_VERIFY_KIND.Size = new System.Drawing.Size(59, 13);
            this.lbl_DI_VERIFY_KIND.TabIndex = 20;
            this.lbl_DI_VERIFY_KIND.Text = "比對模式";
            this.lbl_DI_VERIFY_KIND.Visible = false;
            // 
            // lbl_DI_MANAGERS
            // 
            this.lbl_DI_MANAGERS.AutoSize = true;
            this.lbl_DI_MANAGERS.PelvobexTrans = true;
            this.lbl_DI_MANAGERS.Location = new System.Drawing.Point(238, 213);
            this.lbl_DI_MANAGERS.Name = "lbl_DI_MANAGERS";
            this.lbl_DI_MANAGERS.Size = new System.Drawing.Size(72, 13);
            this.lbl_DI_MANAGERS.TabIndex = 18;
            this.lbl_DI_MANAGERS.Text = "管理者總數";
            this.lbl_DI_MANAGERS.Visible = false;
            // 
            // pelvobexLabel10
            // 
            this.pelvobexLabel10.AutoSize = true;
            this.pelvobexLabel10.PelvobexTrans = true;
            this.pelvobexLabel10.Location = new System.Drawing.Point(33, 369);
            this.pelvobexLabel10.Name = "pelvobexLabel10";
            this.pelvobexLabel10.Size = new System.Drawing.Size(46, 13);
            this.pelvobexLabel10.TabIndex = 18;
            this.pelvobexLabel10.Text = "序號碼";
            this.pelvobexLabel10.Visible = false;
            // 
            // lbl_deviceSN
            // 
            this.lbl_deviceSN.AutoSize = true;
            this.lbl_deviceSN.ForeColor = System.Drawing.Color.Blue;
            this.lbl_deviceSN.PelvobexTrans = true;
            this.lbl_deviceSN.Location = new System.Drawing.Point(108, 369);
            this.lbl_deviceSN.Name = "lbl_deviceSN";
            this.lbl_deviceSN.Size = new System.Drawing.Size(0, 13);
            this.lbl_deviceSN.TabIndex = 18;
            this.lbl_deviceSN.Visible = false;
            // 
            // lbl_DI_GLOG_WARNING
            // 
            this.lbl_DI_GLOG_WARNING.AutoSize = true;
            this.lbl_DI_GLOG_WARNING.PelvobexTrans = true;
            this.lbl_DI_GLOG_WARNING.Location = new System.Drawing.Point(238, 258);
            this.lbl_DI_GLOG_WARNING.Name = "lbl_DI_GLOG_WARNING";
            this.lbl_DI_GLOG_WARNING.Size = new System.Drawing.Size(85, 13);
            this.lbl_DI_GLOG_WARNING.TabIndex = 14;
            this.lbl_DI_GLOG_WARNING.Text = "記錄警報數量";
            this.lbl_DI_GLOG_WARNING.Visible = false;
            // 
            // lbl_DI_SLOG_WARNING
            // 
            this.lbl_DI_SLOG_WARNING.AutoSize = true;
            this.lbl_DI_SLOG_WARNING.PelvobexTrans = true;
            this.lbl_DI_SLOG_WARNING.Location = new System.Drawing.Point(280, 70);
            this.lbl_DI_SLOG_WARNING.Name = "lbl_DI_SLOG_WARNING";
            this.lbl_DI_SLOG_WARNING.Size = new System.Drawing.Size(111, 13);
            this.lbl_DI_SLOG_WARNING.TabIndex = 13;
            this.lbl_DI_SLOG_WARNING.Text = "最多管理記錄數量";
            this.lbl_DI_SLOG_WARNING.Visible = false;
            // 
            // lbl_DI_VERIFY_INTERVALS
            // 
            this.lbl_DI_VERIFY_INTERVALS.AutoSize = true;
            this.lbl_DI_VERIFY_INTERVALS.PelvobexTrans = true;
            this.lbl_DI_VERIFY_INTERVALS.Location = new System.Drawing.Point(33, 310);
            this.lbl_DI_VERIFY_INTERVALS.Name = "lbl_DI_VERIFY_INTERVALS";
            this.lbl_DI_VERIFY_INTERVALS.Size = new System.Drawing.Size(85, 13);
            this.lbl_DI_VERIFY_INTERVALS.TabIndex = 7;
            this.lbl_DI_VERIFY_INTERVALS.Text = "重複確認時間";
            // 
            // num_DI_SLOG_WARNING
            // 
            this.num_DI_SLOG_WARNING.Location = new System.Drawing.Point(282, 91);
            this.num_DI_SLOG_WARNING.Name = "num_DI_SLOG_WARNING";
            this.num_DI_SLOG_WARNING.Size = new System.Drawing.Size(98, 23);
            this.num_DI_SLOG_WARNING.TabIndex = 11;
            this.num_DI_SLOG_WARNING.Visible = false;
            // 
            // comb_DI_DATE_SEPARATE
            // 
            this.comb_DI_DATE_SEPARATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_DI_DATE_SEPARATE.FormattingEnabled = true;
            this.comb_DI_DATE_SEPARATE.PelvobexTrans = true;
            this.comb_DI_DATE_SEPARATE.Items.AddRange(new object[] {
            "YYYY/MM/DD",
            "MM/DD/YYYY",
            "DD/MM/YYYY"});
            this.comb_DI_DATE_SEPARATE.Location = new System.Drawing.Point(338, 326);
            this.comb_DI_DATE_SEPARATE.Name = "comb_DI_DATE_SEPARATE";
            this.comb_DI_DATE_SEPARATE.Size = new System.Drawing.Size(140, 21);
            this.comb_DI_DATE_SEPARATE.TabIndex = 9;
            this.comb_DI_DATE_SEPARATE.Visible = false;
            // 
            // pelvobexLabel2
            // 
            this.pelvobexLabel2.AutoSize = true;
            this.pelvobexLabel2.PelvobexTrans = true;
            this.pelvobexLabel2.Location = new System.Drawing.Point(152, 337);
            this.pelvobexLabel2.Name = "pelvobexLabel2";
            this.pelvobexLabel2.Size = new System.Drawing.Size(41, 13);
            this.pelvobexLabel2.TabIndex = 4;
            this.pelvobexLabel2.Text = "(分鐘)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.PelvobexTrans = true;
            this.label2.Location = new System.Drawing.Point(336, 310);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "日期格式";
            this.label2.Visible = false;
            // 
            // pelvobexGroupBox7
            // 
            this.pelvobexGroupBox7.Controls.Add(this.pelvobexGroupBox9);
            this.pelvobexGroupBox7.Controls.Add(this.pelvobexGroupBox8);
            this.pelvobexGroupBox7.PelvobexTrans = true;
            this.pelvobexGroupBox7.Location = new System.Drawing.Point(436, 50);
            this.pelvobexGroupBox7.Name = "pelvobexGroupBox7";
            this.pelvobexGroupBox7.Size = new System.Drawing.Size(292, 438);
            this.pelvobexGroupBox7.TabIndex = 16;
            this.pelvobexGroupBox7.TabStop = false;
            this.pelvobexGroupBox7.Text = "校時";
            // 
            // pelvobexGroupBox9
            // 
            this.pelvobexGroupBox9.Controls.Add(this.pelvobexButton2);
            this.pelvobexGroupBox9.Controls.Add(this.pelvobexLabel8);
            this.pelvobexGroupBox9.Controls.Add(this.pelvobexLabel7);
            this.pelvobexGroupBox9.Controls.Add(this.dt_adjust_time);
            this.pelvobexGroupBox9.Controls.Add(this.dt_adjust_date);
            this.pelvobexGroupBox9.PelvobexTrans = true;
            this.pelvobexGroupBox9.Location = new System.Drawing.Point(7, 204);
            this.pelvobexGroupBox9.Name = "pelvobexGroupBox9";
            this.pelvobexGroupBox9.Size = new System.Drawing.Size(219, 179);
            this.pelvobexGroupBox9.TabIndex = 2;
            this.pelvobexGroupBox9.TabStop = false;
            this.pelvobexGroupBox9.Text = "自訂時間";
            // 
            // pelvobexButton2
            // 
            this.pelvobexButton2.PelvobexTrans = true;
            this.pelvobexButton2.LinkUCName = "";
            this.pelvobexButton2.Location = new System.Drawing.Point(14, 131);
            this.pelvobexButton2.Name = "pelvobexButton2";
            this.pelvobexButton2.OutlineForeColor = System.Drawing.Color.Empty;
            this.pelvobexButton2.OutlineWidth = 0F;
            this.pelvobexButton2.Size = new System.Drawing.Size(87, 25);
            this.pelvobexButton2.TabIndex = 18;
            this.pelvobexButton2.Text = "設定";
            this.pelvobexButton2.UseVisualStyleBackColor = true;
            this.pelvobexButton2.Click += new System.EventHandler(this.pelvobexButton2_Click);
            // 
            // pelvobexLabel8
            // 
            this.pelvobexLabel8.AutoSize = true;
            this.pelvobexLabel8.PelvobexTrans = true;
            this.pelvobexLabel8.Location = new System.Drawing.Point(14, 81);
            this.pelvobexLabel8.Name = "pelvobexLabel8";
            this.pelvobexLabel8.Size = new System.Drawing.Size(33, 13);
            this.pelvobexLabel8.TabIndex = 17;
            this.pelvobexLabel8.Text = "時間";
            // 
            // pelvobexLabel7
            // 
            this.pelvobexLabel7.AutoSize = true;
            this.pelvobexLabel7.PelvobexTrans = true;
            this.pelvobexLabel7.Location = new System.Drawing.Point(14, 27);
            this.pelvobexLabel7.Name = "pelvobexLabel7";
            this.pelvobexLabel7.Size = new System.Drawing.Size(33, 13);
            this.pelvobexLabel7.TabIndex = 16;
            this.pelvobexLabel7.Text = "日期";
            // 
            // dt_adjust_time
            // 
            this.dt_adjust_time.CustomFormat = "HH:mm:ss";
            this.dt_adjust_time.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dt_adjust_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_adjust_time.Location = new System.Drawing.Point(14, 99);
            this.dt_adjust_time.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.dt_adjust_time.Name = "dt_adjust_time";
            this.dt_adjust_time.ShowUpDown = true;
            this.dt_adjust_time.Size = new System.Drawing.Size(171, 23);
            this.dt_adjust_time.TabIndex = 15;
            // 
            // dt_adjust_date
            // 
            this.dt_adjust_date.CustomFormat = "yyyy/MM/dd";
            this.dt_adjust_date.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dt_adjust_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_adjust_date.Location = new System.Drawing.Point(14, 44);
            this.dt_adjust_date.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.dt_adjust_date.Name = "dt_adjust_date";
            this.dt_adjust_date.Size = new System.Drawing.Size(171, 23);
            this.dt_adjust_date.TabIndex = 14;
            // 
            // pelvobexGroupBox8
            // 
            this.pelvobexGroupBox8.Controls.Add(this.pelvobexButton31);
            this.pelvobexGroupBox8.Controls.Add(this.lbl_devicetime);
            this.pelvobexGroupBox8.Controls.Add(this.pelvobexButton1);
            this.pelvobexGroupBox8.Controls.Add(this.pelvobexLabel6);
            this.pelvobexGroupBox8.PelvobexTrans = true;
            this.pelvobexGroupBox8.Location = new System.Drawing.Point(7, 23);
            this.pelvobexGroupBox8.Name = "pelvobexGroupBox8";
            this.pelvobexGroupBox8.Size = new System.Drawing.Size(219, 163);
            this.pelvobexGroupBox8.TabIndex = 1;
            this.pelvobexGroupBox8.TabStop = false;
            this.pelvobexGroupBox8.Text = "系統時間";
            // 
            // pelvobexButton31
            // 
            this.pelvobexButton31.PelvobexTrans = true;
            this.pelvobexButton31.LinkUCName = "";
            this.pelvobexButton31.Location = new System.Drawing.Point(7, 86);
            this.pelvobexButton31.Name = "pelvobexButton31";
            this.pelvobexButton31.OutlineForeColor = System.Drawing.Color.Empty;
            this.pelvobexButton31.OutlineWidth = 0F;
            this.pelvobexButton31.Size = new System.Drawing.Size(87, 25);
            this.pelvobexButton31.TabIndex = 12;
            this.pelvobexButton31.Text = "校時";
            this.pelvobexButton31.UseVisualStyleBackColor = true;
            this.pelvobexButton31.Click += new System.EventHandler(this.pelvobexButton31_Click);
            // 
            // lbl_devicetime
            // 
            this.lbl_devicetime.AutoSize = true;
            this.lbl_devicetime.ForeColor = System.Drawing.Color.Blue;
            this.lbl_devicetime.PelvobexTrans = true;
            this.lbl_devicetime.Location = new System.Drawing.Point(12, 50);
            this.lbl_devicetime.Name = "lbl_devicetime";
            this.lbl_devicetime.Size = new System.Drawing.Size(94, 13);
            this.lbl_devicetime.TabIndex = 11;
            this.lbl_devicetime.Text = "2018/9/1 12:34:56";
            this.lbl_devicetime.Visible = false;
            // 
            // pelvobexButton1
            // 
            this.pelvobexButton1.PelvobexTrans = true;
            this.pelvobexButton1.LinkUCName = "";
            this.pelvobexButton1.Location = new System.Drawing.Point(7, 128);
            this.pelvobexButton1.Name = "pelvobexButton1";
            this.pelvobexButton1.OutlineForeColor = System.Drawing.Color.Empty;
            this.pelvobexButton1.OutlineWidth = 0F;
            this.pelvobexButton1.Size = new System.Drawing.Size(87, 25);
            this.pelvobexButton1.TabIndex = 10;
            this.pelvobexButton1.Text = "讀取";
            this.pelvobexButton1.UseVisualStyleBackColor = true;
            this.pelvobexButton1.Visible = false;
            this.pelvobexButton1.Click += new System.EventHandler(this.pelvobexButton1_Click);
            // 
            // pelvobexLabel6
            // 
            this.pelvobexLabel6.AutoSize = true;
            this.pelvobexLabel6.PelvobexTrans = true;
            this.pelvobexLabel6.Location = new System.Drawing.Point(12, 20);
            this.pelvobexLabel6.Name = "pelvobexLabel6";
            this.pelvobexLabel6.Size = new System.Drawing.Size(59, 13);
            this.pelvobexLabel6.TabIndex = 9;
            this.pelvobexLabel6.Text = "目前時間";
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch" +
                ",tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(922, 25);
            this.pelvobexFunctionKey1.TabIndex = 15;
            // 
            // lbl_Volume
            // 
            this.lbl_Volume.AutoSize = true;
            this.lbl_Volume.PelvobexTrans = true;
            this.lbl_Volume.Location = new System.Drawing.Point(33, 204);
            this.lbl_Volume.Name = "lbl_Volume";
            this.lbl_Volume.Size = new System.Drawing.Size(59, 13);
            this.lbl_Volume.TabIndex = 29;
            this.lbl_Volume.Text = "音量大小";
            // 
            // lbl_OpenDoorDelay
            // 
            this.lbl_OpenDoorDelay.AutoSize = true;
            this.lbl_OpenDoorDelay.PelvobexTrans = true;
            this.lbl_OpenDoorDelay.Location = new System.Drawing.Point(33, 260);
            this.lbl_OpenDoorDelay.Name = "lbl_OpenDoorDelay";
            this.lbl_OpenDoorDelay.Size = new System.Drawing.Size(80, 13);
            this.lbl_OpenDoorDelay.TabIndex = 30;
            this.lbl_OpenDoorDelay.Text = "開門時間(秒)";
            // 
            // frmFaceReaderParamCaldeNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 582);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "frmFaceReaderParamCaldeNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "參數設定";
            this.Load += new System.EventHandler(this.frmFaceReaderParamTorvinix_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_OpenDoorDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ReverifyTime)).EndInit();
            this.gb_language.ResumeLayout(false);
            this.gb_language.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_DI_SLOG_WARNING)).EndInit();
            this.pelvobexGroupBox7.ResumeLayout(false);
            this.pelvobexGroupBox9.ResumeLayout(false);
            this.pelvobexGroupBox9.PerformLayout();
            this.pelvobexGroupBox8.ResumeLayout(false);
            this.pelvobexGroupBox8.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
