/*
 * Wraps an attendance-device native library behind methods that return a bool: connect and
 * disconnect, read and set the clock, pull the general log, and read or write a fixed set of
 * numeric settings. Every call after connecting takes the integer handle that ConnectDevice
 * returns through its ref parameter. Device calls first pass 0 to FK_EnableDevice, and once that
 * call succeeds, each path calls it again with 1 before returning. Log reading pushes each record
 * to d_callbackpubevent subscribers as a clPubEventBrilaLor and then raises
 * d_callbackpubeventdone. Both are tagged with the Deploydevice_id text set beforehand.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;   //添加文件IO操作命名空间
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using FaceLibrary;
using FKAttend;

namespace CalreLin
{
    public class clBrilaLor
    {
        /// <summary>
        /// Raised once per log record, synchronously inside the read loop, so a slow handler slows
        /// the whole download. With no subscribers the records are simply dropped.
        /// </summary>
        public event dg_callbackpubevent d_callbackpubevent;
        /// <summary>
        /// Raised at the end of a log read with the deploy id followed by "-無資料!". The same text is
        /// sent after a full read and after an empty one, so the message alone does not show
        /// whether records arrived.
        /// </summary>
        public event dg_callbackpubeventdone d_callbackpubeventdone;

        private bool bStopPoll = false;
        // device in which our operations will take place...
        private IntPtr sdkContext = IntPtr.Zero;

        #region property

        /// <summary>
        /// Copied into every log record and prefixed to the done message. It stays empty until a
        /// caller sets it, so set it before GetdDeviceLog for records to carry it; for example "A1"
        /// gives "A1-無資料!".
        /// </summary>
        private string _deploydevice_id = "";
        public string Deploydevice_id
        {
            set
            {
                _deploydevice_id = value;
            }
            get
            {
                return _deploydevice_id;
            }
        }
        public IntPtr SdkContext
        {
            get
            {
                return sdkContext;
            }
            set
            {
                sdkContext = value;
            }
        }
        #endregion


        public bool Init()
        {
            bool res = true;

            return res;
        }
        /// <summary>
        /// Returns true only when both the enable-0 call and FK_GetDeviceTime report RUN_SUCCESS.
        /// dtOut holds whatever the library wrote, so check the result before using it.
        /// </summary>
        public bool getTime(int deviceHandle, ref DateTime dtOut)
        {
            bool ret = false;
            int iRet = FKAttendDLL.FK_EnableDevice(deviceHandle, 0);
            if (iRet != FKAttendDLL.RUN_SUCCESS)
            {
                return ret;
            }


            iRet = FKAttendDLL.FK_GetDeviceTime(deviceHandle, ref dtOut);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                ret = true;
            }

            // Runs whatever the read result was, so the device is re-enabled after a failed read
            // as well; its own return value is not checked.
            FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
            return ret;

        }
        /// <summary>
        /// Opens a network connection and hands back the library handle through iDeviceHandle. The
        /// handle is assigned even on failure, and only a value above zero counts as success.
        /// devicePort must be numeric text, since Convert.ToInt32 throws FormatException otherwise:
        /// "5005" gives 5005, while "abc" throws before any connection is tried.
        /// </summary>
        public bool ConnectDevice(string deviceIP, string devicePort, int MachineNumber, int vpszNetPassword, int vnLicense, int vnTimeOut, ref int iDeviceHandle)
        {
            bool ret = false;
            var iPort = System.Convert.ToInt32(devicePort);
            // Zero means no timeout was supplied, so 5000 is passed instead. Negative values are
            // passed through unchanged.
            if (vnTimeOut == 0)
                vnTimeOut = 5000;

            int ConnectType = 0;

            iDeviceHandle = FKAttendDLL.FK_ConnectNet(MachineNumber,deviceIP, iPort, vnTimeOut, ConnectType, vpszNetPassword, vnLicense);
            if (iDeviceHandle > 0)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Hands the handle obtained from ConnectDevice to FK_DisConnect.
        /// </summary>
        public bool DisConnectDevice(int nCommHandleIndex)
        {
            FKAttendDLL.FK_DisConnect(nCommHandleIndex);
            bool res = false;
            return res;
        }
        /// <summary>
        /// Follows the same enable-0, call, enable-1 sequence as getTime. It returns true only when
        /// both the enable call and FK_SetDeviceTime report RUN_SUCCESS.
        /// </summary>
        public bool setTime(int deviceHandle, DateTime inDT)
        {

            bool ret = false;
            int iRet = FKAttendDLL.FK_EnableDevice(deviceHandle, 0);
            if (iRet != FKAttendDLL.RUN_SUCCESS)
            {
                return ret;
            }


            iRet = FKAttendDLL.FK_SetDeviceTime(deviceHandle, inDT);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                ret = true;
            }

            FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
            return ret;
        }


        public void StopGetLog()
        {
            bStopPoll = true;
        }
        /// <summary>
        /// Downloads the general log selected by vnReadMark and streams it to subscribers.
        /// FK_LoadGeneralLogData prepares the data, then records are fetched one at a time until a
        /// fetch fails. Reaching RUNERR_DATAARRAY_END counts as success, so a log of three records
        /// gives three d_callbackpubevent calls, one done call and a true result. Any other fetch
        /// error still produces the done call but returns false.
        /// </summary>
        public bool GetdDeviceLog(int deviceHandle, int vnReadMark)
        {
            UInt32 iUserID = 0;
            string strCode;
            int iVerified = 0;
            int iStatus = 0;
            int iWorkCode = 0;
            DateTime iTime = DateTime.MinValue;
            int iLogCount;
            int iRet;
            bool res = false;

            iRet = FKAttendDLL.FK_EnableDevice(deviceHandle, 0);
            // On this path no done event is raised, so subscribers waiting for it receive nothing.
            // The device is re-enabled and false is returned.
            if (iRet == 0)
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }


            iRet = FKAttendDLL.FK_LoadGeneralLogData(deviceHandle, vnReadMark);

            // A failed load re-enables the device, raises done and returns false without fetching
            // anything.
            if (iRet != FKAttendDLL.RUN_SUCCESS)
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);

                // 無資料仍需發出 done 結束
                if (d_callbackpubeventdone != null)
                {
                    d_callbackpubeventdone(_deploydevice_id + "-無資料!");
                }

                return res;
            }

            iLogCount = 1;

            // The result picks the fetch routine. Zero or below uses numeric user IDs and 1 or
            // more uses string IDs; exactly 32 selects a 32-character buffer, while any other
            // positive value uses 16.
            int IsSupportWorkCode = FKAttendDLL.FK_GetIsSupportStringID(deviceHandle);
            if (IsSupportWorkCode >=1)
            {
                while (true)
                {
                    // The ID string is pre-filled with spaces to size it for the ref parameter. It
                    // must be rebuilt on each pass because strCode is set to null at the end of
                    // the previous one.
                    if (IsSupportWorkCode == 32)
                        strCode = new string(' ', 32);
                    else
                        strCode = new string(' ', 16);
                    iRet = FKAttendDLL.FK_GetGeneralLogData_StringID_Workcode(deviceHandle, ref strCode, ref iVerified, ref iStatus, ref iTime, ref iWorkCode);
                    if (iRet != FKAttendDLL.RUN_SUCCESS)
                    {
                        // Turning end-of-data into RUN_SUCCESS is what makes the method return
                        // true after a complete read. The done event fires on both outcomes.
                        if (iRet == FKAttendDLL.RUNERR_DATAARRAY_END)
                        {
                            iRet = FKAttendDLL.RUN_SUCCESS;
                        }

                        // 無資料仍需發出 done 結束
                        if (d_callbackpubeventdone != null)
                        {
                            d_callbackpubeventdone(_deploydevice_id + "-無資料!");
                        }

                        break;
                    }

                    clPubEventBrilaLor aLog = new clPubEventBrilaLor();

                    // Trim strips the space padding left around the ID.
                    aLog.Face_userid = strCode.Trim();
                    aLog.EventDate = iTime;
                    // EventDate keeps the full DateTime, while EventTime holds only a 24-hour
                    // "HH:mm:ss" string such as "14:05:09".
                    aLog.EventTime = iTime.ToString("HH:mm:ss");

                    // This log format supplies no card, device id or log id, so each is set to an
                    // empty string.
                    aLog.EventCard = "";

                    aLog.Face_deviceid = "";
                    aLog.Face_logid = "";

                    aLog.Deploydevice_id = _deploydevice_id;
                    aLog.EventCode = iVerified.ToString();//Argumemt2 on Fingerprint device
                    aLog.InOut = iStatus.ToString();//In/Out UserStatus
                    if (d_callbackpubevent != null)
                    {
                        d_callbackpubevent(aLog);
                    }

                    iLogCount = iLogCount + 1;

                    strCode = null;
                }
            }

            else
            {
                while (true)
                {
                    // Numeric-ID branch: the UInt32 ID becomes decimal text. EventCode and InOut
                    // are not assigned here, although iVerified and iStatus are still read.
                    iRet = FKAttendDLL.FK_GetGeneralLogData(deviceHandle, ref iUserID, ref iVerified, ref iStatus, ref iTime);
                    if (iRet != FKAttendDLL.RUN_SUCCESS)
                    {
                        if (iRet == FKAttendDLL.RUNERR_DATAARRAY_END)
                        {
                            iRet = FKAttendDLL.RUN_SUCCESS;
                        }

                        // 無資料仍需發出 done 結束
                        if (d_callbackpubeventdone != null)
                        {
                            d_callbackpubeventdone(_deploydevice_id + "-無資料!");
                        }

                        break;
                    }

                    clPubEventBrilaLor aLog = new clPubEventBrilaLor();
                    try
                    {
                        aLog.Face_userid = iUserID.ToString();
                    }
                    catch
                    {
                        aLog.Face_userid = "";
                    }
                    aLog.EventDate = iTime;
                    aLog.EventTime = iTime.ToString("HH:mm:ss");

                    aLog.EventCard = "";

                    aLog.Face_deviceid = "";
                    aLog.Face_logid = "";

                    aLog.Deploydevice_id = _deploydevice_id;
                    iLogCount = iLogCount + 1;

                    if (d_callbackpubevent != null)
                    {
                        d_callbackpubevent(aLog);
                    }
                }
            }

            // iRet equals RUN_SUCCESS here only when the loop ended at RUNERR_DATAARRAY_END; any
            // other exit leaves the error code in place.
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                res = true;
            }
            FKAttendDLL.FK_EnableDevice(deviceHandle, 1);

            return res;
        }

        /// <summary>
        /// Writes six settings from config with FK_SetDeviceInfo, using codes 1, 3, 6, 7, 8 and 10
        /// in that order. The first failure re-enables the device and returns false, and no earlier
        /// write is undone here, so false can follow a partial update.
        /// </summary>
        public bool SetConfig(int deviceHandle, clFaceDeviceParameterBrilaLor config)
        {
            bool res = false;
            int iRet = FKAttendDLL.FK_EnableDevice(deviceHandle, 0);
            if (iRet != FKAttendDLL.RUN_SUCCESS)
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            int iValue = config.FaceDI_MANAGERS;
            int iCmd = 1;
            iRet = FKAttendDLL.FK_SetDeviceInfo(deviceHandle, iCmd, iValue);

            if (iRet != FKAttendDLL.RUN_SUCCESS)
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }



            iValue = config.FaceDI_LANGAUGE;
            iCmd = 3;
            iRet = FKAttendDLL.FK_SetDeviceInfo(deviceHandle, iCmd, iValue);
            if (iRet != FKAttendDLL.RUN_SUCCESS)
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iValue = config.FaceDI_GLOG_WARNING;
            iCmd = 6;
            iRet = FKAttendDLL.FK_SetDeviceInfo(deviceHandle, iCmd, iValue);
            if (iRet != FKAttendDLL.RUN_SUCCESS)
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iValue = config.FaceDI_SLOG_WARNING;
            iCmd = 7;
            iRet = FKAttendDLL.FK_SetDeviceInfo(deviceHandle, iCmd, iValue);
            if (iRet != FKAttendDLL.RUN_SUCCESS)
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iValue = config.FaceDI_VERIFY_INTERVALS;
            iCmd = 8;
            iRet = FKAttendDLL.FK_SetDeviceInfo(deviceHandle, iCmd, iValue);
            if (iRet != FKAttendDLL.RUN_SUCCESS)
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iValue = config.FaceDI_DATE_SEPARATE;
            iCmd = 10;
            iRet = FKAttendDLL.FK_SetDeviceInfo(deviceHandle, iCmd, iValue);
            if (iRet != FKAttendDLL.RUN_SUCCESS)
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            res = true;
            FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
            return res;
        }

        /// <summary>
        /// Reads eleven settings into config with FK_GetDeviceInfo, using codes 1 to 9, then 24,
        /// then 10. A failed read re-enables the device and returns false. Fields filled before the
        /// failure stay changed and later ones are untouched, so on false the object mixes old and
        /// new values.
        /// </summary>
        public bool GetConfig(int deviceHandle, ref clFaceDeviceParameterBrilaLor config)
        {
            bool res = false;

            int iRet = FKAttendDLL.FK_EnableDevice(deviceHandle, 0);
            if (iRet != FKAttendDLL.RUN_SUCCESS)
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            // iValue is shared by every read. Each value is copied into config before the next
            // call overwrites it.
            int iValue = 0;
            int iCmd = 1;
            iRet = FKAttendDLL.FK_GetDeviceInfo(deviceHandle, iCmd, ref iValue);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                config.FaceDI_MANAGERS = iValue;
            }
            else
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }
            iCmd = 2;
            iRet = FKAttendDLL.FK_GetDeviceInfo(deviceHandle, iCmd, ref iValue);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                config.FaceDI_MACHINENUM = iValue;
            }
            else
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iCmd = 3;
            iRet = FKAttendDLL.FK_GetDeviceInfo(deviceHandle, iCmd, ref iValue);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                config.FaceDI_LANGAUGE = iValue;
            }
            else
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iCmd = 4;
            iRet = FKAttendDLL.FK_GetDeviceInfo(deviceHandle, iCmd, ref iValue);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                config.FaceDI_POWEROFF_TIME = iValue;
            }
            else
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iCmd = 5;
            iRet = FKAttendDLL.FK_GetDeviceInfo(deviceHandle, iCmd, ref iValue);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                config.FaceDI_LOCK_CTRL = iValue;
            }
            else
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iCmd = 6;
            iRet = FKAttendDLL.FK_GetDeviceInfo(deviceHandle, iCmd, ref iValue);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                config.FaceDI_GLOG_WARNING = iValue;
            }
            else
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iCmd = 7;
            iRet = FKAttendDLL.FK_GetDeviceInfo(deviceHandle, iCmd, ref iValue);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                config.FaceDI_SLOG_WARNING = iValue;
            }
            else
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iCmd = 8;
            iRet = FKAttendDLL.FK_GetDeviceInfo(deviceHandle, iCmd, ref iValue);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                config.FaceDI_VERIFY_INTERVALS = iValue;
            }
            else
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iCmd = 9;
            iRet = FKAttendDLL.FK_GetDeviceInfo(deviceHandle, iCmd, ref iValue);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                config.FaceDI_RSCOM_BPS = iValue;
            }
            else
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iCmd = 24;
            iRet = FKAttendDLL.FK_GetDeviceInfo(deviceHandle, iCmd, ref iValue);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                config.FaceDI_VERIFY_KIND = iValue;
            }
            else
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            iCmd = 10;
            iRet = FKAttendDLL.FK_GetDeviceInfo(deviceHandle, iCmd, ref iValue);
            if (iRet == FKAttendDLL.RUN_SUCCESS)
            {
                config.FaceDI_DATE_SEPARATE = iValue;
            }
            else
            {
                FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
                return res;
            }

            res = true;
            FKAttendDLL.FK_EnableDevice(deviceHandle, 1);
            return res;
        }

        #region 事件客體
        /// <summary>
        /// Handlers return a string, but every raise site discards it.
        /// </summary>
        public delegate string dg_callbackpubevent(clPubEventBrilaLor cevent);
        public delegate string dg_callbackpubeventdone(string strData);
        #endregion
    }
}
