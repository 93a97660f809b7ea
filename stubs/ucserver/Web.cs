// Stand-in for the UC server's web side (HttpListener on the client's WebRequestPort): update check, menu level,
// terms, login failures, master files, notices, call history, voicemail and the chat and iSMS file transfers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace ucserver
{
    public class Notice
    {
        public string Id, Subject, Content, Date;
        public HashSet<string> ReadBy = new HashSet<string>();
    }

    public partial class Server
    {
        public readonly List<Notice> Notices = new List<Notice>();
        /// <summary>User id to the terms version it agreed to, and the count of failed logins per user id.</summary>
        public readonly Dictionary<string, string> Agreed = new Dictionary<string, string>();
        public readonly Dictionary<string, int> LoginFailures = new Dictionary<string, int>();
        /// <summary>Files sent through the web side by id (name, content), and the call history (records of the data file).</summary>
        public readonly Dictionary<string, Tuple<string, byte[]>> Files = new Dictionary<string, Tuple<string, byte[]>>();
        public List<string[]> Calls;

        public XElement NoticeXml(Notice n)
        {
            return X("ucNotice", X("ISMSInfos", X("ISMSInfo", X("UUID", n.Id), X("Title", n.Subject), X("Description", n.Content), X("CreateDateTime", n.Date))));
        }
    }

    public class Web
    {
        public static int Port;
        public static string Version, Mode;
        private readonly Server m_Server;
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly string m_DataFile;
        private DateTime m_DataTime;
        private Timer m_Timer;
        private readonly Dictionary<string, string> m_Keys = new Dictionary<string, string>(), m_Pages = new Dictionary<string, string>();

        public Web(Server server, int port, string version, string mode, string dataFile)
        {
            m_Server = server;
            Port = port;
            Version = version;
            Mode = mode;
            m_DataFile = dataFile;
            m_DataTime = File.GetLastWriteTimeUtc(dataFile);
            m_Listener.Prefixes.Add("http://*:" + port + "/");
        }

        public void Start()
        {
            m_Listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = m_Listener.GetContext();
                    ThreadPool.QueueUserWorkItem(state => Serve(context));
                }
            }) { IsBackground = true }.Start();
            m_Timer = new Timer(state => m_Server.Locked(NewNotices), null, 2000, 2000);
            MessageSummaries();
        }

        /// <summary>
        /// Each extension's voicemail box as a message-summary body (RFC 3842: new/old (urgent new/urgent old)), written to
        /// the SIP stand-in's registry folder (NEXUSSIP_STAND_IN, as the clients have it), which reports it on registration.
        /// </summary>
        private void MessageSummaries()
        {
            string folder = Environment.GetEnvironmentVariable("NEXUSSIP_STAND_IN") ?? "/tmp/nexussip-stand-in";
            Directory.CreateDirectory(folder);
            List<string[]> boxes = Server.Records(m_DataFile, "V").ToList();
            foreach (User user in m_Server.Users)
            {
                int count = boxes.Count(v => v[1] == user.Raw);
                File.WriteAllText(Path.Combine(folder, user["Extension"] + ".mwi"), "Messages-Waiting: " + (count > 0 ? "yes" : "no") + "\r\nVoice-Message: " + count + "/0 (0/0)\r\n");
            }
        }

        /// <summary>Notices added to the data file while the stand-in runs are pushed to the users online.</summary>
        private void NewNotices()
        {
            DateTime time = File.GetLastWriteTimeUtc(m_DataFile);
            if (time == m_DataTime)
                return;
            m_DataTime = time;
            foreach (string[] n in Server.Records(m_DataFile, "N").Where(n => m_Server.Notices.All(e => e.Id != n[1])))
            {
                Notice notice = new Notice { Id = n[1], Subject = n[2], Content = n[3], Date = Server.Now() };
                m_Server.Notices.Add(notice);
                foreach (string user in m_Server.OnlineUsers)
                {
                    m_Server.Event(user, "post", "ucNotice", m_Server.NoticeXml(notice));
                    m_Server.Event(user, "post", "ucWebNotice", Server.X("Header", Server.X("Send", "UC"), Server.X("Title", notice.Subject), Server.X("Desc", notice.Content)));
                }
            }
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string[] path = request.Url.AbsolutePath.Trim('/').Split('/').Select(HttpUtility.UrlDecode).ToArray();
            Console.WriteLine("<< web " + request.HttpMethod + " " + request.Url.PathAndQuery);
            byte[] body;
            using (MemoryStream buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }
            object answer = null;
            m_Server.Locked(() => answer = Answer(request, path, body));
            byte[] data = answer as byte[] ?? Encoding.UTF8.GetBytes((answer ?? "").ToString());
            context.Response.StatusCode = answer == null ? 404 : 200;
            context.Response.ContentType = answer is XElement ? ((XElement)answer).Name == "html" ? "text/html; charset=utf-8" : "text/xml; charset=utf-8" : answer is byte[] ? "application/octet-stream" : "text/plain; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        private static string Field(HttpListenerRequest request, byte[] body, string name)
        {
            string form = Encoding.UTF8.GetString(body);
            return request.QueryString[name] ?? HttpUtility.ParseQueryString(form.Contains("=") ? form : "")[name] ?? "";
        }

        private object Answer(HttpListenerRequest request, string[] path, byte[] body)
        {
            string last = path.Last();
            switch (path.Length > 1 && path[0] == "xml" ? path[1] : path[0])
            {
                case "ready":
                    return m_Server.Ready ? "ready" : null;
                case "client":
                    // /xml/client/version/pc/<current>: the version this stand-in offers, where its setup lies and its mode.
                    string setup = "http://" + m_Server.Host + ":" + Port + "/deploy3/direct/setup-file/pc/SetupUCE.msi";
                    return "PC|" + Version + "|" + Md5(new byte[0]) + "|" + setup + "|" + Mode;
                case "deploy3":
                    return new byte[0];
                case "getMenuLevel":
                    return string.Concat(Server.Records(m_DataFile, "M").SelectMany(m => m[2].Split(' ').Select(key => key + "/" + m[1] + "|\r\n")));
                case "user":
                    return User(request, path, body);
                case "ucConfig":
                    return QuickMenu();
                case "ucNoticeNewCount":
                    return new XElement("result", new XElement("count", m_Server.Notices.Count(n => !n.ReadBy.Contains(UserOf(last)))));
                case "ucNoticeList":
                    return NoticeList(request);
                case "ucNoticeReadFlag":
                    // Read on the web: the user's sessions are told to mark it read too.
                    m_Server.Notices.Where(n => n.Id == path[path.Length - 2]).ToList().ForEach(n => n.ReadBy.Add(UserOf(path[2])));
                    m_Server.Event(UserOf(path[2]), "put", "ucNoticeSYNC", Server.X("Header", Server.X("NoticeId", path[path.Length - 2])));
                    return "0";
                case "master":
                    return Master(path);
            }
            if (path[0] == "chatfile" || path[0] == "ismsfile")
                return Transfer(request, path, body);
            if (path.Length > 1 && path[1].StartsWith("history"))
                return History(path);
            if (path[0] == "slo")
                return VoiceMail(path, body);
            return null;
        }

        /// <summary>
        /// /chatfile and /ismsfile: a multipart POST keeps the file and answers its id; GET /chatfile[/thumb]/&lt;id&gt;
        /// gives it back.
        /// </summary>
        private object Transfer(HttpListenerRequest request, string[] path, byte[] body)
        {
            Tuple<string, byte[]> file;
            if (request.HttpMethod != "POST")
                return m_Server.Files.TryGetValue(path.Last(), out file) ? file.Item2 : null;
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(body);
            int part = text.IndexOf("filename=\"");
            if (part < 0)
                return new XElement("result", new XAttribute("status", 1), new XAttribute("statusMsg", "no file"));
            string name = text.Substring(part + 10, text.IndexOf('"', part + 10) - part - 10);
            int start = text.IndexOf("\r\n\r\n", part) + 4;
            int end = text.LastIndexOf("\r\n--" + request.ContentType.Split('=').Last());
            string id = Server.NewId();
            m_Server.Files[id] = Tuple.Create(Encoding.UTF8.GetString(Encoding.GetEncoding("ISO-8859-1").GetBytes(name)), body.Skip(start).Take(end - start).ToArray());
            return new XElement("result", new XAttribute("status", 0), new XAttribute("statusMsg", "OK"), new XAttribute("fileId", id), new XAttribute("fileName", m_Server.Files[id].Item1));
        }

        /// <summary>/xml/history/0/&lt;user&gt; lists the user's calls (JSON; UserId is the other party's, by the number's extension); historyDelete/&lt;connect id&gt;/&lt;sequence&gt; and historyDeleteAll/&lt;type&gt;/&lt;user&gt; drop them.</summary>
        private object History(string[] path)
        {
            List<string[]> calls = m_Server.Calls;
            if (path[1] == "historyDelete")
                calls.RemoveAll(c => c[2] == path[2] && c[3] == path[3]);
            else if (path[1] == "historyDeleteAll")
                calls.RemoveAll(c => c[1] == path[3] && (c[4] == path[2] || path[2] == "-1"));
            else
                return "[" + string.Join(",", calls.Where(c => c[1] == path.Last()).Select(c => string.Format("{{\"UserId\":\"{0}\",\"ConnectId\":\"{1}\",\"Sequence\":\"{2}\",\"CaseNo\":\"{1}\",\"CallHistoryType\":\"{3}\"," +
                    "\"CallTime\":\"{4}\",\"CallGroundDivision\":\"\",\"CallStartTime\":\"{4}\",\"CallEndTime\":\"{4}\",\"TelNo\":\"{5}\",\"TalkTime\":\"{6}\"," +
                    "\"DeleteYN\":\"N\",\"ServerName\":\"\"}}", m_Server.Users.FirstOrDefault(u => u["Extension"] == c[6])?.Id ?? "", c[2], c[3], new[] { "Incoming", "Outgoing", "Miss", "Rejection" }[int.Parse(c[4])], c[5].Replace(' ', 'T'), c[6], c[7]))) + "]";
            return "SUCCESS";
        }

        /// <summary>
        /// The voicemail box: slo/SloKey.do gives a one-time key, slo/SloAuth.do checks the user's answer to it
        /// (SHA-1 of the id and the password, with the key's MD5) and gives a page id, slo/login/&lt;id&gt; is the page.
        /// </summary>
        private object VoiceMail(string[] path, byte[] body)
        {
            string json = Encoding.UTF8.GetString(body);
            string uid = Regex.Match(json, "\"uid\":\"([^\"]*)\"").Groups[1].Value;
            User user = m_Server.FindUser(uid.Split('@')[0]);
            switch (path.Last())
            {
                case "SloKey.do":
                    m_Keys[uid] = Server.NewId();
                    return "{\"result\":\"success\",\"uo\":\"" + m_Keys[uid] + "\"}";
                case "SloAuth.do":
                    string key;
                    if (user == null || !m_Keys.TryGetValue(uid, out key))
                        return "{\"ul\":\"\"}";
                    using (SHA1 sha1 = SHA1.Create())
                    {
                        byte[] id = sha1.ComputeHash(Encoding.UTF8.GetBytes(uid)), password = sha1.ComputeHash(Encoding.UTF8.GetBytes(user.Password));
                        string proof = Hex(id.Select((b, i) => (byte)(b ^ password[i])).ToArray()) + ":" + Hex(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key)));
                        if (Regex.Match(json, "\"ua\":\"([^\"]*)\"").Groups[1].Value != Hex(sha1.ComputeHash(Encoding.UTF8.GetBytes(proof))))
                            return "{\"ul\":\"\"}";
                    }
                    m_Keys.Remove(uid);
                    m_Pages[key] = user.Raw;
                    return "{\"ul\":\"" + key + "\"}";
            }
            string owner;
            if (path.Length < 3 || !m_Pages.TryGetValue(path.Last(), out owner))
                return null;
            return new XElement("html", new XElement("body", new XElement("h1", "Voicemail of " + owner), new XElement("table",
                Server.Records(m_DataFile, "V").Where(v => v[1] == owner).Select(v => new XElement("tr", v.Skip(2).Select(f => new XElement("td", f)))))));
        }

        private static string Hex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "").ToLowerInvariant();
        }

        /// <summary>/xml/user/terms/<id>, /xml/user/terms/agree and /xml/user/loginfailed.</summary>
        private object User(HttpListenerRequest request, string[] path, byte[] body)
        {
            string[] terms = Server.Records(m_DataFile, "T").First();
            string user = Field(request, body, "userid");
            if (path[2] == "loginfailed")
            {
                user = Field(request, body, "user_id");
                int count;
                m_Server.LoginFailures.TryGetValue(user, out count);
                m_Server.LoginFailures[user] = ++count;
                return "0|" + count;
            }
            if (path.Length > 3 && path[3] == "agree")
            {
                m_Server.Agreed[user] = Field(request, body, "version");
                return user + "|0|agreed";
            }
            string agreed;
            m_Server.Agreed.TryGetValue(path.Last(), out agreed);
            return new XElement("terms", new XElement("agreedate", agreed == terms[1] ? Server.Now() : ""), new XElement("version", terms[1]),
                new XElement("terms1", terms[2]), new XElement("terms2", terms[3]));
        }

        private object NoticeList(HttpListenerRequest request)
        {
            string user = UserOf(request.QueryString["userid"] ?? "");
            string search = request.QueryString["search"] ?? "";
            int size, page;
            int.TryParse(request.QueryString["pagesize"], out size);
            int.TryParse(request.QueryString["pagenum"], out page);
            size = Math.Max(size, 1);
            page = Math.Max(page, 1);
            List<Notice> found = m_Server.Notices.Where(n => n.Subject.Contains(search) || n.Content.Contains(search)).OrderByDescending(n => n.Date).ToList();
            return new XElement("document", new XElement("total", found.Count), new XElement("pagesize", size), new XElement("pagenum", page),
                new XElement("list", found.Skip((page - 1) * size).Take(size).Select(n => new XElement("notice", new XElement("id", n.Id), new XElement("subject", n.Subject),
                    new XElement("content", n.Content), new XElement("datetime", n.Date), new XElement("read", n.ReadBy.Contains(user) ? "Y" : "N")))));
        }

        /// <summary>The master files the client downloads after login: one table of numbered rows each.</summary>
        private object Master(string[] path)
        {
            User owner = path.Length > 2 ? m_Server.FindUser(path[1]) : null;
            IEnumerable<string[]> rows;
            string[] names;
            switch (Path.GetFileNameWithoutExtension(path.Last()))
            {
                case "uc_organizer":
                    names = new[] { "organizer_id", "organizer_name", "parent_id", "organizer_option", "description", "modification_date" };
                    rows = m_Server.Organizers.Select(o => new[] { o.Id, o.Name, o.Parent, "", "", "" });
                    break;
                case "uc_user":
                    names = new[] { "user_id", "organizer_id", "user_name", "company", "position_name", "class_name", "nickname", "joindate_today", "user_logoff", "user_type",
                        "user_status", "email", "user_option", "internal_phone", "detail_description", "mobile_phone", "sort_order", "extension_id", "extension_type", "thumnail_uri" };
                    rows = m_Server.Users.Select((u, i) => new[] { u.Id, u["OrganizerId"], u["Name"], u["CompanyName"], u["Position"], u["Class"], u["Nick"], u["Today"], "", u["Type"],
                        u["Enable"], u["Email"], "", u["Extension"], u["Description"], u["MobilePhone"], (i + 1).ToString(), u["Extension"], "1", u["ThumbNail"] });
                    break;
                case "uc_user_option":
                    names = new[] { "user_id", "office_phone", "office_fax", "mobile_phone", "home_phone", "office_address", "home_address" };
                    rows = m_Server.Users.Select(u => new[] { u.Id, u["OfficePhone"], u["OfficeFax"], u["MobilePhone"], u["HomePhone"], u["OfficeAddress"], u["HomeAddress"] });
                    break;
                case "uc_extension":
                    names = new[] { "extension_id", "user_id", "organizer_id", "media_id", "extension_type" };
                    rows = m_Server.Users.Select(u => new[] { u["Extension"], u.Id, u["OrganizerId"], "1", "1" });
                    break;
                case "uc_user_relation":
                    names = new[] { "uuid", "user_id", "organizer_id", "target_user_id", "target_organizer_id", "relation_groupname", "relation_order", "relation_option",
                        "relation_description", "modification_date" };
                    rows = m_Server.Relations.Where(x => owner != null && x.Owner == owner.Id)
                        .Select(x => new[] { x.UUID, x.Owner, owner["OrganizerId"], x.Target, x.TargetOrg, x.Group, x.Order, x.Option, "", "" });
                    break;
                case "uc_public_addrbook":
                case "uc_user_addrbook":
                    // The loader's names for Server.BookFields, in their order.
                    names = new[] { "addr_id", "user_id", "user_organizer_id", "name", "picture_uri", "thumbnail_uri", "company_name", "organization_name", "position",
                        "office_phone_number", "mobile_phone_number", "home_phone_number", "office_fax_number", "office_address", "home_address", "email", "description", "modification_date", "datalink_option" };
                    rows = m_Server.Books.Where(b => owner == null ? b.Owner == "" : b.Owner == owner.Id).Select(b => Server.BookFields.Select(f => b[f]).ToArray());
                    break;
                default:
                    return null;
            }
            XElement table = new XElement("table", new XAttribute("name", Path.GetFileNameWithoutExtension(path.Last())),
                rows.Select((row, i) => new XElement("row", new XAttribute("count", i + 1), names.Select((n, j) => new XElement("field", new XAttribute("name", n), row[j])))));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + table.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// /xml/ucConfig/getQuickMenu/&lt;user&gt;: the buttons of the Q record, each in the list of its kind, numbered by its place in
        /// the record; the link takes the record's name, page (on this web side) and icon.
        /// </summary>
        private string QuickMenu()
        {
            string[] q = Server.Records(m_DataFile, "Q").First();
            string[] kinds = q[1].Split(' ');
            string link = string.Format(",\"Name\":\"{0}\",\"Url\":\"http://{1}:{2}{3}\",\"Icon\":\"{4}\"", q[2], m_Server.Host, Port, q[3], q[4]);
            return "{" + string.Join(",", kinds.Select((k, i) => new { k, i }).GroupBy(b => b.k, b => "{\"Order\":\"" + (b.i + 1) + "\"" + (b.k == "QuickMenuLink" ? link : "") + "}")
                .Select(g => "\"" + g.Key + "\":[" + string.Join(",", g) + "]")) + "}";
        }

        /// <summary>The user id in a web call's user or jid (user@host).</summary>
        private string UserOf(string id)
        {
            return m_Server.FindUser(id)?.Id ?? m_Server.FindUser(id.Substring(0, Math.Max(id.LastIndexOf('@'), 0)))?.Id ?? id;
        }

        public static string Md5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "");
        }
    }
}
