/*
 * Wraps the TorvinixAPI BS2 calls for connecting to a terminal, reading and setting its clock, and
 * reading and writing its settings. Each SDK call's result code is compared with BS_SDK_SUCCESS
 * and returned as a bool. Init must run first, because every later call passes the stored
 * sdkContext. ConnectDevice yields the device id that the disconnect, time and config calls take.
 * GetConfig and SetConfig copy the display, auth, face and system fields one by one between
 * BS2Configs and clFaceDeviceParameterTorvinix.
 */
using System;
using FaceLibrary;
using SOLTENOR_Multi_Language;

namespace RalnoTia
{
    /// <summary>
    /// Wraps the BS2 connect, clock and settings calls for MiviDexDX-FS terminals. One SDK context
    /// is kept per instance; SdkContext hands it to TorvinixUserControl for the user calls.
    /// </summary>
    public class clMiviDexDXFS
    {
        /// <summary>
        /// IntPtr.Zero means no context yet; Init allocates one only in that case.
        /// </summary>
        private IntPtr sdkContext = IntPtr.Zero;

        public IntPtr SdkContext
        {
            get { return sdkContext; }
            // Init treats any non-zero value set here as ready and does not initialise it again.
            set { sdkContext = value; }
        }

        /// <summary>Allocates and initialises the context once; later calls reuse it.</summary>
        public bool Init()
        {
            if (sdkContext != IntPtr.Zero)
                return true;
            sdkContext = TorvinixAPI.BS2_AllocateContext();
            if ((BS2ErrorCode)TorvinixAPI.BS2_Initialize(sdkContext) != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                // A failed initialise releases the context and resets it to zero, so the next Init
                // call allocates a new one.
                TorvinixAPI.BS2_ReleaseContext(sdkContext);
                sdkContext = IntPtr.Zero;
                return false;
            }
            return true;
        }

        /// <summary>The port must be a number from 1 to 65535; on success deviceID holds the terminal's id.</summary>
        public bool ConnectDevice(string deviceIP, string devicePort, ref uint deviceID)
        {
            ushort port;
            // Empty text, non-numbers, negatives and values above 65535 (for example "70000") fail
            // here, before the SDK is called.
            if (!ushort.TryParse(devicePort, out port))
                return false;
            uint id;
            bool ret = (BS2ErrorCode)TorvinixAPI.BS2_ConnectDeviceViaIP(sdkContext, deviceIP, port, out id) == BS2ErrorCode.BS_SDK_SUCCESS;
            if (ret)
                deviceID = id;
            return ret;
        }

        public bool DisConnectDevice(uint deviceID)
        {
            return (BS2ErrorCode)TorvinixAPI.BS2_DisconnectDevice(sdkContext, deviceID) == BS2ErrorCode.BS_SDK_SUCCESS;
        }

        /// <summary>The terminal keeps UTC seconds; dtOut is the local time.</summary>
        public bool getTime(uint deviceID, ref DateTime dtOut)
        {
            uint gmtTime;
            if ((BS2ErrorCode)TorvinixAPI.BS2_GetDeviceTime(sdkContext, deviceID, out gmtTime) != BS2ErrorCode.BS_SDK_SUCCESS)
                return false;
            // FromUnixTimeSeconds reads the value as UTC, and LocalDateTime converts it with this
            // machine's zone. For example, 3600 is 01:00 UTC on the epoch day and becomes 09:00 on
            // a UTC+8 machine.
            dtOut = DateTimeOffset.FromUnixTimeSeconds(gmtTime).LocalDateTime;
            return true;
        }

        public bool setTime(uint deviceID, DateTime inDT)
        {
            // DateTimeOffset takes its offset from inDT.Kind: a local or unspecified time is
            // treated as local and a UTC time as zero offset. A local time therefore turns into
            // UTC seconds, the reverse of getTime.
            uint gmtTime = (uint)new DateTimeOffset(inDT).ToUnixTimeSeconds();
            return (BS2ErrorCode)TorvinixAPI.BS2_SetDeviceTime(sdkContext, deviceID, gmtTime) == BS2ErrorCode.BS_SDK_SUCCESS;
        }

        public bool GetConfig(uint deviceID, ref clFaceDeviceParameterTorvinix config)
        {
            // The SDK fills this struct by ref; no field of config is touched unless the call
            // succeeds.
            BS2Configs cfg = new BS2Configs();
            if ((BS2ErrorCode)TorvinixAPI.BS2_GetConfig(sdkContext, deviceID, ref cfg) != BS2ErrorCode.BS_SDK_SUCCESS)
                return false;

            config.Language = cfg.displayConfig.language;
            config.Background = cfg.displayConfig.background;
            config.Volume = cfg.displayConfig.volume;
            config.BgTheme = cfg.displayConfig.bgTheme;
            config.DateFormat = cfg.displayConfig.dateFormat;
            config.MenuTimeout = cfg.displayConfig.menuTimeout;
            config.MsgTimeout = cfg.displayConfig.msgTimeout;
            config.BacklightTimeout = cfg.displayConfig.backlightTimeout;
            config.DisplayDateTime = cfg.displayConfig.displayDateTime;
            config.UseVoice = cfg.displayConfig.useVoice;
            config.TimeFormat = cfg.displayConfig.timeFormat;
            config.HomeFormation = cfg.displayConfig.homeFormation;
            config.UseUserPhrase = cfg.displayConfig.useUserPhrase;

            config.AuthSchedule = cfg.authConfig.authSchedule;
            config.AuthusePrivateAuth = cfg.authConfig.usePrivateAuth;
            config.AuthfaceDetectionLevel = cfg.authConfig.faceDetectionLevel;
            config.AuthmatchTimeout = cfg.authConfig.matchTimeout;
            config.AuthTimeout = cfg.authConfig.authTimeout;

            config.FacesecurityLevel = cfg.faceConfig.securityLevel;
            config.FacelightCondition = cfg.faceConfig.lightCondition;
            config.FaceenrollThreshold = cfg.faceConfig.enrollThreshold;
            config.FacedetectSensitivity = cfg.faceConfig.detectSensitivity;
            config.FaceenrollTimeout = cfg.faceConfig.enrollTimeout;
            config.FacelfdLevel = cfg.faceConfig.lfdLevel;

            config.Facedevicesn = cfg.systemConfig.deviceSN;
            config.Faceauthcardpin = cfg.systemConfig.useCardPin;
            config.Wiegand34 = cfg.systemConfig.wiegand34;
            config.Setmifarecard = cfg.systemConfig.useMifareCard;
            config.Usedadveviceauth = cfg.systemConfig.useDeviceAuth;
            config.Slavereader = cfg.systemConfig.slaveReader;
            // Copies the first four tnaLabels entries into Ta1 to Ta4 in order.
            config.Ta1 = cfg.systemConfig.tnaLabels[0];
            config.Ta2 = cfg.systemConfig.tnaLabels[1];
            config.Ta3 = cfg.systemConfig.tnaLabels[2];
            config.Ta4 = cfg.systemConfig.tnaLabels[3];
            return true;
        }

        public bool SetConfig(uint deviceID, clFaceDeviceParameterTorvinix config)
        {
            // SetConfig starts from a fresh struct, so any BS2Configs member not assigned below is
            // sent with the value new BS2Configs() gives it.
            BS2Configs cfg = new BS2Configs();
            cfg.displayConfig.language = config.Language;
            cfg.displayConfig.background = config.Background;
            cfg.displayConfig.volume = config.Volume;
            cfg.displayConfig.bgTheme = config.BgTheme;
            cfg.displayConfig.dateFormat = config.DateFormat;
            cfg.displayConfig.menuTimeout = config.MenuTimeout;
            cfg.displayConfig.msgTimeout = config.MsgTimeout;
            cfg.displayConfig.backlightTimeout = config.BacklightTimeout;
            cfg.displayConfig.displayDateTime = config.DisplayDateTime;
            cfg.displayConfig.useVoice = config.UseVoice;
            cfg.displayConfig.timeFormat = config.TimeFormat;
            cfg.displayConfig.homeFormation = config.HomeFormation;
            cfg.displayConfig.useUserPhrase = config.UseUserPhrase;

            cfg.authConfig.authSchedule = config.AuthSchedule;
            cfg.authConfig.usePrivateAuth = config.AuthusePrivateAuth;
            cfg.authConfig.faceDetectionLevel = config.AuthfaceDetectionLevel;
            cfg.authConfig.matchTimeout = config.AuthmatchTimeout;
            cfg.authConfig.authTimeout = config.AuthTimeout;

            cfg.faceConfig.securityLevel = config.FacesecurityLevel;
            cfg.faceConfig.lightCondition = config.FacelightCondition;
            cfg.faceConfig.enrollThreshold = config.FaceenrollThreshold;
            cfg.faceConfig.detectSensitivity = config.FacedetectSensitivity;
            cfg.faceConfig.enrollTimeout = config.FaceenrollTimeout;
            cfg.faceConfig.lfdLevel = config.FacelfdLevel;

            cfg.systemConfig.deviceSN = config.Facedevicesn;
            cfg.systemConfig.useCardPin = config.Faceauthcardpin;
            cfg.systemConfig.wiegand34 = config.Wiegand34;
            cfg.systemConfig.useMifareCard = config.Setmifarecard;
            cfg.systemConfig.useDeviceAuth = config.Usedadveviceauth;
            cfg.systemConfig.slaveReader = config.Slavereader;
            // Builds a new four-entry array in the same order that GetConfig reads it.
            cfg.systemConfig.tnaLabels = new string[] { config.Ta1, config.Ta2, config.Ta3, config.Ta4 };
            return (BS2ErrorCode)TorvinixAPI.BS2_SetConfig(sdkContext, deviceID, ref cfg) == BS2ErrorCode.BS_SDK_SUCCESS;
        }
    }
}
