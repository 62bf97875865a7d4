/*
 * Edits one device's name, IP address, port and number, and writes them to two databases. What the
 * form does depends on which constructor is used. The no-argument constructor starts blank so that
 * a new device is added. The string constructor loads an existing DeployDevice row by its id. The
 * FaceProfile constructor works on a reader row loaded from FaceReader. The confirm handler copies
 * the text boxes into _faceProfile and rejects empty fields. It then calls doSaveFaceDevice for
 * devices, or inserts or updates a FaceReader row for readers. New keys come from NewGen10.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using System.Collections.Generic;

namespace RalnoTia
{
    public class frmFaceSetupTorvinix : BriveZo.TransferForm
    {
        /// <summary>
        /// One helper serves both connection strings: pUpDBConnect for DeployDevice and door, and
        /// pFaceDBConnect for FaceReader and AuthGroupDoors.
        /// </summary>
        private CDBHelper _dbHelper = new CDBHelper();
        public EventHandler handleSetupCallback;
        /// <summary>
        /// Objid holds the deploydevice id; an empty Objid sends doSaveFaceDevice down its insert
        /// path. In reader mode, Deployconntype holds the FaceReader_Pkey, and an empty value means
        /// a new reader.
        /// </summary>
        private FaceProfile _faceProfile = null;//當前硬體
        /// <summary>
        /// Only the FaceProfile constructor sets this flag, and it routes the confirm handler to
        /// the FaceReader table instead of DeployDevice.
        /// </summary>
        private bool bIsReader = false;

        private TalriTix.PelvobexLabel pelvobexLabel1;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.TextBox txt_ip;
        private TalriTix.PelvobexLabel pelvobexLabel2;
        private System.Windows.Forms.TextBox txt_port;
        private TalriTix.PelvobexLabel pelvobexLabel3;
        private System.Windows.Forms.TextBox txt_id;
        private TalriTix.PelvobexLabel pelvobexLabel5;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        private TalriTix.PelvobexLabel pelvobexLabel9;
        private TalriTix.PelvobexComboBox comb_DeviceType;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reader mode: the profile must already carry Deployconntype (the reader key), because
        /// doLoadData looks the row up by it.
        /// </summary>
        public frmFaceSetupTorvinix(FaceProfile aDeviceProfile)
        {
            InitializeComponent();
            this._faceProfile = aDeviceProfile;
            bIsReader = true;
            bindPelvobexFunction();
            this.doLoadData();
        }

        /// <summary>
        /// An empty Objid makes a later save insert a new DeployDevice and door row.
        /// </summary>
        public frmFaceSetupTorvinix()
        {
            InitializeComponent();
            _faceProfile = new FaceProfile();
            _faceProfile.Objid = "";
            bindPelvobexFunction();
        }

        /// <summary>
        /// Because Objid is set to the given id, a later save takes the update path of
        /// doSaveFaceDevice.
        /// </summary>
        public frmFaceSetupTorvinix(string sDeviceId)
        {
            InitializeComponent();
            this._faceProfile = new FaceProfile();
            this._faceProfile.Objid = sDeviceId;
            // Single quotes are doubled so that the id stays inside the SQL string literal; a null
            // id is treated as empty.
            string sql = "select * from deploydevice where deploydevice_id='" + (sDeviceId ?? "").Replace("'", "''") + "'";
            DataTable dt = this._dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            // If no row matches, the boxes keep their designer defaults (port 51211, number 1,
            // empty name and IP).
            if (dt.Rows.Count > 0)
            {
                this.txt_id.Text = dt.Rows[0]["DeployDevice_No"].ToString();
                this.txt_ip.Text = dt.Rows[0]["DeployDevice_IP"].ToString();
                this.txt_port.Text = dt.Rows[0]["IP_Port"].ToString();
                this.txt_name.Text = dt.Rows[0]["DeployDeviceName"].ToString();
            }
            bindPelvobexFunction();
        }

        /// <summary>
        /// Every constructor calls this after InitializeComponent. It narrows the toolbar to the
        /// confirm and exit buttons and wires their handlers.
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            this.pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbExit";
            this.pelvobexFunctionKey1.ShowModeEx("");
            this.pelvobexFunctionKey1.DotsbConfrim += new EventHandler(this.pelvobexFunctionKey1_DotsbConfrim);//--確定(儲存)
            this.pelvobexFunctionKey1.DotsbExit += new System.EventHandler(this.pelvobexFunctionKey1_DotsbExit);//--退出
            this.pelvobexFunctionKey1.Font = this.Font;

        }

        //--退出
        private void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The handler validates the input, then saves through one of two paths and closes the
        /// form. On invalid input it shows a prompt and leaves the form open.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbConfrim(object sender, EventArgs e)
        {
            bool bParamValid = true;
            //--check is valid input
            this.txt_name.Text = this.txt_name.Text.Replace("'", "");
            _faceProfile.Deploydevicename = this.txt_name.Text;
            // An empty or non-numeric device number marks the input as invalid, so the empty-field
            // message below is shown.
            int iDeviceNo;
            // On failure TryParse leaves iDeviceNo at 0, and that 0 is still copied into the
            // profile before the prompt returns.
            bParamValid = int.TryParse(this.txt_id.Text, out iDeviceNo);
            _faceProfile.Deploydevice_no = iDeviceNo;
            _faceProfile.Deploydevice_ip = this.txt_ip.Text;
            _faceProfile.Ip_port = this.txt_port.Text;

            // The device type is fixed here whatever the combo box shows.
            _faceProfile.Devicetype_id = "MiviDexDX-FS";
            // Only emptiness is checked here; the IP and port format checks live in the Validating
            // handlers.
            if (_faceProfile.Deploydevice_ip == "" || _faceProfile.Deploydevicename == "" || _faceProfile.Ip_port == "")
            {
                bParamValid = false;
            }

            if (!bParamValid)
            {
                string msg = clHQMSInfo.rmGlobalString.GetString("msg_emptyfield", clHQMSInfo.CurrentUICulture);
                string title = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);
                MessageBox.Show(msg, title);
                return;
            }
            // In the device path, doSaveFaceDevice decides between insert and update on its own by
            // looking at Objid.
            if (!bIsReader) // 不是反潛回讀卡機
            {
                doSaveFaceDevice();
                this.Close();
                return;
            }

            // 反潛回讀卡機 <<
            bool IsExist = false;
            bool bIsNew = false;
            // The default statement is an update keyed on FaceReader_Pkey; it is replaced by an
            // insert when the reader is new.
            string mod = " update FaceReader set FaceReader_IP=@ip,FaceReader_Name=@name,FaceReader_No=@no,FaceReader_Port=@port,DeployDevice_ID=@deploydevice_id,ReaderType_Id=@readertype_id,FaceReader_UserId=@userid,FaceReader_UserPass=@userpass,FaceReader_SN=@sn,CMD58=@cmd58 where FaceReader_Pkey=@pkey ";

            if (_faceProfile.Deployconntype.Length <= 0)//新增
            {
                // A new reader is rejected when another FaceReader row already has the same IP
                // address and port. The device number is passed but not part of the match.
                IsExist = !isFPReaderUnique(_faceProfile.Objid, _faceProfile.Deploydevice_ip, _faceProfile.Deploydevice_no, _faceProfile.Ip_port, _faceProfile.Deployconntype);
                if (IsExist)
                {

                    string msg = clHQMSInfo.rmGlobalString.GetString("msg_duplichardware", clHQMSInfo.CurrentUICulture);
                    string title = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);
                    MessageBox.Show(msg, title);
                    return;
                }
                else
                {
                    bIsNew = true;
                    // New readers get a fixed maxfp of 500.
                    mod = " insert into FaceReader( FaceReader_Pkey,FaceReader_IP,FaceReader_Name,FaceReader_No,FaceReader_Port,DeployDevice_ID,ReaderType_Id,FaceReader_UserId,FaceReader_UserPass,FaceReader_SN,maxfp,CMD58 ) values ( @pkey,@ip,@name,@no,@port,@deploydevice_id,@readertype_id,@userid,@userpass,@sn,500,@cmd58 )";
                }
            }

            object[] obj = new object[11];
            // A fresh key is computed on every save, but it is used only when the profile has no
            // existing reader key.
            string FaceReader_Pkey = NewGen10("FaceReader_Pkey", "FaceReader", clFaceSystemInfo.pFaceDBConnect);

            // Example: when Deployconntype is "0000000007", that value keys the update. When it is
            // empty and FaceReader holds keys up to 41, the insert uses "0000000042".
            obj[0] = (_faceProfile.Deployconntype.Length > 0) ? _faceProfile.Deployconntype : FaceReader_Pkey;
            obj[1] = _faceProfile.Deploydevice_ip;
            obj[2] = _faceProfile.Deploydevicename;
            obj[3] = _faceProfile.Deploydevice_no;
            obj[4] = _faceProfile.Ip_port;
            obj[5] = _faceProfile.Objid; //'--對應的deployddevice_id
            obj[6] = _faceProfile.Devicetype_id;
            obj[7] = _faceProfile.Userid;
            obj[8] = _faceProfile.Userpass;
            obj[9] = _faceProfile.DeploydeviceSN;
            // Iscommon is stored in the CMD58 column.
            obj[10] = _faceProfile.Iscommon;

            List<KeyValuePair<string, object>> readerParams = new List<KeyValuePair<string, object>>();
            // Parameters are added in the order their placeholders appear in the statement. @pkey
            // comes first in the insert and last in the update, which is why it is added at one of
            // two points.
            if (bIsNew)
                readerParams.Add(new KeyValuePair<string, object>("@pkey", Convert.ToString(obj[0])));
            readerParams.Add(new KeyValuePair<string, object>("@ip", Convert.ToString(obj[1])));
            readerParams.Add(new KeyValuePair<string, object>("@name", Convert.ToString(obj[2])));
            // The device number is passed as an int rather than converted to a string.
            readerParams.Add(new KeyValuePair<string, object>("@no", obj[3]));
            readerParams.Add(new KeyValuePair<string, object>("@port", Convert.ToString(obj[4])));
            readerParams.Add(new KeyValuePair<string, object>("@deploydevice_id", Convert.ToString(obj[5])));
            readerParams.Add(new KeyValuePair<string, object>("@readertype_id", Convert.ToString(obj[6])));
            readerParams.Add(new KeyValuePair<string, object>("@userid", Convert.ToString(obj[7])));
            readerParams.Add(new KeyValuePair<string, object>("@userpass", Convert.ToString(obj[8])));
            readerParams.Add(new KeyValuePair<string, object>("@sn", Convert.ToString(obj[9])));
            readerParams.Add(new KeyValuePair<string, object>("@cmd58", Convert.ToString(obj[10])));
            if (!bIsNew)
                readerParams.Add(new KeyValuePair<string, object>("@pkey", Convert.ToString(obj[0])));

            this._dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, mod, "", readerParams);

            // Door-group rows are matched on the deploydevice id the reader belongs to, so they
            // take the reader's name after each save.
            string sSql1 = "UPDATE AuthGroupDoors set DoorName=@doorname where DeployDevice_Id=@deploydevice_id"; // 同步門名稱
            List<KeyValuePair<string, object>> doorParams = new List<KeyValuePair<string, object>>();
            doorParams.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
            // Door names in AuthGroupDoors are matched on the reader's device id, as in the device path.
            doorParams.Add(new KeyValuePair<string, object>("@deploydevice_id", Convert.ToString(obj[5])));
            this._dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql1, "", doorParams);//门组设置表中变更门名称

            this.Close();
        }
        /// <summary>
        /// 保存设备
        /// </summary>
        private void doSaveFaceDevice()
        {
            // A non-empty Objid means an existing DeployDevice row is edited; an empty one inserts
            // a new device together with its door row.
            if (_faceProfile.Objid.Length > 0)
            {
                // Several profile values go to columns with other names. The serial number goes to
                // BaudRate, Userid to EEData, Userpass to EEContinue and Iscommon to IsDefault.
                // The insert path uses the same mapping.
                string sSql = " update DeployDevice set DeployDevice_No=@no,DeployDeviceName=@name,DeployDevice_IP=@ip,IP_Port=@port,BaudRate=@baudrate,EEData=@eedata,EEContinue=@eecontinue,IsDefault=@isdefault where deploydevice_id=@deploydevice_id";
                object[] obj1 = new object[9];
                string sid2 = NewGen10("DeployDevice_Id", "DeployDevice", clFaceSystemInfo.pUpDBConnect); ;

                obj1[0] = _faceProfile.Deploydevice_no;
                obj1[1] = _faceProfile.Deploydevicename;
                obj1[2] = _faceProfile.Deploydevice_ip;
                obj1[3] = _faceProfile.Ip_port;
                obj1[4] = _faceProfile.DeploydeviceSN;
                obj1[5] = _faceProfile.Userid;
                obj1[6] = _faceProfile.Userpass;
                obj1[7] = _faceProfile.Objid;
                obj1[8] = _faceProfile.Iscommon;

                List<KeyValuePair<string, object>> devParams = new List<KeyValuePair<string, object>>();
                // These parameters follow the placeholder order of the statement, with
                // @deploydevice_id last for the WHERE clause.
                devParams.Add(new KeyValuePair<string, object>("@no", obj1[0]));
                devParams.Add(new KeyValuePair<string, object>("@name", Convert.ToString(obj1[1])));
                devParams.Add(new KeyValuePair<string, object>("@ip", Convert.ToString(obj1[2])));
                devParams.Add(new KeyValuePair<string, object>("@port", Convert.ToString(obj1[3])));
                devParams.Add(new KeyValuePair<string, object>("@baudrate", Convert.ToString(obj1[4])));
                devParams.Add(new KeyValuePair<string, object>("@eedata", Convert.ToString(obj1[5])));
                devParams.Add(new KeyValuePair<string, object>("@eecontinue", Convert.ToString(obj1[6])));
                devParams.Add(new KeyValuePair<string, object>("@isdefault", Convert.ToString(obj1[8])));
                devParams.Add(new KeyValuePair<string, object>("@deploydevice_id", Convert.ToString(obj1[7])));

                this._dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql, "", devParams);

                // The door row is found through holiday_id because the insert path stores the
                // device id there.
                string sSql1 = "update door set doorname=@doorname where holiday_id=@deploydevice_id";
                List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();
                list.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                list.Add(new KeyValuePair<string, object>("@deploydevice_id", _faceProfile.Objid));
                this._dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql1, "", list);

                // The door-group table lives in the other database, so the new name is written
                // there through pFaceDBConnect.
                sSql1 = "UPDATE AuthGroupDoors set DoorName=@doorname where DeployDevice_Id=@deploydevice_id";     // 同步门名称
                List<KeyValuePair<string, object>> doorParams = new List<KeyValuePair<string, object>>();
                doorParams.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                doorParams.Add(new KeyValuePair<string, object>("@deploydevice_id", Convert.ToString(_faceProfile.Objid)));
                this._dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql1, "", doorParams);//门组设置表中变更门名称

            }
            else
            {
                // Constants written for each new device: an empty parent id, IsDelete '1', SortNo
                // 1, diagup 500 and a connection type of "0" passed through @conntype.
                string sSql = " insert into DeployDevice( DeployDevice_Id,Dep_DeployDevice_Id,IsDelete,SortNo,DeviceType_Id,CustomDevice,DeployDevice_No,DeployDeviceName,DeployDevice_IP,DeployConnType,IP_Port,BaudRate,diagup,EEData,EEContinue,door_id,IsDefault ) values ( @deploydevice_id,'','1',1,@devicetype_id,@customdevice,@no,@name,@ip,@conntype,@port,@baudrate,500,@eedata,@eecontinue,@door_id,@isdefault )";
                object[] obj1 = new object[13];
                // Two keys are drawn from separate tables. sid1 becomes the new DeployDevice_Id,
                // and sid2 becomes the door_id that links the device to its door row.
                string sid1 = NewGen10("DeployDevice_Id", "DeployDevice", clFaceSystemInfo.pUpDBConnect); ;
                string sid2 = NewGen10("door_id", "door", clFaceSystemInfo.pUpDBConnect); ;
                obj1[0] = sid1;
                obj1[1] = "MiviDexDX-FS"; //--已经固定了
                obj1[2] = "MiviDexDX-FS";
                obj1[3] = _faceProfile.Deploydevice_no;
                obj1[4] = _faceProfile.Deploydevicename;
                obj1[5] = _faceProfile.Deploydevice_ip;
                obj1[6] = "0";
                obj1[7] = _faceProfile.Ip_port;
                obj1[8] = _faceProfile.DeploydeviceSN;
                obj1[9] = _faceProfile.Userid;
                obj1[10] = _faceProfile.Userpass;
                obj1[11] = sid2;
                obj1[12] = _faceProfile.Iscommon;

                List<KeyValuePair<string, object>> devParams = new List<KeyValuePair<string, object>>();
                devParams.Add(new KeyValuePair<string, object>("@deploydevice_id", Convert.ToString(obj1[0])));
                devParams.Add(new KeyValuePair<string, object>("@devicetype_id", Convert.ToString(obj1[1])));
                devParams.Add(new KeyValuePair<string, object>("@customdevice", Convert.ToString(obj1[2])));
                devParams.Add(new KeyValuePair<string, object>("@no", obj1[3]));
                devParams.Add(new KeyValuePair<string, object>("@name", Convert.ToString(obj1[4])));
                devParams.Add(new KeyValuePair<string, object>("@ip", Convert.ToString(obj1[5])));
                devParams.Add(new KeyValuePair<string, object>("@conntype", Convert.ToString(obj1[6])));
                devParams.Add(new KeyValuePair<string, object>("@port", Convert.ToString(obj1[7])));
                devParams.Add(new KeyValuePair<string, object>("@baudrate", Convert.ToString(obj1[8])));
                devParams.Add(new KeyValuePair<string, object>("@eedata", Convert.ToString(obj1[9])));
                devParams.Add(new KeyValuePair<string, object>("@eecontinue", Convert.ToString(obj1[10])));
                devParams.Add(new KeyValuePair<string, object>("@door_id", Convert.ToString(obj1[11])));
                devParams.Add(new KeyValuePair<string, object>("@isdefault", Convert.ToString(obj1[12])));

                this._dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql, "", devParams);

                // The new door row uses sid2 for both door_id and doorid, a serial of "1", and the
                // device id in both readerin_id and holiday_id. The update path relies on
                // holiday_id to find it later.
                string sSql1 = "insert into  door (door_id,doorname,doorid,doorserial,readerin_id,holiday_id) values(@door_id,@doorname,@doorid,@doorserial,@readerin_id,@holiday_id)";

                List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();
                list.Add(new KeyValuePair<string, object>("@door_id", sid2));
                list.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                list.Add(new KeyValuePair<string, object>("@doorid", sid2));
                list.Add(new KeyValuePair<string, object>("@doorserial", "1"));
                list.Add(new KeyValuePair<string, object>("@readerin_id", sid1));
                list.Add(new KeyValuePair<string, object>("@holiday_id", sid1));
                this._dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql1, "", list);
            }
        }

        /// <summary>
        /// Returns true when no FaceReader row shares this IP address and port. The device id and
        /// number parameters are not used in the query.
        /// </summary>
        private bool isFPReaderUnique(string sDeployDevice_ID, string sDeploydevice_ip, int iDeploydevice_no, string sIp_port, string sFPReader_Pkey)
        {
            string sSql = "select * from FaceReader where  FaceReader_IP='" + (sDeploydevice_ip ?? "").Replace("'", "''") + "' and FaceReader_Port='" + (sIp_port ?? "").Replace("'", "''") + "'";

            // With a key given, the reader's own row is excluded, so saving a reader unchanged
            // does not count as a duplicate.
            if (sFPReader_Pkey.Length > 0)
            {
                sSql = sSql + " and FaceReader_Pkey <>'" + sFPReader_Pkey.Replace("'", "''") + "' ";
            }
            // ExecuteScalar yields null when the query returns no rows, and that is read as
            // unique.
            object istrue = this._dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql);
            if (istrue == null)
                return true;
            else
                return false;
        }
        //新增id
        private string NewGen10(string keyName, string tblName, string sqlconnect)
        {
            // The keys are converted with CLng so that the maximum is found numerically rather
            // than as text.
            string sql = "select max(CLng(" + keyName + ")) from " + tblName;
            object o = this._dbHelper.ExecuteScalar(sqlconnect, CommandType.Text, sql);
            // MAX over an empty table gives NULL, so the first key is "0000000001".
            if (o is DBNull)
                return "0000000001";
            else
            {
                int id = 0;
                // A maximum above int.MaxValue makes Convert.ToInt32 throw an OverflowException.
                // Example: a maximum of 41 becomes 42 and is returned as "0000000042".
                id = Convert.ToInt32(o);
                id += 1;
                return string.Format("{0:0000000000}", id);
            }
        }

        /// <summary>
        /// Fills the boxes from the FaceReader row whose key is the profile's Deployconntype. Only
        /// an exact single match is used; otherwise the designer defaults stay.
        /// </summary>
        private void doLoadData()
        {
            string sql = "select * from FaceReader where FaceReader_Pkey='" + (_faceProfile.Deployconntype ?? "").Replace("'", "''") + "'";
            DataTable dtDevice = this._dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);

            if (dtDevice.Rows.Count == 1)
            {
                this.txt_port.Text = dtDevice.Rows[0]["FaceReader_Port"].ToString();
                this.txt_ip.Text = dtDevice.Rows[0]["FaceReader_IP"].ToString();
                this.txt_name.Text = dtDevice.Rows[0]["FaceReader_Name"].ToString();
                this.txt_id.Text = dtDevice.Rows[0]["FaceReader_No"].ToString();
            }

        }

        /// <summary>
        /// When CommMsg.isCheckIP rejects the text, focus is put back on the IP box; e.Cancel is
        /// not set.
        /// </summary>
        private void txt_ip_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!CommMsg.isCheckIP(this.txt_ip.Text))
            {
                this.txt_ip.Focus();
            }
        }

        /// <summary>
        /// The port box gets the same treatment with CommMsg.isCheckNum.
        /// </summary>
        private void txt_port_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!CommMsg.isCheckNum(this.txt_port.Text))
            {
                this.txt_port.Focus();
            }
        }

        /// <summary>
        /// The combo box holds a single item, and selecting it does not affect what is saved.
        /// </summary>
        private void frmFaceSetup_Load(object sender, EventArgs e)
        {
            comb_DeviceType.SelectedIndex = 0;
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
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
        /// Builds the controls and sets the defaults that remain when nothing is loaded: port 51211
        /// and device number 1. It also wires the Validating handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.pelvobexLabel1 = new TalriTix.PelvobexLabel();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.txt_ip = new System.Windows.Forms.TextBox();
            this.pelvobexLabel2 = new TalriTix.PelvobexLabel();
            this.txt_port = new System.Windows.Forms.TextBox();
            this.pelvobexLabel3 = new TalriTix.PelvobexLabel();
            this.txt_id = new System.Windows.Forms.TextBox();
            this.pelvobexLabel5 = new TalriTix.PelvobexLabel();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.pelvobexLabel9 = new TalriTix.PelvobexLabel();
            this.comb_DeviceType = new TalriTix.PelvobexComboBox();
            this.SuspendLayout();
            //
            // pelvobexLabel1
            //
            this.pelvobexLabel1.AutoSize = true;
            this.pelvobexLabel1.PelvobexTrans = true;
            this.pelvobexLabel1.Location = new System.Drawing.Point(34, 77);
            this.pelvobexLabel1.Name = "pelvobexLabel1";
            this.pelvobexLabel1.Size = new System.Drawing.Size(56, 12);
            this.pelvobexLabel1.TabIndex = 0;
            this.pelvobexLabel1.Text = "裝置名稱:";
            //
            // txt_name
            //
            this.txt_name.Location = new System.Drawing.Point(36, 93);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(229, 22);
            this.txt_name.TabIndex = 1;
            //
            // txt_ip
            //
            this.txt_ip.Location = new System.Drawing.Point(36, 150);
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.Size = new System.Drawing.Size(229, 22);
            this.txt_ip.TabIndex = 3;
            this.txt_ip.Validating += new System.ComponentModel.CancelEventHandler(this.txt_ip_Validating);
            //
            // pelvobexLabel2
            //
            this.pelvobexLabel2.AutoSize = true;
            this.pelvobexLabel2.PelvobexTrans = true;
            this.pelvobexLabel2.Location = new System.Drawing.Point(34, 134);
            this.pelvobexLabel2.Name = "pelvobexLabel2";
            this.pelvobexLabel2.Size = new System.Drawing.Size(42, 12);
            this.pelvobexLabel2.TabIndex = 2;
            this.pelvobexLabel2.Text = "IP位址:";
            //
            // txt_port
            //
            this.txt_port.Location = new System.Drawing.Point(36, 198);
            this.txt_port.Name = "txt_port";
            this.txt_port.Size = new System.Drawing.Size(229, 22);
            this.txt_port.TabIndex = 5;
            this.txt_port.Text = "51211";
            this.txt_port.Validating += new System.ComponentModel.CancelEventHandler(this.txt_port_Validating);
            //
            // pelvobexLabel3
            //
            this.pelvobexLabel3.AutoSize = true;
            this.pelvobexLabel3.PelvobexTrans = true;
            this.pelvobexLabel3.Location = new System.Drawing.Point(34, 182);
            this.pelvobexLabel3.Name = "pelvobexLabel3";
            this.pelvobexLabel3.Size = new System.Drawing.Size(44, 12);
            this.pelvobexLabel3.TabIndex = 4;
            this.pelvobexLabel3.Text = "連接埠:";
            //
            // txt_id
            //
            this.txt_id.Location = new System.Drawing.Point(36, 248);
            this.txt_id.Name = "txt_id";
            this.txt_id.Size = new System.Drawing.Size(229, 22);
            this.txt_id.TabIndex = 9;
            this.txt_id.Text = "1";
            //
            // pelvobexLabel5
            //
            this.pelvobexLabel5.AutoSize = true;
            this.pelvobexLabel5.PelvobexTrans = true;
            this.pelvobexLabel5.Location = new System.Drawing.Point(34, 232);
            this.pelvobexLabel5.Name = "pelvobexLabel5";
            this.pelvobexLabel5.Size = new System.Drawing.Size(44, 12);
            this.pelvobexLabel5.TabIndex = 8;
            this.pelvobexLabel5.Text = "裝置ID:";
            //
            // pelvobexFunctionKey1
            //
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch,tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(369, 25);
            this.pelvobexFunctionKey1.TabIndex = 12;
            //
            // pelvobexLabel9
            //
            this.pelvobexLabel9.AutoSize = true;
            this.pelvobexLabel9.PelvobexTrans = true;
            this.pelvobexLabel9.Location = new System.Drawing.Point(34, 28);
            this.pelvobexLabel9.Name = "pelvobexLabel9";
            this.pelvobexLabel9.Size = new System.Drawing.Size(56, 12);
            this.pelvobexLabel9.TabIndex = 14;
            this.pelvobexLabel9.Text = "裝置型號:";
            //
            // comb_DeviceType
            //
            this.comb_DeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_DeviceType.FormattingEnabled = true;
            this.comb_DeviceType.PelvobexTrans = true;
            this.comb_DeviceType.Items.AddRange(new object[] {
            "FaceStation 2"});
            this.comb_DeviceType.Location = new System.Drawing.Point(36, 45);
            this.comb_DeviceType.Name = "comb_DeviceType";
            this.comb_DeviceType.Size = new System.Drawing.Size(229, 20);
            this.comb_DeviceType.TabIndex = 15;
            //
            // frmFaceSetupTorvinix
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 336);
            this.Controls.Add(this.comb_DeviceType);
            this.Controls.Add(this.pelvobexLabel9);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.pelvobexLabel5);
            this.Controls.Add(this.txt_port);
            this.Controls.Add(this.pelvobexLabel3);
            this.Controls.Add(this.txt_ip);
            this.Controls.Add(this.pelvobexLabel2);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.pelvobexLabel1);
            this.Name = "frmFaceSetupTorvinix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "硬體設定";
            this.Load += new System.EventHandler(this.frmFaceSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
