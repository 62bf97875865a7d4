/*
 * Pulls the face users stored on a selected face device or face reader over HTTP and copies each
 * one into the local face table, creating matching card and employee records as needed. The Load
 * handler fills two grids, one per tab. The Execute button reads the selected row into
 * FaceDeviceInfo, asks the device for its user count, pages the user list 20 at a time into
 * dicFaceAllUser, then fetches a face record per user and passes it to
 * objUserControl_d_CallBack_UpdateGetAll. That callback shares iFaceFeatureCount, sface_userid and
 * sIsDefault with the Execute handler, which resets them at the start of each run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BriveZo;
using TalriTix;
using CommLibrary;
using FaceLibrary;
using CrossDatabase;

namespace ObdaVex
{
    ///<summary>
    ///外连设备收卡
    ///</summary>
    public class ucFaceReceiveTelroTix : TransferUC
    {
        /// <summary>
        /// The handler passes a command name, a device serial and a payload, and gets back a
        /// string; the Add handler feeds that string back in as the serial of a second call.
        /// </summary>
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);

        /// <summary>
        /// Raised only from the Add handler, and only when a subscriber is attached.
        /// </summary>
        public event dg_callbacktoparent d_callbacktoparent;
        /// <summary>
        /// Maps employeeNo to name for every device user whose numOfFace is above zero. It is
        /// cleared at the start of each run. Keys must be unique, since Dictionary.Add throws
        /// ArgumentException on a repeated employeeNo.
        /// </summary>
        Dictionary<string, string> dicFaceAllUser = new Dictionary<string, string>();
        CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Counts the distinct user ids reported in the current run. It is reset by the Execute
        /// handler, incremented in the callback, and shown as the numerator of each progress line
        /// and as the progress bar value.
        /// </summary>
        int iFaceFeatureCount = 0;

        /// <summary>
        /// Read from the selected grid row. A value of "0" makes a new FaceDXPK_feature row take
        /// the device id as FaceReader_Pkey; any other value stores a fixed key instead.
        /// </summary>
        string sIsDefault = "";
        string sDeployDevice_ID = "";     

        #region 設定類

        /// <summary>
        /// Builds the base URL from IP and port, and sends the typed JSON requests used by the
        /// Execute handler.
        /// </summary>
        clTelroTix objTelroTix = new clTelroTix();
        /// <summary>
        /// Filled from the selected grid row on each Execute click. It is then read by the HTTP
        /// calls, by the INSERT branch of the callback, and by connect().
        /// </summary>
        clFaceDeviceInfo FaceDeviceInfo = new clFaceDeviceInfo();
        /// <summary>
        /// Last user id reported by the callback. A progress line is added only when the incoming
        /// id differs from this one.
        /// </summary>
        string sface_userid = "";
        #endregion | 設定类   |

        #region Constructor

        public ucFaceReceiveTelroTix()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it wires events on pelvobexFunctionKey1,
            // which that method creates.
            bindPelvobexFunction();
        }

        #endregion




        #region Private Functions

        ///<summary>
        ///加载卡机相关功能键
        ///</summary>
        private void bindPelvobexFunction()
        {
            // Leaves only the custom button tsbCust1 visible, labels it 執行, and routes its click
            // to the Execute handler.
            pelvobexFunctionKey1.ControlVisiable = "tsbCust1";

            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "執行");

            // The Add event is wired even though only tsbCust1 is made visible here.
            pelvobexFunctionKey1.DotsbAdd += new EventHandler(pelvobexFunctionKey1_DotsbAdd);
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);

            pelvobexFunctionKey1.tsbCust1.Image = global::ObdaVex.Properties.Resources._63;
            pelvobexFunctionKey1.Font = this.Font;
        }


        /// <summary>
        /// Sends "C_Connect" to the parent twice using fixed connection settings. The first call
        /// has an empty serial, and the second uses the string returned by the first.
        /// </summary>
        void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {
            string sfunction = "C_Connect";
            string sdeviceSN = "";
            clFaceDeviceInfo facedevinfo = new clFaceDeviceInfo();
            facedevinfo.StrfaceDeviceIP = "172.16.51.3";
            facedevinfo.StrfaceDevicePort ="30001" ;
            facedevinfo.StrfaceLoginUser = "admin";
            facedevinfo.StrfaceLoginPassword = "<device-password>";
            if (d_callbacktoparent != null)
            {
               string sret= d_callbacktoparent(sfunction, sdeviceSN,facedevinfo);
               sfunction = "C_Connect";
               // The return value of this second call is discarded.
               d_callbacktoparent(sfunction, sret, facedevinfo);
            }
        }

        ///<summary>
        ///执行按鈕
        ///</summary>
        void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            string sfunction = "";
            bool bRadioBtnSingle = false;
            string st_face_userid = "";
            // Resets the per-run state so the counter, the user dictionary and both log lists
            // start empty. Clearing sface_userid lets the first non-empty user id produce a
            // progress line.
            iFaceFeatureCount = 0;
            dicFaceAllUser.Clear();
            lsbReader.Items.Clear();
            lsbDevice.Items.Clear();
            sface_userid = "";
            #region 单卡机
            // Tab 0 is the device grid and tab 1 is the reader grid. Each reads its own column
            // names, so the hidden designer columns must keep the names used here.
            if (pelvobexTabControl1.SelectedIndex == 0)
            {
                lsbDevice.Items.Insert(0, clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Start", clHQMSInfo.CurrentUICulture));
                sfunction = pelvobexDataGridView1.CurrentRow.Cells["DeviceSN"].Value.ToString();
                sIsDefault = pelvobexDataGridView1.CurrentRow.Cells["IsDefault"].Value.ToString();
                sDeployDevice_ID = pelvobexDataGridView1.CurrentRow.Cells["DeployDevice_ID1"].Value.ToString();
                FaceDeviceInfo.HamsDeploydevice_id = sDeployDevice_ID;
                DataView dv = new DataView();
                // The grid is bound to the DataView set in loadDevice. CurrentRow.Index therefore
                // picks the same record from the view, which gives access to fields not shown as
                // grid columns.
                dv = pelvobexDataGridView1.DataSource as DataView;
                FaceDeviceInfo.StrfaceDeviceIP = dv[pelvobexDataGridView1.CurrentRow.Index]["DeployDevice_IP"].ToString();

                FaceDeviceInfo.StrfaceDevicePort = dv[pelvobexDataGridView1.CurrentRow.Index]["IP_Port"].ToString();
                FaceDeviceInfo.StrfaceDeviceName = dv[pelvobexDataGridView1.CurrentRow.Index]["DeployDeviceName"].ToString();
                FaceDeviceInfo.StrfaceDeviceNo = dv[pelvobexDataGridView1.CurrentRow.Index]["DeployDevice_No"].ToString();
                // The login password for every HTTP call comes from the EEContinue field of the
                // device row.
                FaceDeviceInfo.StrfaceLoginPassword = dv[pelvobexDataGridView1.CurrentRow.Index]["EEContinue"].ToString();
                FaceDeviceInfo.HamsDeploydevice_id = dv[pelvobexDataGridView1.CurrentRow.Index]["DeployDevice_ID"].ToString();
                bRadioBtnSingle = this.rbDeviceSingle.Checked;
                // In single mode only the id typed in the text box is processed; otherwise it
                // stays empty.
                if (bRadioBtnSingle)
                {
                    st_face_userid = txt_DeviceUserId.Text;
                }
            }
            else
            {
                // Same steps as the device branch, but the messages go to lsbReader and the fields
                // are read from the facereader columns.
                lsbReader.Items.Insert(0, clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Start", clHQMSInfo.CurrentUICulture));
                sfunction = pelvobexDataGridView2.CurrentRow.Cells["RederSN"].Value.ToString();
                sIsDefault = pelvobexDataGridView2.CurrentRow.Cells["CMD58"].Value.ToString();
                sDeployDevice_ID = pelvobexDataGridView2.CurrentRow.Cells["DeployDevice_ID"].Value.ToString();
                FaceDeviceInfo.HamsDeploydevice_id = sDeployDevice_ID;
                bRadioBtnSingle = this.rbReaderSingle.Checked;
                DataView dv = new DataView();
                dv = pelvobexDataGridView2.DataSource as DataView;
                FaceDeviceInfo.StrfaceDeviceIP = dv[pelvobexDataGridView2.CurrentRow.Index]["FaceReader_IP"].ToString();

                FaceDeviceInfo.StrfaceDevicePort = dv[pelvobexDataGridView2.CurrentRow.Index]["FaceReader_Port"].ToString();
                FaceDeviceInfo.StrfaceDeviceName = dv[pelvobexDataGridView2.CurrentRow.Index]["facereader_name"].ToString();
                FaceDeviceInfo.StrfaceDeviceNo = dv[pelvobexDataGridView2.CurrentRow.Index]["FaceReader_No"].ToString(); 
                FaceDeviceInfo.StrfaceLoginPassword = dv[pelvobexDataGridView2.CurrentRow.Index]["FaceReader_UserPass"].ToString();
                FaceDeviceInfo.HamsDeploydevice_id = dv[pelvobexDataGridView2.CurrentRow.Index]["DeployDevice_ID"].ToString();
                if (bRadioBtnSingle)
                {
                    st_face_userid = txt_RederUserId.Text;
                }
            }
            #endregion

            string url = "";
            // The count endpoint is appended to the base URL built from the device IP and port.
            url = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
            string end = "/ISAPI/AccessControl/UserInfo/Count?format=json";
            url += end;

            // On success the result is a DXPK_UserInfoCount object. Anything else sends control to
            // the else branch, which logs the result and reports failure.
            object result = objTelroTix.CallWuDiWebApi<DXPKJSON_UserInfoCount>(
           HttpMethod.Get, DataMode.Json, url, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);
            if (result is DXPKJSON_UserInfoCount)
            {
                // Pages through the user list 20 at a time. For example, with userNumber 45 the
                // loop posts positions 0, 20 and 40 with maxcount 20, 20 and 5, leaving 25, 5 and
                // then 0, so it makes three requests. With 0 users the do-while still posts once
                // at position 0.
                int iIdxuser = (result as DXPKJSON_UserInfoCount).UserInfoCount.userNumber;
                int posid = 0;
                do
                {
                    int maxcount = 20;
                    if (iIdxuser < 20)
                    {
                        maxcount = iIdxuser;
                    }
                    url = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
                    end = "/ISAPI/AccessControl/UserInfo/Search?format=json";
                    url += end;
                    DXPKJSON_UserInfoSearchCond cond = new DXPKJSON_UserInfoSearchCond();
                    cond.UserInfoSearchCond = new UserInfoSearchCond();
                    // Each page asks for 20 results, including the last one; maxcount only decides
                    // how much iIdxuser drops.
                    cond.UserInfoSearchCond.maxResults = 20;
                    cond.UserInfoSearchCond.searchID = "1";
                    cond.UserInfoSearchCond.searchResultPosition = posid;
                    string scond = Newtonsoft.Json.JsonConvert.SerializeObject(cond);

                    object result1 = objTelroTix.CallWuDiWebApi<DXPKJSON_UserInfoSearch>(
                   HttpMethod.Post, DataMode.Json, url, "admin", FaceDeviceInfo.StrfaceLoginPassword, scond);
                    // A page whose reply does not parse as a search result adds nothing, but the
                    // position still moves on by 20.
                    if (result1 is DXPKJSON_UserInfoSearch)
                    {
                        foreach (SearchUserInfo ui in (result1 as DXPKJSON_UserInfoSearch).UserInfoSearch.UserInfo)
                        {
                            // Users without a stored face are left out, so they get no face fetch
                            // and no database write.
                            if (ui.numOfFace > 0)
                            {
                                dicFaceAllUser.Add(ui.employeeNo, ui.name);
                            }
                        }

                    }
                    iIdxuser -= maxcount;
                    posid += 20;
                } while (iIdxuser > 0);



                iFaceFeatureCount = 0;
                // Fetches one face record per collected user. In single mode the typed id replaces
                // the user key, and the loop stops after the first successful report.
                foreach (KeyValuePair<string, string> kvpAppearance in dicFaceAllUser)
                {


                    // The typed id must be among the users that have faces; otherwise a failure
                    // message is shown and the method returns without the OK message. This check
                    // sits inside the loop, so when no user has a face it never runs and OK is
                    // shown.
                    if (bRadioBtnSingle)
                    {
                        string st_face_username = "";
                        if (!dicFaceAllUser.TryGetValue(st_face_userid, out st_face_username))
                        {
                            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                            return;
                        }
                    }

                    url = objTelroTix.gethttp(FaceDeviceInfo.StrfaceDeviceIP, FaceDeviceInfo.StrfaceDevicePort);
                    end = "/ISAPI/Intelligent/FDLib/FDSearch?format=json";
                    url += end;
                    DXPKJSON_SearchFaceRecordCond scond_p = new DXPKJSON_SearchFaceRecordCond();
                    scond_p.searchResultPosition = 0;
                    scond_p.maxResults = 100;
                    // The search targets face library type "blackFD" with FDID "1", filtered by
                    // FPID set to the user id.
                    scond_p.faceLibType = "blackFD";
                    scond_p.FDID = "1";
                    
                    scond_p.FPID = kvpAppearance.Key;
                    if (bRadioBtnSingle)
                    {
                        scond_p.FPID = st_face_userid;
                    }
                   scond_p.isDisplayCaptureNum=true;
                   scond_p.transfer=true;
                    string scond = Newtonsoft.Json.JsonConvert.SerializeObject(scond_p);
                    result = objTelroTix.CallWuDiWebApi<DXPKJSON_SearchFaceRecordResult>(
                   HttpMethod.Post, DataMode.Json, url, "admin", FaceDeviceInfo.StrfaceLoginPassword, scond);
                    // The null-conditional chain skips the user when the reply is not a search
                    // result or has no matches. No callback and no database write happen for that
                    // user.
                    if ((result as DXPKJSON_SearchFaceRecordResult)?.MatchList?.Count > 0)
                    {
                        // The first match's faceURL is fetched with a GET, and the returned
                        // object's ToString() is stored as both the feature and the photo data.
                        string trueURL = (result as DXPKJSON_SearchFaceRecordResult).MatchList[0].faceURL;
                        object objret = objTelroTix.CallWuDiWebApi<DXPKJSON_ResponseStatus>(
                       HttpMethod.Get, DataMode.Json, trueURL, "admin", FaceDeviceInfo.StrfaceLoginPassword, null);

                        clFaceUserInfo cUser = new clFaceUserInfo();
                        cUser.strBase64Feature = objret.ToString();
                        cUser.strBase64PhotoData = objret.ToString();
                        cUser.strUserNo = kvpAppearance.Key;
                        string skey = kvpAppearance.Key;
                        // In single mode both the stored user number and the reported key become
                        // the typed id.
                        if (bRadioBtnSingle)
                        {
                            cUser.strUserNo = st_face_userid;
                            skey = st_face_userid;
                        }
                        if (bRadioBtnSingle)
                        {
                            // Single mode reports a total of 1 and leaves the loop after this
                            // user.
                            objUserControl_d_CallBack_UpdateGetAll(skey, cUser, 1);
                            break;
                        }
                        // All mode reports the dictionary size as the total. For 3 users with
                        // faces where the second has no match, the lines read [1/3] and [2/3].
                        objUserControl_d_CallBack_UpdateGetAll(skey, cUser, Convert.ToUInt32(dicFaceAllUser.Count));

                    }

                }

                // Shown once the face loop ends, including when no user produced a record.
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));
            }
            else
            {
                // The failure is written with a time prefix to a daily log file named
                // EventLogs\DXPK plus yyyyMMdd and .txt.
                clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(DateTime.Now.ToString("HH:mm:ss") + result.ToString(),
                    "EventLogs\\DXPK" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }

        }

        ///<summary>
        ///<param name="totalUsers">特徵數量</param>
        ///</summary>
        private string objUserControl_d_CallBack_UpdateGetAll(string strUserId, clFaceUserInfo cUser, UInt32 totalUsers)
        {
            #region 进度条及讯息
            // Repeated calls for the same id skip the log line and the counter but still run the
            // database step below.
            if (sface_userid != strUserId)
            {
                iFaceFeatureCount++;
                sface_userid = strUserId;
                if (pelvobexTabControl1.SelectedIndex == 1)
                {

                    // A strDevSn of "NONData" appends the no-record message to the line.
                    if (cUser.strDevSn == "NONData")
                    {
                        // Insert(0, ...) puts the newest line at the top of the list.
                        lsbReader.Items.Insert(0, "[" + iFaceFeatureCount.ToString() + "/" + totalUsers.ToString() +
                          "]" + string.Format(clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Feature", clHQMSInfo.CurrentUICulture), strUserId) + "-" +
                          clHQMSInfo.rmGlobalString.GetString("msg_jobNoRecord", clHQMSInfo.CurrentUICulture));
                    }
                    else
                    {
                        lsbReader.Items.Insert(0, "[" + iFaceFeatureCount.ToString() + "/" + totalUsers.ToString() +
                        "]" + string.Format(clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Feature", clHQMSInfo.CurrentUICulture), strUserId));
                    }
                }
                else
                {
                    if (cUser.strDevSn == "NONData")
                    {
                        lsbDevice.Items.Insert(0, "[" + iFaceFeatureCount.ToString() + "/" + totalUsers.ToString() +
                           "]" + string.Format(clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Feature", clHQMSInfo.CurrentUICulture), strUserId) + "-" +
                           clHQMSInfo.rmGlobalString.GetString("msg_jobNoRecord", clHQMSInfo.CurrentUICulture));
                    }
                    else
                    {
                        lsbDevice.Items.Insert(0, "[" + iFaceFeatureCount.ToString() + "/" + totalUsers.ToString() +
                       "]" + string.Format(clHQMSInfo.rmGlobalString.GetString("msg_GetFeature_Feature", clHQMSInfo.CurrentUICulture), strUserId));
                    }

                }
                // Tab 0 drives progressBar2 and tab 1 drives progressBar1, matching the panels
                // each bar sits on in the designer layout.
                if (pelvobexTabControl1.SelectedIndex == 0)
                {
                    progressBar2.Value = iFaceFeatureCount;
                    progressBar2.Maximum = Convert.ToInt32(totalUsers);
                }
                else
                {
                    progressBar1.Value = iFaceFeatureCount;
                    progressBar1.Maximum = Convert.ToInt32(totalUsers);
                }
            }
            #endregion 进度条及讯息
            string emp_id = "";
            // The id is escaped once and reused in every statement below.
            string sUserIdSql = sqlValue(strUserId);
            #region 更新到数据库
            
            try
            {
                // Values go into the SQL by replacing @name@ placeholders inside quotes, so each
                // one is passed through sqlValue first.
                string sql = "SELECT Face_UserId FROM FaceDXPK_feature where Face_UserId='@Face_UserId@'";
                sql = sql.Replace("@Face_UserId@", sUserIdSql);
                object o_uid = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                // ExecuteScalar returns null when no row matches, which is treated as a new user.
                // InsertCardEMP supplies its Emp_Id before the INSERT runs.
                if (o_uid == null)
                {
                    emp_id = InsertCardEMP(strUserId);
                    if (sIsDefault == "0")
                    {
                        sql = "INSERT into FaceDXPK_feature( FaceReader_Pkey,   imageData,  Face_UserId,Emp_Id,    templateData, Card_Id, Face_FP0,  Face_FP1, Face_FP2, Face_FP3, Face_FP4, Face_FP5, Face_FP6, Face_FP7, Face_FP8, Face_FP9,Face_UserType,Face_UserNo)" +
                    " VALUES('@DeployDevice_ID@',  '@imageData@',  '@Face_UserId@','@Emp_Id@','@templateData@', '@Card_Id@', '@Face_FP0@', '@Face_FP1@', '@Face_FP2@', '@Face_FP3@', '@Face_FP4@', '@Face_FP5@', '@Face_FP6@', '@Face_FP7@', '@Face_FP8@', '@Face_FP9@', '@Face_UserType@', '@Face_UserNo@')";
                        sql = sql.Replace("@DeployDevice_ID@", sqlValue(FaceDeviceInfo.HamsDeploydevice_id));
                    }
                    else
                    {
                        sql = "INSERT into FaceDXPK_feature( FaceReader_Pkey,   imageData,  Face_UserId,Emp_Id, templateData, Card_Id, Face_FP0,  Face_FP1, Face_FP2, Face_FP3, Face_FP4, Face_FP5, Face_FP6, Face_FP7, Face_FP8, Face_FP9,Face_UserType,Face_UserNo)" +
                 " VALUES('0000000000',  '@imageData@',  '@Face_UserId@','@Emp_Id@','@templateData@', '@Card_Id@', '@Face_FP0@', '@Face_FP1@', '@Face_FP2@', '@Face_FP3@', '@Face_FP4@', '@Face_FP5@', '@Face_FP6@', '@Face_FP7@', '@Face_FP8@', '@Face_FP9@', '@Face_UserType@', '@Face_UserNo@')";
                    }
                    // On insert, Card_Id and Face_UserId both take the user id.
                    sql = sql.Replace("@Card_Id@", sUserIdSql);
                    sql = sql.Replace("@imageData@", sqlValue(cUser.strBase64PhotoData));
                    sql = sql.Replace("@Face_UserId@", sUserIdSql);
                    sql = sql.Replace("@Emp_Id@", sqlValue(emp_id));
                    sql = sql.Replace("@templateData@", sqlValue(cUser.strBase64Feature));

                    sql = sql.Replace("@Face_FP0@", sqlValue(cUser.strFaceEY_FP0));
                    sql = sql.Replace("@Face_FP1@", sqlValue(cUser.strFaceEY_FP1));
                    sql = sql.Replace("@Face_FP2@", sqlValue(cUser.strFaceEY_FP2));
                    sql = sql.Replace("@Face_FP3@", sqlValue(cUser.strFaceEY_FP3));
                    sql = sql.Replace("@Face_FP4@", sqlValue(cUser.strFaceEY_FP4));
                    sql = sql.Replace("@Face_FP5@", sqlValue(cUser.strFaceEY_FP5));
                    sql = sql.Replace("@Face_FP6@", sqlValue(cUser.strFaceEY_FP6));
                    sql = sql.Replace("@Face_FP7@", sqlValue(cUser.strFaceEY_FP7));
                    sql = sql.Replace("@Face_FP8@", sqlValue(cUser.strFaceEY_FP8));
                    sql = sql.Replace("@Face_FP9@", sqlValue(cUser.strFaceEY_FP9));


                    // The user type is numeric, so it is written without escaping.
                    sql = sql.Replace("@Face_UserType@", cUser.lUserType.ToString());
                    sql = sql.Replace("@Face_UserNo@", sqlValue(cUser.strUserNo));
                    _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                }
                else
                {
                    // An existing row is updated only when the feature or FP0 has text. A null
                    // string throws inside the try, which is caught and leaves bcheck unchanged.
                    bool bcheck = false;
                    try
                    {
                        if (cUser.strBase64Feature.Length > 0)
                        {
                            bcheck = true;
                        }
                    }
                    catch
                    { }
                    try
                    {
                        if (cUser.strFaceEY_FP0.Length > 0)
                        {
                            bcheck = true;
                        }
                    }
                    catch
                    { }
                    if (bcheck)
                    {
                        sql = "SELECT Face_UserId,Card_Id FROM FaceDXPK_feature where Face_UserId='@Face_UserId@'";
                        sql = sql.Replace("@Face_UserId@", sUserIdSql);
                        DataTable dtyy = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect,
                        CommandType.Text, sql);
                        string sCardID = "";
                        if (dtyy.Rows.Count > 0)
                        {
                            sCardID = dtyy.Rows[0]["Card_Id"].ToString();
                        }
                        sql = "UPDATE FaceDXPK_feature set imageData='@imageData@',templateData='@templateData@',Card_Id='@Card_Id@',Face_FP0='@Face_FP0@',Face_FP1='@Face_FP1@',Face_FP2='@Face_FP2@'," +
                     "Face_FP3='@Face_FP3@',Face_FP4='@Face_FP4@',Face_FP5='@Face_FP5@',Face_FP6='@Face_FP6@',Face_FP7='@Face_FP7@',Face_FP8='@Face_FP8@',Face_FP9='@Face_FP9@'" +
                     ",Face_UserNo='@Face_UserNo@' where Face_UserId='@Face_UserId@'";
                        // Keeps the Card_Id already stored for the user, and falls back to the
                        // user id when that is empty.
                        sql = sql.Replace("@Card_Id@", sCardID.Length > 0 ? sqlValue(sCardID) : sUserIdSql);
                        sql = sql.Replace("@imageData@", sqlValue(cUser.strBase64PhotoData));
                        sql = sql.Replace("@Face_UserId@", sUserIdSql);
                        sql = sql.Replace("@templateData@", sqlValue(cUser.strBase64Feature));
                        sql = sql.Replace("@Face_FP0@", sqlValue(cUser.strFaceEY_FP0));
                        sql = sql.Replace("@Face_FP1@", sqlValue(cUser.strFaceEY_FP1));
                        sql = sql.Replace("@Face_FP2@", sqlValue(cUser.strFaceEY_FP2));
                        sql = sql.Replace("@Face_FP3@", sqlValue(cUser.strFaceEY_FP3));
                        sql = sql.Replace("@Face_FP4@", sqlValue(cUser.strFaceEY_FP4));
                        sql = sql.Replace("@Face_FP5@", sqlValue(cUser.strFaceEY_FP5));
                        sql = sql.Replace("@Face_FP6@", sqlValue(cUser.strFaceEY_FP6));
                        sql = sql.Replace("@Face_FP7@", sqlValue(cUser.strFaceEY_FP7));
                        sql = sql.Replace("@Face_FP8@", sqlValue(cUser.strFaceEY_FP8));
                        sql = sql.Replace("@Face_FP9@", sqlValue(cUser.strFaceEY_FP9));
                        sql = sql.Replace("@Face_UserType@", cUser.lUserType.ToString());
                        sql = sql.Replace("@Face_UserNo@", sqlValue(cUser.strUserNo));
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                    }

                }
            }
            catch (Exception ex)
            {
                // Any database error is written to the console and swallowed, so the calling loop
                // moves on to the next user.
                Console.WriteLine("doRefreshUser-" + ex.Message);
            }

            #endregion 更新到数据库
            // Lets the list box and progress bar repaint between users, since the whole run
            // executes on the UI thread.
            Application.DoEvents();
            return "";
        }

        ///<summary>
        ///SQL文字值的單引號跳脫
        ///</summary>
        private static string sqlValue(string sValue)
        {
            // Doubles each single quote so the text fits inside a quoted SQL literal; for example
            // O'Neil becomes O''Neil. Null stays null, and String.Replace with a null value
            // removes the placeholder, leaving ''.
            return sValue == null ? null : sValue.Replace("'", "''");
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // Typing a reader user id switches the reader tab to single mode.
            rbReaderSingle.Checked = true;
        }

        private void pelvobexRadioButton4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void pelvobexRadioButton3_CheckedChanged(object sender, EventArgs e)
        {

        }


        ///<summary>
        ///插入或更新编号
        ///</summary>
        private string InsertCardEMP(string sCardID)
        {
            // The caller passes an unescaped id; it is escaped here once for every statement in
            // this method.
            sCardID = sqlValue(sCardID);
            #region 插入或更新编号
            string sql = "SELECT * FROM Card WHERE Card_ID='" + sCardID + "'";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);

            try
            {
                if (dt.Rows.Count > 0)
                {
                    // An existing card is updated with the same type and status values that the
                    // insert branch uses.
                    sql = "UPDATE Card SET Card_Type='1',Card_Status=1,IsDelete='1' WHERE Card_ID='" + sCardID + "'";
                    _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
                }
                else
                {
                    sql = " insert into Card (Card_ID, Card_Type, Card_Status) values('" + sCardID + "', '1', 1) ";
                    _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("InsertCardEMP-" + ex.Message);
            }
            #endregion 插入或更新编号

            #region 取卡并EMP认证
            sql = "Select * from Card_EMP where Card_ID='" + sCardID + "'";
            DataTable dt_pc1 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            if (dt_pc1.Rows.Count > 0)
            {
                #region 如果卡已认证
                try
                {
                    // Only an IsDelete value of "1" reuses the linked employee. Any other value
                    // drops the link so that a new employee is created below.
                    if (dt_pc1.Rows[0]["IsDelete"].ToString() == "1")
                    {
                        return dt_pc1.Rows[0]["Emp_Id"].ToString();
                    }
                    else
                    {
                        sql = "DELETE FROM Card_Emp WHERE Card_ID='" + sCardID + "'";
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("InsertCardEMP-" + ex.Message);
                }
                #endregion 如果卡已认证

            }

            string sDepID;
            // Takes the code of the first Dept row; the department id stays empty when Dept has no
            // rows.
            sql = "Select Top 1 * from Dept";
            DataTable dt_pc2 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            sDepID = string.Empty;
            if (dt_pc2.Rows.Count > 0)
                sDepID = sqlValue(dt_pc2.Rows[0]["code"].ToString());

            string sEmpID = getEmpID();
            //新增员工到EMP
            //更新卡ID部份
            try
            {
                // The card id serves as both the employee number and the display name.
                sql = " insert into EMP (Emp_ID, Dep_ID,Emp_No,Emp_CName,UseFingerPinter,IsDelete) values('" + sEmpID + "','" + sDepID + "','" + sCardID + "','" + sCardID + "','1', '1') ";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);

                // Removes any link already held by the new employee id before the card is linked
                // to it.
                sql = " DELETE FROM Card_Emp WHERE Emp_Id='" + sEmpID + "'";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                Console.WriteLine("InsertCardEMP-" + ex.Message);
            }
            try
            {
                sql = " insert into Card_Emp (Card_ID, EMP_Id ) values('" + sCardID + "', '" + sEmpID + "') ";
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                Console.WriteLine("InsertCardEMP-" + ex.Message);
            }

            // Returns the new id even when the inserts above failed and were only logged.
            return sEmpID;
            #endregion 取卡并EMP认证
        }

        /// <summary>
        /// Returns the largest emp_id plus one, left-padded with zeros to 10 digits; for example
        /// "0000000041" gives "0000000042". An empty table makes MAX return DBNull, whose text is
        /// empty, so the result is "0000000001".
        /// </summary>
        string getEmpID()
        {
            string sql = "select max(emp_id) from emp";

            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            string sEmp_ID = string.Empty;

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    sEmp_ID = dt.Rows[0][0].ToString();

                    if (!string.IsNullOrEmpty(sEmp_ID))
                    {
                        sEmp_ID = (int.Parse(sEmp_ID) + 1).ToString();

                        for (int i = sEmp_ID.Length; i < 10; i++)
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

        private void txt_DeviceUserId_TextChanged(object sender, EventArgs e)
        {
            // Typing a device user id switches the device tab to single mode.
            rbDeviceSingle.Checked = true;
        }

        /// <summary>
        /// Lists the readers of type TelroTix from the face database. The grid is bound to
        /// DefaultView, which is what the Execute handler casts DataSource back to.
        /// </summary>
        private void loadReader()
        {
            string sql1 = "select * from facereader where ReaderType_Id='TelroTix'";
  
            DataTable dt1 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql1);
            pelvobexDataGridView2.DataSource = dt1.DefaultView;
        }
        private void loadDevice()
        {
            // Lists the TelroTix devices with an empty dep_deploydevice_id from the second
            // connection.
            string sql1 = "select * from DeployDevice where dep_deploydevice_id='' and devicetype_id='TelroTix'";
            DataTable dt1 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql1);
            pelvobexDataGridView1.DataSource = dt1.DefaultView;
        }

    
        #region Contol Events
        
    
        private void ucFaceReceive_Load(object sender, EventArgs e)
        {
            doTransUC(this);

            pelvobexDataGridView1.AutoGenerateColumns = false;
            pelvobexDataGridView2.AutoGenerateColumns = false;
            loadReader();
            loadDevice();
        }
        private void txt_RederUserId_Validating(object sender, CancelEventArgs e)
        {

        }
        /// <summary>
        /// Opens a native connection using FaceDeviceInfo, and stores the returned handle on
        /// success. The device number, password and license must be numeric text, since
        /// Convert.ToInt32 throws FormatException otherwise.
        /// </summary>
        private bool connect()
        {
            //功能:建立和外部设备的连接                    
            bool bret = false;
            int device_handle = 0;
            int search_way = 0;
            bret = objTelroTix.ConnectDevice(FaceDeviceInfo.StrfaceDeviceIP,
            FaceDeviceInfo.StrfaceDevicePort, Convert.ToInt32(FaceDeviceInfo.StrfaceDeviceNo),
               Convert.ToInt32(FaceDeviceInfo.StrfaceLoginPassword), Convert.ToInt32(FaceDeviceInfo.DeviceLicense)
               , search_way, ref device_handle);
            if (bret)
            {
                FaceDeviceInfo.Devicehandle = device_handle;

            }
            else
            {

            }
            return bret;
        }
        #endregion


        #endregion

        private void pelvobexTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets the progress bar that belongs to the tab being shown.
            if (pelvobexTabControl1.SelectedIndex == 0)
            {
                progressBar2.Value = 0;
            }
            else
            {
                progressBar1.Value = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Lays out two tabs, each with a grid docked on the left and a panel of mode radios, a
        /// user id box, a progress bar and a log list. The hidden grid columns carry the fields the
        /// Execute handler reads by column name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pelvobexTabControl1 = new TalriTix.PelvobexTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pelvobexGroupBox3 = new TalriTix.PelvobexGroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lsbDevice = new TalriTix.PelvobexListBox(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.rbDeviceAll = new TalriTix.PelvobexRadioButton();
            this.txt_DeviceUserId = new System.Windows.Forms.TextBox();
            this.rbDeviceSingle = new TalriTix.PelvobexRadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pelvobexGroupBox1 = new TalriTix.PelvobexGroupBox();
            this.pelvobexDataGridView1 = new TalriTix.PelvobexDataGridView(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeployDevice_ID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EETimeTable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeployDevice_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EEContinue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pelvobexGroupBox4 = new TalriTix.PelvobexGroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lsbReader = new TalriTix.PelvobexListBox(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.rbReaderSingle = new TalriTix.PelvobexRadioButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txt_RederUserId = new System.Windows.Forms.TextBox();
            this.rbReaderAll = new TalriTix.PelvobexRadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pelvobexGroupBox2 = new TalriTix.PelvobexGroupBox();
            this.pelvobexDataGridView2 = new TalriTix.PelvobexDataGridView(this.components);
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_UserPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_License = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RederSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CMD58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeployDevice_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.pelvobexTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pelvobexGroupBox3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pelvobexGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pelvobexGroupBox4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pelvobexGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // pelvobexTabControl1
            // 
            this.pelvobexTabControl1.Controls.Add(this.tabPage1);
            this.pelvobexTabControl1.Controls.Add(this.tabPage2);
            this.pelvobexTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexTabControl1.PelvobexTrans = true;
            this.pelvobexTabControl1.Location = new System.Drawing.Point(0, 25);
            this.pelvobexTabControl1.Name = "pelvobexTabControl1";
            this.pelvobexTabControl1.SelectedIndex = 0;
            this.pelvobexTabControl1.Size = new System.Drawing.Size(794, 562);
            this.pelvobexTabControl1.TabIndex = 0;
            this.pelvobexTabControl1.SelectedIndexChanged += new System.EventHandler(this.pelvobexTabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(786, 536);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "臉型卡機";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pelvobexGroupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(272, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(511, 530);
            this.panel1.TabIndex = 5;
            // 
            // pelvobexGroupBox3
            // 
            this.pelvobexGroupBox3.Controls.Add(this.panel6);
            this.pelvobexGroupBox3.Controls.Add(this.panel5);
            this.pelvobexGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexGroupBox3.PelvobexTrans = true;
            this.pelvobexGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.pelvobexGroupBox3.Name = "pelvobexGroupBox3";
            this.pelvobexGroupBox3.Size = new System.Drawing.Size(511, 530);
            this.pelvobexGroupBox3.TabIndex = 4;
            this.pelvobexGroupBox3.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lsbDevice);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(3, 177);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(480, 350);
            this.panel6.TabIndex = 9;
            // 
            // lsbDevice
            // 
            this.lsbDevice.BackColor = System.Drawing.Color.White;
            this.lsbDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsbDevice.FormattingEnabled = true;
            this.lsbDevice.ItemHeight = 12;
            this.lsbDevice.Location = new System.Drawing.Point(0, 0);
            this.lsbDevice.Name = "lsbDevice";
            this.lsbDevice.Size = new System.Drawing.Size(480, 350);
            this.lsbDevice.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.progressBar2);
            this.panel5.Controls.Add(this.rbDeviceAll);
            this.panel5.Controls.Add(this.txt_DeviceUserId);
            this.panel5.Controls.Add(this.rbDeviceSingle);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 18);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(505, 159);
            this.panel5.TabIndex = 8;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(16, 95);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(464, 23);
            this.progressBar2.TabIndex = 7;
            // 
            // rbDeviceAll
            // 
            this.rbDeviceAll.AutoSize = true;
            this.rbDeviceAll.PelvobexTrans = true;
            this.rbDeviceAll.Location = new System.Drawing.Point(16, 73);
            this.rbDeviceAll.Name = "rbDeviceAll";
            this.rbDeviceAll.Size = new System.Drawing.Size(47, 16);
            this.rbDeviceAll.TabIndex = 3;
            this.rbDeviceAll.Text = "全部";
            this.rbDeviceAll.UseVisualStyleBackColor = true;
            // 
            // txt_DeviceUserId
            // 
            this.txt_DeviceUserId.Location = new System.Drawing.Point(35, 43);
            this.txt_DeviceUserId.MaxLength = 10;
            this.txt_DeviceUserId.Name = "txt_DeviceUserId";
            this.txt_DeviceUserId.Size = new System.Drawing.Size(145, 22);
            this.txt_DeviceUserId.TabIndex = 2;
            this.txt_DeviceUserId.TextChanged += new System.EventHandler(this.txt_DeviceUserId_TextChanged);
            this.txt_DeviceUserId.Validating += new System.ComponentModel.CancelEventHandler(this.txt_RederUserId_Validating);
            // 
            // rbDeviceSingle
            // 
            this.rbDeviceSingle.AutoSize = true;
            this.rbDeviceSingle.Checked = true;
            this.rbDeviceSingle.PelvobexTrans = true;
            this.rbDeviceSingle.Location = new System.Drawing.Point(16, 21);
            this.rbDeviceSingle.Name = "rbDeviceSingle";
            this.rbDeviceSingle.Size = new System.Drawing.Size(167, 16);
            this.rbDeviceSingle.TabIndex = 1;
            this.rbDeviceSingle.TabStop = true;
            this.rbDeviceSingle.Text = "單筆人臉辨識編號(0-65535)";
            this.rbDeviceSingle.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pelvobexGroupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(269, 530);
            this.panel2.TabIndex = 6;
            // 
            // pelvobexGroupBox1
            // 
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexDataGridView1);
            this.pelvobexGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexGroupBox1.PelvobexTrans = true;
            this.pelvobexGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexGroupBox1.Name = "pelvobexGroupBox1";
            this.pelvobexGroupBox1.Size = new System.Drawing.Size(269, 530);
            this.pelvobexGroupBox1.TabIndex = 4;
            this.pelvobexGroupBox1.TabStop = false;
            this.pelvobexGroupBox1.Text = "臉型卡機";
            // 
            // pelvobexDataGridView1
            // 
            this.pelvobexDataGridView1.AllowUserToAddRows = false;
            this.pelvobexDataGridView1.AllowUserToDeleteRows = false;
            this.pelvobexDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.pelvobexDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pelvobexDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.DeviceSN,
            this.IsDefault,
            this.DeployDevice_ID1,
            this.EETimeTable,
            this.DeployDevice_No,
            this.EEContinue});
            this.pelvobexDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexDataGridView1.PelvobexTrans = true;
            this.pelvobexDataGridView1.Location = new System.Drawing.Point(3, 18);
            this.pelvobexDataGridView1.Name = "pelvobexDataGridView1";
            this.pelvobexDataGridView1.ReadOnly = true;
            this.pelvobexDataGridView1.RowTemplate.Height = 24;
            this.pelvobexDataGridView1.Size = new System.Drawing.Size(263, 509);
            this.pelvobexDataGridView1.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "deploydevicename";
            this.Column1.HeaderText = "卡機名稱";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // DeviceSN
            // 
            this.DeviceSN.DataPropertyName = "BaudRate";
            this.DeviceSN.HeaderText = "DeviceSN";
            this.DeviceSN.Name = "DeviceSN";
            this.DeviceSN.ReadOnly = true;
            this.DeviceSN.Visible = false;
            // 
            // IsDefault
            // 
            this.IsDefault.DataPropertyName = "IsDefault";
            this.IsDefault.HeaderText = "IsDefault";
            this.IsDefault.Name = "IsDefault";
            this.IsDefault.ReadOnly = true;
            this.IsDefault.Visible = false;
            // 
            // DeployDevice_ID1
            // 
            this.DeployDevice_ID1.DataPropertyName = "DeployDevice_ID";
            this.DeployDevice_ID1.HeaderText = "DeployDevice_ID";
            this.DeployDevice_ID1.Name = "DeployDevice_ID1";
            this.DeployDevice_ID1.ReadOnly = true;
            this.DeployDevice_ID1.Visible = false;
            // 
            // EETimeTable
            // 
            this.EETimeTable.DataPropertyName = "EETimeTable";
            this.EETimeTable.HeaderText = "EETimeTable";
            this.EETimeTable.Name = "EETimeTable";
            this.EETimeTable.ReadOnly = true;
            this.EETimeTable.Visible = false;
            // 
            // DeployDevice_No
            // 
            this.DeployDevice_No.DataPropertyName = "DeployDevice_No";
            this.DeployDevice_No.HeaderText = "DeployDevice_No";
            this.DeployDevice_No.Name = "DeployDevice_No";
            this.DeployDevice_No.ReadOnly = true;
            this.DeployDevice_No.Visible = false;
            // 
            // EEContinue
            // 
            this.EEContinue.DataPropertyName = "EEContinue";
            this.EEContinue.HeaderText = "EEContinue";
            this.EEContinue.Name = "EEContinue";
            this.EEContinue.ReadOnly = true;
            this.EEContinue.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(786, 536);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "臉型讀卡機";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pelvobexGroupBox4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(264, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(519, 530);
            this.panel4.TabIndex = 7;
            // 
            // pelvobexGroupBox4
            // 
            this.pelvobexGroupBox4.Controls.Add(this.panel8);
            this.pelvobexGroupBox4.Controls.Add(this.panel7);
            this.pelvobexGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexGroupBox4.PelvobexTrans = true;
            this.pelvobexGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.pelvobexGroupBox4.Name = "pelvobexGroupBox4";
            this.pelvobexGroupBox4.Size = new System.Drawing.Size(519, 530);
            this.pelvobexGroupBox4.TabIndex = 0;
            this.pelvobexGroupBox4.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lsbReader);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(3, 214);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(485, 313);
            this.panel8.TabIndex = 8;
            // 
            // lsbReader
            // 
            this.lsbReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsbReader.FormattingEnabled = true;
            this.lsbReader.ItemHeight = 12;
            this.lsbReader.Location = new System.Drawing.Point(0, 0);
            this.lsbReader.Name = "lsbReader";
            this.lsbReader.Size = new System.Drawing.Size(485, 313);
            this.lsbReader.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rbReaderSingle);
            this.panel7.Controls.Add(this.progressBar1);
            this.panel7.Controls.Add(this.txt_RederUserId);
            this.panel7.Controls.Add(this.rbReaderAll);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 18);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(513, 196);
            this.panel7.TabIndex = 7;
            // 
            // rbReaderSingle
            // 
            this.rbReaderSingle.AutoSize = true;
            this.rbReaderSingle.Checked = true;
            this.rbReaderSingle.PelvobexTrans = true;
            this.rbReaderSingle.Location = new System.Drawing.Point(21, 15);
            this.rbReaderSingle.Name = "rbReaderSingle";
            this.rbReaderSingle.Size = new System.Drawing.Size(167, 16);
            this.rbReaderSingle.TabIndex = 4;
            this.rbReaderSingle.TabStop = true;
            this.rbReaderSingle.Text = "單筆人臉辨識編號(0-65535)";
            this.rbReaderSingle.UseVisualStyleBackColor = true;
            this.rbReaderSingle.CheckedChanged += new System.EventHandler(this.pelvobexRadioButton4_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(21, 89);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(464, 23);
            this.progressBar1.TabIndex = 6;
            // 
            // txt_RederUserId
            // 
            this.txt_RederUserId.Location = new System.Drawing.Point(38, 37);
            this.txt_RederUserId.MaxLength = 10;
            this.txt_RederUserId.Name = "txt_RederUserId";
            this.txt_RederUserId.Size = new System.Drawing.Size(145, 22);
            this.txt_RederUserId.TabIndex = 2;
            this.txt_RederUserId.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.txt_RederUserId.Validating += new System.ComponentModel.CancelEventHandler(this.txt_RederUserId_Validating);
            // 
            // rbReaderAll
            // 
            this.rbReaderAll.AutoSize = true;
            this.rbReaderAll.PelvobexTrans = true;
            this.rbReaderAll.Location = new System.Drawing.Point(21, 67);
            this.rbReaderAll.Name = "rbReaderAll";
            this.rbReaderAll.Size = new System.Drawing.Size(47, 16);
            this.rbReaderAll.TabIndex = 5;
            this.rbReaderAll.Text = "全部";
            this.rbReaderAll.UseVisualStyleBackColor = true;
            this.rbReaderAll.CheckedChanged += new System.EventHandler(this.pelvobexRadioButton3_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pelvobexGroupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(261, 530);
            this.panel3.TabIndex = 6;
            // 
            // pelvobexGroupBox2
            // 
            this.pelvobexGroupBox2.Controls.Add(this.pelvobexDataGridView2);
            this.pelvobexGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexGroupBox2.PelvobexTrans = true;
            this.pelvobexGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.pelvobexGroupBox2.Name = "pelvobexGroupBox2";
            this.pelvobexGroupBox2.Size = new System.Drawing.Size(261, 530);
            this.pelvobexGroupBox2.TabIndex = 5;
            this.pelvobexGroupBox2.TabStop = false;
            this.pelvobexGroupBox2.Text = "臉型讀卡機";
            // 
            // pelvobexDataGridView2
            // 
            this.pelvobexDataGridView2.AllowUserToAddRows = false;
            this.pelvobexDataGridView2.AllowUserToDeleteRows = false;
            this.pelvobexDataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.pelvobexDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pelvobexDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.FaceReader_UserPass,
            this.FaceReader_IP,
            this.FaceReader_License,
            this.FaceReader_No,
            this.FaceReader_Port,
            this.RederSN,
            this.CMD58,
            this.DeployDevice_ID});
            this.pelvobexDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexDataGridView2.PelvobexTrans = true;
            this.pelvobexDataGridView2.Location = new System.Drawing.Point(3, 18);
            this.pelvobexDataGridView2.Name = "pelvobexDataGridView2";
            this.pelvobexDataGridView2.ReadOnly = true;
            this.pelvobexDataGridView2.RowTemplate.Height = 24;
            this.pelvobexDataGridView2.Size = new System.Drawing.Size(255, 509);
            this.pelvobexDataGridView2.TabIndex = 0;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "facereader_name";
            this.Column2.HeaderText = "卡機名稱";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 150;
            // 
            // FaceReader_UserPass
            // 
            this.FaceReader_UserPass.DataPropertyName = "FaceReader_UserPass";
            this.FaceReader_UserPass.HeaderText = "FaceReader_UserPass";
            this.FaceReader_UserPass.Name = "FaceReader_UserPass";
            this.FaceReader_UserPass.ReadOnly = true;
            this.FaceReader_UserPass.Visible = false;
            // 
            // FaceReader_IP
            // 
            this.FaceReader_IP.DataPropertyName = "FaceReader_IP";
            this.FaceReader_IP.HeaderText = "FaceReader_IP";
            this.FaceReader_IP.Name = "FaceReader_IP";
            this.FaceReader_IP.ReadOnly = true;
            this.FaceReader_IP.Visible = false;
            // 
            // FaceReader_License
            // 
            this.FaceReader_License.DataPropertyName = "FaceReader_License";
            this.FaceReader_License.HeaderText = "FaceReader_License";
            this.FaceReader_License.Name = "FaceReader_License";
            this.FaceReader_License.ReadOnly = true;
            this.FaceReader_License.Visible = false;
            // 
            // FaceReader_No
            // 
            this.FaceReader_No.DataPropertyName = "FaceReader_No";
            this.FaceReader_No.HeaderText = "FaceReader_No";
            this.FaceReader_No.Name = "FaceReader_No";
            this.FaceReader_No.ReadOnly = true;
            this.FaceReader_No.Visible = false;
            // 
            // FaceReader_Port
            // 
            this.FaceReader_Port.DataPropertyName = "FaceReader_Port";
            this.FaceReader_Port.HeaderText = "FaceReader_Port";
            this.FaceReader_Port.Name = "FaceReader_Port";
            this.FaceReader_Port.ReadOnly = true;
            this.FaceReader_Port.Visible = false;
            // 
            // RederSN
            // 
            this.RederSN.DataPropertyName = "FaceReader_SN";
            this.RederSN.HeaderText = "DeviceSN";
            this.RederSN.Name = "RederSN";
            this.RederSN.ReadOnly = true;
            this.RederSN.Visible = false;
            // 
            // CMD58
            // 
            this.CMD58.DataPropertyName = "CMD58";
            this.CMD58.HeaderText = "CMD58";
            this.CMD58.Name = "CMD58";
            this.CMD58.ReadOnly = true;
            this.CMD58.Visible = false;
            // 
            // DeployDevice_ID
            // 
            this.DeployDevice_ID.DataPropertyName = "DeployDevice_ID";
            this.DeployDevice_ID.HeaderText = "DeployDevice_ID";
            this.DeployDevice_ID.Name = "DeployDevice_ID";
            this.DeployDevice_ID.ReadOnly = true;
            this.DeployDevice_ID.Visible = false;
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BackColor = System.Drawing.Color.Transparent;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch,tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(794, 25);
            this.pelvobexFunctionKey1.TabIndex = 1;
            // 
            // ucFaceReceiveTelroTix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pelvobexTabControl1);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Name = "ucFaceReceiveTelroTix";
            this.Size = new System.Drawing.Size(794, 587);
            this.Load += new System.EventHandler(this.ucFaceReceive_Load);
            this.pelvobexTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pelvobexGroupBox3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pelvobexGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pelvobexGroupBox4.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pelvobexGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private TalriTix.PelvobexTabControl pelvobexTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox1;
        /// <summary>
        /// Device grid. Its hidden DeviceSN column is bound to the BaudRate field.
        /// </summary>
        private TalriTix.PelvobexDataGridView pelvobexDataGridView1;
        private TalriTix.PelvobexRadioButton rbDeviceAll;
        private System.Windows.Forms.TextBox txt_DeviceUserId;
        private TalriTix.PelvobexRadioButton rbDeviceSingle;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox2;
        /// <summary>
        /// Reader grid. Its hidden RederSN column is bound to FaceReader_SN and CMD58 supplies the
        /// sIsDefault value.
        /// </summary>
        private TalriTix.PelvobexDataGridView pelvobexDataGridView2;
        private System.Windows.Forms.TextBox txt_RederUserId;
        private TalriTix.PelvobexRadioButton rbReaderAll;
        private TalriTix.PelvobexRadioButton rbReaderSingle;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox4;
        private System.Windows.Forms.Panel panel3;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        /// <summary>
        /// Sits on the reader tab and is driven by the callback when tab 1 is selected.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Panel panel6;
        private TalriTix.PelvobexListBox lsbDevice;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel8;
        private TalriTix.PelvobexListBox lsbReader;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeployDevice_ID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn EETimeTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeployDevice_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn EEContinue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_UserPass;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_License;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn RederSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn CMD58;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeployDevice_ID;
    }
}
