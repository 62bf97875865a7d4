/*
 * Edits the settings of one face-recognition terminal and keeps a copy of them in the FaceReader
 * table. The data has three paths. On Load the copy stored in CMD100 is parsed and shown.
 * doReadParameter builds a DXPK_Parameters from several HTTP GETs to the terminal and shows it.
 * Saving runs doGenData to turn the controls into DXPK_Parameters strings, then doSetParameter
 * sends them section by section, and doSave writes the same data back to the table. doGenData and
 * doShowToForm must agree on every string ("True"/"False", "enable"/"disable", the device
 * keywords) and on combo item order, so a change to one needs the same change in the other. The
 * two clock buttons send the terminal a manual time over the same API.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Microsoft.Win32;
using System.Reflection;
using CommLibrary;
using ObdaVex;

using FaceLibrary;
using CrossDatabase;
using BriveZo;
namespace ObdaVex
{
    public partial class frmFaceReaderParamTelroTix : TransferForm
    {
        /// <summary>
        /// Profile passed to the constructor; after it is copied into FaceDeviceInfo, nothing in
        /// this class reads it again.
        /// </summary>
        private FaceProfile _faceProfile = null;
      
        /// <summary>
        /// Gets a new, empty instance in Load; the stored settings parsed in Load go into a local
        /// variable of the same name.
        /// </summary>
        public clFaceDeviceParameterTelroTix cParam;

        /// <summary>
        /// Holds the connection data every call here depends on: address and port build each URL,
        /// the password goes with user "admin", and HamsDeploydevice_id is the database key for
        /// load and save.
        /// </summary>
        public clFaceDeviceInfo FaceDeviceInfo = new clFaceDeviceInfo();

        /// <summary>
        /// Device helper used for every terminal call: gethttp builds the base URL and
        /// CallWuDiWebApi returns an untyped object that callers test with "is" against the
        /// expected reply type.
        /// </summary>
        private clTelroTix objTelroTix = new clTelroTix();

        /// <summary>
        /// Database helper shared by the Load query and the doSave update, both against the
        /// FaceReader table.
        /// </summary>
        CDBHelper _dbHelper = new CDBHelper();

        /// <summary>
        /// Builds the controls first so the fields exist, then copies the profile's connection
        /// values into FaceDeviceInfo before Load can use them.
        /// </summary>
        public frmFaceReaderParamTelroTix(FaceProfile aDeviceProfile)
        {
            InitializeComponent();
            _faceProfile = aDeviceProfile;

            FaceDeviceInfo.StrfaceDeviceIP = _faceProfile.Address;
            FaceDeviceInfo.StrfaceDeviceName = _faceProfile.Deploydevicename;
            // The device number is kept as text; connect converts it back with Convert.ToInt32, so
            // a value that is not numeric fails there rather than here.
            FaceDeviceInfo.StrfaceDeviceNo = _faceProfile.Deploydevice_no.ToString();
            FaceDeviceInfo.StrfaceDevicePort = _faceProfile.Ip_port;
            FaceDeviceInfo.StrfaceLoginPassword = _faceProfile.Userpass;
            FaceDeviceInfo.HamsDeploydevice_id = _faceProfile.Objid;
        }
        /// <summary>
        /// Runs once when the form opens: wires the toolbar, replaces the designer's combo items
        /// with localized text, then fills the controls from the copy stored in the database, if
        /// there is one.
        /// </summary>
        private void frmFaceReaderParamTorvinix_Load(object sender, EventArgs e)
        {
            bindPelvobexFunction();//加上多語系@20140930

            cParam = new clFaceDeviceParameterTelroTix();


            // Items.Clear drops the designer's items, so the localized items added here in this
            // order are the only ones. doGenData and doShowToForm map SelectedIndex by this order,
            // for example index 2 is "high" for the liveness level.
            comblblLive_Face_Detection_Security_Level.Items.Clear();
            comblblLive_Face_Detection_Security_Level.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_comblblLive_Face_Detection_Security_Level01", clHQMSInfo.CurrentUICulture));
            comblblLive_Face_Detection_Security_Level.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_comblblLive_Face_Detection_Security_Level02", clHQMSInfo.CurrentUICulture));
            comblblLive_Face_Detection_Security_Level.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_comblblLive_Face_Detection_Security_Level03", clHQMSInfo.CurrentUICulture));

            // Five distance entries; doGenData maps indices 0 to 4 to "auto", "0.5", "1", "1.5"
            // and "2".
            combRecognition_Distance.Items.Clear();
            combRecognition_Distance.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combRecognition_Distance01", clHQMSInfo.CurrentUICulture));
            combRecognition_Distance.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combRecognition_Distance02", clHQMSInfo.CurrentUICulture));
            combRecognition_Distance.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combRecognition_Distance03", clHQMSInfo.CurrentUICulture));
            combRecognition_Distance.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combRecognition_Distance04", clHQMSInfo.CurrentUICulture));
            combRecognition_Distance.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combRecognition_Distance05", clHQMSInfo.CurrentUICulture));

            // Two entries; index 0 becomes "indoor" and index 1 "other" in doGenData.
            combApplication_Mode.Items.Clear();
            combApplication_Mode.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combApplication_Mode01", clHQMSInfo.CurrentUICulture));
            combApplication_Mode.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combApplication_Mode02", clHQMSInfo.CurrentUICulture));

            // This combo is hidden in the designer, but doShowToForm still selects a row in it and
            // doGenData reads it, so both entries are needed.
            combFace_Recognition_Mode.Items.Clear();
            combFace_Recognition_Mode.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combFace_Recognition_Mode01", clHQMSInfo.CurrentUICulture));
            combFace_Recognition_Mode.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combFace_Recognition_Mode02", clHQMSInfo.CurrentUICulture));

            // Three entries, mapped in doGenData to "noTipsAndOpenDoor", "normal" and "forbidden".
            combEnable_Hard_Hat_Reminder_Strategy.Items.Clear();
            combEnable_Hard_Hat_Reminder_Strategy.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combEnable_Hard_Hat_Reminder_Strategy01", clHQMSInfo.CurrentUICulture));
            combEnable_Hard_Hat_Reminder_Strategy.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combEnable_Hard_Hat_Reminder_Strategy02", clHQMSInfo.CurrentUICulture));
            combEnable_Hard_Hat_Reminder_Strategy.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combEnable_Hard_Hat_Reminder_Strategy03", clHQMSInfo.CurrentUICulture));

            // Three entries, mapped to "noTipsAndOpenDoor", "tipsAndOpenDoor" and
            // "tipsAndNotOpenDoor".
            combFace_without_Mask_Strategy.Items.Clear();
            combFace_without_Mask_Strategy.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combFace_without_Mask_Strategy01", clHQMSInfo.CurrentUICulture));
            combFace_without_Mask_Strategy.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combFace_without_Mask_Strategy02", clHQMSInfo.CurrentUICulture));
            combFace_without_Mask_Strategy.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combFace_without_Mask_Strategy03", clHQMSInfo.CurrentUICulture));

            // Eleven designer items are cut down to four; their positions 0 to 3 match the "card",
            // "faceAndCard", "face" and "cardOrFace" cases in doGenData and doShowToForm.
            combAuthentication.Items.Clear();

            combAuthentication.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combAuthentication02", clHQMSInfo.CurrentUICulture));
            combAuthentication.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combAuthentication07", clHQMSInfo.CurrentUICulture));
            combAuthentication.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combAuthentication08", clHQMSInfo.CurrentUICulture));
            combAuthentication.Items.Add(clHQMSInfo.rmGlobalString.GetString("dxpk_combAuthentication10", clHQMSInfo.CurrentUICulture));


            // Looks up this device's row by primary key; single quotes in the id are doubled so
            // the value stays inside the SQL literal.
            string sql = "select * from FaceReader where FaceReader_Pkey='" + Convert.ToString(FaceDeviceInfo.HamsDeploydevice_id).Replace("'", "''") + "'";

            DataTable dt = this._dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
            string commXml = "";
            // Any exception from parsing the stored XML or from filling the controls is swallowed,
            // so a bad or out-of-range stored value leaves the form partly filled without a
            // message.
            try
            {
                // With no stored row, nothing is filled and every control keeps its designer
                // default, with no combo selection.
                if (dt.Rows.Count > 0)
                {
                    // CMD100 holds the XML string that doSave writes from doGenData, so this is a
                    // round trip of the form's own data.
                    commXml = dt.Rows[0]["CMD100"].ToString();    //通訊時區參數
                    DXPK_Parameters cParam = clSerialObject.ConvertXmlStringtoObject<DXPK_Parameters>(commXml);
                    // doRefresh type-checks and then calls doShowToForm; a null result from the
                    // XML parse fails that check and shows nothing.
                    doRefresh(cParam);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Sets up the shared toolbar: it shows only the two custom buttons, gives them localized
        /// captions and connects their events to the read and write handlers.
        /// </summary>
        private void bindPelvobexFunction()//加上多語系@20140930
        {
            CommMsg.SetFormFont(this);
            // Replaces the designer's long visibility list, so only the two custom buttons appear
            // once ShowModeEx applies it.
            this.pelvobexFunctionKey1.ControlVisiable = "tsbCust1,tsbCust2";
            this.pelvobexFunctionKey1.ShowModeEx("");     //設定顯示那些功能
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", clHQMSInfo.rmGlobalString.GetString("btn_set", clHQMSInfo.CurrentUICulture));
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", clHQMSInfo.rmGlobalString.GetString("btn_read", clHQMSInfo.CurrentUICulture));
            // The handler names are swapped relative to the events. DotsbCust1, on the button
            // captioned read, runs the method named ...DotsbCust2, which reads. DotsbCust2,
            // captioned set, runs ...DotsbCust1, which writes. Swap the captions and the handlers
            // together, or neither.
            this.pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust2);
            this.pelvobexFunctionKey1.DotsbCust2 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);


            this.pelvobexFunctionKey1.Font = this.Font;
        }

        /// <summary>
        /// Runs when the toolbar "read" button is clicked (see the crossed wiring in
        /// bindPelvobexFunction). It fetches every setting from the terminal and shows it in the form.
        /// </summary>
        void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            doReadParameter();
        }

        /// <summary>
        /// Writes the form to the terminal first and only then saves to the database, so a failed
        /// device write leaves the stored copy unchanged. The success message shows even if doSave
        /// returns false.
        /// </summary>
        void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            bool bResult = doSetParameter();  //設定功能
            if (bResult)
            {
                doSave();

                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));   //執行成功  //@20140930
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture)); //執行失敗  //@20140930
            }
        }

        /// <summary>
        /// Opens an SDK connection and, on success, stores the returned handle in
        /// FaceDeviceInfo.Devicehandle. The HTTP methods below do not call it.
        /// </summary>
        bool connect()
        {
            bool bConnect = false;
            int devicehandle = 0;
            int count = 0;
            int sdk_port = 0;

            // The device number, password and licence text are converted with Convert.ToInt32,
            // which throws FormatException on non-numeric text; sdk_port is passed as 0.
            bConnect = objTelroTix.ConnectDevice(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort, Convert.ToInt32(FaceDeviceInfo.StrfaceDeviceNo), Convert.ToInt32(FaceDeviceInfo.StrfaceLoginPassword), Convert.ToInt32(FaceDeviceInfo.DeviceLicense), sdk_port, ref devicehandle);
            if (bConnect)
            {
                FaceDeviceInfo.Devicehandle = devicehandle;
            }
            else
            {

            }
            return bConnect;
        }



        /// <summary>
        /// Reads the terminal's current clock and shows it in the label that stays hidden until the
        /// first successful read.
        /// </summary>
        private void pelvobexButton1_Click(object sender, EventArgs e)
        {

            DateTime dtTime = new DateTime();

            // getTime returns false on failure and fills dtTime through ref only when it succeeds.
            if (objTelroTix.getTime(FaceDeviceInfo.HamsDeploydevice_id, FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort, FaceDeviceInfo.StrfaceLoginPassword, ref dtTime))
            {
                lbl_devicetime.Visible = true;
                // Shown as, for example, 14:05:09 with the date in year-month-day order; this
                // label is for display only and nothing parses it back.
                lbl_devicetime.Text = dtTime.ToString("yyyy-MM-dd HH:mm:ss");
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
        }

        /// <summary>
        /// Sets the terminal clock to this PC's current time, using the same fixed zone string as
        /// pelvobexButton2_Click.
        /// </summary>
        private void pelvobexButton31_Click(object sender, EventArgs e)
        {
            // The base URL comes from address and port only; each call appends its own API path.
            string goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            //HTTP/1.1
            //PUT /ISAPI/System/time
            string apiName = "/ISAPI/System/time";
            goUrl += apiName;
            DXPK_XML_Time sendtimezone = new DXPK_XML_Time();
            // The "T" between date and time is a literal in the format, so 14:05:09 becomes
            // "...T14:05:09" with no zone offset; the zone is sent separately.
            sendtimezone.localTime = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            sendtimezone.timeMode = "manual";
            // The same fixed zone string is sent whatever this PC's zone is, so the terminal gets
            // this PC's wall-clock time labelled with that zone.
            sendtimezone.timeZone = "CST-8:00:00";
            object obj_DXPK_RESPONSE_TIME = objTelroTix.CallWuDiWebApi<DXPK_XML_Time>(HttpMethod.Put, DataMode.Xml, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, sendtimezone);

            // A reply of any type other than DXPK_XML_ResponseStatus counts as failure and is
            // written to the daily log below.
            if (obj_DXPK_RESPONSE_TIME is DXPK_XML_ResponseStatus)
            {
                // StatusCode is compared as text, and only "0" or "1" count as success; any other
                // code shows the failure message without logging.
                if (((DXPK_XML_ResponseStatus)obj_DXPK_RESPONSE_TIME).StatusCode.ToString() == "0" ||
                    ((DXPK_XML_ResponseStatus)obj_DXPK_RESPONSE_TIME).StatusCode.ToString() == "1")
                {
                      MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
                }
                else
                {
                      MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
            }
            else
            {
                // Appends the reply's ToString to a per-day file named EventLogs\DXPK plus the
                // date in yyyyMMdd form, prefixed with the time of day.
                clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(System.DateTime.Now.ToString("HH:mm:ss") + obj_DXPK_RESPONSE_TIME.ToString(), "EventLogs\\DXPK" + System.DateTime.Now.ToString("yyyyMMdd") + ".txt");
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
        }

        //讀取資料
        public void doReadParameter()
        {
            // Fields are filled section by section from seven GETs. Apart from the helmet section,
            // a reply of the wrong type shows the failure message and returns before anything
            // reaches the form, so the form never shows a partial read.
            DXPK_Parameters r_param = new DXPK_Parameters();
            string goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            //HTTP/1.1
            //GET /ISAPI/AccessControl/CardReaderCfg/<ID>?format=json
            string apiName = "/ISAPI/AccessControl/CardReaderCfg/<ID>?format=json";
            // Reader number 1 is the only reader this form reads or writes.
            apiName = apiName.Replace("<ID>", "1");
            goUrl += apiName;
            object objSetting = objTelroTix.CallWuDiWebApi<DXPKJSON_CardReaderCfg>(HttpMethod.Get, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);

            if (objSetting is DXPKJSON_CardReaderCfg)
            {
                r_param.Live_Face_Detection_Security_Level = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.LiveDetLevelSet.ToString();
                r_param.Application_Mode = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.EnvirMode.ToString();
                // The form's continuous-interval control gets its value from FaceRecogizeInterval.
                r_param.Continuous_Face_Recognition_Interval = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.FaceRecogizeInterval.ToString();
                r_param.Matching_Threshold11 = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.FaceMatchThreshold1.ToString();
                r_param.Matching_Threshold1N = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.FaceMatchThresholdN.ToString();
                r_param.Face_Recognition_Timeout_Value = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.FaceRecogizeTimeOut.ToString();
                r_param.Face_with_Mask_1N_Matching_Threshold = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.MaskFaceMatchThresholdN.ToString();
                // Recognition_Interval comes from FaceRecogizeInterval too, so after a read both
                // interval controls show the same number.
                r_param.Recognition_Interval = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.FaceRecogizeInterval.ToString();
                r_param.Authentication_Interval = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.IndependSwipeIntervals.ToString();
                // These are boolean fields, and bool.ToString gives "True" or "False", the exact
                // strings doShowToForm checks for ticking the boxes.
                r_param.Tampering_Detection = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.EnableTamperCheck.ToString();
                r_param.Enable_Card_No_Reversing = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.EnableReverseCardNo.ToString();
                r_param.Max_Authentication_Failed_Attemptss = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.MaxReadCardFailNum.ToString();
                r_param.Alarm_of_Max_Failed_Attempts = ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.EnableFailAlarm.ToString();
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                return;
            }
            apiName = "/ISAPI/AccessControl/FaceCompareCond";
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            objSetting = objTelroTix.CallWuDiWebApi<DXPK_XML_FaceCompareCond>(HttpMethod.Get, DataMode.Xml, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (objSetting is DXPK_XML_FaceCompareCond)
            {
                // MaxDistance is kept as text, and doShowToForm only recognises "auto", "0.5",
                // "1", "1.5" and "2"; any other value, for example "3", leaves the distance combo
                // with no selection.
                r_param.Recognition_Distance = ((DXPK_XML_FaceCompareCond)objSetting).MaxDistance.ToString();
                r_param.Pitch_Angle = ((DXPK_XML_FaceCompareCond)objSetting).Pitch.ToString();
                r_param.Yaw_Angle = ((DXPK_XML_FaceCompareCond)objSetting).Yaw.ToString();
                r_param.Face_Grading = ((DXPK_XML_FaceCompareCond)objSetting).FaceScore.ToString();
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                return;
            }
            apiName = "/ISAPI/AccessControl/FaceRecognizeMode?format=json";
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            objSetting = objTelroTix.CallWuDiWebApi<DXPKJSON_FaceRecognizeMode>(HttpMethod.Get, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (objSetting is DXPKJSON_FaceRecognizeMode)
            {
                // Fills the hidden face-recognition-mode combo; only "normalMode" and "deepMode"
                // select a row.
                r_param.Face_Recognition_Mode = ((DXPKJSON_FaceRecognizeMode)objSetting).FaceRecognizeMode.mode.ToString();
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                return;
            }

            apiName = "/ISAPI/AccessControl/IdentityTerminal?format=json";
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            // The URL asks for JSON but the reply is parsed as XML into DXPK_XML_IdentityTerminal.
            objSetting = objTelroTix.CallWuDiWebApi<DXPK_XML_IdentityTerminal>(HttpMethod.Get, DataMode.Xml, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (objSetting is DXPK_XML_IdentityTerminal)
            {
                // Eco is the device's ECO mode text; doShowToForm ticks the ECO box only when it
                // equals "enable".
                r_param.ECO_Mode = ((DXPK_XML_IdentityTerminal)objSetting).EcoMode.Eco.ToString();
                r_param.ECO_Mode_Threshold = ((DXPK_XML_IdentityTerminal)objSetting).EcoMode.ChangeThreshold.ToString();
                r_param.ECO_Mode11 = ((DXPK_XML_IdentityTerminal)objSetting).EcoMode.FaceMatchThreshold1.ToString();
                r_param.ECO_Mode1N = ((DXPK_XML_IdentityTerminal)objSetting).EcoMode.FaceMatchThresholdN.ToString();
                r_param.Face_with_Mask_1N_Matching_Threshold_ECO_Mode = ((DXPK_XML_IdentityTerminal)objSetting).EcoMode.MaskFaceMatchThresholdN.ToString();
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                return;
            }


            apiName = "/ISAPI/AccessControl/Configuration/safetyHelmetDetection?format=json";
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            // Unlike the other sections, this one has no failure branch: a wrong reply leaves both
            // helmet fields unset and the read goes on.
            objSetting = objTelroTix.CallWuDiWebApi<DXPKJSON_SafetyHelmetDetection>(HttpMethod.Get, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (objSetting is DXPKJSON_SafetyHelmetDetection)
            {
                // Enable is turned into "True"/"False" by ToString; the strategy keeps the device
                // keyword, such as "normal".
                r_param.Enable_Hard_Hat_Detection = ((DXPKJSON_SafetyHelmetDetection)objSetting).SafetyHelmetDetection.Enable.ToString();
                r_param.Hard_Hat_Reminder_Strategy = ((DXPKJSON_SafetyHelmetDetection)objSetting).SafetyHelmetDetection.NoHelmetStrategy.ToString();
            }
            apiName = "/ISAPI/AccessControl/maskDetection?format=json";
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            objSetting = objTelroTix.CallWuDiWebApi<DXPKJSON_MaskDetection>(HttpMethod.Get, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            // Mask detection has a failure branch like the others, so a wrong reply here stops the
            // read before the form is touched.
            if (objSetting is DXPKJSON_MaskDetection)
            {
                r_param.Face_with_Mask_Detection = ((DXPKJSON_MaskDetection)objSetting).MaskDetection.Enable.ToString();
                r_param.Face_without_Mask_Strategy = ((DXPKJSON_MaskDetection)objSetting).MaskDetection.NoMaskStrategy.ToString();

            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                return;
            }

            // Week plan 1 is read, and from it only the verify mode of one entry is used.
            apiName = "/ISAPI/AccessControl/VerifyWeekPlanCfg/<ID>?format=json";
            apiName = apiName.Replace("<ID>", "1");
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            objSetting = objTelroTix.CallWuDiWebApi<DXPKJSON_VerifyWeekPlanCfg>(HttpMethod.Get, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (objSetting is DXPKJSON_VerifyWeekPlanCfg)
            {
                // Takes the VerifyMode of the first entry whose Enable is true. For entries
                // disabled, enabled and enabled, it uses the second; if none is enabled,
                // Authentication is never set here.
                for (int i = 0; i < ((DXPKJSON_VerifyWeekPlanCfg)objSetting).VerifyWeekPlanCfg.WeekPlanCfg.Count; i++)
                {
                    if (((DXPKJSON_VerifyWeekPlanCfg)objSetting).VerifyWeekPlanCfg.WeekPlanCfg[i].Enable == true)
                    {
                        r_param.Authentication = ((DXPKJSON_VerifyWeekPlanCfg)objSetting).VerifyWeekPlanCfg.WeekPlanCfg[i].VerifyMode.ToString();
                        break;
                    }
                }
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                return;
            }
            // All sections have been read, so the controls are filled in one step; a value outside
            // a control's range throws from doShowToForm, with no catch around it.
            doShowToForm(r_param);//顯示于視窗

            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
            
        }

        //設定資料
        public bool doSetParameter()
        {
            // Stays false until the last section is accepted; every failure returns it at once,
            // and sections already sent stay changed on the terminal.
            bool bResult = false;
            // Builds every value from the controls once; the sections below copy only the fields
            // their own endpoint carries.
            DXPK_Parameters s_param = doGenData();


            string goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            //HTTP/1.1
            //GET /ISAPI/AccessControl/CardReaderCfg/<ID>?format=json
            string apiName = "/ISAPI/AccessControl/CardReaderCfg/<ID>?format=json";
            apiName = apiName.Replace("<ID>", "1");
            goUrl += apiName;
            // Each section reads the live object first and changes only the listed fields, so
            // fields this form does not show keep their device values when the object is sent
            // back.
            object objSetting = objTelroTix.CallWuDiWebApi<DXPKJSON_CardReaderCfg>(HttpMethod.Get, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);

            // If this GET does not come back as DXPKJSON_CardReaderCfg, the method returns false
            // and no later section runs.
            if (objSetting is DXPKJSON_CardReaderCfg)
            {
                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.LiveDetLevelSet = s_param.Live_Face_Detection_Security_Level;
                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.EnvirMode = s_param.Application_Mode;
                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.FaceRecogizeInterval = Convert.ToInt32(s_param.Continuous_Face_Recognition_Interval);
                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.FaceMatchThreshold1 = Convert.ToInt32(s_param.Matching_Threshold11);
                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.FaceMatchThresholdN = Convert.ToInt32(s_param.Matching_Threshold1N);
                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.FaceRecogizeTimeOut = Convert.ToInt32(s_param.Face_Recognition_Timeout_Value);
                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.MaskFaceMatchThresholdN = Convert.ToInt32(s_param.Face_with_Mask_1N_Matching_Threshold);

                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.IndependSwipeIntervals = Convert.ToInt32(s_param.Authentication_Interval);
                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.EnableTamperCheck = (s_param.Tampering_Detection == "True");
                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.EnableReverseCardNo = (s_param.Enable_Card_No_Reversing == "True");
                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.MaxReadCardFailNum = Convert.ToInt32(s_param.Max_Authentication_Failed_Attemptss);
                ((DXPKJSON_CardReaderCfg)objSetting).CardReaderCfg.EnableFailAlarm = (s_param.Alarm_of_Max_Failed_Attempts == "True");

                // JSON sections send a serialized string, and the same URL, including
                // "?format=json", is used for GET and PUT.
                string jsonString = JsonConvert.SerializeObject(objSetting);
                // The PUT is typed as DXPKJSON_CardReaderCfg, but only a DXPKJSON_ResponseStatus
                // reply is treated as an answer.
                object obj_CardReaderCfg_Result = objTelroTix.CallWuDiWebApi<DXPKJSON_CardReaderCfg>(HttpMethod.Put, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, jsonString);
                if (obj_CardReaderCfg_Result is DXPKJSON_ResponseStatus)
                {
                    // Only the exact text "OK" counts; any other status string, or any other reply
                    // type, ends the whole sequence with false.
                    if (((DXPKJSON_ResponseStatus)obj_CardReaderCfg_Result).StatusString == "OK")
                    {
                    }
                    else
                    {
                        return bResult;
                    }
                }
                else
                {
                    return bResult;
                }


            }
            else
            {
                return bResult;
            }

            // Distance, angles and face score are written here. MaxDistance takes the distance
            // keyword string as it stands, for example "1.5".
            apiName = "/ISAPI/AccessControl/FaceCompareCond";
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            objSetting = objTelroTix.CallWuDiWebApi<DXPK_XML_FaceCompareCond>(HttpMethod.Get, DataMode.Xml, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (objSetting is DXPK_XML_FaceCompareCond)
            {
                ((DXPK_XML_FaceCompareCond)objSetting).MaxDistance = s_param.Recognition_Distance;
                ((DXPK_XML_FaceCompareCond)objSetting).Pitch = Convert.ToInt32(s_param.Pitch_Angle);
                ((DXPK_XML_FaceCompareCond)objSetting).Yaw = Convert.ToInt32(s_param.Yaw_Angle);
                ((DXPK_XML_FaceCompareCond)objSetting).FaceScore = Convert.ToInt32(s_param.Face_Grading);
                // This XML PUT passes the object itself, not a serialized string. A reply that is
                // not DXPK_XML_ResponseStatus ends the sequence with false.
                object objSettingResult = objTelroTix.CallWuDiWebApi<DXPK_XML_FaceCompareCond>(HttpMethod.Put, DataMode.Xml, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, objSetting);
                if (objSettingResult is DXPK_XML_ResponseStatus)
                {
                    if (((DXPK_XML_ResponseStatus)objSettingResult).StatusString == "OK")
                    {
                    }
                    else
                    {
                        return bResult;
                    }
                }
                else
                {
                    return bResult;
                }
            }
            else
            {
                return bResult;
            }
            // This section only reads. The device's current mode is copied into s_param and no PUT
            // follows, so the hidden mode combo never changes the terminal.
            apiName = "/ISAPI/AccessControl/FaceRecognizeMode?format=json";
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            objSetting = objTelroTix.CallWuDiWebApi<DXPKJSON_FaceRecognizeMode>(HttpMethod.Get, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (objSetting is DXPKJSON_FaceRecognizeMode)
            {
                s_param.Face_Recognition_Mode = ((DXPKJSON_FaceRecognizeMode)objSetting).FaceRecognizeMode.mode.ToString();

            }
            else
            {
                return bResult;
            }



            // The ECO values are sent through the IdentityTerminal object; ECO_Mode goes over as
            // "enable" or "disable" text.
            apiName = "/ISAPI/AccessControl/IdentityTerminal?format=json";
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            objSetting = objTelroTix.CallWuDiWebApi<DXPK_XML_IdentityTerminal>(HttpMethod.Get, DataMode.Xml, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (objSetting is DXPK_XML_IdentityTerminal)
            {
                ((DXPK_XML_IdentityTerminal)objSetting).EcoMode.Eco = s_param.ECO_Mode;
                ((DXPK_XML_IdentityTerminal)objSetting).EcoMode.ChangeThreshold = Convert.ToInt32(s_param.ECO_Mode_Threshold);
                ((DXPK_XML_IdentityTerminal)objSetting).EcoMode.FaceMatchThreshold1 = Convert.ToInt32(s_param.ECO_Mode11);
                ((DXPK_XML_IdentityTerminal)objSetting).EcoMode.FaceMatchThresholdN = Convert.ToInt32(s_param.ECO_Mode1N);
                ((DXPK_XML_IdentityTerminal)objSetting).EcoMode.MaskFaceMatchThresholdN = Convert.ToInt32(s_param.Face_with_Mask_1N_Matching_Threshold_ECO_Mode);

                // The PUT URL is rebuilt without the "?format=json" query that the GET used, and
                // the body is the XML object.
                apiName = "/ISAPI/AccessControl/IdentityTerminal";
                goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
                goUrl += apiName;
                object objSettingResult = objTelroTix.CallWuDiWebApi<DXPK_XML_IdentityTerminal>(HttpMethod.Put, DataMode.Xml, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, objSetting);
                if (objSettingResult is DXPK_XML_ResponseStatus)
                {
                    if (((DXPK_XML_ResponseStatus)objSettingResult).StatusString == "OK")
                    {
                    }
                    else
                    {
                        return bResult;
                    }
                }
                else
                {
                    return bResult;
                }


            }
            else
            {
                return bResult;
            }
            // With no helmet reply of the expected type, this section is skipped silently and the
            // sequence goes on to mask detection; a rejected PUT still returns false.
            apiName = "/ISAPI/AccessControl/Configuration/safetyHelmetDetection?format=json";
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            objSetting = objTelroTix.CallWuDiWebApi<DXPKJSON_SafetyHelmetDetection>(HttpMethod.Get, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (objSetting is DXPKJSON_SafetyHelmetDetection)
            {
                ((DXPKJSON_SafetyHelmetDetection)objSetting).SafetyHelmetDetection.Enable = (s_param.Enable_Hard_Hat_Detection == "True");
                ((DXPKJSON_SafetyHelmetDetection)objSetting).SafetyHelmetDetection.NoHelmetStrategy = s_param.Hard_Hat_Reminder_Strategy;

                string jsonString = JsonConvert.SerializeObject(objSetting);
                object objSettingResult = objTelroTix.CallWuDiWebApi<DXPKJSON_SafetyHelmetDetection>(HttpMethod.Put, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, jsonString);
                if (objSettingResult is DXPKJSON_ResponseStatus)
                {
                    if (((DXPKJSON_ResponseStatus)objSettingResult).StatusString == "OK")
                    {
                    }
                    else
                    {
                        return bResult;
                    }
                }
                else
                {
                    return bResult;
                }


            }
            // The mask settings are sent the same way: the "True" text becomes a bool, and the
            // strategy keyword is passed through unchanged.
            apiName = "/ISAPI/AccessControl/maskDetection?format=json";
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            objSetting = objTelroTix.CallWuDiWebApi<DXPKJSON_MaskDetection>(HttpMethod.Get, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (objSetting is DXPKJSON_MaskDetection)
            {
                ((DXPKJSON_MaskDetection)objSetting).MaskDetection.Enable = (s_param.Face_with_Mask_Detection == "True");
                ((DXPKJSON_MaskDetection)objSetting).MaskDetection.NoMaskStrategy = s_param.Face_without_Mask_Strategy;

                string jsonString = JsonConvert.SerializeObject(objSetting);
                object objSettingResult = objTelroTix.CallWuDiWebApi<DXPKJSON_MaskDetection>(HttpMethod.Put, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, jsonString);
                if (objSettingResult is DXPKJSON_ResponseStatus)
                {
                    if (((DXPKJSON_ResponseStatus)objSettingResult).StatusString == "OK")
                    {
                    }
                    else
                    {
                        return bResult;
                    }
                }
                else
                {
                    return bResult;
                }
            }
            else
            {
                return bResult;
            }

            // The last section; only its "OK" reply sets the result to true.
            apiName = "/ISAPI/AccessControl/VerifyWeekPlanCfg/<ID>?format=json";
            apiName = apiName.Replace("<ID>", "1");
            goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            goUrl += apiName;
            objSetting = objTelroTix.CallWuDiWebApi<DXPKJSON_VerifyWeekPlanCfg>(HttpMethod.Get, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (objSetting is DXPKJSON_VerifyWeekPlanCfg)
            {
                // Every entry gets the same verify mode, enabled or not. doReadParameter reads
                // back from the first enabled entry, so either way the mode read back is the one
                // chosen here.
                for (int i = 0; i < ((DXPKJSON_VerifyWeekPlanCfg)objSetting).VerifyWeekPlanCfg.WeekPlanCfg.Count; i++)
                {
                    ((DXPKJSON_VerifyWeekPlanCfg)objSetting).VerifyWeekPlanCfg.WeekPlanCfg[i].VerifyMode = s_param.Authentication;

                }
                string jsonString = JsonConvert.SerializeObject(objSetting);
                object objSettingResult = objTelroTix.CallWuDiWebApi<DXPKJSON_VerifyWeekPlanCfg>(HttpMethod.Put, DataMode.Json, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, jsonString);
                if (objSettingResult is DXPKJSON_ResponseStatus)
                {
                    if (((DXPKJSON_ResponseStatus)objSettingResult).StatusString == "OK")
                    {
                        // This is the only place bResult becomes true; reaching it means every
                        // earlier section passed its check or was skipped.
                        bResult = true;
                    }
                    else
                    {
                        return bResult;
                    }
                }
                else
                {
                    return bResult;
                }
            }
            else
            {
                return bResult;
            }
            

            return bResult;
        }

        private void doRefreshData(ParameterInfo myParam)
        {

        }

        //產生資料 cParam
        public DXPK_Parameters doGenData()
        {
            // Turns each control into the text form used by both the device sections and the
            // stored XML. A combo with no selection (index -1) matches no case, so its field keeps
            // its initial value.
            DXPK_Parameters cParam = new DXPK_Parameters();
            // Index order follows the items added in Load: 0 "low", 1 "middle", 2 "high".
            switch (comblblLive_Face_Detection_Security_Level.SelectedIndex)
            {
                case 0:
                    cParam.Live_Face_Detection_Security_Level = "low";
                    break;
                case 1:
                    cParam.Live_Face_Detection_Security_Level = "middle";
                    break;
                case 2:
                    cParam.Live_Face_Detection_Security_Level = "high";
                    break;
            }
            // For example, selecting the third entry (index 2) gives "1".
            switch (combRecognition_Distance.SelectedIndex)
            {
                case 0:
                    cParam.Recognition_Distance = "auto";
                    break;
                case 1:
                    cParam.Recognition_Distance = "0.5";
                    break;
                case 2:
                    cParam.Recognition_Distance = "1";
                    break;
                case 3:
                    cParam.Recognition_Distance = "1.5";
                    break;
                case 4:
                    cParam.Recognition_Distance = "2";
                    break;
            }
            // Index 0 gives "indoor" and index 1 gives "other", as the Application_Mode text.
            switch (combApplication_Mode.SelectedIndex)
            {
                case 0:
                    cParam.Application_Mode = "indoor";
                    break;
                case 1:
                    cParam.Application_Mode = "other";
                    break;
            }
            // Read even though the combo is hidden, so the stored XML keeps whatever doShowToForm
            // last selected.
            switch (combFace_Recognition_Mode.SelectedIndex)
            {
                case 0:
                    cParam.Face_Recognition_Mode = "normalMode";
                    break;
                case 1:
                    cParam.Face_Recognition_Mode = "deepMode";
                    break;
            }
            switch (combFace_without_Mask_Strategy.SelectedIndex)
            {
                case 0:
                    cParam.Face_without_Mask_Strategy = "noTipsAndOpenDoor";
                    break;
                case 1:
                    cParam.Face_without_Mask_Strategy = "tipsAndOpenDoor";
                    break;
                case 2:
                    cParam.Face_without_Mask_Strategy = "tipsAndNotOpenDoor";
                    break;
            }
            // Four cases for the four items Load adds; doSetParameter writes this string into
            // every week plan entry.
            switch (combAuthentication.SelectedIndex)
            {
                case 0:
                    cParam.Authentication = "card";//卡
                    break;
                case 1:
                    cParam.Authentication = "faceAndCard";//人臉和卡
                    break;
                case 2:
                    cParam.Authentication = "face";//人臉
                    break;
                case 3:
                    cParam.Authentication = "cardOrFace";//卡或人臉
                    break;
            }
            // NumericUpDown values become decimal text; doSetParameter and doShowToForm both parse
            // them back with Convert.ToInt32.
            cParam.Continuous_Face_Recognition_Interval = numContinuous_Face_Recognition_Interval.Value.ToString();
            cParam.Pitch_Angle = numPitch_Angle.Value.ToString();
            cParam.Yaw_Angle = numYaw_Angle.Value.ToString();
            cParam.Face_Grading = numFace_Grading.Value.ToString();
            cParam.Matching_Threshold11 = numMatching_Threshold11.Value.ToString();
            cParam.Matching_Threshold1N = numMatching_Threshold1N.Value.ToString();
            cParam.Face_Recognition_Timeout_Value = numFace_Recognition_Timeout_Value.Value.ToString();


            // ECO uses "enable"/"disable", while every other checkbox below uses "True"/"False";
            // doShowToForm expects the same pairs.
            if (cbECO_Mode.Checked)
            {
                cParam.ECO_Mode = "enable";
            }
            else
            {
                cParam.ECO_Mode = "disable";
            }

            if (cbEnable_Hard_Hat_Detection.Checked)
            {
                cParam.Enable_Hard_Hat_Detection = "True";
            }
            else
            {
                cParam.Enable_Hard_Hat_Detection = "False";
            }
            if (cbFace_with_Mask_Detection.Checked)
            {
                cParam.Face_with_Mask_Detection = "True";
            }
            else
            {
                cParam.Face_with_Mask_Detection = "False";
            }

            // Both mask thresholds are sent to the terminal: the plain one through CardReaderCfg
            // and the ECO one through IdentityTerminal.
            cParam.Face_with_Mask_1N_Matching_Threshold = numFace_with_Mask_1N_Matching_Threshold.Value.ToString();
            cParam.Face_with_Mask_1N_Matching_Threshold_ECO_Mode = numFace_with_Mask_1N_Matching_Threshold_ECO_Mode.Value.ToString();
            // The hidden recognition-interval control is stored in the XML, but no device section
            // sends it.
            cParam.Recognition_Interval = numRecognition_Interval.Value.ToString();
            cParam.Authentication_Interval = numAuthentication_Interval.Value.ToString();
            if (cbAlarm_of_Max_Failed_Attempts.Checked)
            {
                cParam.Alarm_of_Max_Failed_Attempts = "True";
            }
            else
            {
                cParam.Alarm_of_Max_Failed_Attempts = "False";
            }
            cParam.Max_Authentication_Failed_Attemptss = numMax_Authentication_Failed_Attemptss.Value.ToString();
            if (cbTampering_Detection.Checked)
            {
                cParam.Tampering_Detection = "True";
            }
            else
            {
                cParam.Tampering_Detection = "False";
            }
            if (cbEnable_Card_No_Reversing.Checked)
            {
                cParam.Enable_Card_No_Reversing = "True";
            }
            else
            {
                cParam.Enable_Card_No_Reversing = "False";
            }


            // The three ECO numbers are sent through the IdentityTerminal section.
            cParam.ECO_Mode_Threshold = numECO_Mode_Threshold.Value.ToString();
            cParam.ECO_Mode11 = numECO_Mode11.Value.ToString();
            cParam.ECO_Mode1N = numECO_Mode1N.Value.ToString();
            // Device keywords for the three helmet-reminder entries. Index 1 re-applies its own
            // selection, and the default case (no selection) re-applies -1, so nothing is assigned
            // to the field in either.
            switch (combEnable_Hard_Hat_Reminder_Strategy.SelectedIndex)
            {
                case 0:
                    cParam.Hard_Hat_Reminder_Strategy = "noTipsAndOpenDoor";//不做任何提醒
                    break;

                case 1:
                    cParam.Hard_Hat_Reminder_Strategy = "normal";//提醒带戴安全帽
                    combEnable_Hard_Hat_Reminder_Strategy.SelectedIndex = 1;
                    break;
                case 2:
                    cParam.Hard_Hat_Reminder_Strategy = "forbidden";//一定要戴安全帽
                    break;
                default:
                    combEnable_Hard_Hat_Reminder_Strategy.SelectedIndex = -1;
                    break;
            }
            return cParam;
        }

        //Button校時
        private void pelvobexButton2_Click(object sender, EventArgs e)
        {
            // Sends the date from one picker and the time from the other as the terminal's manual
            // clock.
            DateTime atime = new DateTime();

            // The date part of the date picker and the time part of the time picker are joined as
            // text and parsed back. For 08:30:00 on the time picker, atime keeps that time on the
            // chosen day.
            atime = Convert.ToDateTime(dt_adjust_date.Value.ToString("yyyy-MM-dd") + " " + dt_adjust_time.Value.ToString("HH:mm:ss"));

            string goUrl = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);

            string apiName = "/ISAPI/System/time";
            goUrl += apiName;
            DXPK_XML_Time sendtimezone = new DXPK_XML_Time();
            // Only the combined value is sent; the parse above runs under the current culture.
            sendtimezone.localTime = atime.ToString("yyyy-MM-ddTHH:mm:ss");
            sendtimezone.timeMode = "manual";
            sendtimezone.timeZone = "CST-8:00:00";
            object obj_DXPK_RESPONSE_TIME = objTelroTix.CallWuDiWebApi<DXPK_XML_Time>(HttpMethod.Put, DataMode.Xml, goUrl, "admin", FaceDeviceInfo.StrfaceLoginPassword, sendtimezone);
            // Any DXPK_XML_ResponseStatus reply counts as success here, whatever its StatusCode.
            // pelvobexButton31_Click also checks the code.
            if (obj_DXPK_RESPONSE_TIME is DXPK_XML_ResponseStatus)
            {
                 MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
            }
            else
            {
                // Same daily log file and line format as pelvobexButton31_Click.
                clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(System.DateTime.Now.ToString("HH:mm:ss") + obj_DXPK_RESPONSE_TIME.ToString(), "EventLogs\\DXPK" + System.DateTime.Now.ToString("yyyyMMdd") + ".txt");
                  MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }

        }

        //存檔
        public bool doSave()
        {
            // Re-runs doGenData, so the saved XML matches what doSetParameter just sent, except
            // for the face recognition mode, whose device value doSetParameter kept to itself.
            bool bResult = false;
            DXPK_Parameters sParam = doGenData();

            // Serialized to the XML that Load parses back with ConvertXmlStringtoObject.
            string sCMD100 = clSerialObject.ConvertObjectToXMLString(sParam);

            string sql = "";
            // Parameter names in the SQL must match the keys added below; the row is updated only
            // if it is also marked as type TelroTix.
            sql += "update  FaceReader set CMD100=@eetimezone,CMD58=@cmd64";
            sql += "  where  ReaderType_Id='TelroTix' and FaceReader_Pkey=@FaceReader_Pkey";



            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            parms.Add(new KeyValuePair<string, object>("eetimezone", sCMD100));
            // CMD58 is emptied on every save.
            parms.Add(new KeyValuePair<string, object>("cmd64", ""));
            parms.Add(new KeyValuePair<string, object>("FaceReader_Pkey", FaceDeviceInfo.HamsDeploydevice_id));
            // The returned count is the number of rows changed; 0 means no row with this key and
            // reader type.
            int intResult = _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", parms);


            // Any positive count counts as saved; the caller does not check this result.
            if (intResult > 0)//判斷是否存檔成功
            {
                bResult = true;
            }
            else
            {
                bResult = false;
            }
            return bResult;

        }

        /// <summary>
        /// Accepts any object; anything other than DXPK_Parameters, null included, is ignored.
        /// </summary>
        public void doRefresh(object oParaData)
        {
            if (oParaData is DXPK_Parameters)
            {
                doShowToForm((DXPK_Parameters)oParaData);
            }

        }

        //顯示於視窗介面
        private void doShowToForm(DXPK_Parameters objparam)
        {

            // Maps stored or device strings back to combo positions; the case labels must match
            // the strings doGenData produces.
            switch (objparam.Live_Face_Detection_Security_Level)
            {
                case "low":
                    comblblLive_Face_Detection_Security_Level.SelectedIndex = 0;
                    break;
                case "middle":
                    comblblLive_Face_Detection_Security_Level.SelectedIndex = 1;
                    break;
                case "high":
                    comblblLive_Face_Detection_Security_Level.SelectedIndex = 2;
                    break;
                // An unknown or null value clears the selection instead of keeping the earlier
                // one, so doGenData then sends nothing for that field.
                default:
                    comblblLive_Face_Detection_Security_Level.SelectedIndex = -1;
                    break;
            }
            switch (objparam.Recognition_Distance)
            {
                case "auto":
                    combRecognition_Distance.SelectedIndex = 0;
                    break;
                case "0.5":
                    combRecognition_Distance.SelectedIndex = 1;
                    break;
                case "1":
                    combRecognition_Distance.SelectedIndex = 2;
                    break;
                case "1.5":
                    combRecognition_Distance.SelectedIndex = 3;
                    break;
                case "2":
                    combRecognition_Distance.SelectedIndex = 4;
                    break;
                default:
                    combRecognition_Distance.SelectedIndex = -1;
                    break;
            }

            switch (objparam.Application_Mode)
            {
                case "indoor":
                    combApplication_Mode.SelectedIndex = 0;
                    break;
                case "other":
                    combApplication_Mode.SelectedIndex = 1;
                    break;
                default:
                    combApplication_Mode.SelectedIndex = -1;
                    break;
            }
            switch (objparam.Face_Recognition_Mode)
            {
                case "normalMode":
                    combFace_Recognition_Mode.SelectedIndex = 0;
                    break;
                case "deepMode":
                    combFace_Recognition_Mode.SelectedIndex = 1;
                    break;
                default:
                    combFace_Recognition_Mode.SelectedIndex = -1;
                    break;
            }

            switch (objparam.Face_without_Mask_Strategy)
            {
                case "noTipsAndOpenDoor":
                    combFace_without_Mask_Strategy.SelectedIndex = 0;
                    break;
                case "tipsAndOpenDoor":
                    combFace_without_Mask_Strategy.SelectedIndex = 1;
                    break;
                case "tipsAndNotOpenDoor":
                    combFace_without_Mask_Strategy.SelectedIndex = 2;
                    break;
                default:
                    combFace_without_Mask_Strategy.SelectedIndex = -1;
                    break;
            }

            // Only the four modes that doGenData produces are recognised; any other verify mode
            // read from the terminal shows as no selection.
            switch (objparam.Authentication)
            {
                case "card":
                    combAuthentication.SelectedIndex = 0;
                    break;
                case "faceAndCard":
                    combAuthentication.SelectedIndex = 1;
                    break;
                case "face":
                    combAuthentication.SelectedIndex = 2;
                    break;
                case "cardOrFace":
                    combAuthentication.SelectedIndex = 3;
                    break;
                default:
                    combAuthentication.SelectedIndex = -1;
                    break;
            }

            // "noTipsAndOpenDoor" is also a mask keyword, and here it selects the helmet "no
            // reminder" entry.
            switch (objparam.Hard_Hat_Reminder_Strategy)
            {
                case "noTipsAndOpenDoor":
                    combEnable_Hard_Hat_Reminder_Strategy.SelectedIndex = 0;
                    break;
                case "normal":
                    combEnable_Hard_Hat_Reminder_Strategy.SelectedIndex = 1;
                    break;
                case "forbidden":
                    combEnable_Hard_Hat_Reminder_Strategy.SelectedIndex = 2;
                    break;
                default:
                    combEnable_Hard_Hat_Reminder_Strategy.SelectedIndex = -1;
                    break;
            }


            // Setting Value outside a control's range throws ArgumentOutOfRangeException. Designer
            // ranges: interval 1–10, timeout 1–20, angles 0–90, otherwise 0–100. For example, an
            // interval of 0 from the terminal throws at this line.
            numContinuous_Face_Recognition_Interval.Value = Convert.ToInt32(objparam.Continuous_Face_Recognition_Interval);
            numPitch_Angle.Value = Convert.ToInt32(objparam.Pitch_Angle);
            numYaw_Angle.Value = Convert.ToInt32(objparam.Yaw_Angle);
            numFace_Grading.Value = Convert.ToInt32(objparam.Face_Grading);
            numMatching_Threshold11.Value = Convert.ToInt32(objparam.Matching_Threshold11);
            numMatching_Threshold1N.Value = Convert.ToInt32(objparam.Matching_Threshold1N);
            numFace_Recognition_Timeout_Value.Value = Convert.ToInt32(objparam.Face_Recognition_Timeout_Value);

            // Only the exact text "enable" ticks the box; "disable", other text or null clears it.
            if (objparam.ECO_Mode == "enable")
            {
                cbECO_Mode.Checked = true;
            }
            else
            {
                cbECO_Mode.Checked = false;
            }

            // The comparison is case-sensitive, so "true" in lower case leaves the box clear.
            if (objparam.Enable_Hard_Hat_Detection == "True")
            {
                cbEnable_Hard_Hat_Detection.Checked = true;
            }
            else
            {
                cbEnable_Hard_Hat_Detection.Checked = false;
            }
            if (objparam.Face_with_Mask_Detection == "True")
            {
                cbFace_with_Mask_Detection.Checked = true;
            }
            else
            {
                cbFace_with_Mask_Detection.Checked = false;
            }

            numFace_with_Mask_1N_Matching_Threshold.Value = Convert.ToInt32(objparam.Face_with_Mask_1N_Matching_Threshold);
            numFace_with_Mask_1N_Matching_Threshold_ECO_Mode.Value = Convert.ToInt32(objparam.Face_with_Mask_1N_Matching_Threshold_ECO_Mode);
            // After a read this gets the same number as the continuous interval, since both come
            // from FaceRecogizeInterval.
            numRecognition_Interval.Value = Convert.ToInt32(objparam.Recognition_Interval);
            // This control allows up to 65535, but the designer puts no maximum on the
            // failed-attempts count below, so it keeps the default 100.
            numAuthentication_Interval.Value = Convert.ToInt32(objparam.Authentication_Interval);
            if (objparam.Alarm_of_Max_Failed_Attempts == "True")
            {
                cbAlarm_of_Max_Failed_Attempts.Checked = true;
            }
            else
            {
                cbAlarm_of_Max_Failed_Attempts.Checked = false;
            }
            numMax_Authentication_Failed_Attemptss.Value = Convert.ToInt32(objparam.Max_Authentication_Failed_Attemptss);
            if (objparam.Tampering_Detection == "True")
            {
                cbTampering_Detection.Checked = true;
            }
            else
            {
                cbTampering_Detection.Checked = false;
            }
            if (objparam.Enable_Card_No_Reversing == "True")
            {
                cbEnable_Card_No_Reversing.Checked = true;
            }
            else
            {
                cbEnable_Card_No_Reversing.Checked = false;
            }

            // Empty text is turned into "0" first because Convert.ToInt32 throws on ""; a null
            // string already converts to 0.
            numECO_Mode_Threshold.Value = Convert.ToInt32(objparam.ECO_Mode_Threshold == "" ? "0" : objparam.ECO_Mode_Threshold);
            numECO_Mode11.Value = Convert.ToInt32(objparam.ECO_Mode11 == "" ? "0" : objparam.ECO_Mode11);
            numECO_Mode1N.Value = Convert.ToInt32(objparam.ECO_Mode1N == "" ? "0" : objparam.ECO_Mode1N);

        }
    }
}
