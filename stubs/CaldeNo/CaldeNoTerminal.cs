// Stand-in for a CaldeNo face terminal (the device that RenmeLia.clCaldeNo reaches through
// RenmeLia.SocKetClient). A small TCP server on 127.0.0.1 that speaks SocKetClient's framing
// (request: 4-byte big-endian length, 4-byte big-endian password, UTF-8 JSON; reply: 4-byte
// big-endian length, UTF-8 JSON), one request and reply per connection. It keeps its clock,
// settings, users and records in memory.
// By hand: mono CaldeNoTerminal.exe [port, default 30001] [password, default 0]; then point a
// CaldeNo device row (IP 127.0.0.1, that port and password) at it. Build: dotnet build stubs/CaldeNo.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CaldeNoStub
{
    public class CaldeNoTerminal : IDisposable
    {
        public int Port;
        public int Password;
        public int PageSize = 100;
        public string DeviceSN = "CDN0001";
        /// <summary>Device clock minus PC clock, moved by SetTime.</summary>
        public TimeSpan ClockOffset = TimeSpan.Zero;
        public JObject Settings = new JObject();
        /// <summary>Users in the order they were stored, each with userId, name, card ... fps.</summary>
        public List<JObject> Users = new List<JObject>();
        /// <summary>Records, each with userId, time (yyyyMMddHHmmss), verifyMode, logPhoto.</summary>
        public List<JObject> Logs = new List<JObject>();
        public readonly object Sync = new object();

        TcpListener listener;

        public CaldeNoTerminal(int port, int password)
        {
            Port = port;
            Password = password;
            foreach (string name in new[] { "alarmDelay", "antiPass", "devName", "interval", "pushEnable",
                "pushServerHost", "pushServerPort", "screensaversTime", "serverHost", "serverPort", "sleepTime",
                "tamperAlarm", "verifyMode" })
            {
                Settings[name] = "";
            }
            Settings["language"] = "en";
            Settings["openDoorDelay"] = "5";
            Settings["reverifyTime"] = "3";
            Settings["volume"] = "5";
            Settings["wiegandType"] = "34";
        }

        public DateTime DeviceTime
        {
            get { return DateTime.Now + ClockOffset; }
        }

        /// <summary>Listens on 127.0.0.1; port 0 picks a free one, then Port holds it.</summary>
        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Thread t = new Thread(AcceptLoop);
            t.IsBackground = true;
            t.Start();
        }

        public void Dispose()
        {
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
        }

        void AcceptLoop()
        {
            TcpListener l = listener;
            while (true)
            {
                TcpClient c;
                try
                {
                    c = l.AcceptTcpClient();
                }
                catch
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(delegate { Serve(c); });
            }
        }

        void Serve(TcpClient c)
        {
            using (c)
            {
                try
                {
                    NetworkStream ns = c.GetStream();
                    int len = ToInt(ReadFully(ns, 4), 0);
                    byte[] body = ReadFully(ns, len);
                    int pwd = ToInt(body, 0);
                    string reply = Answer(pwd, Encoding.UTF8.GetString(body, 4, len - 4));
                    byte[] data = Encoding.UTF8.GetBytes(reply);
                    byte[] head = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(data.Length));
                    ns.Write(head, 0, 4);
                    ns.Write(data, 0, data.Length);
                }
                catch
                {
                    // a connection closed without a request (the client reconnects freely)
                }
            }
        }

        static byte[] ReadFully(NetworkStream ns, int len)
        {
            byte[] data = new byte[len];
            int got = 0;
            while (got < len)
            {
                int n = ns.Read(data, got, len - got);
                if (n <= 0) throw new SocketException((int)SocketError.ConnectionReset);
                got += n;
            }
            return data;
        }

        static int ToInt(byte[] b, int i)
        {
            return (b[i] << 24) | (b[i + 1] << 16) | (b[i + 2] << 8) | b[i + 3];
        }

        /// <summary>result_code: 0 done, 1 wrong password, 2 bad request, 3 unknown command.</summary>
        public string Answer(int pwd, string json)
        {
            JObject req = JObject.Parse(json);
            string cmd = (string)req["cmd"];
            JObject data = req["data"] as JObject ?? new JObject();
            JObject reply = new JObject();
            reply["cmd"] = cmd;
            int code = 0;
            lock (Sync)
            {
                if (pwd != Password)
                {
                    code = 1;
                }
                else
                {
                    try
                    {
                        JToken result = Run(cmd, data, ref code);
                        if (result != null) reply["result_data"] = result;
                    }
                    catch (Exception)
                    {
                        code = 2;
                    }
                }
            }
            reply["result_code"] = code;
            return reply.ToString(Formatting.None);
        }

        JToken Run(string cmd, JObject data, ref int code)
        {
            switch (cmd)
            {
                case "SetTime":
                    ClockOffset = DateTime.ParseExact((string)data["time"], "yyyyMMddHHmmss", CultureInfo.InvariantCulture) - DateTime.Now;
                    return null;
                case "GetDeviceSetting":
                    return Settings.DeepClone();
                case "SetDeviceSetting":
                    foreach (JProperty p in data.Properties())
                    {
                        if (Settings[p.Name] == null) throw new ArgumentException(p.Name);
                    }
                    foreach (JProperty p in data.Properties())
                    {
                        Settings[p.Name] = p.Value;
                    }
                    return null;
                case "GetUserIdList":
                    {
                        List<JObject> page = Users.Skip((int?)data["offset"] ?? 0).ToList();
                        return new JObject(new JProperty("usersCount", page.Count),
                            new JProperty("users", new JArray(page.Select(u => new JObject(
                                new JProperty("userId", u["userId"]), new JProperty("name", u["name"]))))));
                    }
                case "GetUserInfo":
                    {
                        List<string> ids = data["userIds"].ToObject<List<string>>();
                        List<JObject> found = Users.Where(u => ids.Contains((string)u["userId"]))
                            .Skip((int?)data["offset"] ?? 0).ToList();
                        return new JObject(new JProperty("usersCount", found.Count),
                            new JProperty("users", new JArray(found.Select(u => u.DeepClone()))));
                    }
                case "SetUserInfo":
                    foreach (JObject u in data["users"])
                    {
                        if (string.IsNullOrEmpty((string)u["userId"])) throw new ArgumentException("userId");
                    }
                    foreach (JObject u in data["users"])
                    {
                        int at = Users.FindIndex(x => (string)x["userId"] == (string)u["userId"]);
                        if (at >= 0) Users[at] = (JObject)u.DeepClone();
                        else Users.Add((JObject)u.DeepClone());
                    }
                    return null;
                case "DeleteUserInfo":
                    {
                        List<string> ids = data["userIds"].ToObject<List<string>>();
                        Users.RemoveAll(u => ids.Contains((string)u["userId"]));
                        return null;
                    }
                case "GetDeviceInfo":
                    return new JObject(new JProperty("deviceSN", DeviceSN), new JProperty("firmware", "stand-in"),
                        new JProperty("usersCount", Users.Count), new JProperty("logsCount", Logs.Count));
                case "GetLogData":
                    {
                        int page = (int?)data["packageId"] ?? 0;
                        string begin = (string)data["beginTime"] ?? "";
                        string end = (string)data["endTime"] ?? "";
                        List<JObject> match = Logs.Where(g => InRange((string)g["time"], begin, end)).ToList();
                        List<JObject> part = match.Skip(page * PageSize).Take(PageSize).ToList();
                        bool more = (page + 1) * PageSize < match.Count;
                        return new JObject(new JProperty("packageId", more ? page + 1 : 0),
                            new JProperty("logsCount", part.Count),
                            new JProperty("logs", new JArray(part.Select(g => g.DeepClone()))));
                    }
                default:
                    code = 3;
                    return null;
            }
        }

        /// <summary>Compares the digits of both ends, so "2024-01-02" and "20240102" bound alike.</summary>
        static bool InRange(string time, string begin, string end)
        {
            string t = Digits(time);
            string b = Digits(begin);
            string e = Digits(end);
            if (b.Length > 0 && string.CompareOrdinal(t, b) < 0) return false;
            if (e.Length > 0 && string.CompareOrdinal(t.Substring(0, Math.Min(t.Length, e.Length)), e) > 0) return false;
            return true;
        }

        static string Digits(string s)
        {
            return new string((s ?? "").Where(char.IsDigit).ToArray());
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 30001;
            int password = args.Length > 1 ? int.Parse(args[1]) : 0;
            CaldeNoTerminal t = new CaldeNoTerminal(port, password);
            t.Start();
            Console.WriteLine("CaldeNo terminal stand-in on 127.0.0.1:" + t.Port + ", password " + password + "; Ctrl+C ends it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
