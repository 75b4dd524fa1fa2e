// Stand-in for the platform web service (see Program.cs): the HTTP side and the endpoints.
// Users, devices, rights, record-time policies, time templates, the version entry and the
// clock offset come from the data file; randoms and session keys are kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PlatformWebService
{
    public class Server
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly JObject _data;
        private readonly Dictionary<string, string> _randoms = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        private readonly object _lock = new object();

        private Server(int port, JObject data)
        {
            _data = data;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>Reads the data file and starts answering on 127.0.0.1:port.</summary>
        public static Server Start(int port, string dataFile)
        {
            var server = new Server(port, JObject.Parse(File.ReadAllText(dataFile, Encoding.UTF8)));
            server._listener.Start();
            new Thread(server.Listen) { IsBackground = true, Name = "PlatformWebService" }.Start();
            return server;
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(ctx));
            }
        }

        private void Answer(HttpListenerContext ctx)
        {
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                Dictionary<string, string> q = ParseQuery(ctx.Request.Url.Query);
                JObject reply = null;
                var version = _data["version"] as JObject;
                if (path.StartsWith("/api/"))
                {
                    reply = Call(path.Substring(5), q);
                }
                else if (version != null && path == (string)version["path"])
                {
                    reply = (JObject)version.DeepClone();
                    reply.Remove("path");
                }
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + path + " -> " + (reply == null ? "404" : (string)reply["flag"] ?? "200"));
                if (reply == null)
                {
                    ctx.Response.StatusCode = 404;
                    ctx.Response.Close();
                    return;
                }
                byte[] body = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch (Exception) { }
            }
        }

        /// <summary>The client sends its values unencoded; percent escapes are undone where present.</summary>
        private static Dictionary<string, string> ParseQuery(string query)
        {
            var q = new Dictionary<string, string>();
            foreach (string pair in query.TrimStart('?').Split('&'))
            {
                if (pair == "") continue;
                int eq = pair.IndexOf('=');
                string key = eq < 0 ? pair : pair.Substring(0, eq);
                q[Uri.UnescapeDataString(key)] = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1));
            }
            return q;
        }

        private static readonly string[] SessionCalls = { "logout", "getTime", "checkAuthPloy", "getAuthPloyTime",
            "getDeviceById", "getRecordValidTimeList", "getTimeTemplateDetail" };

        private JObject Call(string name, Dictionary<string, string> q)
        {
            switch (name)
            {
                case "random": return Random(Get(q, "username"));
                case "login": return Login(Get(q, "username"), Get(q, "authkey"));
            }
            // Every other endpoint needs a live session.
            string user;
            lock (_lock)
            {
                if (!_sessions.TryGetValue(Get(q, "sessionKey"), out user))
                {
                    return Array.IndexOf(SessionCalls, name) < 0 ? null : Fail("invalid sessionKey");
                }
            }
            switch (name)
            {
                case "logout":
                    lock (_lock) { _sessions.Remove(Get(q, "sessionKey")); }
                    return Ok("logout");
                case "getTime":
                    string type = Get(q, "type");
                    if (type != "1" && type != "2") return Fail("unknown time server type " + type);
                    JObject t = Ok("");
                    t["datetime"] = Now().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    return t;
                case "checkAuthPloy": return CheckAuthPloy(user, Get(q, "lensId"), Get(q, "permissionid"));
                case "getAuthPloyTime": return GetAuthPloyTime(user, Get(q, "lensId"), Get(q, "permissionid"));
                case "getDeviceById": return GetDeviceById(Get(q, "lensId"));
                case "getRecordValidTimeList": return GetRecordValidTimeList(user, Get(q, "lensId"), Get(q, "permissionid"));
                case "getTimeTemplateDetail": return GetTimeTemplateDetail(Get(q, "timeTemplateId"));
            }
            return null;
        }

        private JObject Random(string user)
        {
            if (FindUser(user) == null) return Fail("unknown user");
            var bytes = new byte[8];
            using (var rng = new RNGCryptoServiceProvider()) rng.GetBytes(bytes);
            string random = BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
            lock (_lock) { _randoms[user] = random; }
            return Ok(random);
        }

        /// <summary>authkey = md5(random + user + md5(password)), lower-case hex of UTF-8 text.</summary>
        private JObject Login(string user, string authkey)
        {
            JObject u = FindUser(user);
            string random;
            lock (_lock) { _randoms.TryGetValue(user, out random); }
            if (u == null || random == null) return Fail("call random first");
            string expected = Md5(random + user + Md5((string)u["password"] ?? ""));
            if (authkey.ToLowerInvariant() != expected) return Fail("wrong user name or password");
            string session = Guid.NewGuid().ToString("N");
            lock (_lock) { _sessions[session] = user; }
            return Ok(session);
        }

        private JObject FindRight(string user, string lensId, string permissionId)
        {
            return Items("rights").FirstOrDefault(r => (string)r["username"] == user && (string)r["lensId"] == lensId
                && (string)r["permissionid"] == permissionId);
        }

        private JObject GetAuthPloyTime(string user, string lensId, string permissionId)
        {
            JObject right = FindRight(user, lensId, permissionId);
            if (right == null) return Fail("no permission");
            JObject reply = Ok("");
            var rows = new JArray();
            if ((bool?)right["unlimited"] == true)
            {
                reply["permission_flag"] = "0";
            }
            else
            {
                reply["permission_flag"] = "1";
                foreach (JObject row in Rows(right))
                {
                    var o = Strings(row, "dateFlag", "start_date", "end_date", "week", "start_time", "end_time", "recordFlag");
                    var records = new JArray();
                    foreach (JObject rec in (row["record"] as JArray ?? new JArray()).OfType<JObject>())
                    {
                        records.Add(Strings(rec, "dateFlag", "record_start_date", "record_end_date", "week", "record_start_time", "record_end_time"));
                    }
                    o["record"] = records;
                    rows.Add(o);
                }
            }
            reply["total"] = rows.Count.ToString();
            reply["rows"] = rows;
            return reply;
        }

        /// <summary>
        /// Allowed now (server clock) when the right is unlimited or a row's window holds now:
        /// a daily row by its date-time range, a weekly row also by weekday and time of day.
        /// </summary>
        private JObject CheckAuthPloy(string user, string lensId, string permissionId)
        {
            JObject right = FindRight(user, lensId, permissionId);
            if (right == null) return Fail("no permission");
            if ((bool?)right["unlimited"] == true) return Ok("");
            DateTime now = Now();
            foreach (JObject row in Rows(right))
            {
                DateTime start = ParseDateTime((string)row["start_date"], (string)row["start_time"]);
                DateTime end = ParseDateTime((string)row["end_date"], (string)row["end_time"]);
                if (now < start || now > end) continue;
                if ((string)row["dateFlag"] == "0") return Ok("");
                var days = ((string)row["week"] ?? "").Split(',').Where(d => d != "").Select(int.Parse);
                if (days.Contains((int)now.DayOfWeek) && now.TimeOfDay >= start.TimeOfDay && now.TimeOfDay <= end.TimeOfDay)
                {
                    return Ok("");
                }
            }
            return Fail("outside the permitted time");
        }

        private JObject GetDeviceById(string lensId)
        {
            JObject device = Items("devices").FirstOrDefault(d => (string)d["lensId"] == lensId);
            if (device == null) return Fail("device " + lensId + " not found");
            JObject reply = Ok("");
            foreach (JProperty p in device.Properties())
            {
                reply[p.Name] = p.Value.Type == JTokenType.Boolean ? ((bool)p.Value ? "true" : "false") : (string)p.Value;
            }
            return reply;
        }

        private JObject GetRecordValidTimeList(string user, string lensId, string permissionId)
        {
            var rows = new JArray();
            foreach (JObject p in Items("policies").Where(p => (string)p["username"] == user && (string)p["lensId"] == lensId
                && (string)p["permissionid"] == permissionId))
            {
                JObject o = Strings(p, "ployId", "ployName", "timeTemplateId");
                JObject template = FindTemplate((string)p["timeTemplateId"]);
                o["timeTemplateName"] = template == null ? "" : (string)template["timeTemplateName"];
                rows.Add(o);
            }
            JObject reply = Ok("");
            reply["total"] = rows.Count.ToString();
            reply["rows"] = rows;
            return reply;
        }

        private JObject GetTimeTemplateDetail(string id)
        {
            JObject template = FindTemplate(id);
            if (template == null) return Fail("time template " + id + " not found");
            JObject reply = Strings(template, "timeTemplateName", "remark", "start_date", "end_date", "dateFlag");
            reply.AddFirst(new JProperty("flag", "0"));
            var weeks = new JArray();
            foreach (JObject w in (template["week"] as JArray ?? new JArray()).OfType<JObject>())
            {
                var times = new JArray((w["timeList"] as JArray ?? new JArray()).OfType<JObject>().Select(t => Strings(t, "start_time", "end_time")));
                weeks.Add(new JObject(new JProperty("weekNo", (string)w["weekNo"] ?? ""), new JProperty("timeList", times)));
            }
            reply["week"] = weeks;
            return reply;
        }

        private DateTime Now()
        {
            return DateTime.Now.AddSeconds((double?)_data["timeOffsetSeconds"] ?? 0);
        }

        private JObject FindUser(string user)
        {
            return Items("users").FirstOrDefault(u => (string)u["username"] == user);
        }

        private JObject FindTemplate(string id)
        {
            return Items("timeTemplates").FirstOrDefault(t => (string)t["timeTemplateId"] == id);
        }

        private IEnumerable<JObject> Items(string table)
        {
            return (_data[table] as JArray ?? new JArray()).OfType<JObject>();
        }

        private static IEnumerable<JObject> Rows(JObject right)
        {
            return (right["rows"] as JArray ?? new JArray()).OfType<JObject>();
        }

        /// <summary>Copies the named members as strings (every value of the protocol is a string).</summary>
        private static JObject Strings(JObject src, params string[] names)
        {
            var o = new JObject();
            foreach (string n in names) o[n] = (string)src[n] ?? "";
            return o;
        }

        private static DateTime ParseDateTime(string date, string time)
        {
            return DateTime.ParseExact(date + " " + time, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        private static string Get(Dictionary<string, string> q, string key)
        {
            string v;
            return q.TryGetValue(key, out v) ? v : "";
        }

        private static JObject Ok(string msg)
        {
            return new JObject(new JProperty("flag", "0"), new JProperty("msg", msg));
        }

        private static JObject Fail(string msg)
        {
            return new JObject(new JProperty("flag", "1"), new JProperty("msg", msg));
        }

        private static string Md5(string s)
        {
            using (var md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
