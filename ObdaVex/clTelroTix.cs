/*
 * Talks to a networked access-control and attendance device over plain HTTP requests that carry
 * network credentials. It sets and reads the device clock, adds and deletes users, cards and face
 * pictures, and pulls event records in pages tracked by a serial-number cursor. Each public
 * operation builds a base URL with gethttp, appends an endpoint path and a serialized request
 * body, and hands them to CallWuDiWebApi. CallWuDiWebApi dispatches to a GET, PUT or POST helper,
 * which returns a deserialized object, an error string, or null, depending on the helper. Callers
 * tell these apart by type checks or by searching the reply text for "ERROR", and they log
 * failures to per-device daily files through AppendTxtLog. Event fetches refill the shared
 * RecordInfoList and move the caller's serial cursor through a ref parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using System.IO;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Xml;
using System.Xml.Serialization;
using CommLibrary;
using RenmeLia;

namespace ObdaVex
{
    /// <summary>
    /// Holds no open connection: every operation creates its own request, and the only state kept
    /// between calls is in the fields below.
    /// </summary>
    public class clTelroTix
    {
        public const int PACKAGE_ID = 0;

        //連線類別
        SocKetClient socKetClient = new SocKetClient();

        /// <summary>
        /// Subscribers of d_callbackpubevent receive one event record and return a string reply;
        /// d_callbackpubeventdone takes and returns plain text.
        /// </summary>
        public delegate String dg_callbackpubevent(clPubEventTelroTix cevent);
        public event dg_callbackpubevent d_callbackpubevent;
        public delegate String dg_callbackpubeventdone(String strData);
        public event dg_callbackpubeventdone d_callbackpubeventdone;

        /// <summary>
        /// StopGetLog only ever sets this to true, and nothing in this class sets it back to false.
        /// </summary>
        private bool bStopPoll = false;


        /// <summary>
        /// Starts as IntPtr.Zero and changes only through the SdkContext setter.
        /// </summary>
        private IntPtr sdkContext = IntPtr.Zero;
        /// <summary>
        /// Holds the name of the most recent operation; setTime, getTime, SetDeviceSetting and both
        /// log fetches overwrite it.
        /// </summary>
        private string cmd = "";


        /// <summary>
        /// 部屬機號id
        /// </summary>
        private String _deploydevice_id = "";
        /// <summary>
        /// 部屬機號id
        /// </summary>
        public String Deploydevice_id
        {
            get { return _deploydevice_id; }
            set { _deploydevice_id = value; }
        }
        /// <summary>
        /// 存放設備資訊
        /// </summary>
        public List<_ResultInfo<PersonInfo<GetUsers>>> PersonInfoList = new List<_ResultInfo<PersonInfo<GetUsers>>>();

        /// <summary>
        /// Filled by GetLogData and GetLogDataByAuto, and cleared at the start of each of them, so
        /// read it after one fetch and before the next.
        /// </summary>
        public List<clPubEventTelroTix> RecordInfoList = new List<clPubEventTelroTix>();

        public List<string> usersIDList = new List<string>();

        

        /// <summary>
        /// Endpoint path of the latest user, card, picture or log request, appended to the
        /// scheme-and-host string from gethttp; every such call overwrites it.
        /// </summary>
        private String MethodUrl = "";


        /// <summary>
        /// SDK連線Handle
        /// </summary>
        public IntPtr SdkContext
        {
            get { return sdkContext; }
            set
            {
                sdkContext = value;
            }
        }

        /// <summary>
        /// Returns true without doing any work, because each operation below builds its own HTTP
        /// request.
        /// </summary>
        public bool Init()
        {
            bool bRes = true;
            return bRes;
        }

        /// <summary>
        /// Returns true and leaves iDeviceHandle as the caller passed it; no socket or session is
        /// opened here.
        /// </summary>
        public bool ConnectDevice(string deviceIP, string devicePort, int MachineNumber, int vpszNetPassword, int vnLicense, int vnTimeOut, ref int iDeviceHandle)
        {
            bool bRes = true;
            return bRes;
        }

        /// <summary>
        /// Returns true; there is no connection to close.
        /// </summary>
        public bool DisConnectDevice(int nCommHandleIndex)
        {
            return true;
        }

        /// <summary>
        /// Sends inDT to the device as an XML time document by PUT. It returns true only when the
        /// reply parses as an XML status whose code is "0" or "1".
        /// </summary>
        public bool setTime(String deviceID, String deviceIP, String devicePort, String vpszNetPassword, DateTime inDT)
        {
            bool bResult = false;

            cmd = "SetTime";
            string methodUrl = "/ISAPI/System/time";

            string strtime = inDT.ToString("yyyyMMddHHmmss");

            string strurl = gethttp(deviceIP, devicePort);
            strurl += methodUrl;

            // localTime is formatted without any offset, and the time zone text goes out as a
            // fixed value whatever the kind of inDT.
            DXPK_XML_Time timeitem = new DXPK_XML_Time();
            timeitem.localTime = inDT.ToString("yyyy-MM-ddTHH:mm:ss");
            timeitem.timeMode = "manual";
            timeitem.timeZone = "CST-8:00:00";
            // In XML mode PutRenneZaWebApi XML-serializes timeitem, writes it to the request, and
            // parses the reply as DXPK_XML_ResponseStatus. On any exception it returns an error
            // string, which fails the type check below, so the result stays false.
            object response = CallWuDiWebApi<DXPK_XML_Time>(HttpMethod.Put, DataMode.Xml, strurl, "admin", vpszNetPassword, timeitem);

            if (response is DXPK_XML_ResponseStatus)
            {
                // Both status codes "0" and "1" count as success here, and the same pair is
                // accepted by every status check in this class.
                if ((((DXPK_XML_ResponseStatus)response).StatusCode.ToString() == "0") |
                        (((DXPK_XML_ResponseStatus)response).StatusCode.ToString() == "1"))
                {
                    bResult = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// 取時間
        /// </summary>
        /// <param name="deviceID"></param>
        /// <param name="deviceIP"></param>
        /// <param name="devicePort"></param>
        /// <param name="vpszNetPassword"></param>
        /// <returns></returns>
        public bool getTime(String deviceID, String deviceIP, String devicePort, String vpszNetPassword, ref DateTime outDT)
        {
            bool bResult = false;
            cmd = "SetTime";
            string methodUrl = "/ISAPI/System/time";

            string strurl = gethttp(deviceIP, devicePort);
            strurl += methodUrl;

            DXPK_XML_Time timeitem = new DXPK_XML_Time();
            timeitem.localTime = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            timeitem.timeMode = "manual";
            timeitem.timeZone = "CST-8:00:00";
            // In XML mode GetRenneZaWebApi parses the body straight into DXPK_XML_Time. When the
            // request or parse fails, the reply is a string instead, so outDT keeps its value and
            // false is returned.
            object response = CallWuDiWebApi<DXPK_XML_Time>(HttpMethod.Get, DataMode.Xml, strurl, "admin", vpszNetPassword, null);
            if (response is DXPK_XML_Time)
            {
                // DateTime.Parse is not guarded here, so localTime text that does not parse throws
                // out of getTime. Text that carries an offset is converted to the local time of
                // this machine.
                outDT = DateTime.Parse(((DXPK_XML_Time)response).localTime);
                bResult = true;
            }
            return bResult;
        }

        /// <summary>
        /// Only raises the stop flag; it does not cancel a request already in progress.
        /// </summary>
        public void StopGetLog()
        {
            bStopPoll = true;

        }

        /// <summary>
        /// Returns false without contacting the device.
        /// </summary>
        public bool SetDeviceSetting(int deviceHandle, ParameterInfo config)
        {
            bool bResult = false;
            cmd = "SetDeviceSetting";
            return bResult;
        }

        /// <summary>
        /// 刪除員工
        /// </summary>
        /// <param name="deviceIP"></param>
        /// <param name="vpszNetPassword"></param>
        /// <param name="inUsers"></param>
        /// <returns></returns>
        public bool DeleteUserInfo(String deviceID, String deviceIP, String devicePort, String vpszNetPassword, DXPKJSON_UserInfoDetail inUsers)
        {
            bool bResult = false;
            MethodUrl = "/ISAPI/AccessControl/UserInfoDetail/Delete?format=json";
            String strurl = gethttp(deviceIP, devicePort);
            strurl += MethodUrl;

            inUsers.UserInfoDetail.mode = "byEmployeeNo";

            string requestData = JsonConvert.SerializeObject(inUsers);

            // The JSON PUT path writes requestData.ToString(), which is the serialized JSON
            // itself. It always parses the reply as DXPKJSON_ResponseStatus, whatever T is.
            object response = CallWuDiWebApi<DXPKJSON_ResponseStatus>(HttpMethod.Put, DataMode.Json, strurl, "admin", vpszNetPassword, requestData);
            // On an exception the HTTP helpers return text that starts with "Error:(", so an
            // upper-cased "ERROR" match catches it. That text is logged under the device IP.
            if (response.ToString().ToUpper().Contains("ERROR"))
            {
                bResult = false;
                AppendTxtLog(deviceIP, "DeleteUserInfo:" + response.ToString());
            }
            else
            {
                // The cast has no type check, so this branch relies on every non-error reply from
                // the PUT helper being a status object.
                if ((((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "0") |
                    (((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "1"))
                {
                    bResult = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// 刪除全部員工
        /// </summary>
        /// <param name="deviceIP"></param>
        /// <param name="vpszNetPassword"></param>
        /// <returns></returns>
        public bool DeleteAllUserInfo(String deviceID, String deviceIP, String devicePort, String vpszNetPassword)
        {
            bool bResult = false;
            MethodUrl = "/ISAPI/AccessControl/UserInfoDetail/Delete?format=json";
            String strurl = gethttp(deviceIP, devicePort);
            strurl += MethodUrl;

            DXPKJSON_UserInfoDetail inUsers = new DXPKJSON_UserInfoDetail();
            inUsers.UserInfoDetail = new UserInfoDetail();
            inUsers.UserInfoDetail.mode = "all";
            // The empty list serializes as [] rather than null, so the request still carries an
            // employee number array.
            inUsers.UserInfoDetail.EmployeeNoList = new List<EmployeeNoList>();

            string requestData = JsonConvert.SerializeObject(inUsers);

            object response = CallWuDiWebApi<DXPKJSON_ResponseStatus>(HttpMethod.Put, DataMode.Json, strurl, "admin", vpszNetPassword, requestData);
            if (response.ToString().ToUpper().Contains("ERROR"))
            {
                bResult = false;
                AppendTxtLog(deviceIP, "DeleteAllUserInfo:" + response.ToString());
            }
            else
            {
                if ((((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "0") |
                    (((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "1"))
                {
                    bResult = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// 添加員工
        /// </summary>
        /// <param name="deviceIP"></param>
        /// <param name="vpszNetPassword"></param>
        /// <param name="inUsers"></param>
        /// <returns></returns>
        public bool SetUserInfo(String deviceID, String deviceIP, String devicePort, String vpszNetPassword, DXPKJSON_UserInfo inUsers)
        {
            bool bResult = false;
            MethodUrl = "/ISAPI/AccessControl/UserInfo/SetUp?format=json";
            String strurl = gethttp(deviceIP, devicePort);
            strurl += MethodUrl;

            string requestData = JsonConvert.SerializeObject(inUsers);

            object response = CallWuDiWebApi<DXPKJSON_ResponseStatus>(HttpMethod.Put, DataMode.Json, strurl, "admin", vpszNetPassword, requestData);
            if (response.ToString().ToUpper().Contains("ERROR"))
            {
                bResult = false;
                AppendTxtLog(deviceIP, "SetUserInfo:" + response.ToString());
            }
            else
            {
                if (response is DXPKJSON_ResponseStatus)
                {
                    if ((((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "0") |
                        (((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "1"))
                    {
                        bResult = true;
                    }
                }
            }

            return bResult;
        }


        /// <summary>
        /// 刪除照片
        /// </summary>
        /// <param name="deviceIP"></param>
        /// <param name="vpszNetPassword"></param>
        /// <param name="inUsers"></param>
        /// <returns></returns>
        public bool DelUserPicture(String deviceID, String deviceIP, String devicePort, String vpszNetPassword, DXPKJSON_SetFaceRecord inUsers)
        {
            bool bResult = false;
            MethodUrl = "/ISAPI/Intelligent/FDLib/FDSetUp?format=json";
            String strurl = gethttp(deviceIP, devicePort);
            strurl += MethodUrl;

            inUsers.deleteFP = true;

            String strmsg = String.Empty;

            string requestData = JsonConvert.SerializeObject(inUsers);

            try
            {
                // Progress trail: "a" before the call, "b" after it returns, "c," plus the
                // serialized reply once a status object is confirmed, "d" on success, and "f,"
                // plus the message on an exception. A successful call logs "abc,{...},d", while an
                // error-string reply stops at "ab".
                strmsg = "a";
                object response = CallWuDiWebApi<DXPKJSON_ResponseStatus>(HttpMethod.Put, DataMode.Json, strurl, "admin", vpszNetPassword, requestData);
                strmsg += "b";

                if (response.ToString().ToUpper().Contains("ERROR"))
                {
                    bResult = false;
                    AppendTxtLog(deviceIP, "DelUserPicture:" + response.ToString());
                }
                else
                {
                    if (response is DXPKJSON_ResponseStatus)
                    {
                        strmsg += "c," + JsonConvert.SerializeObject(response) + ",";

                        if ((((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "0") |
                            (((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "1"))
                        {
                            strmsg += "d";

                            bResult = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {

                strmsg += "f," + exception.Message;
                bResult = false;
            }

            AppendTxtLog(deviceIP, "DelUserPicture:" + strmsg);

            return bResult;
        }

        /// <summary>
        /// 刪除員工
        /// </summary>
        /// <param name="deviceIP"></param>
        /// <param name="vpszNetPassword"></param>
        /// <param name="inUsers"></param>
        /// <returns></returns>
        public bool DelUserInfo(String deviceID, String deviceIP, String devicePort, String vpszNetPassword, DXPKJSON_UserInfoDetail inUsers)
        {
            bool bResult = false;
            MethodUrl = "/ISAPI/AccessControl/UserInfoDetail/Delete?format=json";
            String strurl = gethttp(deviceIP, devicePort);
            strurl += MethodUrl;

            inUsers.UserInfoDetail.mode = "byEmployeeNo";

            string requestData = JsonConvert.SerializeObject(inUsers);

            object response = CallWuDiWebApi<DXPKJSON_ResponseStatus>(HttpMethod.Put, DataMode.Json, strurl, "admin", vpszNetPassword, requestData);
            if (response.ToString().ToUpper().Contains("ERROR"))
            {
                bResult = false;
                AppendTxtLog(deviceIP, "DelUserInfo:" + response.ToString());
            }
            else
            {
                if (response is DXPKJSON_ResponseStatus)
                {
                    if ((((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "0") |
                        (((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "1"))
                    {
                        bResult = true;
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// 添加照片
        /// </summary>
        /// <param name="deviceIP"></param>
        /// <param name="vpszNetPassword"></param>
        /// <param name="inUsers"></param>
        /// <returns></returns>
        public bool AddUserPicture(String deviceID, String deviceIP, String devicePort, String vpszNetPassword, DXPK_PostPicture inUsers)
        {
            bool bResult = false;
            MethodUrl = "/ISAPI/Intelligent/FDLib/FaceDataRecord?format=json";
            String strurl = gethttp(deviceIP, devicePort);
            strurl += MethodUrl;

            // Progress trail: "a" at start, "b" before the call, "c," plus the serialized reply,
            // "d" once it is a status object, and "e" on success, giving "abc,{...},de" when
            // everything succeeds.
            String strmsg = "a";
            try
            {
                strmsg += "b";

                object response = CallWuDiWebApi<DXPKJSON_ResponseStatus>(HttpMethod.Post, DataMode.Json, strurl, "admin", vpszNetPassword, inUsers);

                // The reply is serialized into the trail before the error check, so an error reply
                // appears both in its own log line and inside the final trail.
                strmsg += "c," + JsonConvert.SerializeObject(response) + ",";

                if (response.ToString().ToUpper().Contains("ERROR"))
                {
                    bResult = false;
                    AppendTxtLog(deviceIP, "AddUserPicture:" + response.ToString());
                }
                else
                {
                    if (response is DXPKJSON_ResponseStatus)
                    {
                        strmsg += "d";

                        if ((((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "0") |
                            (((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "1"))
                        {
                            strmsg += "e";

                            bResult = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                strmsg += "f," + ex.Message;
                bResult = false;
            }

            AppendTxtLog(deviceIP, "AddUserPicture:" + strmsg);

            return bResult;
        }

        /// <summary>
        /// 添加卡片
        /// </summary>
        /// <param name="deviceIP"></param>
        /// <param name="vpszNetPassword"></param>
        /// <param name="inUsers"></param>
        /// <returns></returns>
        public bool AddUserCard(String deviceID, String deviceIP, String devicePort, String vpszNetPassword, DXPKJSON_CardInfo inUsers)
        {
            bool bResult = false;
            MethodUrl = "/ISAPI/AccessControl/CardInfo/SetUp?format=json";
            String strurl = gethttp(deviceIP, devicePort);
            strurl += MethodUrl;

            string requestData = JsonConvert.SerializeObject(inUsers);

            object response = CallWuDiWebApi<DXPKJSON_ResponseStatus>(HttpMethod.Put, DataMode.Json, strurl, "admin", vpszNetPassword, requestData);

            if (response.ToString().ToUpper().Contains("ERROR"))
            {
                bResult = false;
                AppendTxtLog(deviceIP, "AddUserCard:" + response.ToString());
            }
            else
            {
                if (response is DXPKJSON_ResponseStatus)
                {
                    if ((((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "0") |
                        (((DXPKJSON_ResponseStatus)response).StatusCode.ToString() == "1"))
                    {
                        bResult = true;
                    }
                }
            }

            return bResult;
        }


        /// <summary>
        /// 取門禁打卡記錄
        /// </summary>
        /// <param name="deviceIP">設備IP</param>
        /// <param name="MachineNumber">設備機號</param>
        /// <param name="vpszNetPassword">設備密碼</param>
        /// <param name="vnLicense">起始序號(回傳下一筆序號)</param>
        /// <param name="vnTimeOut">超時時間（秒）</param>
        /// <param name="LogType">0:取出全部資料,其他:只取最新資料</param>
        /// <returns></returns>
        public bool GetLogData(String deviceID, String deviceIP, String devicePort, int MachineNumber, String vpszNetPassword, ref int vnLicense, int vnTimeOut, int LogType, String startdate, String enddate, ref int ircvdatacount)
        {
            bool bResult = false;
            cmd = "GetLogData";
            String tStartdate = startdate;
            String tEnddate = enddate;
            this.RecordInfoList.Clear();

            MethodUrl = "/ISAPI/AccessControl/AcsEvent?format=json";
            String strurl = gethttp(deviceIP, devicePort);
            strurl += MethodUrl;


            Boolean bcountunit = true;
            // Asks for at most 5 results from position 0. major and minor are sent as fixed filter
            // values.
            DXPKJSON_AcsEventCond deviceCond = new DXPKJSON_AcsEventCond();
            deviceCond.AcsEventCond = new AcsEventCond();
            deviceCond.AcsEventCond.maxResults = 5;
            deviceCond.AcsEventCond.searchResultPosition = 0;
            deviceCond.AcsEventCond.searchID = "1";
            deviceCond.AcsEventCond.major = 5;
            deviceCond.AcsEventCond.minor = 0;

            // The default start is midnight one month back. The "+08:00" offset is literal text in
            // the format string, not the offset of the local zone.
            deviceCond.AcsEventCond.startTime = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-ddT00:00:00+08:00");
            try
            {
                // A null startdate throws inside the try, and a startdate that won't parse throws
                // there too. Both are swallowed, so the one-month default stays.
                if (startdate.Length > 0)
                {
                    deviceCond.AcsEventCond.startTime = Convert.ToDateTime(startdate).ToString("yyyy-MM-ddTHH:mm:ss+08:00");
                }
            }
            catch
            {
            }

            // The default end is the midnight that begins tomorrow, which covers all of today.
            deviceCond.AcsEventCond.endTime = DateTime.Now.AddDays(1).ToString("yyyy-MM-ddT00:00:00+08:00");
            try
            {
                if (enddate.Length > 0)
                {
                    // " 23:59:59" is appended before parsing, so a date-only enddate parses, while
                    // one that already has a time becomes unparseable and leaves the default end
                    // in place.
                    deviceCond.AcsEventCond.endTime = Convert.ToDateTime(enddate + " 23:59:59").ToString("yyyy-MM-ddT23:59:59+08:00");
                }
            }
            catch
            {
            }

            // Serial window: LogType 0 or a zero cursor asks for serials 1 to 999999. Otherwise
            // the window runs from the cursor to 5000 past it, capped at 999999. For example,
            // vnLicense 120 gives 120 to 5120, and vnLicense 996000 gives 996000 to 999999.
            if ((LogType == 0) || (vnLicense == 0))
            {
                deviceCond.AcsEventCond.beginSerialNo = 1;
                deviceCond.AcsEventCond.endSerialNo = 999999;
            }
            else
            {
                if ((vnLicense + 5000) > 999999)
                {
                    deviceCond.AcsEventCond.beginSerialNo = vnLicense;
                    deviceCond.AcsEventCond.endSerialNo = 999999;
                }
                else
                {
                    deviceCond.AcsEventCond.beginSerialNo = vnLicense;
                    deviceCond.AcsEventCond.endSerialNo = deviceCond.AcsEventCond.beginSerialNo + 5000;
                }
            }
            deviceCond.AcsEventCond.thermometryUnit = "celcius";
            deviceCond.AcsEventCond.currTemperature = 1;
            string requestData = JsonConvert.SerializeObject(deviceCond);
            // A literal text removal. It changes requestData only when the JSON contains exactly
            // that property text with those values in that order.
            if (vnLicense == 1)
            {
                requestData = requestData.Replace(",\"beginSerialNo\":1,\"endSerialNo\":1001", "");
                bcountunit = false;
            }

            // PostRenneZaWebApi returns null on any exception, so a failed fetch fails the type
            // check below and returns false.
            object response = CallWuDiWebApi<DXPKJSON_AcsEvent>(HttpMethod.Post, DataMode.Json, strurl, "admin", vpszNetPassword, requestData);

            if (response is DXPKJSON_AcsEvent)
            {
                DXPKJSON_AcsEvent deviceevent = response as DXPKJSON_AcsEvent;
                // numOfMatches both sets the reported count and bounds the loop, so InfoList must
                // hold at least that many entries.
                ircvdatacount = deviceevent.AcsEvent.numOfMatches;
                for (int i = 0; i < deviceevent.AcsEvent.numOfMatches; i++)
                {
                    clPubEventTelroTix record = new clPubEventTelroTix();
                    // An entry without an employee number is not recorded but still moves the
                    // cursor past its serial.
                    if (deviceevent.AcsEvent.InfoList[i].employeeNoString == null)
                    {
                        vnLicense = deviceevent.AcsEvent.InfoList[i].serialNo + 1;
                    }
                    else
                    {
                        try
                        {
                            // If reading the user ID or attendance status throws, the record keeps
                            // an empty user ID and is still added.
                            record.Face_userid = deviceevent.AcsEvent.InfoList[i].employeeNoString;
                            Console.WriteLine(record.Face_userid + ">>" + deviceevent.AcsEvent.InfoList[i].attendanceStatus);
                            record.EventShift = deviceevent.AcsEvent.InfoList[i].attendanceStatus;
                        }
                        catch
                        {
                            record.Face_userid = "";
                        }
                        // EventDate keeps the full time, and EventTime holds only its HH:mm:ss
                        // part.
                        record.EventDate = deviceevent.AcsEvent.InfoList[i].time;
                        record.EventTime = deviceevent.AcsEvent.InfoList[i].time.ToString("HH:mm:ss");
                        record.EventCard = "";
                        record.EventCode = deviceevent.AcsEvent.InfoList[i].minor.ToString();
                        record.Temperature = deviceevent.AcsEvent.InfoList[i].currTemperature;
                        record.Face_deviceid = "";
                        record.Face_logid = deviceevent.AcsEvent.InfoList[i].serialNo.ToString();
                        record.Deploydevice_id = _deploydevice_id;
                        this.RecordInfoList.Add(record);

                        // The cursor becomes the last serial seen plus one, so records with
                        // serials 40, 41 and 42 leave vnLicense at 43 for the next call.
                        vnLicense = deviceevent.AcsEvent.InfoList[i].serialNo + 1;
                    }
                }

                // The cursor resets to 0 once it passes 999999 or when nothing matched, so the
                // next call asks for the full range 1 to 999999 again.
                if ((vnLicense > 999999) || (deviceevent.AcsEvent.numOfMatches == 0)) vnLicense = 0;
                bResult = true;
            }
            return bResult;
        }

        /// <summary>
        /// 取門禁打卡記錄
        /// </summary>
        /// <param name="deviceIP">設備IP</param>
        /// <param name="MachineNumber">設備機號</param>
        /// <param name="vpszNetPassword">設備密碼</param>
        /// <param name="vnLicense">起始序號(回傳下一筆序號)</param>
        /// <param name="vnTimeOut">超時時間（秒）</param>
        /// <param name="LogType">0:取出全部資料,其他:只取最新資料</param>
        /// <returns></returns>
        public bool GetLogDataByAuto(string sDeviceName, String deviceID, String deviceIP, String devicePort, int MachineNumber, String vpszNetPassword, ref int vnLicense, int vnTimeOut, int LogType, String startdate, String enddate, ref int ircvdatacount)
        {

            bool bResult = false;
            cmd = "GetLogData";
            String tStartdate = startdate;
            String tEnddate = enddate;
            this.RecordInfoList.Clear();

            MethodUrl = "/ISAPI/AccessControl/AcsEvent?format=json";
            String strurl = gethttp(deviceIP, devicePort);
            strurl += MethodUrl;


            Boolean bcountunit = true;
            DXPKJSON_AcsEventCond deviceCond = new DXPKJSON_AcsEventCond();
            deviceCond.AcsEventCond = new AcsEventCond();
            deviceCond.AcsEventCond.maxResults = 5;
            deviceCond.AcsEventCond.searchResultPosition = 0;
            deviceCond.AcsEventCond.searchID = "1";
            deviceCond.AcsEventCond.major = 5;
            deviceCond.AcsEventCond.minor = 0;

            deviceCond.AcsEventCond.startTime = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-ddT00:00:00+08:00");
            try
            {
                if (startdate.Length > 0)
                {
                    deviceCond.AcsEventCond.startTime = Convert.ToDateTime(startdate).ToString("yyyy-MM-ddTHH:mm:ss+08:00");
                }
            }
            catch
            {
            }

            // Defaults to midnight seven days ahead, so events stamped in the next week are still
            // in range when no enddate is given.
            deviceCond.AcsEventCond.endTime = DateTime.Now.AddDays(7).ToString("yyyy-MM-ddT00:00:00+08:00");
            try
            {
                if (enddate.Length > 0)
                {
                    deviceCond.AcsEventCond.endTime = Convert.ToDateTime(enddate + " 23:59:59").ToString("yyyy-MM-ddT23:59:59+08:00");
                }
            }
            catch
            {
            }


            // Same window rule as GetLogData: the full range when LogType or the cursor is 0,
            // otherwise the cursor plus up to 5000 serials.
            if ((LogType == 0) || (vnLicense == 0))
            {
                deviceCond.AcsEventCond.beginSerialNo = 1;
                deviceCond.AcsEventCond.endSerialNo = 999999;
            }
            else
            {
                if ((vnLicense + 5000) > 999999)
                {
                    deviceCond.AcsEventCond.beginSerialNo = vnLicense;
                    deviceCond.AcsEventCond.endSerialNo = 999999;
                }
                else
                {
                    deviceCond.AcsEventCond.beginSerialNo = vnLicense;
                    deviceCond.AcsEventCond.endSerialNo = deviceCond.AcsEventCond.beginSerialNo + 5000;
                }
            }
            deviceCond.AcsEventCond.thermometryUnit = "celcius";
            deviceCond.AcsEventCond.currTemperature = 1;
            string requestData = JsonConvert.SerializeObject(deviceCond);
            if (vnLicense == 1)
            {
                requestData = requestData.Replace(",\"beginSerialNo\":1,\"endSerialNo\":1001", "");
                bcountunit = false;
            }

            object response = CallWuDiWebApi<DXPKJSON_AcsEvent>(HttpMethod.Post, DataMode.Json, strurl, "admin", vpszNetPassword, requestData);


            if (response is DXPKJSON_AcsEvent)
            {
                DXPKJSON_AcsEvent deviceevent = response as DXPKJSON_AcsEvent;
                ircvdatacount = deviceevent.AcsEvent.numOfMatches;
                for (int i = 0; i < deviceevent.AcsEvent.numOfMatches; i++)
                {
                    clPubEventTelroTix record = new clPubEventTelroTix();
                    if (deviceevent.AcsEvent.InfoList[i].employeeNoString == null)
                    {
                        vnLicense = deviceevent.AcsEvent.InfoList[i].serialNo + 1;
                    }
                    else
                    {
                        try
                        {
                            record.Face_userid = deviceevent.AcsEvent.InfoList[i].employeeNoString;
                            Console.WriteLine(record.Face_userid + ">>" + deviceevent.AcsEvent.InfoList[i].attendanceStatus);
                            record.EventShift = deviceevent.AcsEvent.InfoList[i].attendanceStatus;
                        }
                        catch
                        {
                            record.Face_userid = "";
                        }
                        record.EventDate = deviceevent.AcsEvent.InfoList[i].time;
                        record.EventTime = deviceevent.AcsEvent.InfoList[i].time.ToString("HH:mm:ss");
                        record.EventCard = "";
                        record.EventCode = deviceevent.AcsEvent.InfoList[i].minor.ToString();
                        record.Temperature = deviceevent.AcsEvent.InfoList[i].currTemperature;
                        record.Face_deviceid = "";
                        record.Face_logid = deviceevent.AcsEvent.InfoList[i].serialNo.ToString();
                        record.Deploydevice_id = _deploydevice_id;
                        this.RecordInfoList.Add(record);

                        vnLicense = deviceevent.AcsEvent.InfoList[i].serialNo + 1;
                    }

                }

                // As in GetLogData, the cursor is reset to 0 once it passes 999999 or when no
                // matches came back.
                if ((vnLicense > 999999) || (deviceevent.AcsEvent.numOfMatches == 0)) vnLicense = 0;
                bResult = true;
            }

            return bResult;
        }


        //寫入記錄檔
        private void AppendTxtLog(String sDeviceName, String Logs)
        {
            String fileDir = Application.StartupPath + "\\EventLogs";

            if (!Directory.Exists(fileDir))
            {
                Directory.CreateDirectory(fileDir);
            }

            string strPath = fileDir + "\\" + sDeviceName + "_" + System.DateTime.Now.ToString("yyyyMMdd") + ".log";


            // Exceptions from opening the file are not caught here and reach the caller.
            // FileShare.Read lets others read the file while it is open but makes a second writer
            // fail to open it.
            FileStream fs = new FileStream(strPath, FileMode.Append, FileAccess.Write, FileShare.Read);
            StreamWriter sw = new StreamWriter(fs);

            try
            {
                // Left-pads to two digits: "0"+"3" gives "03", and "0"+"11" gives "011", whose
                // last two characters are "11".
                string stMonth = "0" + System.DateTime.Now.Month.ToString();
                stMonth = stMonth.Substring(stMonth.Length - 2, 2);

                string stDay = "0" + System.DateTime.Now.Day.ToString();
                stDay = stDay.Substring(stDay.Length - 2, 2);

                string sTime = System.DateTime.Now.Year.ToString() + "/" + stMonth + "/" + stDay + System.DateTime.Now.ToString(" HH:mm:ss");

                sw.WriteLine(string.Format("{0},{1}", sTime, Logs));
            }
            finally
            {
                // Closing the writer first flushes its buffer into the stream, and then the stream
                // itself is closed.
                sw.Close();
                fs.Close();
            }
        }

        /// <summary>    
        /// 呼叫WebApi   
        /// </summary>    
        /// <param name="method">方法(get,post,put)</param>
        /// <param name="url">網址</param>
        /// <param name="data">內容</param>
        public object CallWuDiWebApi<T>(HttpMethod method, DataMode datamode, string url, string userName, string password, object data = null)
        {
            if (url.ToUpper().IndexOf("HTTPS://") >= 0)
            {
                // These ServicePointManager settings are static, so once an https URL is seen they
                // stay in effect for every later request in the process.
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                System.Net.ServicePointManager.ServerCertificateValidationCallback = (b, c, d, e) =>
                {
                    return true;
                };
            }

            switch (method)
            {
                case HttpMethod.Get:
                    return GetRenneZaWebApi<T>(datamode, url, userName, password);
                case HttpMethod.Post:
                    // A DXPK_PostPicture goes to the multipart overload with its picture and JSON
                    // text. Any other body goes to the plain POST helper.
                    if (data is DXPK_PostPicture)
                    {
                        return PostRenneZaWebApi<T>(datamode, url, userName, password, ((DXPK_PostPicture)data).Strpicdata, ((DXPK_PostPicture)data).Strpostdata);
                    }
                    return PostRenneZaWebApi<T>(datamode, url, userName, password, data);
                case HttpMethod.Put:
                    return PutRenneZaWebApi<T>(datamode, url, userName, password, data);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns T parsed from XML or JSON. For a JSON-mode URL containing ".JPG" it returns the
        /// image as base64 text instead. Any exception, including a non-success HTTP status raised
        /// by GetResponse, becomes text starting "Error:(GetRenneZaWebApi)--&gt;".
        /// </summary>
        public object GetRenneZaWebApi<T>(DataMode datamode, string url, string userName, string password)
        {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = "GET";
            request.ContentType = "application/json";
            request.Credentials = new System.Net.NetworkCredential(userName, password);
            try
            {
                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();

                System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream());
                string json = "";
                if (datamode == DataMode.Xml)
                {
                    json = reader.ReadToEnd();
                    response.Close();

                    var xml = new XmlSerializer(typeof(T));
                    return (T)xml.Deserialize(new StringReader(json));
                }
                else
                {
                    if (url.ToUpper().IndexOf(".JPG") >= 0)
                    {
                        byte[] imgBytesIn;
                        Stream stream = response.GetResponseStream();
                        using (BinaryReader br = new BinaryReader(stream))
                        {
                            // ReadBytes keeps at most 500000 bytes of the image.
                            imgBytesIn = br.ReadBytes(500000);
                            br.Close();
                        }

                        response.Close();
                        json = Convert.ToBase64String(imgBytesIn);
                        return json;
                    }

                    json = reader.ReadToEnd();
                    response.Close();

                    return JsonConvert.DeserializeObject<T>(json);
                }
            }
            catch (Exception e)
            {
                return "Error:(GetRenneZaWebApi)-->" + e.ToString();
            }
        }

        /// <summary>
        /// Sends InputData by PUT and returns the parsed status reply or an error string. T is not
        /// used when parsing; XML replies become DXPK_XML_ResponseStatus and JSON replies become
        /// DXPKJSON_ResponseStatus.
        /// </summary>
        public object PutRenneZaWebApi<T>(DataMode datamode, string url, string userName, string password, object InputData)
        {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = "PUT";
            request.ContentType = "application/json";
            request.Credentials = new System.Net.NetworkCredential(userName, password);
            try
            {
                if (datamode == DataMode.Xml)
                {
                    request.ContentType = "application/x-www-form-urlencoded";
                    // XML mode serializes InputData by its runtime type with 4-space indentation.
                    // A null InputData throws here and is returned as an error string.
                    var xml = new XmlSerializer(InputData.GetType());
                    using (StringWriter sw = new StringWriter())
                    {
                        using (XmlTextWriter writer = new XmlTextWriter(sw))
                        {
                            writer.Formatting = System.Xml.Formatting.Indented;
                            writer.Indentation = 4;
                            xml.Serialize(writer, InputData);
                            using (StreamWriter swr = new StreamWriter(request.GetRequestStream()))
                            {
                                swr.Write(sw.ToString());
                            }
                        }
                    }
                }
                else
                {
                    using (StreamWriter swr = new StreamWriter(request.GetRequestStream()))
                    {
                        // JSON mode writes InputData.ToString(), so callers must pass the
                        // already-serialized JSON text; an object passed here would send its
                        // ToString output.
                        swr.Write(InputData.ToString());
                    }
                }

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();

                System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream());
                string OutputData = reader.ReadToEnd();
                response.Close();

                if (datamode == DataMode.Xml)
                {
                    var xml = new XmlSerializer(typeof(DXPK_XML_ResponseStatus));
                    using (StringReader sr = new StringReader(OutputData))
                    {

                        return xml.Deserialize(sr);
                    }
                }
                else
                {
                    return JsonConvert.DeserializeObject<DXPKJSON_ResponseStatus>(OutputData);
                }
            }
            catch (Exception e)
            {
                return "Error:(PutRenneZaWebApi)-->" + e.ToString();
            }
        }

        /// <summary>
        /// Posts text data and returns an XmlDocument in XML mode, or T or a status object in JSON
        /// mode. Unlike the GET and PUT helpers, it returns null on any exception, so callers must
        /// type-check the result.
        /// </summary>
        public object PostRenneZaWebApi<T>(DataMode datamode, string url, string userName, string password, object data)
        {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Credentials = new System.Net.NetworkCredential(userName, password);

            try
            {
                if (datamode == DataMode.Xml)
                {
                    XmlDocument docInputData = new XmlDocument();
                    // data.ToString() must be well-formed XML, or LoadXml throws and the method
                    // returns null.
                    docInputData.LoadXml(data.ToString());
                    // ContentLength must be set before GetRequestStream. The UTF-8 byte count
                    // matches what StreamWriter writes, since StreamWriter's default encoding is
                    // UTF-8 without a byte-order mark.
                    request.ContentLength = Encoding.UTF8.GetByteCount(docInputData.OuterXml);

                    using (StreamWriter swr = new StreamWriter(request.GetRequestStream()))
                    {
                        // 上傳xml格式資料
                        swr.Write(docInputData.OuterXml);
                    }
                }
                else
                {
                    request.ContentLength = Encoding.UTF8.GetByteCount(data.ToString());
                    using (StreamWriter swr = new StreamWriter(request.GetRequestStream()))
                    {
                        // 上傳json格式資料
                        swr.Write(data.ToString());
                    }
                }

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();

                System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream());
                string OutputData = reader.ReadToEnd();
                response.Close();

                if (datamode == DataMode.Xml)
                {
                    XmlDocument docOutputData = new XmlDocument();
                    docOutputData.LoadXml(OutputData);
                    return docOutputData;
                }
                else
                {
                    // If the reply deserializes to null as T, for example on an empty body, it is
                    // parsed again as a status object.
                    T user = JsonConvert.DeserializeObject<T>(OutputData);
                    if (user == null)
                    {
                        DXPKJSON_ResponseStatus res = JsonConvert.DeserializeObject<DXPKJSON_ResponseStatus>(OutputData);
                        return res;
                    }
                    else
                    {
                        return user;
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a multipart body in memory with a "FaceDataRecord" JSON part and a "FaceImage"
        /// JPEG part, then posts it. The boundary comes from the current tick count in hex.
        /// </summary>
        public object PostRenneZaWebApi<T>(DataMode datamode, string url, string strUserName, string strPassword, string picdata, string request)
        {
            String strmsg = String.Empty;

            string respStr = string.Empty;
            MemoryStream stream = new System.IO.MemoryStream();
            System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(@url);
            string boundary = "---------------" + DateTime.Now.Ticks.ToString("x");
            byte[] beginBoundary = Encoding.ASCII.GetBytes("--" + boundary + "\r\n");
            byte[] endBoundary = Encoding.ASCII.GetBytes("--" + boundary + "--\r\n");
            req.Credentials = new System.Net.NetworkCredential(strUserName, strPassword);
            req.Method = "POST";
            req.Accept = "text/html, application/xhtml+xml,";
            req.Headers.Add("Accept-Language", "zh-CN");
            req.ContentType = "multipart/form-data; boundary=" + boundary;
            req.UserAgent = "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; WOW64; Trident/5.0)";
            req.Headers.Add("Accept-Encoding", "gzip, deflate");
            req.Headers.Add("Cache-Control", "no-cache");

            string FaceDataRecordheaderTemplate = "Content-Disposition: form-data; name=\"FaceDataRecord\";\r\nContent-Type: application/json\r\nContent-Length: " + request.Length.ToString() + "\r\n\r\n";
            byte[] FaceDataRecordheaderbytes = Encoding.UTF8.GetBytes(FaceDataRecordheaderTemplate);

            byte[] dataBytes = Encoding.UTF8.GetBytes(request);

            stream.Write(beginBoundary, 0, beginBoundary.Length);
            stream.Write(FaceDataRecordheaderbytes, 0, FaceDataRecordheaderbytes.Length);
            stream.Write(dataBytes, 0, dataBytes.Length);

            // Invalid base64 in picdata throws a FormatException that is not caught here or in
            // CallWuDiWebApi; AddUserPicture catches it and logs "abf," plus the message.
            byte[] temp = Convert.FromBase64String(picdata);
            string headerTemplate = "\r\n--" + boundary + "\r\nContent-Disposition: form-data; name=\"FaceImage\";\r\nContent-Type: image/jpeg\r\nContent-Length: " + temp.Length.ToString() + "\r\n\r\n";

            byte[] headerbytes = Encoding.UTF8.GetBytes(headerTemplate);
            stream.Write(headerbytes, 0, headerbytes.Length);

            stream.Write(temp, 0, temp.Length);

            byte[] edata = System.Text.Encoding.ASCII.GetBytes("\r\n");
            stream.Write(edata, 0, edata.Length);

            stream.Write(endBoundary, 0, endBoundary.Length);

            // The length of the whole buffered body has to be set before the request stream is
            // opened.
            req.ContentLength = stream.Length;

            Stream requestStream = req.GetRequestStream();

            stream.Position = 0L;
            byte[] tempBuffer = new byte[stream.Length];
            stream.Read(tempBuffer, 0, tempBuffer.Length);
            stream.Close();
            requestStream.Write(tempBuffer, 0, tempBuffer.Length);
            requestStream.Close();

            // A WebException is swallowed and leaves respStr empty.
            try
            {
                System.Net.HttpWebResponse rsps = (System.Net.HttpWebResponse)req.GetResponse();
                using (System.IO.StreamReader rspsReader = new System.IO.StreamReader(rsps.GetResponseStream(), System.Text.Encoding.GetEncoding("utf-8")))
                {
                    respStr = rspsReader.ReadToEnd();
                }
                rsps.Close();
            }
            catch (System.Net.WebException)
            {
            }
            req.Abort();
            // With an empty respStr both parses give null and null is returned. AddUserPicture
            // then logs the trail "abc,null,f," plus the null-reference message from calling
            // ToString on that null reply.
            T user = JsonConvert.DeserializeObject<T>(respStr);
            if (user == null)
            {
                DXPKJSON_ResponseStatus res = JsonConvert.DeserializeObject<DXPKJSON_ResponseStatus>(respStr);
                return res;
            }
            else
            {
                return user;
            }
        }


        public String gethttp(String strip, String port)
        {
            string retstr = "http://";

            try
            {
                // Convert.ToInt32 returns 0 for null, and non-numeric text throws and is
                // swallowed, so both keep the http scheme.
                if (Convert.ToInt32(port) == 443)
                {
                    retstr = "https://";
                }
            }
            catch
            {
            }

            return retstr + strip + ((port != null && port.Length > 0 && port != "80" && port != "443") ? ":" + port : "");
        }
    }
}
