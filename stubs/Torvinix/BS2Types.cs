// Stand-in for the structs and the error enum of the Torvinix (FaceStation 2) device SDK, which
// the project calls through TorvinixUserControl and clMiviDexDXFS but does not ship. Only the
// members those callers use are declared; the layouts follow the byte walks in
// TorvinixUserControl. The schedule structs are the ones Translator converts.
using System;
using System.Runtime.InteropServices;

namespace SOLTENOR_Multi_Language
{
    public enum BS2ErrorCode
    {
        BS_SDK_SUCCESS = 1,
        BS_SDK_ERROR_NOT_INITIALIZED = -100,
        BS_SDK_ERROR_INVALID_PARAM = -101,
        BS_SDK_ERROR_CANNOT_CONNECT_SOCKET = -102,
        BS_SDK_ERROR_NOT_CONNECTED = -103,
        BS_SDK_ERROR_DUPLICATE_ID = -104,
        BS_SDK_ERROR_NOT_FOUND = -105,
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2User
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] userID;
        public byte version;
        public byte formatVersion;
        public byte flag;
        public byte numCards;
        public byte numFingers;
        public byte numFaces;
        public UInt32 faceChecksum;
        public UInt32 fingerChecksum;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2UserSetting
    {
        public UInt32 startTime;
        public UInt32 endTime;
        public byte cardAuthMode;
        public byte fingerAuthMode;
        public byte idAuthMode;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2UserPhoto
    {
        public UInt32 size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16384)]
        public byte[] data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2UserBlob
    {
        public BS2User user;
        public BS2UserSetting setting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 192)]
        public byte[] name;
        public BS2UserPhoto photo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] pin;
        public IntPtr cardObjs;
        public IntPtr fingerObjs;
        public IntPtr faceObjs;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public UInt32[] accessGroupId;
    }

    /// <summary>One face: an 8-byte header, the face image, then the templates.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2Face
    {
        public byte faceIndex;
        public byte numOfTemplate;
        public byte flag;
        public byte reserved;
        public UInt32 imageLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16384)]
        public byte[] imageData;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90240)]
        public byte[] templateData;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2CSNCard
    {
        public byte type;
        public byte size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2AuthOperatorLevel
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] userID;
        public byte level;
    }

    /// <summary>The device settings clMiviDexDXFS reads and writes in one call.</summary>
    public struct BS2Configs
    {
        public BS2DisplayConfig displayConfig;
        public BS2AuthConfig authConfig;
        public BS2FaceConfig faceConfig;
        public BS2SystemConfig systemConfig;
    }

    public struct BS2DisplayConfig
    {
        public int language, background, volume, bgTheme, dateFormat, menuTimeout, msgTimeout,
            backlightTimeout, displayDateTime, useVoice, timeFormat, homeFormation, useUserPhrase;
    }

    public struct BS2AuthConfig
    {
        public UInt32[] authSchedule;
        public int usePrivateAuth, faceDetectionLevel, matchTimeout, authTimeout;
    }

    public struct BS2FaceConfig
    {
        public int securityLevel, lightCondition, enrollThreshold, detectSensitivity, enrollTimeout, lfdLevel;
    }

    /// <summary>deviceSN is read-only: BS2_SetConfig leaves the device's own serial number.</summary>
    public struct BS2SystemConfig
    {
        public string deviceSN;
        public bool useCardPin, wiegand34, useMifareCard, useDeviceAuth, slaveReader;
        public string[] tnaLabels;
    }
}

namespace RalnoTia
{
    // Translator.cs (namespace RalnoTia, no using of the SDK namespace) names these directly.
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2DailySchedule
    {
        public UInt32 startDate;
        public byte numDays;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2WeeklySchedule
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public UInt16[] startTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public UInt16[] endTime;
    }

    /// <summary>
    /// This plain struct gives daily and weekly separate, consecutive storage, so they do not
    /// overlap as the members of a C union do.
    /// </summary>
    public struct BS2ScheduleUnion
    {
        public BS2DailySchedule daily;
        public BS2WeeklySchedule weekly;
    }

    public struct CSP_BS2Schedule
    {
        public byte isDaily;
        public BS2ScheduleUnion scheduleUnion;
    }

    public struct CXX_BS2Schedule
    {
        public byte isDaily;
        public byte[] scheduleUnion;
    }
}
