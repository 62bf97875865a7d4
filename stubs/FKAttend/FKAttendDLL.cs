// Stand-in for the vendor SDK wrapper FKAttendDLL (namespace FKAttend) of the BrilaLor
// face/fingerprint terminals, which is not in the tree. It holds only the members that
// CalreLin calls and simulates the terminals in memory: each IP address and port that
// FK_ConnectNet is given (taken from the program's own DeployDevice / FaceReader rows) is one
// terminal with its users, enrol data by backup number, photos, names, settings by command
// number, clock and general log. Only loopback addresses answer; any other address fails as an
// unreachable terminal would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace FKAttend
{
    /// <summary>One enrolled backup slot (fingerprint 0-9, password 10, card 11, face 12, palm vein 13-16).</summary>
    public class FKEnroll
    {
        public int Privilege;
        public int Password;
        public byte[] Data;
    }

    public class FKUser
    {
        public string Name = "";
        public byte[] Photo;
        public SortedDictionary<int, FKEnroll> Enrolls = new SortedDictionary<int, FKEnroll>();
    }

    public class FKLog
    {
        public string UserId;
        public int Verify;
        public int InOut;
        public DateTime Time;
        public int WorkCode;
        public bool Read;
    }

    /// <summary>The state of one simulated terminal.</summary>
    public class FKTerminal
    {
        public int Password = 0;
        public int License = 1261;
        /// <summary>What FK_GetIsSupportStringID answers: 0 numeric IDs, 16 or 32 string IDs.</summary>
        public int StringIdSupport = 16;
        public bool Enabled = true;
        public TimeSpan ClockOffset = TimeSpan.Zero;
        public Dictionary<int, int> Info = new Dictionary<int, int>
        {
            { 1, 1 }, { 2, 1 }, { 3, 3 }, { 4, 0 }, { 5, 0 }, { 6, 10 }, { 7, 10 }, { 8, 0 }, { 9, 3 }, { 10, 0 }, { 24, 0 }
        };
        public SortedDictionary<string, FKUser> Users = new SortedDictionary<string, FKUser>(StringComparer.Ordinal);
        public List<FKLog> Logs = new List<FKLog>();
    }

    public static class FKAttendDLL
    {
        public const int RUN_SUCCESS = 1;
        public const int RUNERR_NOSUPPORT = 0;
        public const int RUNERR_UNKNOWNERROR = -1;
        public const int RUNERR_NO_OPEN_COMM = -2;
        public const int RUNERR_INVALID_PARAM = -5;
        public const int RUNERR_NON_CARRYOUT = -6;
        public const int RUNERR_DATAARRAY_END = -7;
        public const int RUNERR_DATAARRAY_NONE = -8;
        public const int RUNERR_MIS_PASSWORD = -10;

        private const int ENROLL_DATA_SIZE = 20080;
        private const int LAST_BACKUP_NUMBER = 16;

        private class Session
        {
            public FKTerminal Terminal;
            public List<KeyValuePair<string, KeyValuePair<int, FKEnroll>>> Pending = new List<KeyValuePair<string, KeyValuePair<int, FKEnroll>>>();
            public List<object[]> UserIdList;
            public List<FKLog> LogList;
            public int Cursor;
        }

        private static readonly object sync = new object();
        private static readonly Dictionary<string, FKTerminal> terminals = new Dictionary<string, FKTerminal>();
        private static readonly Dictionary<int, Session> sessions = new Dictionary<int, Session>();
        private static int lastHandle = 0;

        /// <summary>The simulated terminal at ip:port; created on first use.</summary>
        public static FKTerminal Terminal(string ip, int port)
        {
            lock (sync)
            {
                string key = ip.Trim() + ":" + port;
                FKTerminal t;
                if (!terminals.TryGetValue(key, out t))
                {
                    t = new FKTerminal();
                    terminals.Add(key, t);
                }
                return t;
            }
        }

        private static Session Get(int h)
        {
            lock (sync)
            {
                Session s;
                return sessions.TryGetValue(h, out s) ? s : null;
            }
        }

        public static int FK_ConnectNet(int nMachineNo, string strIpAddress, int nNetPort, int nTimeOut, int nProtocolType, int nNetPassword, int nLicense)
        {
            IPAddress addr;
            bool local = strIpAddress != null && (strIpAddress.Trim() == "localhost" || (IPAddress.TryParse(strIpAddress.Trim(), out addr) && IPAddress.IsLoopback(addr)));
            if (!local || nNetPort <= 0)
                return 0;
            FKTerminal t = Terminal(strIpAddress, nNetPort);
            if (t.Password != nNetPassword || t.License != nLicense)
                return 0;
            lock (sync)
            {
                int h = ++lastHandle;
                sessions.Add(h, new Session { Terminal = t });
                return h;
            }
        }

        public static void FK_DisConnect(int nHandleIndex)
        {
            lock (sync)
            {
                Session s = Get(nHandleIndex);
                if (s != null)
                {
                    s.Terminal.Enabled = true;
                    sessions.Remove(nHandleIndex);
                }
            }
        }

        public static int FK_EnableDevice(int nHandleIndex, int nEnableFlag)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            s.Terminal.Enabled = nEnableFlag != 0;
            return RUN_SUCCESS;
        }

        public static int FK_GetDeviceTime(int nHandleIndex, ref DateTime dtDateTime)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            dtDateTime = DateTime.Now + s.Terminal.ClockOffset;
            return RUN_SUCCESS;
        }

        public static int FK_SetDeviceTime(int nHandleIndex, DateTime dtDateTime)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            s.Terminal.ClockOffset = dtDateTime - DateTime.Now;
            return RUN_SUCCESS;
        }

        public static int FK_GetDeviceInfo(int nHandleIndex, int nInfoIndex, ref int nValue)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            int v;
            if (!s.Terminal.Info.TryGetValue(nInfoIndex, out v)) return RUNERR_INVALID_PARAM;
            nValue = v;
            return RUN_SUCCESS;
        }

        public static int FK_SetDeviceInfo(int nHandleIndex, int nInfoIndex, int nValue)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            if (!s.Terminal.Info.ContainsKey(nInfoIndex) || nInfoIndex == 2) return RUNERR_INVALID_PARAM;
            s.Terminal.Info[nInfoIndex] = nValue;
            return RUN_SUCCESS;
        }

        public static int FK_GetIsSupportStringID(int nHandleIndex)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            return s.Terminal.StringIdSupport;
        }

        // ---- general log ----
        public static int FK_LoadGeneralLogData(int nHandleIndex, int nReadMark)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            lock (sync)
            {
                s.LogList = s.Terminal.Logs.Where(l => nReadMark == 0 || !l.Read).ToList();
                foreach (FKLog l in s.LogList) l.Read = true;
            }
            s.Cursor = 0;
            return s.LogList.Count == 0 ? RUNERR_DATAARRAY_NONE : RUN_SUCCESS;
        }

        private static FKLog NextLog(Session s)
        {
            if (s.LogList == null || s.Cursor >= s.LogList.Count) return null;
            return s.LogList[s.Cursor++];
        }

        public static int FK_GetGeneralLogData_StringID_Workcode(int nHandleIndex, ref string apnEnrollNumber, ref int apnVerifyMode, ref int apnInOutMode, ref DateTime apnDateTime, ref int apnWorkCode)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            FKLog l = NextLog(s);
            if (l == null) return RUNERR_DATAARRAY_END;
            apnEnrollNumber = l.UserId;
            apnVerifyMode = l.Verify;
            apnInOutMode = l.InOut;
            apnDateTime = l.Time;
            apnWorkCode = l.WorkCode;
            return RUN_SUCCESS;
        }

        public static int FK_GetGeneralLogData(int nHandleIndex, ref uint apnEnrollNumber, ref int apnVerifyMode, ref int apnInOutMode, ref DateTime apnDateTime)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            FKLog l = NextLog(s);
            if (l == null) return RUNERR_DATAARRAY_END;
            apnEnrollNumber = GetInt(l.UserId);
            apnVerifyMode = l.Verify;
            apnInOutMode = l.InOut;
            apnDateTime = l.Time;
            return RUN_SUCCESS;
        }

        // ---- user list ----
        public static int FK_ReadAllUserID(int nHandleIndex)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            lock (sync)
            {
                s.UserIdList = new List<object[]>();
                foreach (KeyValuePair<string, FKUser> u in s.Terminal.Users)
                    foreach (KeyValuePair<int, FKEnroll> e in u.Value.Enrolls)
                        s.UserIdList.Add(new object[] { u.Key, e.Key, e.Value.Privilege });
            }
            s.Cursor = 0;
            return RUN_SUCCESS;
        }

        public static int FK_GetAllUserID_StringID(int nHandleIndex, ref string apEnrollNumber, ref int apnBackupNumber, ref int apnMachinePrivilege, ref int apnEnableFlag)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            if (s.UserIdList == null || s.Cursor >= s.UserIdList.Count) return RUNERR_DATAARRAY_END;
            object[] row = s.UserIdList[s.Cursor++];
            apEnrollNumber = (string)row[0];
            apnBackupNumber = (int)row[1];
            apnMachinePrivilege = (int)row[2];
            apnEnableFlag = 1;
            return RUN_SUCCESS;
        }

        public static int FK_GetAllUserID(int nHandleIndex, ref uint apnEnrollNumber, ref int apnBackupNumber, ref int apnMachinePrivilege, ref int apnEnableFlag)
        {
            string id = "";
            int ret = FK_GetAllUserID_StringID(nHandleIndex, ref id, ref apnBackupNumber, ref apnMachinePrivilege, ref apnEnableFlag);
            if (ret == RUN_SUCCESS) apnEnrollNumber = GetInt(id);
            return ret;
        }

        // ---- enrol data ----
        private static FKUser FindUser(Session s, string id)
        {
            FKUser u;
            return s.Terminal.Users.TryGetValue(id.Trim(), out u) ? u : null;
        }

        public static int FK_GetEnrollData_StringID(int nHandleIndex, string apEnrollNumber, int nBackupNumber, ref int nMachinePrivilege, byte[] abytEnrollData, ref int nPassword)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            if (nBackupNumber < 0 || nBackupNumber > LAST_BACKUP_NUMBER || abytEnrollData == null) return RUNERR_INVALID_PARAM;
            FKUser u = FindUser(s, apEnrollNumber);
            FKEnroll e;
            if (u == null || !u.Enrolls.TryGetValue(nBackupNumber, out e)) return RUNERR_NON_CARRYOUT;
            Array.Clear(abytEnrollData, 0, abytEnrollData.Length);
            Array.Copy(e.Data, abytEnrollData, Math.Min(e.Data.Length, abytEnrollData.Length));
            nMachinePrivilege = e.Privilege;
            nPassword = e.Password;
            return RUN_SUCCESS;
        }

        public static int FK_GetEnrollData(int nHandleIndex, uint nEnrollNumber, int nBackupNumber, ref int nMachinePrivilege, byte[] abytEnrollData, ref int nPassword)
        {
            return FK_GetEnrollData_StringID(nHandleIndex, nEnrollNumber.ToString(), nBackupNumber, ref nMachinePrivilege, abytEnrollData, ref nPassword);
        }

        /// <summary>Staged on the session; FK_SaveEnrollData writes the staged slots to the terminal.</summary>
        public static int FK_PutEnrollData_StringID(int nHandleIndex, string apEnrollNumber, int nBackupNumber, int nMachinePrivilege, byte[] abytEnrollData, int nPassword)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            if (nBackupNumber < 0 || nBackupNumber > LAST_BACKUP_NUMBER || abytEnrollData == null || abytEnrollData.Length != ENROLL_DATA_SIZE
                || string.IsNullOrEmpty(apEnrollNumber) || apEnrollNumber.Trim().Length == 0)
                return RUNERR_INVALID_PARAM;
            FKEnroll e = new FKEnroll { Privilege = nMachinePrivilege, Password = nPassword, Data = (byte[])abytEnrollData.Clone() };
            s.Pending.Add(new KeyValuePair<string, KeyValuePair<int, FKEnroll>>(apEnrollNumber.Trim(), new KeyValuePair<int, FKEnroll>(nBackupNumber, e)));
            return RUN_SUCCESS;
        }

        public static int FK_PutEnrollData(int nHandleIndex, uint nEnrollNumber, int nBackupNumber, int nMachinePrivilege, byte[] abytEnrollData, int nPassword)
        {
            return FK_PutEnrollData_StringID(nHandleIndex, nEnrollNumber.ToString(), nBackupNumber, nMachinePrivilege, abytEnrollData, nPassword);
        }

        public static int FK_SaveEnrollData(int nHandleIndex)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            lock (sync)
            {
                foreach (KeyValuePair<string, KeyValuePair<int, FKEnroll>> p in s.Pending)
                {
                    FKUser u;
                    if (!s.Terminal.Users.TryGetValue(p.Key, out u))
                    {
                        u = new FKUser();
                        s.Terminal.Users.Add(p.Key, u);
                    }
                    u.Enrolls[p.Value.Key] = p.Value.Value;
                }
                s.Pending.Clear();
            }
            return RUN_SUCCESS;
        }

        public static int FK_GetEnrollPhoto_StringID(int nHandleIndex, string apEnrollNumber, byte[] abytPhotoImage, ref int anPhotoLength)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            FKUser u = FindUser(s, apEnrollNumber);
            if (u == null || u.Photo == null || u.Photo.Length == 0) return RUNERR_NON_CARRYOUT;
            if (abytPhotoImage != null && abytPhotoImage.Length > 0)
            {
                if (abytPhotoImage.Length < u.Photo.Length) return RUNERR_INVALID_PARAM;
                Array.Copy(u.Photo, abytPhotoImage, u.Photo.Length);
            }
            anPhotoLength = u.Photo.Length;
            return RUN_SUCCESS;
        }

        public static int FK_GetEnrollPhoto(int nHandleIndex, uint nEnrollNumber, byte[] abytPhotoImage, ref int anPhotoLength)
        {
            return FK_GetEnrollPhoto_StringID(nHandleIndex, nEnrollNumber.ToString(), abytPhotoImage, ref anPhotoLength);
        }

        public static int FK_SetEnrollPhoto_StringID(int nHandleIndex, string apEnrollNumber, byte[] abytPhotoImage, int nPhotoLength)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            FKUser u = FindUser(s, apEnrollNumber);
            if (u == null) return RUNERR_NON_CARRYOUT;
            if (abytPhotoImage == null || nPhotoLength < 0 || nPhotoLength > abytPhotoImage.Length) return RUNERR_INVALID_PARAM;
            u.Photo = abytPhotoImage.Take(nPhotoLength).ToArray();
            return RUN_SUCCESS;
        }

        public static int FK_SetEnrollPhoto(int nHandleIndex, uint nEnrollNumber, byte[] abytPhotoImage, int nPhotoLength)
        {
            return FK_SetEnrollPhoto_StringID(nHandleIndex, nEnrollNumber.ToString(), abytPhotoImage, nPhotoLength);
        }

        public static int FK_SetUserName_StringID(int nHandleIndex, string apEnrollNumber, string strUserName)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            FKUser u = FindUser(s, apEnrollNumber);
            if (u == null) return RUNERR_NON_CARRYOUT;
            u.Name = strUserName ?? "";
            return RUN_SUCCESS;
        }

        public static int FK_SetUserName(int nHandleIndex, uint nEnrollNumber, string strUserName)
        {
            return FK_SetUserName_StringID(nHandleIndex, nEnrollNumber.ToString(), strUserName);
        }

        public static int FK_ModifyPrivilege_StringID(int nHandleIndex, string apEnrollNumber, int nBackupNumber, int nMachinePrivilege)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            FKUser u = FindUser(s, apEnrollNumber);
            FKEnroll e;
            if (u == null || !u.Enrolls.TryGetValue(nBackupNumber, out e)) return RUNERR_NON_CARRYOUT;
            e.Privilege = nMachinePrivilege;
            return RUN_SUCCESS;
        }

        public static int FK_ModifyPrivilege(int nHandleIndex, uint nEnrollNumber, int nBackupNumber, int nMachinePrivilege)
        {
            return FK_ModifyPrivilege_StringID(nHandleIndex, nEnrollNumber.ToString(), nBackupNumber, nMachinePrivilege);
        }

        /// <summary>A user with no slot left is removed from the terminal.</summary>
        public static int FK_DeleteEnrollData_StringID(int nHandleIndex, string apEnrollNumber, int nBackupNumber)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            if (nBackupNumber < 0 || nBackupNumber > LAST_BACKUP_NUMBER) return RUNERR_INVALID_PARAM;
            lock (sync)
            {
                FKUser u = FindUser(s, apEnrollNumber);
                if (u == null || !u.Enrolls.Remove(nBackupNumber)) return RUNERR_NON_CARRYOUT;
                if (u.Enrolls.Count == 0) s.Terminal.Users.Remove(apEnrollNumber.Trim());
            }
            return RUN_SUCCESS;
        }

        public static int FK_DeleteEnrollData(int nHandleIndex, uint nEnrollNumber, int nBackupNumber)
        {
            return FK_DeleteEnrollData_StringID(nHandleIndex, nEnrollNumber.ToString(), nBackupNumber);
        }

        public static int FK_EmptyEnrollData(int nHandleIndex)
        {
            Session s = Get(nHandleIndex);
            if (s == null) return RUNERR_NO_OPEN_COMM;
            lock (sync) s.Terminal.Users.Clear();
            return RUN_SUCCESS;
        }

        public static uint GetInt(string s)
        {
            uint v;
            return uint.TryParse((s ?? "").Trim(), out v) ? v : 0;
        }

        public static string ReturnResultPrint(int nResultCode)
        {
            switch (nResultCode)
            {
                case RUN_SUCCESS: return "Successful!";
                case RUNERR_NOSUPPORT: return "No support";
                case RUNERR_NO_OPEN_COMM: return "No device connected";
                case RUNERR_INVALID_PARAM: return "Invalid parameter";
                case RUNERR_NON_CARRYOUT: return "Not carried out (no such data)";
                case RUNERR_DATAARRAY_END: return "End of data";
                case RUNERR_DATAARRAY_NONE: return "No data";
                case RUNERR_MIS_PASSWORD: return "Wrong password";
                default: return "Unknown error (" + nResultCode + ")";
            }
        }
    }
}
