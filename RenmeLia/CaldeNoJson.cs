using System;
using System.Collections.Generic;

namespace RenmeLia
{
    // The JSON requests and replies that clCaldeNo exchanges with a CaldeNo terminal through
    // SocKetClient. A request is {"cmd":..., "data":...}; a reply is
    // {"cmd":..., "result_code":0, "result_data":...}, result_code 0 meaning success.

    /// <summary>
    /// A request without data.
    /// </summary>
    public class DeviceCmd
    {
        public string cmd;

        public DeviceCmd(string cmd)
        {
            this.cmd = cmd;
        }
    }

    /// <summary>
    /// A request with data.
    /// </summary>
    public class _DeviceCmd<T>
    {
        public string cmd;
        public T data;

        public _DeviceCmd(string cmd, T data)
        {
            this.cmd = cmd;
            this.data = data;
        }
    }

    /// <summary>
    /// The part of a reply that every command has.
    /// </summary>
    public class _AnswerInfo
    {
        public string cmd;
        public int result_code;
    }

    /// <summary>
    /// A reply that carries data.
    /// </summary>
    public class _ResultInfo<T> : _AnswerInfo
    {
        public T result_data;
    }

    /// <summary>
    /// Time as yyyyMMddHHmmss.
    /// </summary>
    public class SetTimeCmd
    {
        public string time;

        public SetTimeCmd(string time)
        {
            this.time = time;
        }
    }

    /// <summary>
    /// The terminal's settings (GetDeviceSetting / SetDeviceSetting), also stored as XML in
    /// DeployDevice.EETimeZone and FaceReader.CMD100; XmlSerializer needs the parameterless
    /// constructor.
    /// </summary>
    public class ParameterInfo
    {
        public string alarmDelay;
        public string antiPass;
        public string devName;
        public string interval;
        public string language;
        public string openDoorDelay;
        public string pushEnable;
        public string pushServerHost;
        public string pushServerPort;
        public string reverifyTime;
        public string screensaversTime;
        public string serverHost;
        public string serverPort;
        public string sleepTime;
        public string tamperAlarm;
        public string verifyMode;
        public string volume;
        public string wiegandType;

        public ParameterInfo()
        {
        }

        public ParameterInfo(string alarmDelay, string antiPass, string devName, string interval, string language,
            string openDoorDelay, string pushEnable, string pushServerHost, string pushServerPort, string reverifyTime,
            string screensaversTime, string serverHost, string serverPort, string sleepTime, string tamperAlarm,
            string verifyMode, string volume, string wiegandType)
        {
            this.alarmDelay = alarmDelay;
            this.antiPass = antiPass;
            this.devName = devName;
            this.interval = interval;
            this.language = language;
            this.openDoorDelay = openDoorDelay;
            this.pushEnable = pushEnable;
            this.pushServerHost = pushServerHost;
            this.pushServerPort = pushServerPort;
            this.reverifyTime = reverifyTime;
            this.screensaversTime = screensaversTime;
            this.serverHost = serverHost;
            this.serverPort = serverPort;
            this.sleepTime = sleepTime;
            this.tamperAlarm = tamperAlarm;
            this.verifyMode = verifyMode;
            this.volume = volume;
            this.wiegandType = wiegandType;
        }
    }

    /// <summary>
    /// The ids of the users stored in the terminal, from the offset-th on.
    /// </summary>
    public class GetUserIdListCmd
    {
        public int offset;

        public GetUserIdListCmd(int offset)
        {
            this.offset = offset;
        }
    }

    public class UserIdName
    {
        public string userId;
        public string name;
    }

    public class UserListInfo<T>
    {
        public int usersCount;
        public List<T> users;
    }

    /// <summary>
    /// The users with the given ids; offset skips that many of them.
    /// </summary>
    public class GetUserInfoCmd
    {
        public int offset;
        public List<string> userIds;

        public GetUserInfoCmd(int offset, List<string> userIds)
        {
            this.offset = offset;
            this.userIds = userIds;
        }
    }

    public class PersonInfo<T>
    {
        public int usersCount;
        public List<T> users;
    }

    /// <summary>
    /// One user as the terminal keeps it: photo and face are base64, fps up to ten fingerprint
    /// templates.
    /// </summary>
    public class GetUsers
    {
        public string userId;
        public string name;
        public string userno;
        public string card;
        public string pwd;
        public int privilege;
        public string photo;
        public string face;
        public List<string> fps;
    }

    /// <summary>
    /// One user sent to the terminal; the same fields as it hands back.
    /// </summary>
    public class SetUsers : GetUsers
    {
    }

    public class SetUserInfoCmd<T>
    {
        public int usersCount;
        public List<T> users;

        public SetUserInfoCmd(List<T> users)
        {
            this.usersCount = users.Count;
            this.users = users;
        }
    }

    public class DeleteUserInfoCmd
    {
        public int usersCount;
        public List<string> userIds;

        public DeleteUserInfoCmd(int usersCount, List<string> userIds)
        {
            this.usersCount = usersCount;
            this.userIds = userIds;
        }
    }

    public class DeviceInfo
    {
        public string deviceSN;
        public string firmware;
        public int usersCount;
        public int logsCount;
    }

    /// <summary>
    /// Records between beginTime and endTime (yyyyMMddHHmmss), one page per request: packageId
    /// is the page asked for.
    /// </summary>
    public class GetLogDataCmd
    {
        public int packageId;
        public byte logType;
        public string beginTime;
        public string endTime;
        public byte needPhoto;

        public GetLogDataCmd(int packageId, byte logType, string beginTime, string endTime, byte needPhoto)
        {
            this.packageId = packageId;
            this.logType = logType;
            this.beginTime = beginTime;
            this.endTime = endTime;
            this.needPhoto = needPhoto;
        }
    }

    /// <summary>
    /// One page of records; packageId is the next page's number, 0 on the last page.
    /// </summary>
    public class RecordInfo<T>
    {
        public int packageId;
        public int logsCount;
        public List<T> logs;
    }

    public class Logs
    {
        public string userId;
        public string time;
        public int verifyMode;
        public string logPhoto;
    }
}
