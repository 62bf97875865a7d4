// Stand-in for a TelroTix (MiviDexDX-PK) face terminal: the HTTP/ISAPI device that
// ObdaVex/clTelroTix.cs, frmFaceReaderParamTelroTix and ucFaceReceiveTelroTix talk to.
// A small HTTP server (HttpListener, Basic authentication as user "admin") that keeps the
// terminal's users, cards, faces, settings, clock and access events in memory.
// Start by hand: mono TelroTixTerminal.exe <ip> <port> [password]; the reader's or device's
// IP/port row in the database must point at the same address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TelroTixStub
{
    public class TelroTixEvent
    {
        public int serialNo;
        public string employeeNoString;
        public DateTime time;
        public int minor;
        public string attendanceStatus;
        public string currTemperature;
    }

    public class TelroTixTerminal : IDisposable
    {
        const string IsapiNs = "http://www.isapi.org/ver20/XMLSchema";
        const string StatusNs = "http://www.hikvision.com/ver10/XMLSchema";

        readonly HttpListener listener = new HttpListener();
        readonly object sync = new object();
        public readonly string Address;
        public readonly int Port;
        public readonly string Password;

        /// <summary>employeeNo -> UserInfo as sent by the host</summary>
        public readonly Dictionary<string, JObject> Users = new Dictionary<string, JObject>();
        /// <summary>cardNo -> CardInfo</summary>
        public readonly Dictionary<string, JObject> Cards = new Dictionary<string, JObject>();
        /// <summary>FPID -> JPEG bytes</summary>
        public readonly Dictionary<string, byte[]> Faces = new Dictionary<string, byte[]>();
        public readonly List<TelroTixEvent> Events = new List<TelroTixEvent>();
        /// <summary>JSON settings by name (CardReaderCfg, FaceRecognizeMode, ...)</summary>
        public readonly Dictionary<string, JObject> Settings = new Dictionary<string, JObject>();
        /// <summary>XML settings by root name (FaceCompareCond, IdentityTerminal)</summary>
        public readonly Dictionary<string, string> XmlSettings = new Dictionary<string, string>();
        public TimeSpan ClockOffset = TimeSpan.Zero;
        public readonly List<string> Requests = new List<string>();

        public DateTime Clock { get { return DateTime.Now + ClockOffset; } }

        /// <summary>Port 0 takes a free one.</summary>
        public TelroTixTerminal(string ip, int port, string password)
        {
            if (port == 0)
            {
                System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(IPAddress.Parse(ip), 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            Address = ip + ":" + port;
            Password = password ?? "";
            Settings["CardReaderCfg"] = JObject.Parse("{\"CardReaderCfg\":{\"liveDetLevelSet\":\"middle\",\"envirMode\":\"indoor\",\"faceRecogizeInterval\":3,\"faceMatchThreshold1\":60,\"faceMatchThresholdN\":90,\"faceRecogizeTimeOut\":3,\"maskFaceMatchThresholdN\":70,\"independSwipeIntervals\":0,\"maxReadCardFailNum\":5,\"enableTamperCheck\":false,\"enableReverseCardNo\":false,\"enableFailAlarm\":false}}");
            Settings["FaceRecognizeMode"] = JObject.Parse("{\"FaceRecognizeMode\":{\"mode\":\"normalMode\"}}");
            Settings["SafetyHelmetDetection"] = JObject.Parse("{\"SafetyHelmetDetection\":{\"enable\":false,\"noHelmetStrategy\":\"noTipsAndOpenDoor\"}}");
            Settings["MaskDetection"] = JObject.Parse("{\"MaskDetection\":{\"enable\":false,\"noMaskStrategy\":\"noTipsAndOpenDoor\"}}");
            Settings["VerifyWeekPlanCfg"] = JObject.Parse("{\"VerifyWeekPlanCfg\":{\"enable\":true,\"WeekPlanCfg\":[{\"week\":\"Monday\",\"id\":1,\"enable\":true,\"verifyMode\":\"cardOrFace\",\"TimeSegment\":{\"beginTime\":\"00:00:00\",\"endTime\":\"23:59:59\"}}]}}");
            XmlSettings["FaceCompareCond"] = "<FaceCompareCond version=\"2.0\" xmlns=\"" + IsapiNs + "\"><pitch>30</pitch><yaw>45</yaw><leftBorder>0</leftBorder><rightBorder>0</rightBorder><upBorder>0</upBorder><bottomBorder>0</bottomBorder><faceScore>50</faceScore><maxDistance>auto</maxDistance></FaceCompareCond>";
            XmlSettings["IdentityTerminal"] = "<IdentityTerminal version=\"2.0\" xmlns=\"" + IsapiNs + "\"><faceAlgorithm>DeepLearn</faceAlgorithm><ecoMode><eco>disable</eco><faceMatchThreshold1>60</faceMatchThreshold1><faceMatchThresholdN>90</faceMatchThresholdN><changeThreshold>4</changeThreshold><maskFaceMatchThresholdN>70</maskFaceMatchThresholdN></ecoMode><enableScreenOff>false</enableScreenOff><screenOffTimeout>60</screenOffTimeout></IdentityTerminal>";
            listener.Prefixes.Add("http://" + Address + "/");
            listener.AuthenticationSchemes = AuthenticationSchemes.Basic;
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            try { listener.Close(); } catch { }
        }

        /// <summary>Adds a user with a face, as if enrolled at the terminal.</summary>
        public void Enrol(string employeeNo, string name, byte[] jpeg)
        {
            lock (sync)
            {
                Users[employeeNo] = JObject.FromObject(new { employeeNo = employeeNo, name = name, userType = "normal" });
                if (jpeg != null) Faces[employeeNo] = jpeg;
            }
        }

        /// <summary>Records an access event, numbered after the last one.</summary>
        public TelroTixEvent Punch(string employeeNo, DateTime when)
        {
            lock (sync)
            {
                TelroTixEvent ev = new TelroTixEvent { serialNo = Events.Count + 1, employeeNoString = employeeNo, time = when, minor = 75, attendanceStatus = "checkIn", currTemperature = "36.5" };
                Events.Add(ev);
                return ev;
            }
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            try
            {
                // the body is read first, also when the login is refused, so the connection stays in step
                byte[] body;
                using (MemoryStream ms = new MemoryStream())
                {
                    ctx.Request.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                HttpListenerBasicIdentity id = ctx.User == null ? null : ctx.User.Identity as HttpListenerBasicIdentity;
                if (id == null || id.Name != "admin" || id.Password != Password)
                {
                    ctx.Response.StatusCode = 401;
                    ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"TelroTix\"");
                    ctx.Response.Close();
                    return;
                }
                string path = ctx.Request.Url.AbsolutePath;
                string method = ctx.Request.HttpMethod;
                lock (sync) Requests.Add(method + " " + path);
                string contentType;
                byte[] reply;
                int status = 200;
                lock (sync) reply = Handle(method, path, ctx.Request.ContentType ?? "", body, out contentType, ref status);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = contentType;
                ctx.Response.ContentLength64 = reply.Length;
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("TelroTixTerminal: " + ex);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
            }
        }

        static byte[] Utf8(string s) { return Encoding.UTF8.GetBytes(s); }

        static byte[] JsonStatus(int code, string text)
        {
            return Utf8(JsonConvert.SerializeObject(new { statusCode = code, statusString = text, subStatusCode = code == 1 ? "ok" : "badParameters" }));
        }

        static byte[] XmlStatus(string path, int code, string text)
        {
            return Utf8("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ResponseStatus version=\"2.0\" xmlns=\"" + StatusNs + "\"><requestURL>" + path + "</requestURL><statusCode>" + code + "</statusCode><statusString>" + text + "</statusString><subStatusCode>" + (code == 1 ? "ok" : "badXmlContent") + "</subStatusCode></ResponseStatus>");
        }

        static string XmlValue(string xml, string element)
        {
            int a = xml.IndexOf("<" + element + ">");
            int b = xml.IndexOf("</" + element + ">");
            return (a < 0 || b < a) ? null : xml.Substring(a + element.Length + 2, b - a - element.Length - 2);
        }

        byte[] Handle(string method, string path, string contentType, byte[] body, out string type, ref int status)
        {
            type = "application/json";
            string text = Encoding.UTF8.GetString(body);
            string p = path.TrimEnd('/');
            switch (method + " " + p)
            {
                case "GET /ISAPI/System/time":
                    type = "application/xml";
                    // The reply always gives timeMode manual and a fixed timeZone, and the PUT
                    // below reads only localTime into ClockOffset, ignoring any timeMode or
                    // timeZone in the body, whereas the ISAPI Time resource also takes both of
                    // those as settable fields.
                    return Utf8("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Time version=\"2.0\" xmlns=\"" + IsapiNs + "\"><timeMode>manual</timeMode><localTime>" + Clock.ToString("yyyy-MM-ddTHH:mm:ss") + "</localTime><timeZone>CST-8:00:00</timeZone></Time>");
                case "PUT /ISAPI/System/time":
                    {
                        type = "application/xml";
                        DateTime t;
                        if (!DateTime.TryParse(XmlValue(text, "localTime"), out t)) return XmlStatus(p, 4, "Invalid Operation");
                        ClockOffset = t - DateTime.Now;
                        return XmlStatus(p, 1, "OK");
                    }
                case "GET /ISAPI/AccessControl/FaceCompareCond":
                case "GET /ISAPI/AccessControl/IdentityTerminal":
                    type = "application/xml";
                    return Utf8(XmlSettings[p.Substring(p.LastIndexOf('/') + 1)]);
                case "PUT /ISAPI/AccessControl/FaceCompareCond":
                case "PUT /ISAPI/AccessControl/IdentityTerminal":
                    {
                        type = "application/xml";
                        string name = p.Substring(p.LastIndexOf('/') + 1);
                        if (text.IndexOf("<" + name) < 0) return XmlStatus(p, 4, "Invalid Content");
                        XmlSettings[name] = text.Substring(text.IndexOf("<" + name));
                        return XmlStatus(p, 1, "OK");
                    }
                case "GET /ISAPI/AccessControl/CardReaderCfg/1": return Utf8(Settings["CardReaderCfg"].ToString());
                case "GET /ISAPI/AccessControl/FaceRecognizeMode": return Utf8(Settings["FaceRecognizeMode"].ToString());
                case "GET /ISAPI/AccessControl/Configuration/safetyHelmetDetection": return Utf8(Settings["SafetyHelmetDetection"].ToString());
                case "GET /ISAPI/AccessControl/maskDetection": return Utf8(Settings["MaskDetection"].ToString());
                case "GET /ISAPI/AccessControl/VerifyWeekPlanCfg/1": return Utf8(Settings["VerifyWeekPlanCfg"].ToString());
                case "PUT /ISAPI/AccessControl/CardReaderCfg/1": return PutSetting("CardReaderCfg", text);
                case "PUT /ISAPI/AccessControl/Configuration/safetyHelmetDetection": return PutSetting("SafetyHelmetDetection", text);
                case "PUT /ISAPI/AccessControl/maskDetection": return PutSetting("MaskDetection", text);
                case "PUT /ISAPI/AccessControl/VerifyWeekPlanCfg/1": return PutSetting("VerifyWeekPlanCfg", text);
                case "GET /ISAPI/AccessControl/UserInfo/Count":
                    return Utf8(JsonConvert.SerializeObject(new { UserInfoCount = new { userNumber = Users.Count } }));
                case "POST /ISAPI/AccessControl/UserInfo/Search":
                    {
                        JObject cond = (JObject)JObject.Parse(text)["UserInfoSearchCond"];
                        int pos = (int)cond["searchResultPosition"], max = (int)cond["maxResults"];
                        // Any EmployeeNoList in UserInfoSearchCond is ignored: this stub pages
                        // through every stored user in dictionary order, while the ISAPI user
                        // search can limit the matches to the listed employee numbers.
                        var page = Users.Values.Skip(pos).Take(max).Select(u => new
                        {
                            employeeNo = (string)u["employeeNo"],
                            name = (string)u["name"],
                            numOfFace = Faces.ContainsKey((string)u["employeeNo"]) ? 1 : 0
                        }).ToList();
                        return Utf8(JsonConvert.SerializeObject(new { UserInfoSearch = new { searchID = (string)cond["searchID"], responseStatusStrg = pos + page.Count < Users.Count ? "MORE" : "OK", numOfMatches = page.Count, totalMatches = Users.Count, UserInfo = page } }));
                    }
                case "PUT /ISAPI/AccessControl/UserInfo/SetUp":
                    {
                        JObject u = (JObject)JObject.Parse(text)["UserInfo"];
                        string no = u == null ? null : (string)u["employeeNo"];
                        if (string.IsNullOrEmpty(no)) return JsonStatus(6, "Invalid Content");
                        Users[no] = u;
                        return JsonStatus(1, "OK");
                    }
                case "PUT /ISAPI/AccessControl/UserInfoDetail/Delete":
                    {
                        JObject d = (JObject)JObject.Parse(text)["UserInfoDetail"];
                        if ((string)d["mode"] == "all")
                        {
                            Users.Clear(); Cards.Clear(); Faces.Clear();
                        }
                        else
                        {
                            foreach (JToken e in (JArray)d["EmployeeNoList"] ?? new JArray())
                            {
                                string no = (string)e["employeeNo"];
                                Users.Remove(no);
                                Faces.Remove(no);
                                foreach (string c in Cards.Where(kv => (string)kv.Value["employeeNo"] == no).Select(kv => kv.Key).ToList()) Cards.Remove(c);
                            }
                        }
                        return JsonStatus(1, "OK");
                    }
                case "PUT /ISAPI/AccessControl/CardInfo/SetUp":
                    {
                        JObject c = (JObject)JObject.Parse(text)["CardInfo"];
                        if (c == null || !Users.ContainsKey((string)c["employeeNo"] ?? "")) return JsonStatus(6, "Invalid Content");
                        Cards[(string)c["cardNo"]] = c;
                        return JsonStatus(1, "OK");
                    }
                case "PUT /ISAPI/Intelligent/FDLib/FDSetUp":
                    {
                        JObject f = JObject.Parse(text);
                        // Only deleteFP is acted on; a request without deleteFP true still gets
                        // statusCode 1 but stores no face, unlike the ISAPI face-library setup,
                        // which can add or replace a face from the data it is sent.
                        if ((bool?)f["deleteFP"] == true) Faces.Remove((string)f["FPID"] ?? "");
                        return JsonStatus(1, "OK");
                    }
                case "POST /ISAPI/Intelligent/FDLib/FaceDataRecord":
                    return FaceDataRecord(contentType, body);
                case "POST /ISAPI/Intelligent/FDLib/FDSearch":
                    {
                        JObject cond = JObject.Parse(text);
                        string fpid = (string)cond["FPID"];
                        if (fpid == null || !Faces.ContainsKey(fpid))
                            return Utf8(JsonConvert.SerializeObject(new { searchID = "1", responseStatusStrg = "NO MATCH", numOfMatches = 0, totalMatches = 0 }));
                        return Utf8(JsonConvert.SerializeObject(new { searchID = "1", responseStatusStrg = "OK", numOfMatches = 1, totalMatches = 1, MatchList = new[] { new { FPID = fpid, faceURL = "http://" + Address + "/LOCALS/pic/" + fpid + ".jpg" } } }));
                    }
                case "POST /ISAPI/AccessControl/AcsEvent":
                    return AcsEvent(text);
            }
            if (method == "GET" && p.StartsWith("/LOCALS/pic/") && p.EndsWith(".jpg"))
            {
                string fpid = p.Substring(12, p.Length - 16);
                if (Faces.ContainsKey(fpid))
                {
                    type = "image/jpeg";
                    return Faces[fpid];
                }
            }
            status = 404;
            return JsonStatus(4, "Invalid Operation");
        }

        byte[] PutSetting(string name, string text)
        {
            JObject o;
            try { o = JObject.Parse(text); } catch { return JsonStatus(6, "Invalid Content"); }
            if (o[name] == null) return JsonStatus(6, "Invalid Content");
            Settings[name] = o;
            return JsonStatus(1, "OK");
        }

        /// <summary>multipart/form-data: a FaceDataRecord JSON part and a FaceImage JPEG part.</summary>
        byte[] FaceDataRecord(string contentType, byte[] body)
        {
            int b = contentType.IndexOf("boundary=");
            if (b < 0) return JsonStatus(6, "Invalid Content");
            byte[] boundary = Encoding.ASCII.GetBytes("--" + contentType.Substring(b + 9));
            string json = null;
            byte[] jpeg = null;
            int pos = IndexOf(body, boundary, 0);
            while (pos >= 0)
            {
                int start = pos + boundary.Length;
                int next = IndexOf(body, boundary, start);
                if (next < 0) break;
                int headEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
                if (headEnd > 0 && headEnd < next)
                {
                    string head = Encoding.UTF8.GetString(body, start, headEnd - start);
                    int dataStart = headEnd + 4, dataLen = next - 2 - dataStart;
                    if (head.Contains("name=\"FaceDataRecord\"")) json = Encoding.UTF8.GetString(body, dataStart, dataLen);
                    if (head.Contains("name=\"FaceImage\"")) { jpeg = new byte[dataLen]; Array.Copy(body, dataStart, jpeg, 0, dataLen); }
                }
                pos = next;
            }
            if (json == null || jpeg == null || jpeg.Length < 2 || jpeg[0] != 0xFF || jpeg[1] != 0xD8) return JsonStatus(6, "Invalid Content");
            string fpid = (string)JObject.Parse(json)["FPID"];
            if (string.IsNullOrEmpty(fpid) || !Users.ContainsKey(fpid)) return JsonStatus(6, "Invalid Content");
            Faces[fpid] = jpeg;
            return JsonStatus(1, "OK");
        }

        static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }

        byte[] AcsEvent(string text)
        {
            JObject cond = (JObject)JObject.Parse(text)["AcsEventCond"];
            int pos = (int?)cond["searchResultPosition"] ?? 0, max = (int?)cond["maxResults"] ?? 10;
            int begin = (int?)cond["beginSerialNo"] ?? 1, end = (int?)cond["endSerialNo"] ?? int.MaxValue;
            DateTime from = DateTimeOffset.Parse((string)cond["startTime"]).DateTime, to = DateTimeOffset.Parse((string)cond["endTime"]).DateTime;
            // The major and minor filters that ISAPI AcsEventCond can carry are ignored here:
            // every event in the serial and time range matches, and each one is reported with
            // major 5.
            var found = Events.Where(e => e.serialNo >= begin && e.serialNo <= end && e.time >= from && e.time <= to).ToList();
            var page = found.Skip(pos).Take(max).Select(e => new
            {
                major = 5, minor = e.minor, time = e.time.ToString("yyyy-MM-ddTHH:mm:ss"),
                employeeNoString = e.employeeNoString, serialNo = e.serialNo,
                attendanceStatus = e.attendanceStatus, currTemperature = e.currTemperature
            }).ToList();
            return Utf8(JsonConvert.SerializeObject(new { AcsEvent = new { searchID = (string)cond["searchID"], totalMatches = found.Count, responseStatusStrg = pos + page.Count < found.Count ? "MORE" : "OK", numOfMatches = page.Count, InfoList = page } }));
        }

        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: TelroTixTerminal.exe <ip> <port> [password]");
                return;
            }
            using (TelroTixTerminal t = new TelroTixTerminal(args[0], int.Parse(args[1]), args.Length > 2 ? args[2] : ""))
            {
                t.Start();
                Console.WriteLine("TelroTix terminal stand-in on http://" + t.Address + "/ - Enter ends it.");
                Console.ReadLine();
            }
        }
    }
}
