// Stand-in for the UC server's web side (HttpListener on the client's WebRequestPort): update check, menu level,
// terms, login failures, master files, notices, call history, voicemail and the chat and iSMS file transfers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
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

        public XElement NoticeXml(Notice n)
        {
            return X("ucNotice", X("ISMSInfos", X("ISMSInfo", X("UUID", n.Id), X("Title", n.Subject), X("Description", n.Content), X("CreateDateTime", n.Date))));
        }
    }

    public class Web
    {
        public static int Port;
        public static string Version;
        private readonly Server m_Server;
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly string m_DataFile;
        private DateTime m_DataTime;

        public Web(Server server, int port, string version, string dataFile)
        {
            m_Server = server;
            Port = port;
            Version = version;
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
            new Timer(state => m_Server.Locked(NewNotices), null, 2000, 2000);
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
                    m_Server.Event(user, "post", "ucNoticeSYNC", Server.X("ucNoticeSYNC", Server.X("NoticeId", notice.Id)));
                }
            }
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string[] path = request.Url.AbsolutePath.Trim('/').Split('/').Select(HttpUtility.UrlDecode).ToArray();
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
            context.Response.ContentType = answer is XElement || answer is XDocument ? "text/xml; charset=utf-8" : answer is byte[] ? "application/octet-stream" : "text/plain; charset=utf-8";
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
            string route = string.Join("/", path.Take(3));
            string last = path.Last();
            switch (path.Length > 1 && path[0] == "xml" ? path[1] : path[0])
            {
                case "ready":
                    return m_Server.Ready ? "ready" : null;
                case "client":
                    // /xml/client/version/pc/<current>: the version this stand-in offers and where its setup lies.
                    string setup = "http://" + m_Server.Host + ":" + Port + "/deploy3/direct/setup-file/pc/SetupUCE.msi";
                    return "PC|" + Version + "|" + Md5(new byte[0]) + "|" + setup + "|NORMAL";
                case "deploy3":
                    return new byte[0];
                case "getMenuLevel":
                    return string.Concat(Server.Records(m_DataFile, "M").SelectMany(m => m[2].Split(' ').Select(key => key + "/" + m[1] + "|\r\n")));
                case "user":
                    return User(request, path, body);
                case "ucConfig":
                    return "{\"QuickMenuCall\":[{\"Order\":\"1\"}],\"QuickMenuLink\":[]}";
                case "ucNoticeNewCount":
                    return new XElement("result", new XElement("count", m_Server.Notices.Count(n => !n.ReadBy.Contains(last))));
                case "ucNoticeList":
                    return NoticeList(request);
                case "ucNoticeReadFlag":
                    m_Server.Notices.Where(n => n.Id == path[path.Length - 2]).ToList().ForEach(n => n.ReadBy.Add(path[2]));
                    return "0";
                case "master":
                    return Master(path);
            }
            return m_Server.WebWork(request, path, body);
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
            string user = request.QueryString["userid"] ?? "";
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
                    rows = m_Server.Users.Select((u, i) => new[] { u.Id, u["OrganizerId"], u["Name"], u["CompanyName"], u["Position"], "", u["Nick"], u["Today"], "", u["Type"],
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
                    names = Server.BookFields.Select(f => f.ToLowerInvariant()).ToArray();
                    rows = m_Server.Books.Where(b => owner == null ? b.Owner == "" : b.Owner == owner.Id).Select(b => Server.BookFields.Select(f => b[f]).ToArray());
                    break;
                default:
                    return null;
            }
            XElement table = new XElement("table", new XAttribute("name", Path.GetFileNameWithoutExtension(path.Last())),
                rows.Select((row, i) => new XElement("row", new XAttribute("count", i + 1), names.Select((n, j) => new XElement("field", new XAttribute("name", n), row[j])))));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + table.ToString(SaveOptions.DisableFormatting);
        }

        public static string Md5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "");
        }
    }
}
