/*
 * Fetches face-recognition user records and features from a device picked in one of two grids and
 * stores them in the database: tab 0 lists deploy devices and tab 1 lists face readers. The
 * toolbar's custom button sends request commands through the d_callbacktoparent event, and the
 * device's answers come back through the public doRefreshUser, doRefreshSingleUser and
 * doRefreshFeature methods. doRefreshUser gathers users into dicFaceAllUser and writes each new
 * one to emp_facefeature. Once the count reaches the reported total, it asks for info and feature
 * of every user that has one, waiting on the sWaitRespond flag that the other two refresh methods
 * set. The run state, including sIsDefault, sDeployDevice_ID, iFaceFeatureCount and the progress
 * bars, is reset and filled in pelvobexFunctionKey1_DotsbCust1, so a run has to start there before
 * the callbacks arrive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommLibrary;
using TalriTix;
using CrossDatabase;
using FaceLibrary;

namespace HAMSFace
{
    public partial class ucFaceReceive : BriveZo.TransferUC
    {
        /// <summary>
        /// Maps each user id to its lRegStatus. Keys are unique, so a repeated id is stored once.
        /// Its Count is compared with lTotalItems to tell when the whole list has arrived, and
        /// entries with value 0 are skipped when features are requested.
        /// </summary>
        private Dictionary<int, int> dicFaceAllUser = new Dictionary<int, int>();


        /// <summary>
        /// Shared by all queries here, against both the face database (pFaceDBConnect) and the
        /// card/employee database (pUpDBConnect).
        /// </summary>
        CDBHelper _dbHelper = new CDBHelper();
        string sWaitRespond = string.Empty; // 等待必須回覆的旗標
        int iWaitTime = 50;                 // 每 50ms 檢查是否已收到所等待的指令
        /// <summary>
        /// Number of received records with lRegStatus 1 in the current run. It is added to the
        /// progress maximum because each such user produces one more feature reply later.
        /// </summary>
        int iFaceFeatureCount = 0;
        /// <summary>
        /// Taken from the IsDefault cell on tab 0 or the CMD58 cell on tab 1. The value "0" makes
        /// new emp_facefeature rows use sDeployDevice_ID as FaceReader_Pkey; any other value gives
        /// the fixed '0000000000' key.
        /// </summary>
        string sIsDefault = "";
        /// <summary>
        /// Device key of the selected grid row, written into FaceReader_Pkey when sIsDefault is
        /// "0".
        /// </summary>
        string sDeployDevice_ID = "";

        /// <summary>
        /// 供 AP Call 使用的 delegate 介面
        /// </summary>
        /// <param name="socx_command"></param>
        /// <param name="sdeviceSN"></param>
        /// <param name="oData"></param>
        /// <returns></returns>
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN,object oData);

        /// <summary>
        /// Every call site checks for null first. In pelvobexFunctionKey1_DotsbCust1, a returned
        /// "0" counts as success and any other string aborts with a failure message.
        /// </summary>
        public event dg_callbacktoparent d_callbacktoparent;

        /// <summary>
        /// bindPelvobexFunction has to run after InitializeComponent, because it uses
        /// pelvobexFunctionKey1, which is created there.
        /// </summary>
        public ucFaceReceive()
        {
            InitializeComponent();
            bindPelvobexFunction();
        }

        /// <summary>
        /// Replaces the designer's button list so only tsbCust1 is shown, labels it, wires both
        /// handlers, sets its image and copies the control's font onto the toolbar.
        /// </summary>
        private void bindPelvobexFunction()
        {
            pelvobexFunctionKey1.ControlVisiable = "tsbCust1";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "執行");
            pelvobexFunctionKey1.DotsbAdd += new EventHandler(pelvobexFunctionKey1_DotsbAdd);
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);

            pelvobexFunctionKey1.tsbCust1.Image = HAMSFace.Properties.Resources._63;

            pelvobexFunctionKey1.Font = this.Font;
        }

        /// <summary>
        /// Sends C_Connect twice with fixed connection details. The first call carries an empty
        /// serial, and its returned string is passed as the serial of the second call.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {
            string socx_command = "C_Connect";
            string sDeviceSN = "";
            FaceLibrary.clFaceDeviceInfo oData = new clFaceDeviceInfo();
            oData.StrfaceDeviceIP = "172.16.51.3";
            oData.StrfaceDevicePort = "30001";
            oData.StrfaceLoginUser = "admin";
            oData.StrfaceLoginPassword = "88888888";

            if (this.d_callbacktoparent != null)
            {
                // The host's reply to the first connect becomes the device serial for the second.
                string sReturn = d_callbacktoparent(socx_command, sDeviceSN, oData);

                socx_command = "C_Connect";
                d_callbacktoparent(socx_command, sReturn, oData);
            }
        }

        /// <summary>
        /// Tab 0 is the face terminal page (pelvobexDataGridView1, lsbDevice, progressBar2); tab 1 is
        /// the reader page (pelvobexDataGridView2, lsbReader, progressBar1). The progress bar numbers
        /// are crossed relative to the tabs.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            // The serial literal is overwritten by both branches below with the value from the
            // selected grid row.
            string socx_command = "C_GetAllUsersInfo"; ;
            string sDeviceSN = "1420318000384";
            bool dParSingle = false;
            string sParData = "";

            // Clears the state left by any earlier run so the counters, dictionary and logs
            // describe only this request.
            this.sWaitRespond = "";
            this.iFaceFeatureCount = 0;
            dicFaceAllUser.Clear();
            lsbReader.Items.Clear();
            lsbDevice.Items.Clear();


            if (pelvobexTabControl1.SelectedIndex == 0)
            {

                lsbDevice.Items.Insert(0, CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Start", CommLibrary.clHQMSInfo.CurrentUICulture));

                // Needs a selected row. With an empty grid, CurrentRow is null and this line
                // throws before anything is sent.
                sDeviceSN = pelvobexDataGridView1.CurrentRow.Cells["DeviceSN"].Value.ToString();
                sIsDefault = pelvobexDataGridView1.CurrentRow.Cells["IsDefault"].Value.ToString();
                sDeployDevice_ID = pelvobexDataGridView1.CurrentRow.Cells["DeployDevice_ID1"].Value.ToString();

                // In "all" mode sParData stays empty, because only single mode reads the text box.
                dParSingle = rbDeviceSingle.Checked;
                if (dParSingle)
                {
                    sParData = txt_DeviceUserId.Text;
                }

            }
            else
            {
                lsbReader.Items.Insert(0, CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Start", CommLibrary.clHQMSInfo.CurrentUICulture));

                sDeviceSN = pelvobexDataGridView2.CurrentRow.Cells["RederSN"].Value.ToString();
                sIsDefault = pelvobexDataGridView2.CurrentRow.Cells["CMD58"].Value.ToString();
                sDeployDevice_ID = pelvobexDataGridView2.CurrentRow.Cells["DeployDevice_ID"].Value.ToString();
                dParSingle = rbReaderSingle.Checked;
                if (dParSingle)
                {
                    sParData = txt_RederUserId.Text;
                }


            }

            // The default payload "1" goes with C_GetAllUsersInfo. Single mode replaces it with
            // the typed user id string.
            object oData=new object();
            oData = "1";//OneToN

            socx_command = "C_GetAllUsersInfo";

            // Single mode expects a single feature reply, so the active tab's bar gets Maximum 1.
            // Validation lets an empty box through, so an empty id string can be sent here.
            if (dParSingle)
            {
                if (pelvobexTabControl1.SelectedIndex == 1)
                {
                    progressBar1.Maximum = 1;
                }
                else
                {
                    progressBar2.Maximum = 1;
                }

                socx_command = "C_GetSingleUserInfo";

                oData = sParData;
            }

            // Both bars are zeroed whatever the tab, which clears leftovers from a run on the
            // other tab.
            progressBar1.Value = 0;
            progressBar2.Value = 0;
            // 送取得指令
            if (this.d_callbacktoparent != null)
            {
                if (pelvobexTabControl1.SelectedIndex == 1)
                {
                    lsbReader.Items.Insert(0, CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Send", CommLibrary.clHQMSInfo.CurrentUICulture) + socx_command);
                }
                else
                {
                    lsbDevice.Items.Insert(0, CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Send", CommLibrary.clHQMSInfo.CurrentUICulture) + socx_command);
                }

                // In "all" mode this is the last step. Everything after it is driven by
                // doRefreshUser as user records arrive.
                string sReturn = d_callbacktoparent(socx_command, sDeviceSN, oData);

                // A reply other than "0" ends the run before any wait or feature request.
                if (sReturn != "0")
                {
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail", CommLibrary.clHQMSInfo.CurrentUICulture));
                    return;
                }

            }


            // Single mode sends both steps from here: wait for the info reply, pause, then request
            // the feature for the same id string held in oData.
            if (dParSingle)
            {
                // 等待回應
                clWaitFaceRespond.doWait(ref sWaitRespond, this.iWaitTime);

                // 收到回應後要等 0.5 秒給讀卡機反應
                System.Threading.Thread.Sleep(500);

                // 送取得特徵指令
                socx_command = "C_GetSingleUserFeature";
                // A failed feature request only shows a message. The method ends either way.
                if (this.d_callbacktoparent != null)
                {
                    if (pelvobexTabControl1.SelectedIndex == 1)
                    {
                        lsbReader.Items.Insert(0, CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Send", CommLibrary.clHQMSInfo.CurrentUICulture) + socx_command + ":" + oData.ToString());
                    }
                    else
                    {
                        lsbDevice.Items.Insert(0, CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Send", CommLibrary.clHQMSInfo.CurrentUICulture) + socx_command + ":" + oData.ToString());
                    }

                    string sReturn = d_callbacktoparent(socx_command, sDeviceSN, oData);
                    if (sReturn != "0")
                    {
                        MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail", CommLibrary.clHQMSInfo.CurrentUICulture));
                    }
                }
            }

        }

        /// <summary>
        /// Typing an id switches the reader tab to single mode, so the text is actually used.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            rbReaderSingle.Checked = true;
        }

        /// <summary>
        /// Wired to CheckedChanged in the designer. Removing it means removing that wiring too.
        /// </summary>
        private void pelvobexRadioButton4_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to CheckedChanged in the designer, like the handler above.
        /// </summary>
        private void pelvobexRadioButton3_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles one user record from a list request. Objects that are not clFaceUserInfo are
        /// ignored.
        /// </summary>
        public void doRefreshUser(object oData)
        {
            
            if (oData is FaceLibrary.clFaceUserInfo)
            {
                

                // A device with no users reports lTotalItems 0. The bar is filled and two messages
                // are inserted at the top, so msg_jobOK ends up above msg_jobNoRecord.
                if (((FaceLibrary.clFaceUserInfo)oData).lTotalItems == 0)
                {
                    if (pelvobexTabControl1.SelectedIndex == 1)
                    {
                        progressBar1.Maximum = 1;
                        progressBar1.Value = 1;
                        lsbReader.Items.Insert(0, CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobNoRecord", CommLibrary.clHQMSInfo.CurrentUICulture));
                        lsbReader.Items.Insert(0, CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobOK", CommLibrary.clHQMSInfo.CurrentUICulture));
                    }
                    else
                    {
                        progressBar2.Maximum = 1;
                        progressBar2.Value = 1;
                        lsbDevice.Items.Insert(0, CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobNoRecord", CommLibrary.clHQMSInfo.CurrentUICulture));
                        lsbDevice.Items.Insert(0, CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobOK", CommLibrary.clHQMSInfo.CurrentUICulture));
                    }

                    return;
                }

                // The counter below grows before the duplicate check. For example, two records for
                // id 5 with lRegStatus 1 give iFaceFeatureCount 2 but only one dictionary entry.
                int iUserId = ((FaceLibrary.clFaceUserInfo)oData).lUserId;

                int iRegStatus = 0;
                if (((FaceLibrary.clFaceUserInfo)oData).lRegStatus == 1)
                {
                    this.iFaceFeatureCount++;
                }

                // Only the first record for an id is written to the database. Repeats only move
                // the progress bar.
                if (!dicFaceAllUser.TryGetValue(iUserId, out iRegStatus))
                {
                    dicFaceAllUser.Add(iUserId, ((FaceLibrary.clFaceUserInfo)oData).lRegStatus);

                    string sEMP_ID = "";

                    try
                    {


                        // iUserId is an int, so it can be put into the SQL text without escaping.
                        string strSQL = "SELECT Face_UserId FROM emp_facefeature where Face_UserId='@Face_UserId@'";
                        strSQL = strSQL.Replace("@Face_UserId@", iUserId.ToString());

                        object result = _dbHelper.ExecuteScalar(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);
                        // A null scalar means there is no row for this user yet. InsertCardEMP
                        // first makes sure a card and employee exist and returns the Emp_Id used
                        // in the insert.
                        if (result == null)
                        {
                            sEMP_ID = InsertCardEMP(iUserId.ToString());
                            // "0" ties the row to the selected device by escaping sDeployDevice_ID
                            // into FaceReader_Pkey. Any other value uses the fixed all-zero key.
                            if (sIsDefault == "0")
                            {

                                strSQL = "INSERT into emp_facefeature( FaceReader_Pkey, Card_Id,  Face_PhotoData,  Face_UserId,Face_VerifyMode,Emp_Id) VALUES('@DeployDevice_ID@', '@Card_Id@', '@Face_PhotoData@',  '@Face_UserId@','@Face_VerifyMode@','@Emp_Id@')";
                                strSQL = strSQL.Replace("@DeployDevice_ID@", sDeployDevice_ID.Replace("'", "''"));
                            }
                            else
                            {
                                strSQL = "INSERT into emp_facefeature( FaceReader_Pkey, Card_Id,  Face_PhotoData,  Face_UserId,Face_VerifyMode,Emp_Id) VALUES('0000000000', '@Card_Id@', '@Face_PhotoData@',  '@Face_UserId@','@Face_VerifyMode@','@Emp_Id@')";
                               
                            }
                            // Card_Id and Face_UserId both get the device user id, matching the
                            // card id that InsertCardEMP used.
                            strSQL = strSQL.Replace("@Card_Id@", ((FaceLibrary.clFaceUserInfo)oData).lUserId.ToString());
                            // toSqlLiteral doubles quotes and turns a null photo into an empty
                            // string, so the insert still runs.
                            strSQL = strSQL.Replace("@Face_PhotoData@", toSqlLiteral(((FaceLibrary.clFaceUserInfo)oData).strBase64PhotoData));
                            strSQL = strSQL.Replace("@Face_UserId@", ((FaceLibrary.clFaceUserInfo)oData).lUserId.ToString());
                            strSQL = strSQL.Replace("@Face_VerifyMode@", ((FaceLibrary.clFaceUserInfo)oData).lVerifyMode.ToString());
                            strSQL = strSQL.Replace("@Emp_Id@", sEMP_ID);

                            _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);

                        }
                        else
                        {
                            // Existing rows are updated only when the record carries a non-empty
                            // strBase64PhotoData. A null value throws here, and the catch below logs
                            // it and lets progress continue.
                            if (((FaceLibrary.clFaceUserInfo)oData).strBase64PhotoData.Length > 0)
                            {
                                strSQL = "UPDATE emp_facefeature set Face_PhotoData='@Face_PhotoData@',Face_VerifyMode='@Face_VerifyMode@' where Face_UserId='@Face_UserId@'";
                                strSQL = strSQL.Replace("@Face_PhotoData@", toSqlLiteral(((FaceLibrary.clFaceUserInfo)oData).strBase64PhotoData));
                                strSQL = strSQL.Replace("@Face_UserId@", ((FaceLibrary.clFaceUserInfo)oData).lUserId.ToString());
                                strSQL = strSQL.Replace("@Face_VerifyMode@", ((FaceLibrary.clFaceUserInfo)oData).lVerifyMode.ToString());
                                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("doRefreshUser-" + ex.Message);
                    }



                }

                // Each user counts once for its record and once more if it has a feature. For
                // example, 3 users of which 2 have features give Maximum 3 + 2 = 5 once all
                // records are in. Maximum grows as iFaceFeatureCount rises.
                if (pelvobexTabControl1.SelectedIndex == 1)
                {
                    progressBar1.Maximum = ((FaceLibrary.clFaceUserInfo)oData).lTotalItems + this.iFaceFeatureCount;
                }
                else
                {
                    progressBar2.Maximum = ((FaceLibrary.clFaceUserInfo)oData).lTotalItems + this.iFaceFeatureCount;
                }
                // The bound allows Value + 1 to pass Maximum. ProgressBar then throws
                // ArgumentOutOfRangeException, which the empty catch swallows, leaving the bar as
                // it was.
                try
                {
                    if (pelvobexTabControl1.SelectedIndex == 1)
                    {
                        if (progressBar1.Value < (progressBar1.Maximum + this.iFaceFeatureCount))
                            progressBar1.Value += 1;
                    }
                    else
                    {
                        if (progressBar2.Value < (progressBar2.Maximum + this.iFaceFeatureCount))
                            progressBar2.Value += 1;
                    }

                }
                catch
                {
                }

                Console.WriteLine("dicFaceAllUser:" + dicFaceAllUser.Count.ToString() + ",iFaceFeatureCount:" + this.iFaceFeatureCount.ToString());
                // Fires when the number of distinct ids equals the reported total. With
                // lTotalItems 3 it fires on the third distinct id, and the whole feature loop then
                // runs inside this call.
                if (dicFaceAllUser.Count == ((FaceLibrary.clFaceUserInfo)oData).lTotalItems)
                {
                    string sDeviceSN = "1420318000384";
                    // Replies are sent to the serial reported in the record, replacing the literal
                    // above.
                    sDeviceSN = ((FaceLibrary.clFaceUserInfo)oData).strDevSn;
                    foreach (KeyValuePair<int, int> kvp in dicFaceAllUser)
                    {
                        if (kvp.Value == 0)//無特徵
                        {
                            continue;
                        }

                        if (pelvobexTabControl1.SelectedIndex == 1)
                        {
                            lsbReader.Items.Insert(0, string.Format(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Feature", CommLibrary.clHQMSInfo.CurrentUICulture), kvp.Key.ToString()));
                        }
                        else
                        {
                            lsbDevice.Items.Insert(0, string.Format(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Feature", CommLibrary.clHQMSInfo.CurrentUICulture), kvp.Key.ToString()));
                        }

                        Console.WriteLine("取得特徵-" + kvp.Key.ToString());
                        string socx_command = "C_GetSingleUserInfo";
                        // From here on oData holds the int key, and the received record is no
                        // longer used.
                        oData = kvp.Key;

                        // The flag is cleared before each send so the wait sees the reply to this
                        // command rather than an earlier one.
                        sWaitRespond = "";
                        if (this.d_callbacktoparent != null)
                            d_callbacktoparent(socx_command, sDeviceSN, oData);

                        // 等待回應
                        clWaitFaceRespond.doWait(ref sWaitRespond, this.iWaitTime);

                        // 送取得特徵指令
                        socx_command = "C_GetSingleUserFeature";
                        // The feature request uses the same int key as the info request above.
                        oData = kvp.Key;

                        sWaitRespond = "";
                        if (this.d_callbacktoparent != null)
                            d_callbacktoparent(socx_command, sDeviceSN, oData);



                        // 等待回應
                        sWaitRespond = "";
                        // doRefreshFeature sets the flag after storing the feature. The 500 ms
                        // sleep that follows spaces out the next user's requests.
                        clWaitFaceRespond.doWait(ref sWaitRespond, this.iWaitTime);

                        // 收到回應後要等 0.5 秒給讀卡機反應
                        System.Threading.Thread.Sleep(500);
                    }

                }

            }


        }

        /// <summary>
        /// Stores a received feature. It only updates, so the emp_facefeature row must already
        /// exist, as created by doRefreshUser or doRefreshSingleUser. Objects of other types are
        /// ignored and leave the flag unchanged.
        /// </summary>
        public void doRefreshFeature(object oData)
        {

            if (oData is FaceLibrary.clFaceUserInfo)
            {

                // 更新特徵
                try
                {
                    // A null strBase64Feature is stored as an empty string through toSqlLiteral.
                    string strSQL = "UPDATE emp_facefeature set Face_Feature='@Face_Feature@' where Face_UserId='@Face_UserId@'";
                    strSQL = strSQL.Replace("@Face_Feature@", toSqlLiteral(((FaceLibrary.clFaceUserInfo)oData).strBase64Feature));
                    strSQL = strSQL.Replace("@Face_UserId@", ((FaceLibrary.clFaceUserInfo)oData).lUserId.ToString());

                    _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);
                    // Worked example for "all" mode: Maximum 5 with 3 record steps and 2 feature
                    // steps, so the second feature brings Value to 5 and the done message appears.
                    // In single mode Maximum is 1, so the first feature finishes the run.
                    if (pelvobexTabControl1.SelectedIndex == 1)
                    {
                        progressBar1.Value += 1;

                        if (progressBar1.Value == progressBar1.Maximum)
                        {
                            MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobOK", CommLibrary.clHQMSInfo.CurrentUICulture));
                        }
                    }
                    else
                    {
                        progressBar2.Value += 1;

                        if (progressBar2.Value == progressBar2.Maximum)
                        {
                            MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobOK", CommLibrary.clHQMSInfo.CurrentUICulture));
                        }


                    }
                }
                catch (Exception ex)
                {
                    // A failed update or an out-of-range progress step is only logged, and the
                    // flag below is still set, so a waiting loop goes on to the next user.
                    Console.WriteLine("doRefreshFeature-" + ex.Message);
                }

                // A non-empty value signals the wait in doRefreshUser or DotsbCust1 that the
                // feature reply has been handled.
                sWaitRespond = "doRefreshFeature";
            }

        }

        /// <summary>
        /// 取得單筆人臉資料，則進行更新，這些資料會包含人臉特徵
        /// </summary>
        /// <param name="oData"></param>
        public void doRefreshSingleUser(object oData)
        {

            // oData is cast without a type check. Any other type throws InvalidCastException, and
            // nothing here catches it, so sWaitRespond is then left unset.
            string strSQL = "SELECT Face_UserId FROM emp_facefeature where Face_UserId='@Face_UserId@'";
            strSQL = strSQL.Replace("@Face_UserId@", ((FaceLibrary.clFaceUserInfo)oData).lUserId.ToString());
            object result = _dbHelper.ExecuteScalar(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);
            // A missing row is first created as a placeholder with verify mode "7", the all-zero
            // reader key and an empty name. The update that follows then sets the real photo and
            // verify mode.
            if (result == null)
            {
                string Emp_ID = InsertCardEMP(((FaceLibrary.clFaceUserInfo)oData).lUserId.ToString());
                string Face_VerifyMode = "7";
                string Face_UserName = "";
                strSQL = "insert into emp_facefeature (Emp_ID, FaceReader_Pkey,Card_Id,Face_UserType,Face_VerifyMode,Face_UserId,Face_UserName) ";
                strSQL += "values('" + Emp_ID + "','0000000000','" + ((FaceLibrary.clFaceUserInfo)oData).lUserId.ToString() + "','0','" + Face_VerifyMode + "','" + ((FaceLibrary.clFaceUserInfo)oData).lUserId.ToString() + "','" + Face_UserName + "')";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);
            }

            // Runs for new and existing rows alike, so the stored verify mode always ends as the
            // device's lVerifyMode.
            strSQL = "UPDATE emp_facefeature set Face_PhotoData='@Face_PhotoData@',Face_VerifyMode='@Face_VerifyMode@' where Face_UserId='@Face_UserId@'";
            strSQL = strSQL.Replace("@Face_PhotoData@", toSqlLiteral(((FaceLibrary.clFaceUserInfo)oData).strBase64PhotoData));
            strSQL = strSQL.Replace("@Face_UserId@", ((FaceLibrary.clFaceUserInfo)oData).lUserId.ToString());
            strSQL = strSQL.Replace("@Face_VerifyMode@", ((FaceLibrary.clFaceUserInfo)oData).lVerifyMode.ToString());
            _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);

            // Set only after both statements succeed, so a database error leaves the flag empty.
            this.sWaitRespond = "doRefreshSingleUser";
        }

        private void InsertEMPFeature(clFaceUserInfo cFaceData)
        {
        }

        /// <summary>
        /// A null value becomes an empty string, and each single quote is doubled, so "O'Neil"
        /// becomes "O''Neil".
        /// </summary>
        private static string toSqlLiteral(string sValue)
        {
            return (sValue ?? string.Empty).Replace("'", "''");
        }
        /// <summary>
        /// Makes sure the card exists with Card_Type '1', Card_Status 1 and IsDelete '1', then
        /// returns an employee id for it. An existing Card_Emp link whose IsDelete is "1" returns
        /// that Emp_Id. Otherwise any link is deleted and a new EMP row and link are created.
        /// Errors inside the try blocks are only logged, and the new id is returned even if its
        /// insert failed.
        /// </summary>
        private string InsertCardEMP(string sCardID)
        {
            // Escaped once here, so every statement below can quote sCardID directly.
            sCardID = (sCardID ?? string.Empty).Replace("'", "''");
            string strSQL;
            strSQL = "SELECT * FROM Card WHERE Card_ID='" + sCardID + "'";
            // This query sits outside any try, so its failure reaches the caller. In doRefreshUser
            // that is logged; in doRefreshSingleUser it is not caught.
            DataTable dt = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);

            try
            {
                if (dt.Rows.Count > 0)
                {
                    strSQL = "UPDATE Card SET Card_Type='1',Card_Status=1,IsDelete='1' WHERE Card_ID='" + sCardID + "'";
                    _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);
                }
                else
                {
                    strSQL = " insert into Card (Card_ID, Card_Type, Card_Status) values('" + sCardID + "', '1', 1) ";
                    _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("InsertCardEMP-" + ex.Message);
            }

            strSQL = "Select * from Card_EMP where Card_ID='" + sCardID + "'";
            DataTable dtCardEMP = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);
            if (dtCardEMP.Rows.Count > 0)
            {
                try
                {
                    // Only the first link row is checked.
                    if (dtCardEMP.Rows[0]["IsDelete"].ToString() == "1")
                    {
                        return dtCardEMP.Rows[0]["Emp_Id"].ToString();
                    }
                    strSQL = "DELETE FROM Card_Emp WHERE Card_ID='" + sCardID + "'";
                    _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("InsertCardEMP-" + ex.Message);
                }
            }

            // The department is the code of whichever row the query returns first, or empty when
            // Dept has no rows.
            strSQL = "Select Top 1 * from Dept";
            DataTable dtDept = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);
            string sDep_ID = string.Empty;
            if (dtDept.Rows.Count == 0)
            {
            }
            else
            {
                sDep_ID = dtDept.Rows[0]["code"].ToString();
            }

            // getEmpID is called outside any try, so a parse failure there also reaches the
            // caller.
            string sEmp_ID = getEmpID();

            try
            {
                // The card id also serves as the employee number and name.
                strSQL = " insert into EMP (Emp_ID, Dep_ID,Emp_No,Emp_CName,UseFingerPinter,IsDelete) ";
                strSQL += "values('" + sEmp_ID + "','" + sDep_ID + "','" + sCardID + "','" + sCardID + "','1', '1') ";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);

                // Clears any link that already points at the new employee id before the link below
                // is inserted.
                strSQL = " DELETE FROM Card_Emp WHERE Emp_Id='" + sEmp_ID + "'";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);
            }

            catch (Exception ex)
            {

                Console.WriteLine("InsertCardEMP-" + ex.Message);
            }

            try
            {
                strSQL = " insert into Card_Emp (Card_ID, EMP_Id ) ";
                strSQL += "values('" + sCardID + "', '" + sEmp_ID + "') ";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);
            }
            catch (Exception ex)
            {
                Console.WriteLine("InsertCardEMP-" + ex.Message);
            }
            return sEmp_ID;
        }

        /// <summary>
        /// Returns the highest emp_id plus one, left-padded with zeros to ten characters. For
        /// example "0000000041" gives 41 + 1 = 42, then "0000000042". A null table, no rows or a
        /// null maximum give "0000000001". Ids already ten or more digits long get no padding, and
        /// int.Parse throws on non-numeric text or values above int range.
        /// </summary>
        private string getEmpID()
        {
            string strSQL = "select max(emp_id) from emp";
            DataTable dt = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);
            string sEmp_ID = string.Empty;

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    sEmp_ID = dt.Rows[0][0].ToString();
                    if (!string.IsNullOrEmpty(sEmp_ID))
                    {
                        sEmp_ID = (int.Parse(sEmp_ID) + 1).ToString();
                        int iLen = sEmp_ID.Length;
                        for (int i = 0; i < (10 - iLen); i++)
                        {
                            sEmp_ID = "0" + sEmp_ID;
                        }
                    }
                    else
                    {
                        sEmp_ID = "0000000001";
                    }
                }
                else
                {
                    sEmp_ID = "0000000001";
                }
            }
            else
            {
                sEmp_ID = "0000000001";
            }

            return sEmp_ID;
        }

        /// <summary>
        /// Typing an id switches the device tab to single mode.
        /// </summary>
        private void txt_DeviceUserId_TextChanged(object sender, EventArgs e)
        {
            rbDeviceSingle.Checked = true;
        }

        private void loadReader()
        {
            // Loads every face reader row. Columns appear through the designer's DataPropertyName
            // bindings.
            string strSQL = "select * from facereader";
            DataTable dtFaceReader = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);
            pelvobexDataGridView2.DataSource = dtFaceReader.DefaultView;
        }
        private void loadDevice()
        {
            // Lists only DeployDevice rows with an empty dep_deploydevice_id and the device type
            // given in the filter.
            string strSQL = "select * from DeployDevice where dep_deploydevice_id='' and devicetype_id='HTA-HFCM'";
            DataTable dtFaceReader = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);
            pelvobexDataGridView1.DataSource = dtFaceReader.DefaultView;
        }

        /// <summary>
        /// AutoGenerateColumns is turned off before the loads, so the grids show only the designer
        /// columns, including the hidden ones that DotsbCust1 reads by name.
        /// </summary>
        private void ucFaceReceive_Load(object sender, EventArgs e)
        {
            doTransUC(this); //多語系
            pelvobexDataGridView1.AutoGenerateColumns = false;
            pelvobexDataGridView2.AutoGenerateColumns = false;
            loadReader();
            loadDevice();
        }

        /// <summary>
        /// Shared by both id text boxes. An empty box passes, and any other text must convert to
        /// UInt16, that is 0 to 65535. "70000" overflows and "abc" fails to parse; both show the
        /// range message and cancel, which keeps focus in the box. The designer's MaxLength of 5
        /// limits the input length.
        /// </summary>
        private void txt_RederUserId_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (((TextBox)sender).Text.Length == 0)
                {
                    e.Cancel = false;
                    return;
                }

                // The conversion serves as the range check. Its exception is what sends control to
                // the catch.
                ushort num = Convert.ToUInt16(((TextBox)sender).Text);
            }
            catch
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_errNumberRange", CommLibrary.clHQMSInfo.CurrentUICulture));
                e.Cancel = true;
            }
        }


    }
}
