/*
 * Sends JSON commands to a device over one shared socket client and turns the device's JSON
 * replies into caller objects. Each command method stores its name in cmd, wraps a payload in
 * _DeviceCmd and serializes it into a StringBuilder. SendData then empties that builder and passes
 * it by reference to the socket client, so afterwards the builder is read as the reply. Recive
 * takes result_code from the reply: 0 means success, and -6 means the reply lacked "cmd" or would
 * not parse. ConnectDevice must run before the other commands, since SendData sends nothing for a
 * handle of zero or less. GetLogData instead connects on its own before each page it requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommLibrary;
using FaceLibrary;
using System.Data;
using System.Drawing.Imaging;
using Newtonsoft.Json;
namespace RenmeLia
{
    public class clCaldeNo
    {
        public delegate string dg_callbackpubevent(clPubEventCaldeNo cevent);
        public event dg_callbackpubevent d_callbackpubevent;

        public delegate string dg_callbackpubeventdone(string strData);
        public event dg_callbackpubeventdone d_callbackpubeventdone;

        #region MInterm

        /// <summary>
        /// 下发到设备 套餐信息 ID
        /// </summary>
        public const int PACKAGE_ID = 0;
        /// <summary>
        /// The single socket every method uses: ConnectDevice starts it, DisConnectDevice closes
        /// it, and SendData writes through it for any handle number above zero.
        /// </summary>
        SocKetClient socKetClient = new SocKetClient();
        private bool bStopPoll = false;

        public string Deploydevice_id
        {
            get { return _deploydevice_id; }
            set { _deploydevice_id = value; }
        }

        private IntPtr sdkContext = IntPtr.Zero;
        public IntPtr SdkContext
        {
            get { return sdkContext; }
            set { sdkContext = value; }
        }

        /// <summary>
        /// Holds the name of the command being built; each command method overwrites it before
        /// creating its request.
        /// </summary>
        private string cmd = "";
        /// <summary>
        /// GetUserInfo clears PersonInfoList. RecordInfoList is cleared at the start of GetLogData
        /// and gains one entry for each page of logs received.
        /// </summary>
        public List<_ResultInfo<PersonInfo<GetUsers>>> PersonInfoList = new List<_ResultInfo<PersonInfo<GetUsers>>>();
        public List<_ResultInfo<RecordInfo<Logs>>> RecordInfoList = new List<_ResultInfo<RecordInfo<Logs>>>();
        /// <summary>
        /// GetUserInfo reuses this list: it clears it and adds only the requested id.
        /// </summary>
        public List<string> usersIDList = new List<string>();
        private string _deploydevice_id = "";

        #endregion

        #region 初始化

        /// <summary>
        /// Does no setup and always returns true.
        /// </summary>
        public bool Init()
        {
            bool bReturn = true;
            return bReturn;
        }

        #endregion

        #region 设备通信写入时间
        /// <summary>
        /// 设备通信
        /// </summary>
        public bool getTime(int deviceHandle, ref DateTime dtOut)
        {
            // Reads nothing from the device: it always returns false and leaves dtOut as the
            // caller passed it.
            bool bReturn = false;
            return bReturn;
        }
        #endregion


        /// <summary>
        /// 建立Socket
        /// </summary>
        public bool ConnectDevice(string deviceIP, string devicePort, int MachineNumber, int vpszNetPassword, int vnLicense, int vnTimeOut, ref int iDeviceHandle)
        {
            bool bReturn = false;
            // If devicePort is not an integer, Convert.ToInt32 throws, and the exception reaches
            // the caller.
            int portno = Convert.ToInt32(devicePort);
            iDeviceHandle = socKetClient.Start(deviceIP, portno, vpszNetPassword, null);
            // Only a handle above zero counts as connected, which matches the check SendData makes
            // before sending.
            if (iDeviceHandle > 0)
            {
                bReturn = true;
            }
            return bReturn;
        }

        /// <summary>
        /// 关闭Socket
        /// </summary>
        public bool DisConnectDevice(int nCommHandleIndex)
        {
            // Closes the single shared socket whatever handle is given, and reports true without
            // checking the outcome.
            socKetClient.Close();
            return true;
        }

        /// <summary>
        /// 设备同步时间
        /// </summary>
        public bool setTime(int deviceHandle, DateTime inDT)
        {
            bool bReturn = false;
            cmd = "SetTime";
            // The time is written as 14 digits with no separators: year, month, day, hour, minute
            // and second, on a 24-hour clock.
            string timestr = inDT.ToString("yyyyMMddHHmmss");

            SetTimeCmd SetTimeEX = new SetTimeCmd(timestr);
            _DeviceCmd<SetTimeCmd> DeviceCmdEX = new _DeviceCmd<SetTimeCmd>(cmd, SetTimeEX);
            StringBuilder jsonStringBuilder = new StringBuilder(JsonConvert.SerializeObject(DeviceCmdEX));

            SendData(deviceHandle, ref jsonStringBuilder);

            // Unlike the other commands, this reply is parsed here without Recive. An empty or
            // malformed reply throws or yields null, and the empty catch turns that into a false
            // result.
            try
            {
                _AnswerInfo result = JsonConvert.DeserializeObject<_AnswerInfo>(jsonStringBuilder.ToString());
                if (result.result_code == 0)
                {
                    bReturn = true;
                }
            }
            catch { }
            return bReturn;

        }

        /// <summary>
        /// 停止获取日志
        /// </summary>
        public void StopGetLog()
        {
            // Only sets the flag; nothing is sent to the device.
            this.bStopPoll = true;
        }
        #region 设备获取正常日志  源程序
        /// <summary>
        /// 设备获取正常日志
        /// </summary>
        public bool GetdDeviceLog(int deviceHandle, int vnReadMark)
        {
            // Always returns false, and nothing is sent.
            bool bReturn = false;
            return bReturn ;
        }


        #endregion

        /// <summary>
        /// 主要是设置参数用的，比如是通讯方式 USB或网络 Modem,
        /// </summary>
        public bool SetDeviceSetting(int deviceHandle,ParameterInfo config)
        {
            bool bReturn = false;
            cmd = "SetDeviceSetting";
            _DeviceCmd<ParameterInfo> DeviceCmd = new _DeviceCmd<ParameterInfo>(cmd, config);
            StringBuilder jsonStringBuilder = new StringBuilder(JsonConvert.SerializeObject(DeviceCmd));
            SendData(deviceHandle, ref jsonStringBuilder);
            // Recive returns the reply's result_code, so only a code of 0 counts as success. A
            // code of -6 comes from a reply without "cmd" or one that failed to parse.
            int iRR = Recive(jsonStringBuilder);
            if(iRR == 0)
            {
                bReturn = true;
            }
            return bReturn;
        }
        public bool DeleteUserInfo(int deviceHandle, List<string> inDelUserListId)
        {
            bool bReturn = false;
            cmd = "DeleteUserInfo";
            // The count sent is the list's length, so a null list throws here before anything is
            // sent.
            DeleteUserInfoCmd infoinfo = new DeleteUserInfoCmd(inDelUserListId.Count, inDelUserListId);
            _DeviceCmd<DeleteUserInfoCmd> DeviceCmd = new _DeviceCmd<DeleteUserInfoCmd>(cmd, infoinfo);
            StringBuilder jsonStringBuilder = new StringBuilder(JsonConvert.SerializeObject(DeviceCmd));
            SendData(deviceHandle, ref jsonStringBuilder);
            int iRR = Recive(jsonStringBuilder);
            if (iRR == 0)
            {
                bReturn = true;
            }
            return bReturn;
        }
        /// <summary>
        /// 设备:获取设备相关设置信息
        /// </summary>
        public bool GetDeviceSetting(int deviceHandle,ref ParameterInfo config)
        {
            bool bReturn = false;
            
          
            try
            {
                cmd = "GetDeviceSetting";
                DeviceCmd DeviceCmdEX = new DeviceCmd(cmd);

                StringBuilder jsonStringBuilder = new StringBuilder(JsonConvert.SerializeObject(DeviceCmdEX));

                SendData(deviceHandle, ref jsonStringBuilder);
                if (Recive(jsonStringBuilder) == 0)
                {
                    // Values are copied field by field into the caller's config rather than
                    // replacing it, so any field not listed keeps its old value. A reply without
                    // result_data throws, and the catch turns that into false.
                    _ResultInfo<ParameterInfo> ReturInfoInput = JsonConvert.DeserializeObject<_ResultInfo<ParameterInfo>>(jsonStringBuilder.ToString());
                    config.alarmDelay = ReturInfoInput.result_data.alarmDelay;
                    config.antiPass = ReturInfoInput.result_data.antiPass;
                    config.devName = ReturInfoInput.result_data.devName;
                    config.interval = ReturInfoInput.result_data.interval;
                    config.language = ReturInfoInput.result_data.language;
                    config.openDoorDelay = ReturInfoInput.result_data.openDoorDelay;
                    config.pushEnable = ReturInfoInput.result_data.pushEnable;
                    config.pushServerHost = ReturInfoInput.result_data.pushServerHost;
                    config.pushServerPort = ReturInfoInput.result_data.pushServerPort;
                    config.reverifyTime = ReturInfoInput.result_data.reverifyTime;
                    config.screensaversTime = ReturInfoInput.result_data.screensaversTime;
                    config.serverHost = ReturInfoInput.result_data.serverHost;
                    config.serverPort = ReturInfoInput.result_data.serverPort;
                    config.sleepTime = ReturInfoInput.result_data.sleepTime;
                    config.tamperAlarm = ReturInfoInput.result_data.tamperAlarm;
                    config.verifyMode = ReturInfoInput.result_data.verifyMode;
                    config.volume = ReturInfoInput.result_data.volume;
                    config.wiegandType = ReturInfoInput.result_data.wiegandType;
                    bReturn = true;
                }
            }
            catch(Exception ex)
            {
                bReturn = false;
            }
            finally
            {

            }
            return bReturn;

        }

        /// <summary>
        /// 设备:获取用户信息 inUserId 
        /// </summary>
        public bool GetUserInfo(int deviceHandle, string inUserId, clFaceUserInfo inFaceUserInfo)
        {
            bool bReturn = false;
            cmd = "GetUserInfo";
            // Clears the shared lists so that the request carries only this one id.
            PersonInfoList.Clear();
            usersIDList.Clear();
            usersIDList.Add(inUserId);
            GetUserInfoCmd GetUserInfoEX = new GetUserInfoCmd(0, usersIDList);

            _DeviceCmd<GetUserInfoCmd> DeviceCmdEX = new _DeviceCmd<GetUserInfoCmd>(cmd, GetUserInfoEX);

      
            StringBuilder jsonStringBuilder = new StringBuilder(JsonConvert.SerializeObject(DeviceCmdEX));

            SendData(deviceHandle, ref jsonStringBuilder);
            
            if (Recive(jsonStringBuilder) == 0)
            {
                _ResultInfo<PersonInfo<GetUsers>> ReturInfoInput = JsonConvert.DeserializeObject<_ResultInfo<PersonInfo<GetUsers>>> (jsonStringBuilder.ToString());
                // When the reply has no users list, false is returned and the caller's object is
                // left as it was. The assignment changes only the local parameter.
                if(ReturInfoInput.result_data.users == null)
                {
                    inFaceUserInfo = null;
                    return bReturn;
                }
                else
                {
                    // Only the first user in the reply is used, and only when usersCount is above
                    // zero.
                    if (ReturInfoInput.result_data.usersCount > 0)
                    {
                        inFaceUserInfo.strUserName = ReturInfoInput.result_data.users[0].name;
                        if (ReturInfoInput.result_data.users[0].fps != null)
                        {
                            // Templates are stored by position: fps entry 0 goes to FP0, and so on
                            // up to entry 9 into FP9. The switch skips any entries past the tenth.
                            for (int idx = 0; idx < ReturInfoInput.result_data.users[0].fps.Count; idx++)
                            {
                                switch (idx)
                                {
                                    case 0:
                                        inFaceUserInfo.strFaceEY_FP0 = ReturInfoInput.result_data.users[0].fps[idx];
                                        break;
                                    case 1:
                                        inFaceUserInfo.strFaceEY_FP1 = ReturInfoInput.result_data.users[0].fps[idx];
                                        break;
                                    case 2:
                                        inFaceUserInfo.strFaceEY_FP2 = ReturInfoInput.result_data.users[0].fps[idx];
                                        break;
                                    case 3:
                                        inFaceUserInfo.strFaceEY_FP3 = ReturInfoInput.result_data.users[0].fps[idx];
                                        break;
                                    case 4:
                                        inFaceUserInfo.strFaceEY_FP4 = ReturInfoInput.result_data.users[0].fps[idx];
                                        break;
                                    case 5:
                                        inFaceUserInfo.strFaceEY_FP5 = ReturInfoInput.result_data.users[0].fps[idx];
                                        break;
                                    case 6:
                                        inFaceUserInfo.strFaceEY_FP6 = ReturInfoInput.result_data.users[0].fps[idx];
                                        break;
                                    case 7:
                                        inFaceUserInfo.strFaceEY_FP7 = ReturInfoInput.result_data.users[0].fps[idx];
                                        break;
                                    case 8:
                                        inFaceUserInfo.strFaceEY_FP8 = ReturInfoInput.result_data.users[0].fps[idx];
                                        break;
                                    case 9:
                                        inFaceUserInfo.strFaceEY_FP9 = ReturInfoInput.result_data.users[0].fps[idx];
                                        break;
                                }
                            }
                        }
                        inFaceUserInfo.strCardNo = ReturInfoInput.result_data.users[0].card;
                        // A missing photo or face is stored as an empty string instead of null.
                        inFaceUserInfo.strBase64PhotoData = ReturInfoInput.result_data.users[0].photo == null ? "" : ReturInfoInput.result_data.users[0].photo;
                        inFaceUserInfo.strBase64Feature = ReturInfoInput.result_data.users[0].face == null ? "" : ReturInfoInput.result_data.users[0].face;
                        inFaceUserInfo.lVerifyMode = ReturInfoInput.result_data.users[0].privilege;
                        inFaceUserInfo.lUserType = 0;
                        inFaceUserInfo.strTorvinixPincode = ReturInfoInput.result_data.users[0].pwd;
                        // The device's userId string is converted with Convert.ToInt32. A
                        // non-numeric id throws, and this method has no catch.
                        inFaceUserInfo.lUserId = Convert.ToInt32(ReturInfoInput.result_data.users[0].userId);
                        inFaceUserInfo.strUserNo = ReturInfoInput.result_data.users[0].userno;
                        bReturn = true;
                    }
                }
            }
            return bReturn;

        }

        /// <summary>
        /// 设备:获取用户ID
        /// </summary>
        public bool GetUserIdList(int deviceHandle, List<string> inUserList)
        {
            bool bReturn = false;
            cmd = "GetUserIdList";
           

            GetUserIdListCmd GetUserIDListEX = new GetUserIdListCmd(0); ;
            _DeviceCmd<GetUserIdListCmd> DeviceCmdEX = new _DeviceCmd<GetUserIdListCmd>(cmd, GetUserIDListEX);
            StringBuilder jsonStringBuilder = new StringBuilder(JsonConvert.SerializeObject(DeviceCmdEX));
            
            SendData(deviceHandle, ref jsonStringBuilder);
            if (Recive(jsonStringBuilder) == 0)
            {
                _ResultInfo<UserListInfo<UserIdName>>  ReturInfoInput = JsonConvert.DeserializeObject<_ResultInfo<UserListInfo<UserIdName>>>(jsonStringBuilder.ToString());
                // The loop runs to the reported usersCount, not to the length of users. It appends
                // to the caller's list without clearing it first.
                for (int idx = 0; idx < ReturInfoInput.result_data.usersCount; idx++)
                {
                    inUserList.Add(ReturInfoInput.result_data.users[idx].userId);
                }
                // Returns true even when the device reports zero users.
                bReturn = true;
            }
            return bReturn;
        }

        /// <summary>
        /// 设备:获取设备信息
        /// </summary>
        public bool GetDeviceInfo(int deviceHandle,DeviceInfo outDeviceInfo)
        {
            bool bReturn = false;
            cmd = "GetDeviceInfo";
            // This command carries only the command name and no payload.
            DeviceCmd DeviceCmdEX = new DeviceCmd(cmd);
            
            StringBuilder jsonStringBuilder = new StringBuilder(JsonConvert.SerializeObject(DeviceCmdEX));
            
            SendData(deviceHandle, ref jsonStringBuilder);

              if (Recive(jsonStringBuilder) == 0)
              {
                  _ResultInfo<DeviceInfo> ReturInfoInput = JsonConvert.DeserializeObject<_ResultInfo<DeviceInfo>>(jsonStringBuilder.ToString());
                  // The caller's instance is filled in place, so it must not be null.
                  outDeviceInfo.deviceSN = ReturInfoInput.result_data.deviceSN;
                  outDeviceInfo.firmware = ReturInfoInput.result_data.firmware;
                  outDeviceInfo.usersCount = ReturInfoInput.result_data.usersCount;
                  outDeviceInfo.logsCount = ReturInfoInput.result_data.logsCount;
                  bReturn = true;
              }

            return bReturn;
        }

        

        /// <summary>
        /// 下载数据到设备 ok
        /// </summary>
        public bool SetUserInfo(int deviceHandle, SetUsers inUsers)
        {
            bool bReturn = false;
            cmd = "SetUserInfo";
            List<SetUsers> UsersEXList = new List<SetUsers>();
            // The single user is wrapped in a one-item list for the request.
            UsersEXList.Add(inUsers);
            SetUserInfoCmd<SetUsers> SetUserInfoEX = new SetUserInfoCmd<SetUsers>(UsersEXList);

            _DeviceCmd<SetUserInfoCmd<SetUsers>> DeviceCmdEX = new _DeviceCmd<SetUserInfoCmd<SetUsers>>(cmd, SetUserInfoEX);


            StringBuilder jsonStringBuilder = new StringBuilder(JsonConvert.SerializeObject(DeviceCmdEX));
            
            SendData(deviceHandle, ref jsonStringBuilder);
            // Success needs both a Recive result of 0 and a result_code of 0 when the reply is
            // parsed again.
            if(Recive(jsonStringBuilder) == 0)
            {
                _AnswerInfo result = JsonConvert.DeserializeObject<_AnswerInfo>(jsonStringBuilder.ToString());
                if (result.result_code == 0)
                {
                    bReturn = true;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// 兼容 普通对象数据
        /// </summary>
        public bool GetLogData(string deviceIP, string devicePort, int MachineNumber, int vpszNetPassword, int vnLicense, int vnTimeOut, int LogType, string startdate,string enddate)
        {
            // ConnectDevice is called with the given address before each page, so no earlier
            // connection is needed. startdate and enddate are sent to the device exactly as given.
            // A LogType above 255 makes Convert.ToByte throw.
            bool bReturn = false;
            cmd = "GetLogData";
            string begin_time =  startdate ;
            string end_time = enddate;
            GetLogDataCmd Log = new GetLogDataCmd(0, Convert.ToByte(LogType), begin_time, end_time,Convert.ToByte(0));
            //直接传递类
            _DeviceCmd<GetLogDataCmd> DeviceCmdEX = new _DeviceCmd<GetLogDataCmd>(cmd, Log);
            // Cleared on each call, so it holds only the pages from this download.
            RecordInfoList.Clear();
            // Starts at the current time and moves to the date of each log read. It is used to
            // name the error file when a page fails.
            DateTime dtAvailableLog = DateTime.Now;
            while (true)
            {
                // Serialized inside the loop so that each request carries the packageId raised on
                // the previous pass.
                StringBuilder jsonStringBuilder = new StringBuilder(JsonConvert.SerializeObject(DeviceCmdEX));
                int hand = 0;
                // The result of connecting is not checked. If connecting fails, hand stays 0,
                // SendData leaves an empty reply, and Recive returns -6, so the loop logs the
                // failure and stops.
                this.ConnectDevice(deviceIP, devicePort, MachineNumber, vpszNetPassword, vnLicense, vnTimeOut, ref hand);
                SendData(hand, ref jsonStringBuilder);//send data to device
                int reciveRR = Recive(jsonStringBuilder);//Answer
                if (reciveRR == 0)
                {
                    _ResultInfo<RecordInfo<Logs>> RecordInfo = new _ResultInfo<RecordInfo<Logs>>();
                    try
                    {
                        RecordInfo = JsonConvert.DeserializeObject<_ResultInfo<RecordInfo<Logs>>>(jsonStringBuilder.ToString());
                        // A page with no logs ends the loop before the page is added to the list.
                        // If this happens on the first page, the result stays false.
                        if (RecordInfo.result_data.logs == null)
                        {
                            break;
                        }
                        // Entries go to EventLogs\R followed by today's date as yyyyMMdd and .txt,
                        // a path relative to the working directory.
                        clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ",IP:" + deviceIP + "->LogCount:" + RecordInfo.result_data.logsCount.ToString() + "", "EventLogs\\R" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                        clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(string.Format("Begin:{0},End:{1},PackNo:{2}", startdate, enddate, RecordInfo.result_data.packageId), "EventLogs\\R" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                        // The loop is bounded by the reported logsCount, so a count larger than
                        // the list throws, and the catch below logs it.
                        for (int i = 0; i < RecordInfo.result_data.logsCount; i++)
                        {
                            Logs LogsInfo = RecordInfo.result_data.logs[i];
                            // The photo is cleared before the entry is written. Because the same
                            // object stays in RecordInfo, the copy kept in RecordInfoList also
                            // loses the photo.
                            LogsInfo.logPhoto = string.Empty;//过滤掉 图片
                            string output = JsonConvert.SerializeObject(LogsInfo);
                            // The first eight characters of time are read as YYYYMMDD and rebuilt
                            // as YYYY/MM/DD for parsing. A shorter string throws, and the catch
                            // below logs it.
                            string logtime = RecordInfo.result_data.logs[i].time.Substring(0, 8);
                            dtAvailableLog = Convert.ToDateTime(logtime.Substring(0, 4) + "/" + logtime.Substring(4, 2) + "/" + logtime.Substring(6, 2));
                            clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(output + "\r\n", "EventLogs\\R" + DateTime.Now.ToString("yyyyMMdd") + ".txt");

                        }
                        clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx("------------Decode End ---------------\r\n", "EventLogs\\R" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                    }
                    catch (Exception ex)
                    {
                        // A decode failure logs the message and the raw reply. The page is still
                        // added below, and bReturn is still set to true.
                        clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ",IP:" + deviceIP + "->DecodeErr:" + ex.Message + "\r\n", "EventLogs\\R" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                        clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ",IP:" + deviceIP + "->Data:" + jsonStringBuilder.ToString() + "\r\n", "EventLogs\\R" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                        
                    }
                    RecordInfoList.Add(RecordInfo);
                    bReturn = true;
                    // A packageId other than PACKAGE_ID, which is 0, means more pages follow; the
                    // request's own packageId is bumped by one rather than set from the reply. A
                    // page that failed to decode ends the download.
                    if (RecordInfo.result_data != null && RecordInfo.result_data.packageId != PACKAGE_ID)
                    {
                        DeviceCmdEX.data.packageId++;
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    // -6 marks a reply without "cmd" or one that failed to parse. The raw reply is
                    // written to a file named after the device address and the date of the last
                    // log read, or the date the call began if none was read.
                    if(reciveRR == -6)
                    {
                        clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ",IP:" + deviceIP + "->Data:" + jsonStringBuilder.ToString() + "\r\n", "EventLogs\\ErrDevicePolling_" + deviceIP + "_" + dtAvailableLog.ToString("yyyyMMdd") + ".txt");
                    }
                   
                    // Any other non-zero code also ends the download.
                    break;
                }
            }
            return bReturn;
        }

        /// <summary>
        /// 发送数据
        /// </summary>
         bool SendData(int iDeviceHandle, ref StringBuilder jsonStringBuilder)
        {
            // The builder passed in is always replaced with a new one, so after this call it never
            // holds the request.
            bool bReturn = false;
            if (iDeviceHandle > 0)
            {
                byte[] sendData = System.Text.Encoding.UTF8.GetBytes(jsonStringBuilder.ToString());
                jsonStringBuilder = new StringBuilder("");
                if (socKetClient.SendData(socKetClient.GetSendBuff(sendData), ref jsonStringBuilder) > 0)
                {
                    bReturn = true;
                }
            }
            else
            {
                // With no valid handle nothing is sent, and the empty builder makes Recive return
                // -6.
                jsonStringBuilder = new StringBuilder("");
            }
            return bReturn;
        }

        /// <summary>
        /// 接受返回支持
        /// </summary>
        public int Recive(StringBuilder jsonStringBuilder)
        {
            int bReturn =-1;
            string inSrt = string.Empty;
            try
            {
                
                inSrt = jsonStringBuilder.ToString();
                // A plain substring check: an empty reply, or one without the text "cmd" anywhere,
                // is rejected before parsing.
                if (!inSrt.Contains("cmd"))
                {
                    return -6;
                }
                //序列化到result_info中
                _AnswerInfo result = JsonConvert.DeserializeObject<_AnswerInfo>(inSrt);
                bReturn = result.result_code;
            }
            catch (Exception ex)
            {
                // A parse error and the raw text are written to a daily EventLogs\ErrPolling_
                // file, and -6 is returned, the same as for a missing "cmd".
                clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ",Exception:" + ex.Message + "\r\n", "EventLogs\\ErrPolling_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(inSrt + "\r\n", "EventLogs\\ErrPolling_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                bReturn = -6;
            }
            return bReturn;
        }
    }

}
