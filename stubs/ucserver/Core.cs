// Stand-in for the UC server: its organizers and users (from ucserver.data), login, presence, organizer and user
// lists, user info and options, profile images, and the users' favourites (relations).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using nexusXMPP;

namespace ucserver
{
    public class User
    {
        public string Id, Raw, Password;
        /// <summary>The ucUser elements in order; ucUserInfoChange adds or replaces them.</summary>
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
        public string I = "1", C = "22", V = "42", T = "";

        public string this[string field] { get { string v; return Fields.TryGetValue(field, out v) ? v : ""; } }
    }

    public class Organizer
    {
        public string Id, Name, Parent;
    }

    public class Relation
    {
        public string UUID, Owner, Target, TargetOrg, Group, Order, Option;
    }

    public partial class Server
    {
        public readonly List<Organizer> Organizers = new List<Organizer>();
        public readonly List<User> Users = new List<User>();
        public readonly List<Relation> Relations = new List<Relation>();
        /// <summary>Watched user to the users who asked for its presence, and organizer to its watchers.</summary>
        private readonly Dictionary<string, HashSet<string>> m_Watchers = new Dictionary<string, HashSet<string>>();
        private readonly Dictionary<string, HashSet<string>> m_OrganizerWatchers = new Dictionary<string, HashSet<string>>();
        /// <summary>Stored files and images by URI, as the chunks they arrived in.</summary>
        public readonly Dictionary<string, List<string>> Chunks = new Dictionary<string, List<string>>();

        public static IEnumerable<string[]> Records(string file, string kind)
        {
            return File.ReadAllLines(file).Where(l => l.StartsWith(kind + "|")).Select(l => l.Split('|'));
        }

        private void Load(string file)
        {
            foreach (string[] o in Records(file, "O"))
                Organizers.Add(new Organizer { Id = o[1], Name = o[2], Parent = o[3] });
            string[] names = { "Id", "Name", "OrganizerId", "", "Extension", "Position", "Email", "MobilePhone", "Enable", "Class" };
            foreach (string[] u in Records(file, "U"))
            {
                User user = new User { Id = nexusJid.nexusEscapeNode(u[1]), Raw = u[1], Password = u[4] };
                for (int i = 0; i < names.Length; i++)
                    if (names[i] != "")
                        user.Fields[names[i]] = i == 0 ? user.Id : u[i + 1];
                user.Fields["OrganizerName"] = OrganizerName(user["OrganizerId"]);
                user.Fields["CompanyName"] = Organizers[0].Name;
                user.Fields["OfficePhone"] = user["Extension"];
                user.Fields["Nick"] = user["Name"];
                user.Fields["Type"] = "1";
                Users.Add(user);
            }
            // Favourites: a group row (no target) and a row per member, numbered in order for each owner.
            foreach (string[] g in Records(file, "R"))
                foreach (string target in new[] { "" }.Concat(g[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)))
                    Relations.Add(new Relation { UUID = NewId(), Owner = g[1], Group = g[2], Target = target, TargetOrg = target == "" ? "" : FindUser(target)?["OrganizerId"] ?? "",
                        Option = "", Order = (Relations.Count(x => x.Owner == g[1]) + 1).ToString("000") });
            Calls = Records(file, "H").ToList();
            foreach (string[] n in Records(file, "N"))
                Notices.Add(new Notice { Id = n[1], Subject = n[2], Content = n[3], Date = Now() });
        }

        public User FindUser(string id)
        {
            return Users.FirstOrDefault(u => u.Id == id || u.Raw == id);
        }

        private string OrganizerName(string id)
        {
            return Organizers.FirstOrDefault(o => o.Id == id)?.Name ?? "";
        }

        public XElement UserXml(User u)
        {
            return X("ucUser", u.Fields.Where(f => f.Key != "Extension").Select(f => X(f.Key, f.Value)));
        }

        private XElement UserXml(string id)
        {
            User u = FindUser(id);
            return u == null ? X("ucUser", X("Id", id)) : UserXml(u);
        }

        private XElement PresenceXml(User u)
        {
            return X("P", X("U", u.Id), X("I", u.I), X("C", u.C), X("V", u.V), X("T", u.T));
        }

        private XElement OrganizerXml(Organizer o)
        {
            return X("ucOrganizer", X("Id", o.Id), X("Name", o.Name), X("Type", "1"), X("Enable", "1"), X("ParentId", o.Parent));
        }

        private void RegisterCore()
        {
            m_Handlers["ucLogin"] = Login;
            m_Handlers["ucPresence"] = SetPresence;
            m_Handlers["ucPresenceNotify"] = PresenceNotify;
            m_Handlers["ucPresenceNotifyAll"] = r => { foreach (HashSet<string> w in m_Watchers.Values) w.Remove(r.User); Reply(r); };
            m_Handlers["ucOrganizerNotifiersAll"] = r => { foreach (HashSet<string> w in m_OrganizerWatchers.Values) w.Remove(r.User); Reply(r); };
            m_Handlers["ucOrganizerPresences"] = OrganizerPresences;
            m_Handlers["ucOrganizerNotifiers"] = OrganizerPresences;
            m_Handlers["ucOrganizers"] = OrganizerList;
            m_Handlers["ucUsers"] = UserList;
            m_Handlers["ucUserInfo"] = r => Reply(r, X("ucUserInfo", UserXml(r.Item.Element("ucUser")?.Element("Id")?.Value), Presences(new[] { r.Item.Element("ucUser")?.Element("Id")?.Value })));
            m_Handlers["ucUserOption"] = UserOption;
            m_Handlers["ucUserInfoChange"] = UserInfoChange;
            m_Handlers["ucImage"] = FileChunks;
            m_Handlers["ucFile"] = FileChunks;
            m_Handlers["ucUserRelation"] = UserRelation;
            m_Handlers["ucUserRelations"] = UserRelations;
            m_Handlers["ucUserRelationInfos"] = r => ReplyPaged(r, "ucUserRelationInfos", Relations.Where(x => x.Owner == r.User).Select(RelationInfoXml), Pack(r, 100));
        }

        private static int Pack(Request r, int fallback)
        {
            int pack;
            return int.TryParse(r.Option("PackagingCount"), out pack) && pack > 0 ? pack : fallback;
        }

        /// <summary>
        /// ucLogin: a user of the data who may log in gets ucServerInfo, then its presence goes to its sessions and
        /// watchers; any other user gets the ucLogin reply with the error code.
        /// </summary>
        private void Login(Request r)
        {
            User u = FindUser(r.User);
            if (u == null || u["Enable"] != "1")
            {
                Fail(r, u == null ? "991004" : "991003");
                return;
            }
            string web = "http://" + Host + ":" + Web.Port;
            string master = web + "/master/";
            XElement media = X("ucMedia", X("Id", 1), X("UserOrganizerId", u["OrganizerId"]), X("Type", 4), X("Name", "web"), X("Enable", 1), X("IP", Host), X("Port", Web.Port),
                X("DownMasterPublic", master + "uc_public_addrbook.xml"), X("DownMasterPrivate", master + u.Raw + "/uc_user_addrbook.xml"),
                X("DownMasterUser", master + "uc_user.xml"), X("DownMasterRelation", master + u.Raw + "/uc_user_relation.xml"),
                X("DownMasterUserOption", master + "uc_user_option.xml"), X("DownMasterExtension", master + "uc_extension.xml"),
                X("DownMasterOrganizer", master + "uc_organizer.xml"), X("ImageUser", web + "/image/"), X("ImageUserThumb", web + "/image/"),
                X("UpChatFile", web + "/chatfile"), X("DownChatFile", web + "/chatfile"), X("ChatFile", web + "/chatfile"), X("ChatFileThumb", web + "/chatfile/thumb"));
            XElement[] more = new[] { 3, 10, 24 }.Select(t => X("ucMedia", X("Id", t), X("Type", t), X("Name", "web"), X("Enable", 1), X("IP", Host), X("Port", Web.Port),
                X("ChatFile", web + "/chatfile"), X("ChatFileThumb", web + "/chatfile/thumb"))).ToArray();
            // The SIP registrar (type 1) and the CTI server (type 9) the call service registers with, and the main window's title and photo upload (type 10, id 0).
            XElement sip = X("ucMedia", X("Id", 2), X("UserOrganizerId", u["OrganizerId"]), X("Type", 1), X("Name", "sip"), X("Enable", 1), X("IP", Host), X("Port", 5060));
            XElement cti = X("ucMedia", X("Id", 9), X("UserOrganizerId", u["OrganizerId"]), X("Type", 9), X("Name", "cti"), X("Enable", 1), X("IP", Host), X("Port", 5070));
            XElement title = X("ucMedia", X("Id", 0), X("Type", 10), X("Name", "title"), X("Enable", 1), X("IP", Host), X("Port", Web.Port),
                X("TN", "UCE"), X("NewUser", web + "/image/"), X("NewUserThumb", web + "/image/"));
            XElement info = X("ucServerInfo", X("ucMedias", media, sip, cti, title, more), UserXml(u),
                X("ucExtension", X("Id", u["Extension"]), X("MediaId", 1), X("OrganizerId", u["OrganizerId"]), X("Name", u["Name"]), X("Type", 1), X("Enable", 1)),
                X("ucProvisioning", X("SIPServer", X("Id", 1), X("IP", Host), X("Port", 5060)), X("DSP", X("DTMF", "2"))),
                X("ucConfigs", X("ucConfig", X("ConfigId", 300), X("ConfigName", "favourites groups"), X("ConfigValue", 20)),
                    X("ucConfig", X("ConfigId", 301), X("ConfigName", "members per group"), X("ConfigValue", 100)),
                    X("ucConfig", X("ConfigId", 302), X("ConfigName", "presence members"), X("ConfigValue", 1000)),
                    X("ucConfig", X("ConfigId", 400), X("ConfigName", "national code"), X("ConfigValue", 82)),
                    X("ucConfig", X("ConfigId", 330), X("ConfigName", "attachment size"), X("ConfigValue", 10000000))), X("ucServers", X("IP", Host)), X("Version", X("MasterVersion", "1.0.0"), X("ApplicationVersion", Web.Version)),
                X("SIPFarm", X("IP", Host)), X("CloudInfo", X("EMSPORTAL", web + "/"), X("CS", web), X("NS", web), X("MS", web)), X("OS", "PC"));
            Respond(r, "ucServerInfo", "0", null, null, info);
            XElement presence = r.Item.Element("ucPresence");
            Presence(u, (string)presence?.Element("IM") ?? "2", (string)presence?.Element("Call") ?? "22", (string)presence?.Element("Video") ?? "41");
            OrganizerNotify(u);
        }

        /// <summary>Stores a user's presence and pushes it to the user's sessions and watchers.</summary>
        private void Presence(User u, string im, string call, string video)
        {
            u.I = im;
            u.C = call;
            u.V = video;
            HashSet<string> watchers;
            List<string> to = new List<string> { u.Id };
            if (m_Watchers.TryGetValue(u.Id, out watchers))
                to.AddRange(watchers);
            if (m_OrganizerWatchers.TryGetValue(u["OrganizerId"], out watchers))
                to.AddRange(watchers);
            foreach (string user in to.Distinct())
            {
                HashSet<string> sessions;
                if (m_Sessions.TryGetValue(user, out sessions))
                    foreach (string jid in sessions.ToList())
                        EventTo(jid, u.Id, "put", "ucPresenceNotify", X("ucPresenceNotify", UserXml(u), X("ucPresences", PresenceXml(u))));
            }
        }

        private void LoggedOff(string id)
        {
            User u = FindUser(id);
            if (u == null)
                return;
            Presence(u, "1", "22", "42");
            OrganizerNotify(u);
        }

        /// <summary>A user logged in or out: the users subscribed to its organizer's notifiers get the organizer's new counts.</summary>
        private void OrganizerNotify(User u)
        {
            HashSet<string> watchers;
            string id = u["OrganizerId"];
            if (m_OrganizerWatchers.TryGetValue(id, out watchers))
                EventAll(watchers, null, "put", "ucOrganizerNotifiers", X("ucOrganizerNotifiers", OrganizerPresence(id, "", Users.Where(x => x["OrganizerId"] == id).ToList())));
        }

        /// <summary>An organizer's OP: the count of its users and of those online, with their ids.</summary>
        private XElement OrganizerPresence(string id, string sub, List<User> users)
        {
            return X("OP", X("OId", id), X("Sub", sub), X("Total", users.Count), X("Login", users.Count(u => Online(u.Id))), users.Select(u => X("List", X("USERID", u.Id))));
        }

        private void SetPresence(Request r)
        {
            User u = FindUser(r.User);
            XElement p = r.Item.Element("ucPresence");
            if (u == null || p == null)
            {
                Fail(r, "991004");
                return;
            }
            Reply(r);
            Presence(u, (string)p.Element("IM") ?? u.I, (string)p.Element("Call") ?? u.C, (string)p.Element("Video") ?? u.V);
        }

        private XElement Presences(IEnumerable<string> ids)
        {
            return X("ucPresences", ids.Select(FindUser).Where(u => u != null).Select(PresenceXml));
        }

        /// <summary>ucPresenceNotify: get subscribes to the users' presence, delete unsubscribes; both answer it.</summary>
        private void PresenceNotify(Request r)
        {
            List<string> ids = r.Item.Descendants("U").Select(u => u.Value).ToList();
            foreach (string id in ids)
            {
                HashSet<string> watchers;
                if (!m_Watchers.TryGetValue(id, out watchers))
                    m_Watchers[id] = watchers = new HashSet<string>();
                if (r.Verb == "delete")
                    watchers.Remove(r.User);
                else
                    watchers.Add(r.User);
            }
            Reply(r, X("ucPresenceNotify", Presences(ids)));
        }

        /// <summary>
        /// ucOrganizerPresences answers the count of users and of users online per organizer, with their ids;
        /// ucOrganizerNotifiers also subscribes to the presence of the organizers' users and pushes their presence now
        /// (the client asks no more for the users it is notified of).
        /// </summary>
        private void OrganizerPresences(Request r)
        {
            List<XElement> list = new List<XElement>();
            List<string> ids = new List<string>();
            foreach (XElement op in r.Item.Elements("OP"))
            {
                string id = (string)op.Element("OId");
                List<User> users = Users.Where(u => u["OrganizerId"] == id).ToList();
                ids.AddRange(users.Select(u => u.Id));
                if (r.Context == "ucOrganizerNotifiers")
                {
                    HashSet<string> watchers;
                    if (!m_OrganizerWatchers.TryGetValue(id, out watchers))
                        m_OrganizerWatchers[id] = watchers = new HashSet<string>();
                    watchers.Add(r.User);
                }
                list.Add(OrganizerPresence(id, (string)op.Element("Sub"), users));
            }
            Reply(r, X(r.Context, list));
            if (r.Context == "ucOrganizerNotifiers" && ids.Count > 0)
                EventTo(r.From, r.User, "put", "ucPresenceNotify", X("ucPresenceNotify", Presences(ids)));
        }

        /// <summary>ucOrganizers: every organizer, or with SearchByUserName those holding a user of that name.</summary>
        private void OrganizerList(Request r)
        {
            string name = r.Option("SearchByUserName");
            IEnumerable<Organizer> found = Organizers;
            if (name != "")
                found = found.Where(o => o.Name.Contains(name) || Users.Any(u => u["OrganizerId"] == o.Id && u["Name"].Contains(name)));
            ReplyPaged(r, "ucOrganizers", found.Select(OrganizerXml), Pack(r, 100));
        }

        /// <summary>ucUsers: by name (SearchByName, SearchByUserName) or by organizer (-1 = all).</summary>
        private void UserList(Request r)
        {
            string name = r.Option("SearchByName") + r.Option("SearchByUserName");
            string organizer = r.Option("SearchByOrganizerId");
            IEnumerable<User> found = Users.Where(u => u["Name"].Contains(name) || u.Id.Contains(name));
            if (organizer != "" && organizer != "-1")
                found = found.Where(u => u["OrganizerId"] == organizer);
            int max;
            if (int.TryParse(r.Option("MaxDataCount"), out max) && max > 0)
                found = found.Take(max);
            ReplyPaged(r, "ucUsers", found.Select(UserXml), Pack(r, 100));
        }

        private XElement UserOptionXml(User u)
        {
            string[] names = { "Id", "OrganizerId", "Name", "OfficePhone", "OfficeFax", "MobilePhone", "HomePhone", "OfficeAddress", "HomeAddress", "Email1", "Email2" };
            return X("ucUserOption", names.Select(n => X(n, u[n])));
        }

        private void UserOption(Request r)
        {
            User u = FindUser((string)r.Item.Element("Id") ?? r.User);
            if (u == null)
                Fail(r, "991004");
            else
                Reply(r, UserOptionXml(u));
        }

        /// <summary>
        /// ucUserInfoChange: stores each given field of the sender and tells the other users online; a Password becomes
        /// the user's password and its XMPP account's (prosodyctl register overwrites it), so only the new one logs in.
        /// </summary>
        private void UserInfoChange(Request r)
        {
            User u = FindUser(r.User);
            if (u == null)
            {
                Fail(r, "991004");
                return;
            }
            foreach (XElement field in r.Item.Element("ucUser")?.Elements() ?? Enumerable.Empty<XElement>())
                if (field.Name == "Password")
                {
                    u.Password = field.Value;
                    System.Diagnostics.Process.Start("prosodyctl", "--config \"" + m_ProsodyConfig + "\" register " + u.Id + " " + Host + " \"" + u.Password.Replace("\"", "\\\"") + "\"").WaitForExit();
                }
                else if (field.Name != "Id" && field.Name != "OrganizerId")
                    u.Fields[field.Name.LocalName] = field.Value;
            XElement change = X("ucUserInfoChange", UserXml(u), UserOptionXml(u));
            Reply(r, change);
            EventAll(OnlineUsers, u.Id, "put", "ucUserInfoChange", change);
        }

        /// <summary>
        /// ucImage and ucFile: post stores the chunks of a file and answers its URI; get sends the chunks of a
        /// stored file one per reply; delete forgets it.
        /// </summary>
        private void FileChunks(Request r)
        {
            XElement item = r.Payload?.Element(r.Context) ?? new XElement("none");
            string key = (string)item.Element("AddressKey") ?? "";
            string uri = (string)item.Element("FileURI") ?? "";
            if (r.Verb == "post")
            {
                string id = r.Context == "ucFile" ? (string)r.Header.Element("InvokeId") : key + "/" + (string)item.Element("FileName");
                uri = r.Context + "/" + id;
                int current, total;
                int.TryParse(r.Option("CurrentCount"), out current);
                int.TryParse(r.Option("TotalCount"), out total);
                if (current <= 1 || !Chunks.ContainsKey(uri))
                    Chunks[uri] = new List<string>();
                Chunks[uri].Add((string)r.Payload.Element("Compressed") ?? "");
                Respond(r, r.Context, "0", null, new[] { Option("TotalDataCount", total), Option("CurrentCount", current) },
                    X(r.Context, X("AddressKey", key), X("FileURI", uri)));
                return;
            }
            List<string> chunks;
            if (r.Verb == "delete")
            {
                Chunks.Remove(uri);
                Reply(r, X(r.Context, X("AddressKey", key), X("FileURI", uri)));
            }
            else if (!Chunks.TryGetValue(uri, out chunks))
                Fail(r, "991004");
            else
                ReplyPaged(r, null, chunks.Select(c => new[] { X(r.Context, X("AddressKey", key), X("FileURI", uri)), X("Compressed", c) }), 1);
        }

        private XElement RelationXml(Relation x)
        {
            return X("ucUserRelation", X("UUID", x.UUID), X("UserId", x.Owner), X("OrganizerId", FindUser(x.Owner)?["OrganizerId"]), X("TargetUserId", x.Target),
                X("TargetOrganizerId", x.TargetOrg), X("GroupName", x.Group), X("RelationOrder", x.Order), X("Option", x.Option));
        }

        private XElement RelationInfoXml(Relation x)
        {
            return X("ucUserRelationInfo", RelationXml(x), x.Target == "" || x.Option == "DEP" ? X("ucUser", X("Id", "")) : UserXml(x.Target));
        }

        /// <summary>
        /// ucUserRelation: get lists the sender's favourites; post adds a group (no target) or a member; put
        /// renames or reorders; delete removes one (a group with its members). The sender's sessions get the events.
        /// </summary>
        private void UserRelation(Request r)
        {
            List<Relation> mine = Relations.Where(x => x.Owner == r.User).ToList();
            XElement item = r.Item;
            Relation found = mine.FirstOrDefault(x => x.UUID == (string)item.Element("UUID"));
            switch (r.Verb)
            {
                case "get":
                    ReplyPaged(r, null, mine.Select(RelationXml), 1);
                    return;
                case "post":
                    found = new Relation { UUID = NewId(), Owner = r.User, Target = (string)item.Element("TargetUserId") ?? "", TargetOrg = (string)item.Element("TargetOrganizerId") ?? "",
                        Group = (string)item.Element("GroupName") ?? "", Option = (string)item.Element("Option") ?? "", Order = (mine.Count + 1).ToString("000") };
                    if (mine.Any(x => x.Group == found.Group && x.Target == found.Target))
                    {
                        Fail(r, found.Target == "" ? "142016" : "142017");
                        return;
                    }
                    Relations.Add(found);
                    Reply(r, RelationXml(found));
                    Event(r.User, "post", "ucUserRelationInfos", X("ucUserRelationInfos", RelationInfoXml(found)));
                    return;
                case "put":
                    if (found == null)
                        break;
                    string group = (string)item.Element("GroupName") ?? found.Group;
                    foreach (Relation x in mine.Where(x => found.Target == "" && x.Group == found.Group))
                        x.Group = group;
                    found.Group = group;
                    found.Order = (string)item.Element("RelationOrder") ?? found.Order;
                    Reply(r, RelationXml(found));
                    Event(r.User, "put", "ucUserRelation", X("ucUserRelation", X("UUID", found.UUID), X("GroupName", found.Group)));
                    return;
                case "delete":
                    if (found == null)
                        break;
                    Reply(r, RelationXml(found));
                    foreach (Relation x in mine.Where(x => x == found || (found.Target == "" && x.Group == found.Group)).OrderBy(x => x == found))
                    {
                        Relations.Remove(x);
                        Event(r.User, "delete", "ucUserRelation", X("ucUserRelation", X("UUID", x.UUID), X("TargetUserId", x.Target)));
                    }
                    return;
            }
            Fail(r, "141015");
        }

        /// <summary>ucUserRelations put: new group names and orders for the given UUIDs.</summary>
        private void UserRelations(Request r)
        {
            foreach (XElement item in r.Item.Elements("ucUserRelation"))
            {
                Relation x = Relations.FirstOrDefault(e => e.UUID == (string)item.Element("UUID") && e.Owner == r.User);
                if (x == null)
                    continue;
                x.Group = (string)item.Element("GroupName") ?? x.Group;
                x.Order = (string)item.Element("RelationOrder") ?? x.Order;
            }
            XElement list = X("ucUserRelations", Relations.Where(x => x.Owner == r.User).Select(x => X("ucUserRelation", X("UUID", x.UUID), X("GroupName", x.Group), X("RelationOrder", x.Order))));
            Reply(r, list);
            Event(r.User, "put", "ucUserRelations", list);
        }
    }
}
