/*
 * Edits and saves the settings of one face-recognition hardware entry, either as a device (a
 * DeployDevice row plus its door row) or as a reader (a FaceReader row). The constructor decides
 * the path. The FaceProfile constructor sets bIsReader and loads the reader row keyed by
 * Deployconntype. The string constructor loads a DeployDevice row by id, and the parameterless one
 * starts a new device. On confirm, the text boxes are copied into _faceProfile and the required
 * fields are checked. SQL is then built with string.Format, with single quotes doubled, or with
 * named parameters, and runs on pUpDBConnect for devices and pFaceDBConnect for readers. New keys
 * come from NewGen10.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TalriTix;
using CrossDatabase;
using CommLibrary;
using BriveZo;
using FaceLibrary;
namespace ObdaVex
{
    public partial class frmFaceSetupTelroTix : TransferForm
    {
        public EventHandler handleSetupCallback;
        CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Carries the values written on confirm. Objid is the device id; empty means insert on the
        /// device path. Deployconntype is the reader key; empty means insert on the reader path.
        /// </summary>
        FaceProfile _faceProfile = null;
        /// <summary>
        /// True only when built from a FaceProfile, which sends confirm down the reader branch
        /// instead of doSaveFaceDevice.
        /// </summary>
        bool bIsReader = false;
        public frmFaceSetupTelroTix(FaceProfile aDeviceProfile)
        {
            InitializeComponent();
            // Must be stored before doLoadData, which reads Deployconntype from it to find the
            // reader row.
            _faceProfile = aDeviceProfile;
            bIsReader = true;
            bindPelvobexFunction();
            doLoadData();
        }
        public frmFaceSetupTelroTix()
        {
            InitializeComponent();
            _faceProfile = new FaceProfile();
            // An empty Objid makes doSaveFaceDevice take its insert branch.
            _faceProfile.Objid = "";
            bindPelvobexFunction();
        }
        public frmFaceSetupTelroTix(string sDeviceId)
        {
            InitializeComponent();
            _faceProfile = new FaceProfile();
            _faceProfile.Objid = sDeviceId;
            // Quotes in the id are doubled because it is embedded as a SQL string literal.
            string sqlstr = "select * from deploydevice where deploydevice_id='" + (sDeviceId ?? "").Replace("'", "''") + "'";
            DataTable dtResult = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sqlstr);
            // When no row matches, the boxes keep their designer defaults: port 80, id 1 and
            // account "admin".
            if (dtResult.Rows.Count > 0)
            {
                txt_id.Text = dtResult.Rows[0]["DeployDevice_No"].ToString();
                txt_ip.Text = dtResult.Rows[0]["DeployDevice_IP"].ToString();
                txt_port.Text = dtResult.Rows[0]["IP_Port"].ToString();
                txt_name.Text = dtResult.Rows[0]["DeployDeviceName"].ToString();
                // Password and account are read from EEContinue and EETimeTable, the same columns
                // the edit branch of doSaveFaceDevice writes Userpass and Facelicense to.
                txt_pass.Text = dtResult.Rows[0]["EEContinue"].ToString();
                txt_license.Text = dtResult.Rows[0]["EETimeTable"].ToString();
            }
            bindPelvobexFunction();
        }

        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            // Replaces the designer's list so only the confirm and exit keys are shown.
            pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbExit";
            pelvobexFunctionKey1.ShowModeEx("");
            // The handlers are attached once per form, since each constructor calls this method
            // exactly once.
            pelvobexFunctionKey1.DotsbConfrim += new EventHandler(pelvobexFunctionKey1_DotsbConfrim);
            pelvobexFunctionKey1.DotsbExit += new EventHandler(pelvobexFunctionKey1_DotsbExit);
            pelvobexFunctionKey1.Font = this.Font;
        }
        void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            this.Close();
        }
        void pelvobexFunctionKey1_DotsbConfrim(object sender, EventArgs e)
        {
            bool bFlag = true;
            // Single quotes are stripped from the name itself, so the stored name and the box text
            // match.
            txt_name.Text = txt_name.Text.Replace("'", "");
            _faceProfile.Deploydevicename = txt_name.Text;
            // Parses the hidden id box, whose default is "1"; text that is not an integer makes
            // Convert.ToInt32 throw FormatException.
            _faceProfile.Deploydevice_no = Convert.ToInt32(txt_id.Text);
            _faceProfile.Deploydevice_ip = txt_ip.Text;
            _faceProfile.Ip_port = txt_port.Text;
            _faceProfile.Userpass = txt_pass.Text;
            // The type id is fixed to "TelroTix" whatever the combo box shows.
            _faceProfile.Devicetype_id = "TelroTix";
            _faceProfile.Facelicense = txt_license.Text;
            _faceProfile.Userid = "";
            //需要验证数据
            if (_faceProfile.Deploydevice_ip.Length == 0
                || _faceProfile.Deploydevicename.Length == 0
                || _faceProfile.Ip_port.Length == 0)
                bFlag = false;

            if (!bFlag)
            {
                string strInfo = clHQMSInfo.rmGlobalString.GetString("msg_emptyfield", clHQMSInfo.CurrentUICulture);
                string strCaption = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);
                MessageBox.Show(strInfo, strCaption);
            }
            else if (!bIsReader)//设定硬体 doSaveFaceDevice
            {
                doSaveFaceDevice();
                this.Close();
            }
            else//设定侦测器
            {
                bool bIsInsert = false;
                string sqlstr = @" update FaceReader set FaceReader_IP='{1}',FaceReader_Name='{2}',FaceReader_No={3},FaceReader_Port='{4}',DeployDevice_ID='{5}',ReaderType_Id='{6}',FaceReader_UserId='{7}',FaceReader_UserPass='{8}',FaceReader_SN='{9}',CMD58='{10}',EETimeTable='{11}',FaceReader_License='{12}' where FaceReader_Pkey='{0}' ";

                // An empty reader key means there is no stored reader row yet, so the update
                // template is swapped for an insert. Otherwise the key is the update's where
                // value.
                if (_faceProfile.Deployconntype.Length <= 0)
                {
                    // isFPReaderUnique returns true when no TelroTix reader has this IP and port.
                    // bIsInsert holds its negation, so true here means a match was found, and the
                    // save stops with a message.
                    bIsInsert = !isFPReaderUnique(_faceProfile.Objid, _faceProfile.Deploydevice_ip, _faceProfile.Deploydevice_no, _faceProfile.Ip_port, _faceProfile.Deployconntype);
                    if (bIsInsert)
                    {
                        string strInfo = clHQMSInfo.rmGlobalString.GetString("msg_duplichardware", clHQMSInfo.CurrentUICulture);
                        string strCaption = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);
                        MessageBox.Show(strInfo, strCaption);
                        return;
                    }

                    // Uses the same placeholders {0}-{12} as the update, plus a literal maxfp of
                    // 500.
                    sqlstr = " insert into FaceReader( FaceReader_Pkey,FaceReader_IP,FaceReader_Name,FaceReader_No,FaceReader_Port,DeployDevice_ID,ReaderType_Id,FaceReader_UserId,FaceReader_UserPass,FaceReader_SN,maxfp,CMD58,EETimeTable,FaceReader_License ) values ( '{0}','{1}','{2}',{3},'{4}','{5}','{6}','{7}','{8}','{9}',500,'{10}','{11}','{12}' )";
                }
                object[] parms = new object[13];
                // A key is generated on both paths but used only when Deployconntype is empty.
                // With a largest key of 41, it is "0000000042".
                string sFaceReader_Pkey = NewGen10("FaceReader_Pkey", "FaceReader", clFaceSystemInfo.pFaceDBConnect);
                string sReaderKey = _faceProfile.Deployconntype.Length > 0 ? _faceProfile.Deployconntype : sFaceReader_Pkey;
                parms[0] = sReaderKey;
                parms[1] = _faceProfile.Deploydevice_ip;
                parms[2] = _faceProfile.Deploydevicename;
                parms[3] = _faceProfile.Deploydevice_no;
                parms[4] = _faceProfile.Ip_port;
                parms[5] = _faceProfile.Objid;
                parms[6] = _faceProfile.Devicetype_id;
                parms[7] = _faceProfile.Userid;
                parms[8] = _faceProfile.Userpass;
                parms[9] = _faceProfile.DeploydeviceSN;
                // Iscommon goes to CMD58.
                parms[10] = _faceProfile.Iscommon;
                parms[11] = _faceProfile.Facelicense;
                // Slots 11 and 12 both hold Facelicense, so EETimeTable and FaceReader_License get
                // the same value.
                parms[12] = _faceProfile.Facelicense;  //datalicense,备用
                // Only string values are quote-doubled. Deploydevice_no stays an int and fills the
                // unquoted {3}.
                for (int i = 0; i < parms.Length; i++)
                    if (parms[i] is string) parms[i] = ((string)parms[i]).Replace("'", "''");
                sqlstr = string.Format(sqlstr, parms);
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlstr);
                // Keeps the door names in AuthGroupDoors equal to the new name. Parameters are
                // used here, so no quote handling is needed.
                string sqlstr1 = @"UPDATE AuthGroupDoors set DoorName=@doorname where DeployDevice_Id=@deploydevice_id";
                List<KeyValuePair<string, object>> sqlparam = new List<KeyValuePair<string, object>>();
                sqlparam.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                // The door rows are keyed by the device id (door.holiday_id) that the reader is
                // linked to, as in the device path.
                sqlparam.Add(new KeyValuePair<string, object>("@deploydevice_id", _faceProfile.Objid));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlstr1, "", sqlparam);

                this.Close();
            }
        }
        private void doSaveFaceDevice()
        {
            // A non-empty Objid means the DeployDevice row exists and is updated in place.
            if (_faceProfile.Objid.Length > 0)//编辑
            {
                // Placeholders are out of order: {7} is the device id in the where clause and {8}
                // fills IsDefault.
                string sqlstr = " update DeployDevice set DeployDevice_No={0},DeployDeviceName='{1}',DeployDevice_IP='{2}',IP_Port='{3}',BaudRate='{4}',EEData='{5}',EEContinue='{6}',IsDefault='{8}',EETimeTable='{9}' where deploydevice_id='{7}'";
                object[] parms = new object[10];
                string sFaceReader_Pkey = NewGen10("DeployDevice_Id", "DeployDevice", clFaceSystemInfo.pUpDBConnect);
                parms[0] = _faceProfile.Deploydevice_no;
                parms[1] = _faceProfile.Deploydevicename;
                parms[2] = _faceProfile.Deploydevice_ip;
                parms[3] = _faceProfile.Ip_port;
                // DeploydeviceSN, Userid and Userpass go to BaudRate, EEData and EEContinue. The
                // string constructor reads back EEContinue as the password.
                parms[4] = _faceProfile.DeploydeviceSN;
                parms[5] = _faceProfile.Userid;
                parms[6] = _faceProfile.Userpass;
                parms[7] = _faceProfile.Objid;
                parms[8] = _faceProfile.Iscommon;
                parms[9] = _faceProfile.Facelicense;
                for (int i = 0; i < parms.Length; i++)
                    if (parms[i] is string) parms[i] = ((string)parms[i]).Replace("'", "''");
                sqlstr = string.Format(sqlstr, parms);
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sqlstr);
                // The door row is found by holiday_id, which the insert branch sets to the device
                // id.
                string sqlstr1 = @"update door set doorname=@doorname where holiday_id=@deploydevice_id";
                List<KeyValuePair<string, object>> sqlparam = new List<KeyValuePair<string, object>>();
                sqlparam.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                sqlparam.Add(new KeyValuePair<string, object>("@deploydevice_id", _faceProfile.Objid));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sqlstr1, "", sqlparam);
                // AuthGroupDoors lives on the face connection, unlike the two tables above.
                sqlstr1 = @"UPDATE AuthGroupDoors set DoorName=@doorname where DeployDevice_Id=@deploydevice_id";
                sqlparam = new List<KeyValuePair<string, object>>();
                sqlparam.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                sqlparam.Add(new KeyValuePair<string, object>("@deploydevice_id", _faceProfile.Objid));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlstr1, "", sqlparam);
            }
            else //保存
            {
                // Fixed values: empty Dep_DeployDevice_Id, IsDelete '1', SortNo 1, DeployConnType
                // "0" (slot 6) and diagup 500.
                string sqlstr = " insert into DeployDevice( DeployDevice_Id,Dep_DeployDevice_Id,IsDelete,SortNo,DeviceType_Id,CustomDevice,DeployDevice_No,DeployDeviceName,DeployDevice_IP,DeployConnType,IP_Port,BaudRate,diagup,EEData,EEContinue,door_id,IsDefault,EETimeTable ) values ( '{0}','','1',1,'{1}','{2}',{3},'{4}','{5}','{6}','{7}','{8}',500,'{9}','{10}','{11}','{12}','{13}' )";
                object[] parms = new object[14];
                string sDeployDevice_Id = NewGen10("DeployDevice_Id", "DeployDevice", clFaceSystemInfo.pUpDBConnect);
                // The door key is generated from the door table's own maximum, separately from the
                // device key.
                string sDoor_Id = NewGen10("door_id", "door", clFaceSystemInfo.pUpDBConnect);
                parms[0] = sDeployDevice_Id;
                parms[1] = "TelroTix";
                parms[2] = "TelroTix";
                parms[3] = _faceProfile.Deploydevice_no;
                parms[4] = _faceProfile.Deploydevicename;
                parms[5] = _faceProfile.Deploydevice_ip;
                parms[6] = "0";
                parms[7] = _faceProfile.Ip_port;
                parms[8] = _faceProfile.DeploydeviceSN;
                parms[9] = _faceProfile.Userid;
                parms[10] = _faceProfile.Userpass;
                parms[11] = sDoor_Id;
                parms[12] = _faceProfile.Iscommon;
                parms[13] = _faceProfile.Facelicense;
                for (int i = 0; i < parms.Length; i++)
                    if (parms[i] is string) parms[i] = ((string)parms[i]).Replace("'", "''");
                sqlstr = string.Format(sqlstr, parms);
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sqlstr);
                //插入开门表
                string sqlstr1 = @"insert into  door (door_id,doorname,doorid,doorserial,readerin_id,holiday_id) values(@door_id,@doorname,@doorid,@doorserial,@readerin_id,@holiday_id)";
                List<KeyValuePair<string, object>> sqlparam = new List<KeyValuePair<string, object>>();
                sqlparam.Add(new KeyValuePair<string, object>("@door_id", sDoor_Id));
                sqlparam.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                sqlparam.Add(new KeyValuePair<string, object>("@doorid",sDoor_Id));
                sqlparam.Add(new KeyValuePair<string, object>("@doorserial", "1"));
                sqlparam.Add(new KeyValuePair<string, object>("@readerin_id", sDeployDevice_Id));
                sqlparam.Add(new KeyValuePair<string, object>("@holiday_id", sDeployDevice_Id));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sqlstr1, "", sqlparam);
            }
        }
        private bool isFPReaderUnique(string sDeployDevice_ID, string sDeploydevice_ip, int iDeploydevice_no, string sIp_port, string sFPReader_Pkey)
        {
            // Matches any TelroTix reader with the same IP and port. Nulls become empty strings
            // before quotes are doubled.
            string sqlstr = "select * from FaceReader where  FaceReader_IP='" + (sDeploydevice_ip ?? "").Replace("'", "''") + "' and FaceReader_Port='" + (sIp_port ?? "").Replace("'", "''") + "' and ReaderType_Id='TelroTix'";

            // A non-empty key excludes that reader itself, so a row does not count as its own
            // duplicate.
            if (sFPReader_Pkey.Length > 0) sqlstr = sqlstr + " and FaceReader_Pkey <>'" + sFPReader_Pkey.Replace("'", "''") + "' ";
            // A null scalar is taken as no matching row, which makes the address unique.
            object objresult = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlstr);
            if (objresult == null)
                return true;
            else
                return false;
        }

        private string NewGen10(string keyName, string tblName, string sqlconnect)
        {
            // CLng turns the text key into a number inside the query, so the maximum is numeric
            // rather than by string order.
            string sqlstr = "select max(CLng(" + keyName + ")) from " + tblName;
            object objresult = _dbHelper.ExecuteScalar(sqlconnect, CommandType.Text, sqlstr);

            // An empty table gives a DBNull maximum, so the first key is "0000000001".
            if (objresult is DBNull)
                return "0000000001";
            else
            {
                int iId = 0;
                // The maximum must fit in an int, or Convert.ToInt32 throws OverflowException.
                // int.MaxValue has ten digits, so the padded result never exceeds ten characters.
                iId = Convert.ToInt32(objresult);
                iId++;
                // Zero-pads to ten digits; 41 becomes 42 and then "0000000042".
                return string.Format("{0:0000000000}", iId);
            }
        }
        private void doLoadData()
        {
            // Looks the reader up by Deployconntype; a null key becomes an empty string.
            string sqlstr = "select * from FaceReader where FaceReader_Pkey='" + (_faceProfile.Deployconntype ?? "").Replace("'", "''") + "'";
            DataTable dtResult = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlstr);
            // Fields are filled only when exactly one row matches; otherwise the designer defaults
            // stay.
            if (dtResult.Rows.Count == 1)
            {
                txt_port.Text = dtResult.Rows[0]["FaceReader_Port"].ToString();
                txt_ip.Text = dtResult.Rows[0]["FaceReader_IP"].ToString();
                txt_name.Text = dtResult.Rows[0]["FaceReader_Name"].ToString();
                txt_id.Text = dtResult.Rows[0]["FaceReader_No"].ToString();
                txt_license.Text = dtResult.Rows[0]["FaceReader_License"].ToString();
                txt_pass.Text = dtResult.Rows[0]["FaceReader_UserPass"].ToString();
            }
        }

        private void txt_ip_Validating(object sender, CancelEventArgs e)
        {
        }

        private void txt_port_Validating(object sender, CancelEventArgs e)
        {
            // A port that CommMsg.isCheckNum rejects sends focus back to the box; e.Cancel is left
            // unchanged.
            if (!CommMsg.isCheckNum(txt_port.Text))
            {
                txt_port.Focus();
            }
        }

        private void frmFaceSetup_Load(object sender, EventArgs e)
        {
            // Selects the single designer item; index 0 needs the Items list to be non-empty.
            comb_DeviceType.SelectedIndex = 0;
        }
    }
}
