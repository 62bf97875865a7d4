/*
 * Pulls face-recognition user records from a face device and stores them in the face database,
 * creating card and employee rows where needed. The custom toolbar button reads the selected row
 * of the active tab's grid into FaceDeviceInfo: tab 0 holds DeployDevice rows and tab 1 holds
 * facereader rows. It then connects through objCaldeNo and fetches either the one user ID typed in
 * the box or every ID the device lists. Each fetched user goes to
 * objUserControl_d_CallBack_UpdateGetAll, which logs into that tab's list box and inserts or
 * updates a FaceEY2_feature row; before an insert, InsertCardEMP sets up the Card, EMP and
 * Card_Emp rows. The fields sface_userid, iFaceFeatureCount and bSaveFail are reset at the start
 * of each run and read by the per-user step.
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
using CommLibrary;
using CrossDatabase;
using BriveZo;
using FaceLibrary;

namespace RenmeLia
{
    public partial class ucFaceReceiveCaldeNo : TransferUC
    {
        /// <summary>
        /// Signature of the parent callback: a command name, a device name or serial text, and a
        /// data object, returning a string; the Add handler passes the first call's return value
        /// into its second call.
        /// </summary>
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;

        Dictionary<int, int> dicFaceAllUser = new Dictionary<int, int>();

        private CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Number of distinct user IDs logged in the current run, shown as the first number in each
        /// "[n/total]" list line; reset to 0 when a run starts.
        /// </summary>
        private int iFaceFeatureCount = 0;
        /// <summary>
        /// Read from the IsDefault cell on the device tab or the CMD58 cell on the reader tab; the
        /// value "0" makes an insert store the device id in FaceReader_Pkey, and any other value
        /// stores the fixed ten-zero key.
        /// </summary>
        private string sIsDefault = "";
        private string sDeployDevice_ID = "";
        private clCaldeNo objCaldeNo = new clCaldeNo();
        /// <summary>
        /// Connection settings for the selected grid row, plus the Devicehandle that connect()
        /// stores; each run overwrites these fields from the current row.
        /// </summary>
        private FaceLibrary.clFaceDeviceInfo FaceDeviceInfo = new FaceLibrary.clFaceDeviceInfo();

        /// <summary>
        /// Last user ID written to the log; the callback adds a line and bumps the count only when
        /// the ID differs, so back-to-back calls for the same ID log once.
        /// </summary>
        private string sface_userid = "";
        /// <summary>
        /// Set when any database step in the callback throws; at the end of a run it selects the
        /// failure message instead of the success message.
        /// </summary>
        private bool bSaveFail = false;

        /// <summary>
        /// The toolbar is rebound after InitializeComponent, so the button list set here replaces
        /// the longer list the layout assigns.
        /// </summary>
        public ucFaceReceiveCaldeNo()
        {
            InitializeComponent();
            bindPelvobexFunction();
        }

        /// <summary>
        /// Limits the toolbar to the custom button, labels it "執行" with its image, and wires the
        /// Add and custom-button click handlers.
        /// </summary>
        private void bindPelvobexFunction()
        {
            this.pelvobexFunctionKey1.ControlVisiable = "tsbCust1";
            pelvobexFunctionKey1.ShowModeEx("");
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "執行");
            this.pelvobexFunctionKey1.DotsbAdd += new EventHandler(pelvobexFunctionKey1_DotsbAdd);
            this.pelvobexFunctionKey1.DotsbCust1 += new System.EventHandler(this.pelvobexFunctionKey1_DotsbCust1);
            this.pelvobexFunctionKey1.tsbCust1.Image = global::RenmeLia.Properties.Resources._63;
            this.pelvobexFunctionKey1.Font = this.Font;
        }

        /// <summary>
        /// Builds a fixed connection description and sends "C_Connect" to the parent twice: once
        /// with an empty device name, then with the string the first call returned.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {
            string sFunName = "C_Connect";
            string sdeviceName = "";

            FaceLibrary.clFaceDeviceInfo serverInfo = new FaceLibrary.clFaceDeviceInfo();
            serverInfo.StrfaceDeviceIP = "172.16.51.3";

            serverInfo.StrfaceDevicePort = "30001";
            serverInfo.StrfaceLoginUser = "admin";
            serverInfo.StrfaceLoginPassword = "<device-password>";

            // With no subscriber attached, neither call is made and the handler does nothing.
            if (d_callbacktoparent != null)
            {
                string audit = d_callbacktoparent(sFunName, sdeviceName, serverInfo);
                sFunName = "C_Connect";
                d_callbacktoparent(sFunName, audit, serverInfo);
            }
        }

        private void pelvobexFunctionKey1_DotsbCust1(object sender, System.EventArgs e)
        {
            string devicesn = "";
            bool bDevice = false;
            string strUserIdSingle = "";
            // Per-run state is cleared first so counts, log lines and the failure flag from an
            // earlier run don't carry over.
            iFaceFeatureCount = 0;
            dicFaceAllUser.Clear();
            lsbReader.Items.Clear();
            lsbDevice.Items.Clear();
            sface_userid = "";
            bSaveFail = false;

            // Tab 0 takes its values from the device grid and the other tab from the reader grid.
            // The designer keeps the needed fields in hidden columns that are looked up by column
            // Name, so a row must be selected for CurrentRow to be set.
            if (pelvobexTabControl1.SelectedIndex == 0)
            {
                lsbDevice.Items.Insert(0, clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Start", clHQMSInfo.CurrentUICulture));

                // The column named DeviceSN is bound to the BaudRate field, so this reads that
                // field's value.
                devicesn = pelvobexDataGridView1.CurrentRow.Cells["DeviceSN"].Value.ToString();
                sIsDefault = pelvobexDataGridView1.CurrentRow.Cells["IsDefault"].Value.ToString();
                sDeployDevice_ID = pelvobexDataGridView1.CurrentRow.Cells["DeployDevice_ID1"].Value.ToString();
                FaceDeviceInfo.HamsDeploydevice_id = sDeployDevice_ID;

                DataView dv = new DataView();
                // The DataSource is the DataView that loadDevice assigned, and the CurrentRow
                // index is used to read fields that have no grid column, such as DeployDevice_IP
                // and IP_Port.
                dv = pelvobexDataGridView1.DataSource as DataView;

                FaceDeviceInfo.StrfaceDeviceIP = dv[pelvobexDataGridView1.CurrentRow.Index]["DeployDevice_IP"].ToString();
                FaceDeviceInfo.StrfaceDevicePort = dv[pelvobexDataGridView1.CurrentRow.Index]["IP_Port"].ToString();
                FaceDeviceInfo.StrfaceDeviceName = dv[pelvobexDataGridView1.CurrentRow.Index]["DeployDeviceName"].ToString();
                FaceDeviceInfo.StrfaceDeviceNo = dv[pelvobexDataGridView1.CurrentRow.Index]["DeployDevice_No"].ToString();
                // The login password comes from EEContinue and the license from EETimeTable; both
                // must hold integer text, because Convert.ToInt32 here and in connect() throws on
                // anything else.
                FaceDeviceInfo.StrfaceLoginPassword = dv[pelvobexDataGridView1.CurrentRow.Index]["EEContinue"].ToString();
                FaceDeviceInfo.DeviceLicense = Convert.ToInt32(dv[pelvobexDataGridView1.CurrentRow.Index]["EETimeTable"].ToString());
                FaceDeviceInfo.HamsDeploydevice_id = dv[pelvobexDataGridView1.CurrentRow.Index]["DeployDevice_ID"].ToString();

                // In single mode the typed ID is used; the Validating handler only lets through an
                // empty box or a whole number from 0 to 65535.
                bDevice = rbDeviceSingle.Checked;
                if (bDevice == true)
                {
                    strUserIdSingle = txt_DeviceUserId.Text;
                }
            }
            else
            {
                lsbReader.Items.Insert(0, clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Start", clHQMSInfo.CurrentUICulture));

                // On the reader tab the serial comes from the FaceReader_SN field, the default
                // flag from CMD58, and the device id from DeployDevice_ID.
                devicesn = pelvobexDataGridView2.CurrentRow.Cells["RederSN"].Value.ToString();
                sIsDefault = pelvobexDataGridView2.CurrentRow.Cells["CMD58"].Value.ToString();
                sDeployDevice_ID = pelvobexDataGridView2.CurrentRow.Cells["DeployDevice_ID"].Value.ToString();
                FaceDeviceInfo.HamsDeploydevice_id = sDeployDevice_ID;

                bDevice = rbReaderSingle.Checked;
                if (bDevice == true)
                {
                    strUserIdSingle = txt_RederUserId.Text;
                }

                DataView dv = new DataView();
                dv = pelvobexDataGridView2.DataSource as DataView;
                FaceDeviceInfo.StrfaceDeviceIP = dv[pelvobexDataGridView2.CurrentRow.Index]["FaceReader_IP"].ToString();
                FaceDeviceInfo.StrfaceDevicePort = dv[pelvobexDataGridView2.CurrentRow.Index]["FaceReader_Port"].ToString();
                FaceDeviceInfo.StrfaceDeviceName = dv[pelvobexDataGridView2.CurrentRow.Index]["facereader_name"].ToString();
                FaceDeviceInfo.StrfaceDeviceNo = dv[pelvobexDataGridView2.CurrentRow.Index]["FaceReader_No"].ToString();
                FaceDeviceInfo.StrfaceLoginPassword = dv[pelvobexDataGridView2.CurrentRow.Index]["FaceReader_UserPass"].ToString();
                FaceDeviceInfo.DeviceLicense = Convert.ToInt32(dv[pelvobexDataGridView2.CurrentRow.Index]["FaceReader_License"].ToString());
                FaceDeviceInfo.HamsDeploydevice_id = dv[pelvobexDataGridView2.CurrentRow.Index]["DeployDevice_ID"].ToString();
            }

            // If the first connect fails, only the failure message is shown and no user is
            // fetched.
            bool bconn = connect();
            if (bconn == true)
            {

                FaceLibrary.clFaceUserInfo cUser = new FaceLibrary.clFaceUserInfo();

                if (bDevice == true)
                {

                    // GetUserInfo fills cUser. The user is saved only when the call reports
                    // success, and both progress bars are then set to 1 of 1 either way.
                    bool bOk = objCaldeNo.GetUserInfo(FaceDeviceInfo.Devicehandle, strUserIdSingle, cUser);

                    if (bOk == true)
                    {
                        this.objUserControl_d_CallBack_UpdateGetAll(strUserIdSingle, cUser, 1);
                    }
                    progressBar1.Maximum = 1;
                    progressBar1.Value = 1;
                    progressBar2.Maximum = 1;
                    progressBar2.Value = 1;

                }
                else
                {
                    // All mode fetches the ID list, then disconnects and reconnects before the
                    // loop and again before each user, so every user is read on a fresh
                    // connection.
                    progressBar1.Value = 0;
                    progressBar2.Value = 0;
                    List<String> userIdList = new List<String>();

                    objCaldeNo.GetUserIdList(FaceDeviceInfo.Devicehandle, userIdList);
                    objCaldeNo.DisConnectDevice(FaceDeviceInfo.Devicehandle);
                    bconn = connect();
                    // Both bars use the list size as their maximum; an empty list gives a maximum
                    // of 0 and the loop body never runs.
                    progressBar1.Maximum = userIdList.Count;
                    progressBar2.Maximum = userIdList.Count;
                    foreach (string user in userIdList)
                    {
                        objCaldeNo.DisConnectDevice(FaceDeviceInfo.Devicehandle);
                        bconn = connect();
                        cUser = new FaceLibrary.clFaceUserInfo();
                        bool bOk = objCaldeNo.GetUserInfo(FaceDeviceInfo.Devicehandle, user, cUser);

                        if (bOk == true)
                        {
                            this.objUserControl_d_CallBack_UpdateGetAll(user, cUser, 1);
                        }
                        // This guard keeps Value from going past Maximum, which ProgressBar
                        // rejects with an ArgumentOutOfRangeException.
                        if (progressBar1.Value < userIdList.Count)
                        {
                            progressBar1.Value = progressBar1.Value + 1;

                        }
                        if (progressBar2.Value < userIdList.Count)
                        {
                            progressBar2.Value = progressBar2.Value + 1;
                        }
                        // The loop runs on the UI thread, so DoEvents lets the list box and bars
                        // repaint between users.
                        Application.DoEvents();
                    }
                }
                // The device is disconnected before the result message, which reports failure if
                // any save in this run threw.
                objCaldeNo.DisConnectDevice(FaceDeviceInfo.Devicehandle);
                if (bSaveFail == true)
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
                }
            }
            else
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
        }

        /// <summary>
        /// Logs one line per new user ID, then inserts or updates that user's FaceEY2_feature row.
        /// Database errors are caught and recorded in bSaveFail, and the method always returns an
        /// empty string.
        /// </summary>
        private string objUserControl_d_CallBack_UpdateGetAll(string strUserId, FaceLibrary.clFaceUserInfo cUser, uint totalUsers)
        {
            if (sface_userid != strUserId)
            {
                iFaceFeatureCount++;
                sface_userid = strUserId;
                if (pelvobexTabControl1.SelectedIndex == 1)
                {
                    // A strDevSn of "NONData" marks a user the device had no record for; the line
                    // gets the no-record suffix, but the database step below still runs.
                    if (cUser.strDevSn == "NONData")
                    {
                        lsbReader.Items.Insert(0, "[" + iFaceFeatureCount.ToString() + "/" + totalUsers.ToString() + "]" + string.Format(clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Feature", clHQMSInfo.CurrentUICulture), strUserId) + "-" + clHQMSInfo.rmGlobalString.GetString("msg_jobNoRecord", clHQMSInfo.CurrentUICulture));
                    }
                    else
                    {
                        lsbReader.Items.Insert(0, "[" + iFaceFeatureCount.ToString() + "/" + totalUsers.ToString() + "]" + string.Format(clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Feature", clHQMSInfo.CurrentUICulture), strUserId));
                    }
                }
                else
                {
                    if (cUser.strDevSn == "NONData")
                    {
                        lsbDevice.Items.Insert(0, "[" + iFaceFeatureCount.ToString() + "/" + totalUsers.ToString() + "]" + string.Format(clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Feature", clHQMSInfo.CurrentUICulture), strUserId) + "-" + clHQMSInfo.rmGlobalString.GetString("msg_jobNoRecord", clHQMSInfo.CurrentUICulture));
                    }
                    else
                    {
                        lsbDevice.Items.Insert(0, "[" + iFaceFeatureCount.ToString() + "/" + totalUsers.ToString() + "]" + string.Format(clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Feature", clHQMSInfo.CurrentUICulture), strUserId));
                    }
                }
            }

            string sEmp_ID = "";
            try
            {
                // Values are spliced into quoted SQL literals, so each one goes through escapeSql
                // first.
                string sUserIdSql = escapeSql(strUserId);

                string sSql = "SELECT Face_UserId FROM FaceEY2_feature where Face_UserId='@Face_UserId@'";
                sSql = sSql.Replace("@Face_UserId@", sUserIdSql);
                // ExecuteScalar returning null means no row exists for this user ID, which leads
                // to the insert path.
                object obj = _dbHelper.ExecuteScalar(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, System.Data.CommandType.Text, sSql);
                if (obj == null)//無資料增加
                {
                    // The card and employee rows are set up first so that the returned Emp_Id can
                    // be written into the new feature row.
                    sEmp_ID = InsertCardEMP(strUserId);//檢查是否有卡片及員工資料並新增
                    // Only sIsDefault "0" links the row to the selected device's id; any other
                    // value, including an empty string, uses '0000000000'.
                    if (sIsDefault == "0")
                    {
                        sSql = @"INSERT into FaceEY2_feature( FaceReader_Pkey,   imageData,  Face_UserId,Emp_Id,    templateData, Card_Id, Face_FP0,  Face_FP1, Face_FP2, Face_FP3, Face_FP4, Face_FP5, Face_FP6, Face_FP7, Face_FP8, Face_FP9,Face_UserType,Face_UserNo) VALUES('@DeployDevice_ID@',  '@imageData@',  '@Face_UserId@','@Emp_Id@','@templateData@', '@Card_Id@', '@Face_FP0@', '@Face_FP1@', '@Face_FP2@', '@Face_FP3@', '@Face_FP4@', '@Face_FP5@', '@Face_FP6@', '@Face_FP7@', '@Face_FP8@', '@Face_FP9@', '@Face_UserType@', '@Face_UserNo@')";
                        sSql = sSql.Replace("@DeployDevice_ID@", escapeSql(FaceDeviceInfo.HamsDeploydevice_id));

                    }
                    else
                    {
                        sSql = @"INSERT into FaceEY2_feature( FaceReader_Pkey,   imageData,  Face_UserId,Emp_Id, templateData, Card_Id, Face_FP0,  Face_FP1, Face_FP2, Face_FP3, Face_FP4, Face_FP5, Face_FP6, Face_FP7, Face_FP8, Face_FP9,Face_UserType,Face_UserNo) VALUES('0000000000',  '@imageData@',  '@Face_UserId@','@Emp_Id@','@templateData@', '@Card_Id@', '@Face_FP0@', '@Face_FP1@', '@Face_FP2@', '@Face_FP3@', '@Face_FP4@', '@Face_FP5@', '@Face_FP6@', '@Face_FP7@', '@Face_FP8@', '@Face_FP9@', '@Face_UserType@', '@Face_UserNo@')";
                    }

                    // On insert, Card_Id is set to the user ID itself.
                    sSql = sSql.Replace("@Card_Id@", sUserIdSql);
                    // A null field comes back from escapeSql as null, and string.Replace with a
                    // null new value removes the placeholder, so the column gets an empty literal
                    // ''.
                    sSql = sSql.Replace("@imageData@", escapeSql(cUser.strBase64PhotoData));
                    sSql = sSql.Replace("@Face_UserId@", sUserIdSql);
                    sSql = sSql.Replace("@Emp_Id@", escapeSql(sEmp_ID));
                    sSql = sSql.Replace("@templateData@", escapeSql(cUser.strBase64Feature));
                    sSql = sSql.Replace("@Face_FP0@", escapeSql(cUser.strFaceEY_FP0));
                    sSql = sSql.Replace("@Face_FP1@", escapeSql(cUser.strFaceEY_FP1));
                    sSql = sSql.Replace("@Face_FP2@", escapeSql(cUser.strFaceEY_FP2));
                    sSql = sSql.Replace("@Face_FP3@", escapeSql(cUser.strFaceEY_FP3));
                    sSql = sSql.Replace("@Face_FP4@", escapeSql(cUser.strFaceEY_FP4));
                    sSql = sSql.Replace("@Face_FP5@", escapeSql(cUser.strFaceEY_FP5));
                    sSql = sSql.Replace("@Face_FP6@", escapeSql(cUser.strFaceEY_FP6));
                    sSql = sSql.Replace("@Face_FP7@", escapeSql(cUser.strFaceEY_FP7));
                    sSql = sSql.Replace("@Face_FP8@", escapeSql(cUser.strFaceEY_FP8));
                    sSql = sSql.Replace("@Face_FP9@", escapeSql(cUser.strFaceEY_FP9));
                    // lUserType is numeric, so its text is inserted without escaping.
                    sSql = sSql.Replace("@Face_UserType@", cUser.lUserType.ToString());
                    sSql = sSql.Replace("@Face_UserNo@", escapeSql(cUser.strUserNo));

                    _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, System.Data.CommandType.Text, sSql);

                }
                else
                {
                    // An existing row is updated only when the fetched user has a non-empty
                    // feature template or FP0; each check is wrapped in try/catch so that a null
                    // string counts as no data.
                    bool bOk = false;
                    try
                    {
                        if (cUser.strBase64Feature.Length > 0)
                        {
                            bOk = true;
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (cUser.strFaceEY_FP0.Length > 0)
                        {
                            bOk = true;
                        }
                    }
                    catch
                    {
                    }
                    //有資料，先確認有沒有特徵值，有才做更新
                    if (bOk == true)
                    {
                        // The stored Card_Id is kept when it is non-empty; otherwise the update
                        // falls back to the user ID, the same value an insert uses.
                        sSql = "SELECT Face_UserId,Card_Id FROM FaceEY2_feature where Face_UserId='@Face_UserId@'";
                        sSql = sSql.Replace("@Face_UserId@", sUserIdSql);
                        DataTable dt = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, System.Data.CommandType.Text, sSql);
                        string sCard_Id = "";
                        if (dt.Rows.Count > 0)
                        {
                            sCard_Id = dt.Rows[0]["Card_Id"].ToString();
                        }
                        sSql = @"UPDATE FaceEY2_feature set imageData='@imageData@',templateData='@templateData@',Card_Id='@Card_Id@',Face_FP0='@Face_FP0@',Face_FP1='@Face_FP1@',Face_FP2='@Face_FP2@',Face_FP3='@Face_FP3@',Face_FP4='@Face_FP4@',Face_FP5='@Face_FP5@',Face_FP6='@Face_FP6@',Face_FP7='@Face_FP7@',Face_FP8='@Face_FP8@',Face_FP9='@Face_FP9@',Face_UserNo='@Face_UserNo@' where Face_UserId='@Face_UserId@'";
                        sSql = sSql.Replace("@Card_Id@", escapeSql(sCard_Id.Length > 0 ? sCard_Id : strUserId));
                        sSql = sSql.Replace("@imageData@", escapeSql(cUser.strBase64PhotoData));
                        sSql = sSql.Replace("@Face_UserId@", sUserIdSql);
                        sSql = sSql.Replace("@templateData@", escapeSql(cUser.strBase64Feature));
                        sSql = sSql.Replace("@Face_FP0@", escapeSql(cUser.strFaceEY_FP0));
                        sSql = sSql.Replace("@Face_FP1@", escapeSql(cUser.strFaceEY_FP1));
                        sSql = sSql.Replace("@Face_FP2@", escapeSql(cUser.strFaceEY_FP2));
                        sSql = sSql.Replace("@Face_FP3@", escapeSql(cUser.strFaceEY_FP3));
                        sSql = sSql.Replace("@Face_FP4@", escapeSql(cUser.strFaceEY_FP4));
                        sSql = sSql.Replace("@Face_FP5@", escapeSql(cUser.strFaceEY_FP5));
                        sSql = sSql.Replace("@Face_FP6@", escapeSql(cUser.strFaceEY_FP6));
                        sSql = sSql.Replace("@Face_FP7@", escapeSql(cUser.strFaceEY_FP7));
                        sSql = sSql.Replace("@Face_FP8@", escapeSql(cUser.strFaceEY_FP8));
                        sSql = sSql.Replace("@Face_FP9@", escapeSql(cUser.strFaceEY_FP9));
                        sSql = sSql.Replace("@Face_UserType@", cUser.lUserType.ToString());
                        sSql = sSql.Replace("@Face_UserNo@", escapeSql(cUser.strUserNo));
                        _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, System.Data.CommandType.Text, sSql);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure for one user marks the run as failed, but in all mode the loop moves
                // on to the next user.
                bSaveFail = true;
                Console.WriteLine("doRefreshUser-" + ex.Message);
            }
            Application.DoEvents();
            return "";
        }

        /// <summary>
        /// Doubles every apostrophe so the value stays inside a single-quoted literal, for example
        /// O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string escapeSql(string sValue)
        {
            return sValue == null ? null : sValue.Replace("'", "''");
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // Typing in the reader ID box switches the reader tab to single-user mode.
            this.rbReaderSingle.Checked = true;
        }

        private void pelvobexRadioButton4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void pelvobexRadioButton3_CheckedChanged(object sender, EventArgs e)
        {

        }

        //檢查是否有卡片及員工資料並新增
        private string InsertCardEMP(string sCardID)
        {
            // The parameter is replaced by its escaped form, so every query below uses the escaped
            // card ID.
            sCardID = escapeSql(sCardID);
            string sql = "SELECT * FROM Card WHERE Card_ID='" + sCardID + "'";
            DataTable dtcard = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sql);

            try
            {
                // An existing card is reset to type '1', status 1 and IsDelete '1'; otherwise a
                // new card row is inserted with the same type and status.
                if (dtcard.Rows.Count > 0)
                {
                    sql = "UPDATE Card SET Card_Type='1',Card_Status=1,IsDelete='1' WHERE Card_ID='" + sCardID + "'";
                    _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sql);
                }
                else
                {
                    sql = " insert into Card (Card_ID, Card_Type, Card_Status) values('" + sCardID + "', '1', 1) ";
                    _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sql);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("InsertCardEMP-" + ex.Message);
            }

            //查詢刪檔用
            sql = "Select * from Card_EMP where Card_ID='" + sCardID + "'";
            DataTable dtchk = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sql);
            // If a Card_Emp link exists and its IsDelete is "1", that Emp_Id is returned and no
            // employee is created; otherwise the card's links are deleted and a new employee is
            // made below.
            if (dtchk.Rows.Count > 0)
            {
                try
                {
                    if (dtchk.Rows[0]["IsDelete"].ToString() == "1")
                    {
                        return dtchk.Rows[0]["Emp_Id"].ToString();
                    }
                    else
                    {
                        //刪除已存在的卡人關係表
                        sql = "DELETE FROM Card_Emp WHERE Card_ID='" + sCardID + "'";
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sql);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("InsertCardEMP-" + ex.Message);
                }
            }

            //查詢部門
            sql = "Select Top 1 * from Dept";
            // The new employee goes into the first Dept row returned; with no departments the
            // department code is empty.
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sql);
            string sDeptCode = string.Empty;

            if (dt.Rows.Count > 0)
            {
                sDeptCode = escapeSql(dt.Rows[0]["code"].ToString());
            }

            // The new employee ID is max(emp_id) plus one; see getEmpID.
            string sEmpID = getEmpID();

            try
            {
                // The card ID serves as both Emp_No and Emp_CName, and any Card_Emp link under the
                // new employee ID is cleared before linking. Each insert has its own try, so the
                // link is still attempted if the EMP insert throws.
                sql = " insert into EMP (Emp_ID, Dep_ID,Emp_No,Emp_CName,UseFingerPinter,IsDelete) values('" + sEmpID + "','" + sDeptCode + "','" + sCardID + "','" + sCardID + "','1', '1') ";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sql);
                sql = " DELETE FROM Card_Emp WHERE Emp_Id='" + sEmpID + "'";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                Console.WriteLine("InsertCardEMP-" + ex.Message);
            }
            try
            {
                sql = " insert into Card_Emp (Card_ID, EMP_Id ) values('" + sCardID + "', '" + sEmpID + "') ";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                Console.WriteLine("InsertCardEMP-" + ex.Message);
            }
            // The computed ID is returned even when the inserts above failed.
            return sEmpID;
        }

        private string getEmpID()
        {
            // Adds one to the highest emp_id and left-pads the result with zeros to 10 digits:
            // "0000000041" parses to 41, becomes 42 and is returned as "0000000042". An empty
            // table makes max return a null value whose text is empty, which gives "0000000001".
            // int.Parse throws on non-numeric text or on values above 2147483647.
            string sql = "select max(emp_id) from emp";
            DataTable ds = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sql);

            string sEmpID = string.Empty;

            if (ds != null)
            {
                if (ds.Rows.Count > 0)
                {
                    sEmpID = ds.Rows[0][0].ToString();
                    if (!string.IsNullOrEmpty(sEmpID))
                    {
                        sEmpID = (int.Parse(sEmpID) + 1).ToString();

                        int nLen = sEmpID.Length;
                        for (int iLen = 0; iLen < (10 - nLen); iLen++)
                            sEmpID = "0" + sEmpID;
                    }
                    else
                    {
                        sEmpID = "0000000001";
                    }
                }
                else
                {
                    sEmpID = "0000000001";
                }
            }
            else
            {
                sEmpID = "0000000001";
            }
            return sEmpID;
        }

        private void txt_DeviceUserId_TextChanged(object sender, EventArgs e)
        {
            // Typing in the device ID box switches the device tab to single-user mode.
            this.rbDeviceSingle.Checked = true;
        }

        private void loadReader()
        {
            // Binds the CaldeNo rows of facereader from the face database to the reader grid; the
            // columns show fields through their DataPropertyName.
            string sql = "select * from facereader where ReaderType_Id='CaldeNo'";
            DataTable ds = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, System.Data.CommandType.Text, sql);
            
            pelvobexDataGridView2.DataSource = ds.DefaultView;
        }
        private void loadDevice()
        {
            // Binds the CaldeNo DeployDevice rows that have an empty dep_deploydevice_id, taken
            // from the pUpDBConnect database, to the device grid.
            string sql = "select * from DeployDevice where dep_deploydevice_id='' and devicetype_id='CaldeNo'";
            DataTable ds = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sql);

            pelvobexDataGridView1.DataSource = ds.DefaultView;
        }

        private void ucFaceReceive_Load(object sender, EventArgs e)
        {
            doTransUC(this);//UI 多國語系
            pelvobexDataGridView1.AutoGenerateColumns = false;
            pelvobexDataGridView2.AutoGenerateColumns = false;
            loadReader();
            loadDevice();
        }

        private void txt_RederUserId_Validating(object sender, CancelEventArgs e)
        {
            // Shared by both ID boxes. An empty box is accepted, and other text must convert to
            // UInt16: "70000" or "-1" throws, shows the range message and sets Cancel, which keeps
            // focus in the box.
            if (((TextBox)sender).Text.Length == 0)
            {
                e.Cancel = false;
                return;
            }
            try
            {
                ushort ush = Convert.ToUInt16(((TextBox)sender).Text);
            }
            catch
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_errNumberRange", clHQMSInfo.CurrentUICulture));
                e.Cancel = true;
            }
        }


        private bool connect()
        {


            bool bResult = false;
            int Devicehandle = 0;
            // The device number, password and license are converted to Int32, and non-numeric text
            // throws here. The handle is stored only on success, so after a failed connect
            // FaceDeviceInfo keeps its previous handle.
            bResult = objCaldeNo.ConnectDevice(
                FaceDeviceInfo.StrfaceDeviceIP,
                FaceDeviceInfo.StrfaceDevicePort,
                Convert.ToInt32(FaceDeviceInfo.StrfaceDeviceNo),
                Convert.ToInt32(FaceDeviceInfo.StrfaceLoginPassword),
                Convert.ToInt32(FaceDeviceInfo.DeviceLicense), 0, ref Devicehandle);
            if (bResult == true)
            {
                FaceDeviceInfo.Devicehandle = Devicehandle;
            }
            return bResult;
        }


    }
}
