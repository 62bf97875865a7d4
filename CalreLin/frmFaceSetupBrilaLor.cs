/*
 * Edits a device's connection settings and saves them to one of two databases, depending on which
 * constructor built the form. The FaceProfile constructor sets reader mode and loads a FaceReader
 * row keyed by the profile's Deployconntype. The parameterless constructor starts a new
 * DeployDevice, and the string constructor loads an existing DeployDevice row into the text boxes.
 * On confirm, the text boxes are copied into the shared _faceProfile and the required fields are
 * checked. The form then either calls doSaveFaceDevice or writes a FaceReader row, and closes.
 * NewGen10 supplies new keys, and SQL built with string.Format gets its string arguments through
 * EscapeSqlArgs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrossDatabase;
using FaceLibrary;
using CommLibrary;
using BriveZo;
using TalriTix;

namespace CalreLin
{
    public partial class frmFaceSetupBrilaLor : TransferForm
    {
        public EventHandler handleSetupCallback;
        private CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Shared state filled by the constructors and the confirm handler. An empty Objid sends
        /// doSaveFaceDevice to its insert branch. In reader mode, Deployconntype holds the
        /// FaceReader key, and an empty one means a new reader.
        /// </summary>
        private FaceProfile _faceProfile = null;
        /// <summary>
        /// Set only by the FaceProfile constructor; it routes confirm to the FaceReader path
        /// instead of doSaveFaceDevice.
        /// </summary>
        private bool bIsReader = false;
        // the DeviceType_Id this form saves; a brand that shares the form sets its own
        protected string sDeviceTypeId = "BrilaLor";
        //作為讀卡機設定參數
        public frmFaceSetupBrilaLor(FaceProfile aDeviceProfile)
        {
            // Must run before doLoadData, which writes into the text boxes this call creates.
            InitializeComponent();

            // Kept as given, so the caller's Objid, Deployconntype, DeploydeviceSN and Iscommon
            // flow into the saved FaceReader row.
            _faceProfile = aDeviceProfile;
            bIsReader = true;

            bindPelvobexFunction();

            // Only this constructor loads reader data; the other two never touch FaceReader on
            // open.
            doLoadData();  
        }
        //作為硬體設定參數
        public frmFaceSetupBrilaLor()
        {
            InitializeComponent();

            _faceProfile = new FaceProfile();
            // An empty Objid makes doSaveFaceDevice insert new DeployDevice and door rows rather
            // than update.
            _faceProfile.Objid = "";

            bindPelvobexFunction();
        }
        //作為硬體編輯參數
        public frmFaceSetupBrilaLor(string sDeviceId)
        {
            InitializeComponent();

            _faceProfile = new FaceProfile();
            // A non-empty Objid makes doSaveFaceDevice update this row and its linked door.
            _faceProfile.Objid = sDeviceId;

            // EscapeSql doubles single quotes so the id stays inside the string literal.
            string sqlSel = "select * from deploydevice where deploydevice_id='" + EscapeSql(sDeviceId) + "'";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sqlSel);

            // If no row matches, the boxes keep their designer defaults and a later confirm still
            // runs the update branch, against a missing row.
            if (dt.Rows.Count > 0)
            {
                txt_id.Text = dt.Rows[0]["DeployDevice_No"].ToString();
                txt_ip.Text = dt.Rows[0]["DeployDevice_IP"].ToString();
                txt_port.Text = dt.Rows[0]["IP_Port"].ToString();
                txt_name.Text = dt.Rows[0]["DeployDeviceName"].ToString();//門名稱
                txt_pass.Text = dt.Rows[0]["EEContinue"].ToString();//密碼
                txt_license.Text = dt.Rows[0]["EETimeTable"].ToString();//授權碼
            }

            bindPelvobexFunction();
        }

        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);

            // Overrides the designer's longer list so only confirm and exit are offered.
            pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbExit";
            pelvobexFunctionKey1.ShowModeEx("");
            // bindPelvobexFunction is called once per constructor, so each handler is attached
            // once.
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
            //輸入檢查
            bool bResult = true;
            // Quotes are stripped from the name itself, and the box shows the stripped text too.
            txt_name.Text = txt_name.Text.Replace("'", "");
            _faceProfile.Deploydevicename = txt_name.Text;
            // txt_id is hidden and defaults to "1". A loaded value that is not an integer makes
            // Convert.ToInt32 throw a FormatException here.
            _faceProfile.Deploydevice_no = Convert.ToInt32(txt_id.Text);
            _faceProfile.Deploydevice_ip = txt_ip.Text;
            _faceProfile.Ip_port = txt_port.Text;
            _faceProfile.Userpass = txt_pass.Text;
            _faceProfile.Devicetype_id = sDeviceTypeId;
            _faceProfile.Facelicense = txt_license.Text;
            _faceProfile.Userid = "";
            // Only IP, name and port are required; password and license may be empty.
            if (_faceProfile.Deploydevice_ip == "" || _faceProfile.Deploydevicename == "" || _faceProfile.Ip_port == "")
                bResult = false;
            if (bResult == false)
            {
                //必須有值欄位不可為空白
                string s1 = clHQMSInfo.rmGlobalString.GetString("msg_emptyfield", clHQMSInfo.CurrentUICulture);
                string s2 = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);
                MessageBox.Show(s1, s2);
                return;
            }
            //设定硬体
            if (!bIsReader)
            {
                doSaveFaceDevice();
                this.Close();
                return;
            }
            bool bAdd = false;
            string sqlUpdate = @" update FaceReader set FaceReader_IP='{1}',FaceReader_Name='{2}',FaceReader_No={3},FaceReader_Port='{4}',DeployDevice_ID='{5}',ReaderType_Id='{6}',FaceReader_UserId='{7}',FaceReader_UserPass='{8}',FaceReader_SN='{9}',CMD58='{10}',EETimeTable='{11}',FaceReader_License='{12}' where FaceReader_Pkey='{0}' ";
            string sqlInsert = @" insert into FaceReader( FaceReader_Pkey,FaceReader_IP,FaceReader_Name,FaceReader_No,FaceReader_Port,DeployDevice_ID,ReaderType_Id,FaceReader_UserId,FaceReader_UserPass,FaceReader_SN,maxfp,CMD58,EETimeTable,FaceReader_License ) values ( '{0}','{1}','{2}',{3},'{4}','{5}','{6}','{7}','{8}','{9}',500,'{10}','{11}','{12}' )";
            string sqlSave = "";

            // For a new reader, the IP and port pair is checked before inserting. Updates skip
            // that check.
            if (_faceProfile.Deployconntype.Length <= 0)//沒有FaceReader_Pkey,表示新增
            {
                // isFPReaderUnique returns true when no matching row exists, so bAdd being true
                // means the IP and port are already taken by another BrilaLor reader.
                bAdd = !(isFPReaderUnique(_faceProfile.Objid, _faceProfile.Deploydevice_ip, _faceProfile.Deploydevice_no, _faceProfile.Ip_port, _faceProfile.Deployconntype));
                if (bAdd)//重覆(FaceReader_IP,FaceReader_Port for ReaderType_Id)
                {
                    string sMsg = clHQMSInfo.rmGlobalString.GetString("msg_duplichardware", clHQMSInfo.CurrentUICulture);
                    string s = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);
                    MessageBox.Show(sMsg, s);
                    return;
                }
                sqlSave = sqlInsert;
            }
            else
            {
                sqlSave = sqlUpdate;
            }

            // Thirteen arguments fill placeholders {0} to {12}. Iscommon goes to CMD58, and
            // Facelicense fills both EETimeTable and FaceReader_License.
            object[] oo = new object[13];
            // Computed on every confirm, but used only when Deployconntype is empty, that is, on
            // insert.
            string Newkey = NewGen10("FaceReader_Pkey", "FaceReader", clFaceSystemInfo.pFaceDBConnect);
            oo[0] = _faceProfile.Deployconntype.Length > 0 ? _faceProfile.Deployconntype : Newkey;
            oo[1] = _faceProfile.Deploydevice_ip;
            oo[2] = _faceProfile.Deploydevicename;
            oo[3] = _faceProfile.Deploydevice_no;
            oo[4] = _faceProfile.Ip_port;
            oo[5] = _faceProfile.Objid;
            oo[6] = _faceProfile.Devicetype_id;
            oo[7] = _faceProfile.Userid;
            oo[8] = _faceProfile.Userpass;
            oo[9] = _faceProfile.DeploydeviceSN;
            oo[10] = _faceProfile.Iscommon;
            oo[11] = _faceProfile.Facelicense;
            oo[12] = _faceProfile.Facelicense;
            // Strings get their quotes doubled. The int in oo[3] passes unchanged, matching the
            // unquoted {3} in both statements.
            sqlSave = string.Format(sqlSave, EscapeSqlArgs(oo));
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlSave);

            // AuthGroupDoors is matched on oo[0], the FaceReader key just written, so door names
            // there follow the reader name.
            string sqlUP = "UPDATE AuthGroupDoors set DoorName=@doorname where DeployDevice_Id=@deploydevice_id";
            List<KeyValuePair<string, object>> lstUpPara = new List<KeyValuePair<string, object>>();
            lstUpPara.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
            lstUpPara.Add(new KeyValuePair<string, object>("@deploydevice_id", oo[0].ToString()));
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlUP, "", lstUpPara);

            this.Close();
        }
        private void doSaveFaceDevice()
        {
            // Objid decides update versus insert; the string constructor sets it and the
            // parameterless one leaves it empty.
            if (_faceProfile.Objid.Length > 0)
            {
                //更新基本參數
                string sql = @" update DeployDevice set DeployDevice_No={0},DeployDeviceName='{1}',DeployDevice_IP='{2}',IP_Port='{3}',BaudRate='{4}',EEData='{5}',EEContinue='{6}',IsDefault='{8}',EETimeTable='{9}' where deploydevice_id='{7}'";

                // Ten arguments; Objid at index 7 feeds the where clause, and Iscommon and
                // Facelicense fill {8} and {9}.
                object[] oo = new object[10];
                string Newkey = NewGen10("DeployDevice_Id", "DeployDevice", clFaceSystemInfo.pUpDBConnect);
                oo[0] = _faceProfile.Deploydevice_no;
                oo[1] = _faceProfile.Deploydevicename;
                oo[2] = _faceProfile.Deploydevice_ip;
                oo[3] = _faceProfile.Ip_port;
                oo[4] = _faceProfile.DeploydeviceSN;
                oo[5] = _faceProfile.Userid;
                oo[6] = _faceProfile.Userpass;
                oo[7] = _faceProfile.Objid;
                oo[8] = _faceProfile.Iscommon;
                oo[9] = _faceProfile.Facelicense;

                sql = string.Format(sql, EscapeSqlArgs(oo));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);

                //更新door
                sql = "update door set doorname=@doorname where holiday_id=@deploydevice_id";
                List<KeyValuePair<string, object>> lstPara = new List<KeyValuePair<string, object>>();
                lstPara.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                lstPara.Add(new KeyValuePair<string, object>("@deploydevice_id", _faceProfile.Objid));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql, "", lstPara);


                //更新UP的門名稱
                sql = "UPDATE AuthGroupDoors set DoorName=@doorname where DeployDevice_Id=@deploydevice_id";
                List<KeyValuePair<string, object>> lstUpPara = new List<KeyValuePair<string, object>>();
                lstUpPara.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                lstUpPara.Add(new KeyValuePair<string, object>("@deploydevice_id", _faceProfile.Objid));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", lstUpPara);

            }
            else
            {
                //新增硬體
                string sql = @" insert into DeployDevice( DeployDevice_Id,Dep_DeployDevice_Id,IsDelete,SortNo,DeviceType_Id,CustomDevice,DeployDevice_No,DeployDeviceName,DeployDevice_IP,DeployConnType,IP_Port,BaudRate,diagup,EEData,EEContinue,door_id,IsDefault,EETimeTable ) values ( '{0}','','1',1,'{1}','{2}',{3},'{4}','{5}','{6}','{7}','{8}',500,'{9}','{10}','{11}','{12}','{13}' )";
                object[] oo = new object[14];
                // doorid holds the new DeployDevice key and devicekey the new door key; the door
                // insert below uses both to link the rows.
                string doorid = NewGen10("DeployDevice_Id", "DeployDevice", clFaceSystemInfo.pUpDBConnect);
                string devicekey = NewGen10("door_id", "door", clFaceSystemInfo.pUpDBConnect);
                oo[0] = doorid;
                oo[1] = sDeviceTypeId;
                oo[2] = sDeviceTypeId;
                oo[3] = _faceProfile.Deploydevice_no;
                oo[4] = _faceProfile.Deploydevicename;
                oo[5] = _faceProfile.Deploydevice_ip;
                // DeployConnType is stored as "0" for every new device.
                oo[6] = "0";
                oo[7] = _faceProfile.Ip_port;
                oo[8] = _faceProfile.DeploydeviceSN;
                oo[9] = _faceProfile.Userid;
                oo[10] = _faceProfile.Userpass;
                oo[11] = devicekey;
                oo[12] = _faceProfile.Iscommon;
                oo[13] = _faceProfile.Facelicense;
                sql = string.Format(sql, EscapeSqlArgs(oo));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);

                // door_id and doorid both get the new door key, while readerin_id and holiday_id
                // point back to the new DeployDevice row.
                sql = "insert into  door (door_id,doorname,doorid,doorserial,readerin_id,holiday_id) values(@door_id,@doorname,@doorid,@doorserial,@readerin_id,@holiday_id)";
                List<KeyValuePair<string, object>> lstPara = new List<KeyValuePair<string, object>>();
                lstPara.Add(new KeyValuePair<string, object>("@door_id", devicekey));
                lstPara.Add(new KeyValuePair<string, object>("@doorname", _faceProfile.Deploydevicename));
                lstPara.Add(new KeyValuePair<string, object>("@doorid", devicekey));
                lstPara.Add(new KeyValuePair<string, object>("@doorserial", "1"));
                lstPara.Add(new KeyValuePair<string, object>("@readerin_id", doorid));
                lstPara.Add(new KeyValuePair<string, object>("@holiday_id", doorid));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql, "", lstPara);
            }
        }

        /// <summary>
        /// Returns true when no FaceReader row with the same IP and port exists. When a key is
        /// passed, that key's own row is excluded, so a reader does not clash with itself.
        /// </summary>
        private bool isFPReaderUnique(string sDeployDevice_ID, string sDeploydevice_ip, int iDeploydevice_no, string sIp_port, string sFPReader_Pkey)
        {
            string sql = "select * from FaceReader where  FaceReader_IP='" + EscapeSql(sDeploydevice_ip) + "' and FaceReader_Port='" + EscapeSql(sIp_port) + "' and ReaderType_Id='BrilaLor'";
            if (sFPReader_Pkey.Length > 0)
                sql = sql + " and FaceReader_Pkey <>'" + EscapeSql(sFPReader_Pkey) + "' ";

            // A null scalar, meaning no row came back, counts as unique. Any returned value counts
            // as a duplicate.
            object oo = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
            if (oo == null)
                return true;
            else
                return false;
        }
        private string NewGen10(string keyName, string tblName, string sqlconnect)
        {
            // CLng converts the text keys to numbers before max, so "0000000009" and "0000000010"
            // compare numerically.
            string sqlSel = "select max(CLng(" + keyName + ")) from " + tblName;
            object oo = _dbHelper.ExecuteScalar(sqlconnect, CommandType.Text, sqlSel);
            // An empty table makes max return NULL, which arrives as DBNull and yields the first
            // key.
            if (oo is DBNull)
                return "0000000001";
            else
            {
                int ii = 0;
                // The stored maximum must fit in an int. For example, 41 becomes 42 and is
                // formatted as "0000000042", zero-padded to ten digits.
                ii = Convert.ToInt32(oo);
                ii++;
                return string.Format("{0:0000000000}", ii);
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubling quotes turns a'b into a''b, which SQL reads back as a'b inside a quoted
            // literal. A null input passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        private static object[] EscapeSqlArgs(object[] args)
        {
            // Builds a new array, so the caller's array is left as is. Non-strings are copied
            // unchanged, which keeps numeric placeholders unquoted.
            object[] result = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
                result[i] = args[i] is string ? EscapeSql((string)args[i]) : args[i];
            return result;
        }

        //load data
        private void doLoadData()
        {
            // Deployconntype holds the FaceReader key here. An empty one matches nothing, leaving
            // the designer defaults for a new reader.
            string sql = "select * from FaceReader where FaceReader_Pkey='" + EscapeSql(_faceProfile.Deployconntype) + "'";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
            // Zero or several matches load nothing, leaving the boxes at their defaults.
            if (dt.Rows.Count == 1)
            {
                txt_port.Text = dt.Rows[0]["FaceReader_Port"].ToString();
                txt_ip.Text = dt.Rows[0]["FaceReader_IP"].ToString();
                txt_name.Text = dt.Rows[0]["FaceReader_Name"].ToString();
                txt_id.Text = dt.Rows[0]["FaceReader_No"].ToString();
                txt_license.Text = dt.Rows[0]["FaceReader_License"].ToString();
                txt_pass.Text = dt.Rows[0]["FaceReader_UserPass"].ToString();
            }
        }

        private void txt_ip_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void txt_port_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A non-numeric port only returns focus to the box; confirm runs its own
            // required-field check separately.
            if (!CommMsg.isCheckNum(txt_port.Text))
            {
                txt_port.Focus();
            }
        }

        private void frmFaceSetup_Load(object sender, EventArgs e)
        {
            // Selects the single item the designer adds, so the combo box is never left blank.
            comb_DeviceType.SelectedIndex = 0;
        }
    }
}
