/*
 * Shows a form where a device's name, address, port, serial, number and login are entered, then
 * writes them to the database. The constructor used picks the target. The parameterless one leads
 * to a new DeployDevice row plus a linked door row, the string one loads an existing DeployDevice
 * row for update, and the FaceProfile one works on a FaceReader row in the face database. On
 * confirm, the text boxes are copied into _faceProfile and the required fields are checked. The
 * matching insert or update SQL then runs, with new keys taken from NewGen10.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FaceLibrary;
using CrossDatabase;
using CommLibrary;
using RenmeLia;


namespace HAMSFace
{
    public partial class frmFaceSetup : BriveZo.TransferForm
    {
        public EventHandler handleSetupCallback;
        /// <summary>
        /// One helper runs every query here, against both the upper database (pUpDBConnect) and the
        /// face database (pFaceDBConnect); the connection string is passed on each call.
        /// </summary>
        private CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Holds the values being saved. An empty Objid makes doSaveFaceDevice insert instead of
        /// update, and in reader mode Deployconntype carries the FaceReader key, where an empty
        /// value means a new reader.
        /// </summary>
        private FaceProfile _faceProfile = null;
        /// <summary>
        /// Set only by the FaceProfile constructor; when true, confirm writes to the FaceReader
        /// table instead of DeployDevice.
        /// </summary>
        private bool bIsReader = false;

        /// <summary>
        /// Reader mode keeps the caller's profile object, so the confirm step writes its edits into
        /// that same instance, then fills the boxes from the FaceReader row named by its
        /// Deployconntype.
        /// </summary>
        public frmFaceSetup(FaceProfile aDeviceProfile)
        {
            InitializeComponent();
            _faceProfile = aDeviceProfile;
            this.bIsReader = true;
            this.bindPelvobexFunction();
            this.doLoadData();
        }

        /// <summary>
        /// New-device mode; the empty Objid sends doSaveFaceDevice down its insert branch.
        /// </summary>
        public frmFaceSetup()
        {
            InitializeComponent();
            _faceProfile = new FaceProfile();
            _faceProfile.Objid = "";
            this.bindPelvobexFunction();

        }

        /// <summary>
        /// Edit mode for an existing DeployDevice row; keeping sDeviceId as Objid makes confirm
        /// update that row rather than insert one.
        /// </summary>
        public frmFaceSetup(string sDeviceId)
        {
            InitializeComponent();
            _faceProfile = new FaceProfile();
            _faceProfile.Objid = sDeviceId;

            string strCmd = "select * from deploydevice where deploydevice_id='" + EscapeSql(sDeviceId) + "'";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, strCmd);

            // With no matching row the boxes keep their designer defaults (port 30001, id 1) and
            // the later save becomes an update of a row that does not exist.
            if (dt.Rows.Count > 0)
            {
                // The serial, user id and password sit in the BaudRate, EEData and EEContinue
                // columns; doSaveFaceDevice writes them back to the same columns.
                txt_id.Text = dt.Rows[0]["DeployDevice_No"].ToString();
                txt_ip.Text = dt.Rows[0]["DeployDevice_IP"].ToString();
                txt_port.Text = dt.Rows[0]["IP_Port"].ToString();
                txt_name.Text = dt.Rows[0]["DeployDeviceName"].ToString();
                txt_SN.Text = dt.Rows[0]["BaudRate"].ToString();
                txt_userid.Text = dt.Rows[0]["EEData"].ToString();
                txt_userpass.Text = dt.Rows[0]["EEContinue"].ToString();
                try
                {
                    // An empty IsDefault counts as checked, "1" as checked, and any other value as
                    // unchecked; the box is hidden in the designer, but its state is still saved
                    // as Iscommon.
                    ck_common.Checked = dt.Rows[0]["IsDefault"].ToString().Length == 0 ? true : (dt.Rows[0]["IsDefault"].ToString() == "1" ? true : false);
                }
                catch
                { }
            }

            this.bindPelvobexFunction();
        }

        /// <summary>
        /// Doubles each apostrophe so a value can sit inside a single-quoted SQL literal, for
        /// example O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Called by every constructor after InitializeComponent; it narrows the toolbar to the
        /// confirm and exit buttons and attaches their handlers.
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);

            this.pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbExit";
            this.pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.DotsbConfrim += new EventHandler(pelvobexFunctionKey1_DotsbConfrim);
            pelvobexFunctionKey1.DotsbExit += new EventHandler(pelvobexFunctionKey1_DotsbExit);
            pelvobexFunctionKey1.Font = this.Font;
        }

        private void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pelvobexFunctionKey1_DotsbConfrim(object sender, EventArgs e)
        {
            bool bAccept = true;
            // Apostrophes are removed from the name because later statements place it between
            // single quotes without passing it through EscapeSql.
            txt_name.Text = txt_name.Text.Replace("'", "");
            _faceProfile.Deploydevicename = txt_name.Text;
            // An empty or non-numeric device ID marks the input as invalid, so the required-field
            // message below is shown.
            int iDeviceNo;
            bAccept = int.TryParse(txt_id.Text, out iDeviceNo);
            _faceProfile.Deploydevice_no = iDeviceNo;
            _faceProfile.Deploydevice_ip = txt_ip.Text;
            _faceProfile.Ip_port = txt_port.Text;
            _faceProfile.Userid = txt_userid.Text;
            _faceProfile.Userpass = txt_userpass.Text;
            // The device type is fixed to the only item the combo box offers, whatever is
            // selected.
            _faceProfile.Devicetype_id = "HTA-HFCM";
            _faceProfile.DeploydeviceSN = txt_SN.Text;

            // The checkbox is stored as the text "1" or "0".
            _faceProfile.Iscommon = ck_common.Checked ? "1" : "0";

            // The IP, name and port are the required fields; the user id, password and serial may
            // stay empty.
            if (_faceProfile.Deploydevice_ip == "" || _faceProfile.Deploydevicename == "" || _faceProfile.Ip_port == "")
                bAccept = false;

            if (!bAccept)
            {
                string strMsg = clHQMSInfo.rmGlobalString.GetString("msg_emptyfield", clHQMSInfo.CurrentUICulture);
                string strTitle = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);
                MessageBox.Show(strMsg, strTitle);
            }
            else
            {
                if (!bIsReader)
                {
                    doSaveFaceDevice();
                    this.Close();
                }
                else
                {
                    bool bConExit = false;
                    String strCMD = " update FaceReader set FaceReader_IP='{1}',FaceReader_Name='{2}',FaceReader_No={3},FaceReader_Port='{4}',DeployDevice_ID='{5}',ReaderType_Id='{6}',FaceReader_UserId='{7}',FaceReader_UserPass='{8}',FaceReader_SN='{9}',CMD58='{10}' where FaceReader_Pkey='{0}' ";

                    if (_faceProfile.Deployconntype.Length == 0)
                    {
                        bConExit = !isFPReaderUnique(_faceProfile.Objid, _faceProfile.Deploydevice_ip, _faceProfile.Deploydevice_no, _faceProfile.Ip_port, _faceProfile.Deployconntype);
                        if (bConExit)
                        {
                            String strMsg = clHQMSInfo.rmGlobalString.GetString("msg_duplichardware", clHQMSInfo.CurrentUICulture);
                            String strTitle = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);
                            MessageBox.Show(strMsg, strTitle);
                            return;
                        }
                        strCMD = " insert into FaceReader( FaceReader_Pkey,FaceReader_IP,FaceReader_Name,FaceReader_No,FaceReader_Port,DeployDevice_ID,ReaderType_Id,FaceReader_UserId,FaceReader_UserPass,FaceReader_SN,maxfp,CMD58 ) values ( '{0}','{1}','{2}',{3},'{4}','{5}','{6}','{7}','{8}','{9}',500,'{10}' )";
                    }
                    // The eleven slots line up with {0} to {10} in whichever statement was chosen.
                    // Slot 0 is the existing reader key on update or a freshly generated key on
                    // insert, and slot 5 links the reader to its DeployDevice through Objid.
                    object[] parms = new object[11];
                    string deviceId = NewGen10("FaceReader_Pkey", "FaceReader", FaceLibrary.clFaceSystemInfo.pFaceDBConnect);
                    parms[0] = EscapeSql(_faceProfile.Deployconntype.Length > 0 ? _faceProfile.Deployconntype : deviceId);
                    parms[1] = EscapeSql(_faceProfile.Deploydevice_ip);
                    parms[2] = _faceProfile.Deploydevicename;
                    parms[3] = _faceProfile.Deploydevice_no;
                    parms[4] = EscapeSql(_faceProfile.Ip_port);
                    parms[5] = EscapeSql(_faceProfile.Objid);
                    parms[6] = _faceProfile.Devicetype_id;
                    parms[7] = EscapeSql(_faceProfile.Userid);
                    parms[8] = EscapeSql(_faceProfile.Userpass);
                    parms[9] = EscapeSql(_faceProfile.DeploydeviceSN);
                    parms[10] = _faceProfile.Iscommon;
                    strCMD = string.Format(strCMD, parms);
                    _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strCMD);

                    // The door name in the authorization groups is kept in step with the reader
                    // name, keyed by the device id (door.holiday_id) that the reader is linked to.
                    string strSQLAuthow = "UPDATE AuthGroupDoors set DoorName='" + _faceProfile.Deploydevicename + "' where DeployDevice_Id='" + parms[5] + "'";
                    _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQLAuthow);

                    this.Close();
                }
            }
        }

        /// <summary>
        /// An Objid decides between updating DeployDevice and inserting into it, and either way a
        /// door row tied to the device is kept in step. An update also renames the door in the face
        /// database's authorization groups.
        /// </summary>
        private void doSaveFaceDevice()
        {
            if (_faceProfile.Objid.Length > 0)
            {
                // Slot {8} is IsDefault and {7} is the key, so the parms array below must keep
                // index 7 for Objid.
                String strCMD = " update DeployDevice set DeployDevice_No={0},DeployDeviceName='{1}',DeployDevice_IP='{2}',IP_Port='{3}',BaudRate='{4}',EEData='{5}',EEContinue='{6}',IsDefault='{8}' where deploydevice_id='{7}'";

                object[] parms = new object[9];
                string deviceId = NewGen10("DeployDevice_Id", "DeployDevice", FaceLibrary.clFaceSystemInfo.pUpDBConnect);
                parms[0] = _faceProfile.Deploydevice_no;
                parms[1] = _faceProfile.Deploydevicename;
                parms[2] = EscapeSql(_faceProfile.Deploydevice_ip);
                parms[3] = EscapeSql(_faceProfile.Ip_port);
                parms[4] = EscapeSql(_faceProfile.DeploydeviceSN);
                parms[5] = EscapeSql(_faceProfile.Userid);
                parms[6] = EscapeSql(_faceProfile.Userpass);
                parms[7] = EscapeSql(_faceProfile.Objid);
                parms[8] = _faceProfile.Iscommon;
                strCMD = string.Format(strCMD, parms);
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strCMD);

                // The door row made with a new device stores the device id in holiday_id, so this
                // finds that device's door and renames it.
                strCMD = "update door set doorname=@doorname where holiday_id=@deploydevice_id";
                List<KeyValuePair<String, Object>> parmList = new List<KeyValuePair<string, object>>();
                parmList.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                parmList.Add(new KeyValuePair<string, object>("@deploydevice_id", _faceProfile.Objid));
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strCMD, "", parmList);

                //将资料同步至FaceDB中，同时修改权限中设备的名字
                strCMD = "UPDATE AuthGroupDoors set DoorName='" + _faceProfile.Deploydevicename + "' where DeployDevice_Id='" + EscapeSql(_faceProfile.Objid) + "'";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strCMD);
            }
            else
            {
                // A new device row is given DeviceType_Id and CustomDevice both "HTA-HFCM",
                // DeployConnType "0", SortNo 1 and diagup 500, along with a freshly generated
                // door_id.
                String strCMD = " insert into DeployDevice( DeployDevice_Id,Dep_DeployDevice_Id,IsDelete,SortNo,DeviceType_Id,CustomDevice,DeployDevice_No,DeployDeviceName,DeployDevice_IP,DeployConnType,IP_Port,BaudRate,diagup,EEData,EEContinue,door_id,IsDefault ) values ( '{0}','','1',1,'{1}','{2}',{3},'{4}','{5}','{6}','{7}','{8}',500,'{9}','{10}','{11}','{12}' )";

                object[] parms = new object[13];
                String deviceId = NewGen10("DeployDevice_Id", "DeployDevice", FaceLibrary.clFaceSystemInfo.pUpDBConnect);
                string doorId = NewGen10("door_id", "door", FaceLibrary.clFaceSystemInfo.pUpDBConnect);
                parms[0] = deviceId;
                parms[1] = "HTA-HFCM";
                parms[2] = parms[1];
                parms[3] = _faceProfile.Deploydevice_no;
                parms[4] = _faceProfile.Deploydevicename;
                parms[5] = EscapeSql(_faceProfile.Deploydevice_ip);
                parms[6] = "0";
                parms[7] = EscapeSql(_faceProfile.Ip_port);
                parms[8] = EscapeSql(_faceProfile.DeploydeviceSN);
                parms[9] = EscapeSql(_faceProfile.Userid);
                parms[10] = EscapeSql(_faceProfile.Userpass);
                parms[11] = doorId;
                parms[12] = _faceProfile.Iscommon;
                strCMD = string.Format(strCMD, parms);
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strCMD);

                // The door uses doorId for both door_id and doorid, and deviceId for both
                // readerin_id and holiday_id, which is the link the update branch searches by.
                strCMD = "insert into  door (door_id,doorname,doorid,doorserial,readerin_id,holiday_id) values(@door_id,@doorname,@doorid,@doorserial,@readerin_id,@holiday_id)";
                List<KeyValuePair<String, Object>> parmList = new List<KeyValuePair<string, object>>();
                parmList.Add(new KeyValuePair<string, object>("@door_id", doorId));
                parmList.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                parmList.Add(new KeyValuePair<string, object>("@doorid", doorId));
                parmList.Add(new KeyValuePair<string, object>("@doorserial", "1"));
                parmList.Add(new KeyValuePair<string, object>("@readerin_id", deviceId));
                parmList.Add(new KeyValuePair<string, object>("@holiday_id", deviceId));
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strCMD, "", parmList);
            }
        }

        /// <summary>
        /// Returns true when no FaceReader row has this IP and port, looking only at those two
        /// values. A non-empty key leaves that row out, so a reader does not clash with itself.
        /// </summary>
        private Boolean isFPReaderUnique(String sDeployDevice_ID, String sDeploydevice_ip, int iDeploydevice_no, String sIp_port, String sFPReader_Pkey)
        {
            String selcmd = "select * from FaceReader where  FaceReader_IP='" + EscapeSql(sDeploydevice_ip) + "' and FaceReader_Port='" + EscapeSql(sIp_port) + "'";

            if (sFPReader_Pkey.Length > 0)
                selcmd = selcmd + " and FaceReader_Pkey <>'" + EscapeSql(sFPReader_Pkey) + "' ";

            Object obj = _dbHelper.ExecuteScalar(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, selcmd);
            // ExecuteScalar gives the first column of the first row, so any match yields a value
            // and the pair is reported as taken.
            if (obj == null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds the next ten-digit key as the largest existing numeric key plus one, e.g. a max
        /// of 41 gives "0000000042".
        /// </summary>
        private String NewGen10(String keyName, String tblName, String sqlconnect)
        {
            String selcmd = "select max(CLng(" + keyName + ")) from " + tblName;
            Object obj = _dbHelper.ExecuteScalar(sqlconnect, CommandType.Text, selcmd);
            // An empty table makes MAX return DBNull, so numbering starts at "0000000001".
            if (obj is System.DBNull) return "0000000001";
            else
            {
                Int32 laststrID = 0;
                laststrID = Convert.ToInt32(obj);
                laststrID++;
                return string.Format("{0:0000000000}", laststrID); //000 000 001
            }
        }

        /// <summary>
        /// The boxes are filled only when exactly one FaceReader row has the profile's
        /// Deployconntype as key; otherwise they stay at their defaults. The checkbox and device
        /// type are not loaded here.
        /// </summary>
        private void doLoadData()
        {
            String sqlcmd = "select * from FaceReader where FaceReader_Pkey='" + EscapeSql(_faceProfile.Deployconntype) + "'";
            DataTable dt = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlcmd);
            if (dt.Rows.Count == 1)
            {
                txt_port.Text = dt.Rows[0]["FaceReader_Port"].ToString();
                txt_ip.Text = dt.Rows[0]["FaceReader_IP"].ToString();
                txt_name.Text = dt.Rows[0]["FaceReader_Name"].ToString();
                txt_id.Text = dt.Rows[0]["FaceReader_No"].ToString();
                txt_userid.Text = dt.Rows[0]["FaceReader_UserId"].ToString();
                txt_userpass.Text = dt.Rows[0]["FaceReader_UserPass"].ToString();
                txt_SN.Text = dt.Rows[0]["FaceReader_SN"].ToString();
            }
        }

        private void txt_ip_Validating(object sender, CancelEventArgs e)
        {
            // On an invalid address the focus goes back to the box; the event is not cancelled,
            // and confirm only checks that the address is non-empty.
            if (!CommMsg.isCheckIP(txt_ip.Text))
            {
                txt_ip.Focus();
            }
        }

        private void txt_port_Validating(object sender, CancelEventArgs e)
        {
            // Same pattern for the port: focus returns to the box on a non-numeric value, and
            // confirm only checks for an empty port.
            if (!CommMsg.isCheckNum(txt_port.Text))
            {
                txt_port.Focus();
            }
        }

        private void frmFaceSetup_Load(object sender, EventArgs e)
        {
            // The designer gives the list its single "HTA-HFCM" item, so index 0 selects it; the
            // DropDownList style shows nothing until an item is selected.
            comb_DeviceType.SelectedIndex = 0;
        }
    }
}
