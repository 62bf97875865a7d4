// Stand-in for TorvinixAPI, the P/Invoke class of the Torvinix (FaceStation 2) device SDK, whose
// native library is not part of the project. It keeps the called members with their shapes and
// simulates the terminals in memory: one per address:port that the program's device rows name,
// holding users (name, PIN, cards, faces), operator levels, a running clock and the settings.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using RalnoTia;

namespace SOLTENOR_Multi_Language
{
    public static class TorvinixAPI
    {
        public delegate int IsAcceptableUserID(string uid);

        private class StoredUser
        {
            public BS2UserBlob blob;
            public List<BS2CSNCard> cards = new List<BS2CSNCard>();
            public List<BS2Face> faces = new List<BS2Face>();
        }

        private class Terminal
        {
            public uint deviceID;
            public long clockOffset;   // device seconds minus PC seconds
            public BS2Configs config;
            public List<StoredUser> users = new List<StoredUser>();
            public Dictionary<string, byte> operatorLevels = new Dictionary<string, byte>();
        }

        private static readonly object sync = new object();
        private static readonly Dictionary<string, Terminal> terminals = new Dictionary<string, Terminal>();
        private static readonly Dictionary<IntPtr, HashSet<uint>> contexts = new Dictionary<IntPtr, HashSet<uint>>();
        private static readonly int ID_SIZE = 32;

        private const int SUCCESS = (int)BS2ErrorCode.BS_SDK_SUCCESS;

        #region context, connection
        public static IntPtr BS2_AllocateContext()
        {
            lock (sync)
            {
                IntPtr context = Marshal.AllocHGlobal(1);
                contexts[context] = null;
                return context;
            }
        }

        public static int BS2_Initialize(IntPtr context)
        {
            lock (sync)
            {
                if (!contexts.ContainsKey(context)) return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
                if (contexts[context] == null) contexts[context] = new HashSet<uint>();
                return SUCCESS;
            }
        }

        public static void BS2_ReleaseContext(IntPtr context)
        {
            lock (sync)
            {
                if (contexts.Remove(context)) Marshal.FreeHGlobal(context);
            }
        }

        public static int BS2_ConnectDeviceViaIP(IntPtr context, string deviceAddress, UInt16 devicePort, out uint deviceId)
        {
            deviceId = 0;
            lock (sync)
            {
                HashSet<uint> connected;
                if (!contexts.TryGetValue(context, out connected) || connected == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_INITIALIZED;
                IPAddress address;
                if (!IPAddress.TryParse(deviceAddress ?? "", out address) || devicePort == 0) return (int)BS2ErrorCode.BS_SDK_ERROR_CANNOT_CONNECT_SOCKET;
                string key = address + ":" + devicePort;
                Terminal terminal;
                if (!terminals.TryGetValue(key, out terminal))
                {
                    terminal = new Terminal();
                    // Here the ids are handed out in the order terminals are first connected,
                    // starting at a fixed base, while the SDK reports the id the device itself
                    // holds.
                    terminal.deviceID = 540000001 + (uint)terminals.Count;
                    terminal.config = NewConfig(terminal.deviceID);
                    terminals[key] = terminal;
                }
                connected.Add(terminal.deviceID);
                deviceId = terminal.deviceID;
                return SUCCESS;
            }
        }

        public static int BS2_DisconnectDevice(IntPtr context, uint deviceId)
        {
            lock (sync)
            {
                HashSet<uint> connected;
                if (!contexts.TryGetValue(context, out connected) || connected == null || !connected.Remove(deviceId))
                    return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                return SUCCESS;
            }
        }

        private static BS2Configs NewConfig(uint deviceId)
        {
            BS2Configs config = new BS2Configs();
            config.displayConfig.volume = 50;
            config.displayConfig.menuTimeout = 20;
            config.displayConfig.msgTimeout = 2000;
            config.displayConfig.backlightTimeout = 20;
            config.displayConfig.useVoice = 1;
            config.authConfig.authSchedule = new UInt32[11];
            config.authConfig.authTimeout = 10;
            config.faceConfig.securityLevel = 1;
            config.faceConfig.detectSensitivity = 2;
            config.faceConfig.enrollTimeout = 60;
            config.systemConfig.deviceSN = deviceId.ToString();
            config.systemConfig.tnaLabels = new string[4];
            return config;
        }

        /// <summary>The terminal behind a connected device id, or null.</summary>
        private static Terminal Find(IntPtr context, uint deviceId)
        {
            HashSet<uint> connected;
            if (!contexts.TryGetValue(context, out connected) || connected == null || !connected.Contains(deviceId)) return null;
            return terminals.Values.FirstOrDefault(t => t.deviceID == deviceId);
        }
        #endregion

        #region time, settings
        public static int BS2_GetDeviceTime(IntPtr context, uint deviceId, out uint gmtTime)
        {
            gmtTime = 0;
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                gmtTime = (uint)(DateTimeOffset.UtcNow.ToUnixTimeSeconds() + terminal.clockOffset);
                return SUCCESS;
            }
        }

        public static int BS2_SetDeviceTime(IntPtr context, uint deviceId, uint gmtTime)
        {
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                terminal.clockOffset = gmtTime - DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                return SUCCESS;
            }
        }

        public static int BS2_GetConfig(IntPtr context, uint deviceId, ref BS2Configs configs)
        {
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                configs = terminal.config;
                configs.authConfig.authSchedule = (UInt32[])terminal.config.authConfig.authSchedule.Clone();
                configs.systemConfig.tnaLabels = (string[])terminal.config.systemConfig.tnaLabels.Clone();
                return SUCCESS;
            }
        }

        public static int BS2_SetConfig(IntPtr context, uint deviceId, ref BS2Configs configs)
        {
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                if (configs.authConfig.authSchedule == null || configs.authConfig.authSchedule.Length != 11) return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
                string deviceSN = terminal.config.systemConfig.deviceSN;
                terminal.config = configs;
                terminal.config.authConfig.authSchedule = (UInt32[])configs.authConfig.authSchedule.Clone();
                terminal.config.systemConfig.tnaLabels = (string[])(configs.systemConfig.tnaLabels ?? new string[4]).Clone();
                terminal.config.systemConfig.deviceSN = deviceSN;
                return SUCCESS;
            }
        }
        #endregion

        #region users
        public static int BS2_EnrolUser(IntPtr context, uint deviceId, BS2UserBlob[] userBlobs, uint userCount, byte overwrite)
        {
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                if (userBlobs == null || userCount > userBlobs.Length) return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
                for (int i = 0; i < userCount; i++)
                {
                    string userID = IdText(userBlobs[i].user.userID);
                    if (userID.Length == 0 || userID.Length > ID_SIZE) return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
                    StoredUser old = terminal.users.FirstOrDefault(u => IdText(u.blob.user.userID) == userID);
                    if (old != null && overwrite == 0) return (int)BS2ErrorCode.BS_SDK_ERROR_DUPLICATE_ID;

                    StoredUser user = new StoredUser();
                    user.blob = TorvinixUtil.AllocateStructure<BS2UserBlob>();
                    user.blob.user = userBlobs[i].user;
                    user.blob.user.userID = Fixed(userBlobs[i].user.userID, ID_SIZE);
                    user.blob.setting = userBlobs[i].setting;
                    user.blob.name = Fixed(userBlobs[i].name, 192);
                    user.blob.photo.size = userBlobs[i].photo.size;
                    user.blob.photo.data = Fixed(userBlobs[i].photo.data, 16384);
                    user.blob.pin = Fixed(userBlobs[i].pin, 32);
                    user.blob.accessGroupId = Fixed(userBlobs[i].accessGroupId, 16);
                    user.cards = ReadArray<BS2CSNCard>(userBlobs[i].cardObjs, userBlobs[i].user.numCards);
                    user.faces = ReadArray<BS2Face>(userBlobs[i].faceObjs, userBlobs[i].user.numFaces);
                    // This stub drops fingerprints, zeroing numFingers and never reading
                    // fingerObjs, while the SDK enrols the fingers a blob carries.
                    user.blob.user.numFingers = 0;

                    if (old != null) terminal.users[terminal.users.IndexOf(old)] = user;
                    else terminal.users.Add(user);
                }
                return SUCCESS;
            }
        }

        /// <summary>Hands out the ids as one block of 32-byte zero-padded entries; free it with BS2_ReleaseObject.</summary>
        public static int BS2_GetUserList(IntPtr context, uint deviceId, out IntPtr outUidObjs, out uint outNumUids, IsAcceptableUserID cbIsAcceptableUserID)
        {
            outUidObjs = IntPtr.Zero;
            outNumUids = 0;
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                List<byte[]> ids = terminal.users.Select(u => u.blob.user.userID)
                    .Where(id => cbIsAcceptableUserID == null || cbIsAcceptableUserID(IdText(id)) != 0).ToList();
                outNumUids = (uint)ids.Count;
                if (ids.Count > 0)
                {
                    outUidObjs = Marshal.AllocHGlobal(ID_SIZE * ids.Count);
                    for (int i = 0; i < ids.Count; i++)
                        Marshal.Copy(ids[i], 0, outUidObjs + i * ID_SIZE, ID_SIZE);
                }
                return SUCCESS;
            }
        }

        /// <summary>Fills userBlobs in place, one per id; cards and faces go into buffers the SDK allocates.</summary>
        public static int BS2_GetUserDatas(IntPtr context, uint deviceId, IntPtr uids, uint uidCount, BS2UserBlob[] userBlobs, uint userMask)
        {
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                if (userBlobs == null || uidCount > userBlobs.Length) return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
                List<string> ids = ReadIds(uids, uidCount);
                for (int i = 0; i < ids.Count; i++)
                {
                    StoredUser user = terminal.users.FirstOrDefault(u => IdText(u.blob.user.userID) == ids[i]);
                    if (user == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_FOUND;
                    BS2UserBlob blob = user.blob;
                    blob.name = (byte[])user.blob.name.Clone();
                    blob.pin = (byte[])user.blob.pin.Clone();
                    blob.photo.data = (byte[])user.blob.photo.data.Clone();
                    blob.user.userID = (byte[])user.blob.user.userID.Clone();
                    blob.accessGroupId = (UInt32[])user.blob.accessGroupId.Clone();
                    blob.user.numCards = (byte)user.cards.Count;
                    blob.user.numFaces = (byte)user.faces.Count;
                    blob.cardObjs = WriteArray(user.cards);
                    blob.faceObjs = WriteArray(user.faces);
                    blob.fingerObjs = IntPtr.Zero;
                    userBlobs[i] = blob;
                }
                return SUCCESS;
            }
        }

        public static int BS2_RemoveUser(IntPtr context, uint deviceId, IntPtr uids, uint uidCount)
        {
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                foreach (string id in ReadIds(uids, uidCount))
                {
                    StoredUser user = terminal.users.FirstOrDefault(u => IdText(u.blob.user.userID) == id);
                    if (user == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_FOUND;
                    terminal.users.Remove(user);
                    terminal.operatorLevels.Remove(id);
                }
                return SUCCESS;
            }
        }

        public static int BS2_RemoveAllUser(IntPtr context, uint deviceId)
        {
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                terminal.users.Clear();
                terminal.operatorLevels.Clear();
                return SUCCESS;
            }
        }

        public static void BS2_ReleaseObject(IntPtr obj)
        {
            if (obj != IntPtr.Zero) Marshal.FreeHGlobal(obj);
        }
        #endregion

        #region operator levels
        /// <summary>Returns the levels of those of the given users that are operators, as an array of BS2AuthOperatorLevel.</summary>
        public static int BS2_GetAuthOperatorLevelEx(IntPtr context, uint deviceId, IntPtr uids, uint uidCount, out IntPtr operatorObj, out uint numOperator)
        {
            operatorObj = IntPtr.Zero;
            numOperator = 0;
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                List<BS2AuthOperatorLevel> levels = new List<BS2AuthOperatorLevel>();
                foreach (string id in ReadIds(uids, uidCount))
                {
                    byte level;
                    if (!terminal.operatorLevels.TryGetValue(id, out level)) continue;
                    BS2AuthOperatorLevel item = TorvinixUtil.AllocateStructure<BS2AuthOperatorLevel>();
                    item.userID = Fixed(Encoding.UTF8.GetBytes(id), ID_SIZE);
                    item.level = level;
                    levels.Add(item);
                }
                numOperator = (uint)levels.Count;
                operatorObj = WriteArray(levels);
                return SUCCESS;
            }
        }

        public static int BS2_SetAuthOperatorLevelEx(IntPtr context, uint deviceId, IntPtr operatorObj, uint numOperator)
        {
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                foreach (BS2AuthOperatorLevel item in ReadArray<BS2AuthOperatorLevel>(operatorObj, numOperator))
                {
                    string id = IdText(item.userID);
                    if (!terminal.users.Any(u => IdText(u.blob.user.userID) == id)) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_FOUND;
                    terminal.operatorLevels[id] = item.level;
                }
                return SUCCESS;
            }
        }

        public static int BS2_RemoveAllAuthOperatorLevelEx(IntPtr context, uint deviceId)
        {
            lock (sync)
            {
                Terminal terminal = Find(context, deviceId);
                if (terminal == null) return (int)BS2ErrorCode.BS_SDK_ERROR_NOT_CONNECTED;
                terminal.operatorLevels.Clear();
                return SUCCESS;
            }
        }
        #endregion

        #region memory
        private static string IdText(byte[] id)
        {
            return id == null ? "" : Encoding.UTF8.GetString(id).TrimEnd('\0');
        }

        private static T[] Fixed<T>(T[] source, int size)
        {
            T[] result = new T[size];
            if (source != null) Array.Copy(source, result, Math.Min(source.Length, size));
            return result;
        }

        private static List<string> ReadIds(IntPtr uids, uint count)
        {
            List<string> ids = new List<string>();
            byte[] id = new byte[ID_SIZE];
            for (int i = 0; i < count; i++)
            {
                Marshal.Copy(uids + i * ID_SIZE, id, 0, ID_SIZE);
                string text = Encoding.UTF8.GetString(id);
                ids.Add(text.IndexOf('\0') >= 0 ? text.Substring(0, text.IndexOf('\0')) : text);
            }
            return ids;
        }

        private static List<T> ReadArray<T>(IntPtr items, uint count)
        {
            List<T> list = new List<T>();
            int size = Marshal.SizeOf(typeof(T));
            for (int i = 0; i < count && items != IntPtr.Zero; i++)
                list.Add((T)Marshal.PtrToStructure(items + i * size, typeof(T)));
            return list;
        }

        private static IntPtr WriteArray<T>(List<T> items)
        {
            if (items.Count == 0) return IntPtr.Zero;
            int size = Marshal.SizeOf(typeof(T));
            IntPtr buffer = Marshal.AllocHGlobal(size * items.Count);
            for (int i = 0; i < items.Count; i++)
                Marshal.StructureToPtr(items[i], buffer + i * size, false);
            return buffer;
        }
        #endregion
    }
}
