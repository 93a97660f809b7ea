// Stand-in for the UC server: iSMS notes, schedules, tasks, conference rooms, address books and mobile SMS.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ucserver
{
    /// <summary>A stored note, schedule or task: its element as the client sent it, with per-user read and hidden marks.</summary>
    public class Item
    {
        public string Id, Owner;
        public List<string> Audience = new List<string>();
        public XElement Data;
        public HashSet<string> Read = new HashSet<string>(), Hidden = new HashSet<string>();
    }

    public class Conference
    {
        public string Owner;
        public XElement Room;
        public List<string> Users = new List<string>();
        public string this[string field] { get { return (string)Room.Element(field) ?? ""; } }
    }

    public class Book
    {
        public string Owner;
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
        public string this[string field] { get { string v; return Fields.TryGetValue(field, out v) ? v : ""; } }
    }

    public partial class Server
    {
        public static readonly string[] BookFields = { "Key", "OwnerUserId", "OwnerOrganizerId", "Name", "PictureURI", "ThumbNailURI", "Company", "OrganizerName", "Position",
            "OfficePhone", "MobilePhone", "HomePhone", "FaxNumber", "OfficeAddress", "HomeAddress", "Email", "Description", "ModificationDate", "DataLink_Option" };
        public readonly List<Book> Books = new List<Book>();
        private readonly List<Item> m_Notes = new List<Item>(), m_Schedules = new List<Item>(), m_Tasks = new List<Item>();
        private readonly List<Conference> m_Conferences = new List<Conference>();
        public readonly List<XElement> MobileSms = new List<XElement>();
        private int m_Number = 7000;

        private void RegisterWork()
        {
            m_Handlers["ucISMS"] = Isms;
            m_Handlers["ucISMS/ucISMSExt"] = r => PostNote(r, X("ISMSInfo", r.Item.Elements().Where(e => new[] { "Title", "Description", "Master", "Members", "CreateDateTime" }.Contains(e.Name.LocalName))));
            m_Handlers["ucISMSCount"] = r => Reply(r, X("ucISMSCount", X("ISMSCount", Mine(m_Notes, r.User).Count(n => n.Owner != r.User && !n.Read.Contains(r.User)))));
            // A read mark is also pushed to the senders of the notes read.
            m_Handlers["ucISMSIsRead"] = r => { MarkFlags(r, m_Notes, "Read"); EventAll(m_Notes.Where(n => r.Item.Descendants("UUID").Any(u => (string)u == n.Id)).Select(n => n.Owner), r.User, "put", "ucISMSIsRead", X("ucISMSIsRead", r.Item.Elements())); };
            m_Handlers["ucSchedule"] = Schedule;
            m_Handlers["ucTask"] = Task;
            m_Handlers["ucTaskCount"] = r => Reply(r, X("ucTaskCount", X("TaskCount", Mine(m_Tasks, r.User).Count(t => !t.Read.Contains(r.User) && !t.Hidden.Contains(r.User)))));
            // A hidden mark is also pushed to the sender's sessions: the client applies it from that event (TaskHiddenHandler).
            m_Handlers["ucTaskIsHidden"] = r => { MarkFlags(r, m_Tasks, "Hidden"); Event(r.User, "put", "ucTaskIsHidden", X("ucTaskIsHidden", r.Item.Elements())); };
            m_Handlers["ucTaskIsRead"] = r => MarkFlags(r, m_Tasks, "Read");
            m_Handlers["ucConference"] = ConferenceRequest;
            m_Handlers["ucAddressBooks"] = AddressBooks;
            m_Handlers["ucMobileSMS"] = r => { MobileSms.Add(r.Item); Reply(r); };
        }

        /// <summary>The ids of the Master and the Member entries of an iSMS note, schedule or task.</summary>
        private static List<string> Audience(XElement data)
        {
            return data.Descendants().Where(e => e.Name == "Master" || e.Name == "Member").Select(e => (string)e.Element("UserId")).Where(id => !string.IsNullOrEmpty(id)).Distinct().ToList();
        }

        private static IEnumerable<Item> Mine(List<Item> items, string user)
        {
            return items.Where(i => i.Audience.Contains(user) || i.Owner == user);
        }

        private Item Store(List<Item> items, string id, string owner, XElement data)
        {
            items.RemoveAll(i => i.Id == id);
            Item item = new Item { Id = id, Owner = owner, Data = data, Audience = Audience(data) };
            items.Add(item);
            return item;
        }

        /// <summary>The element as one user sees it: with its read and hidden marks.</summary>
        private static XElement View(Item item, string user, string read, string hidden)
        {
            XElement data = new XElement(item.Data);
            data.SetElementValue(read, item.Read.Contains(user) || item.Owner == user ? 1 : 0);
            if (hidden != null)
                data.SetElementValue(hidden, item.Hidden.Contains(user) ? "true" : "false");
            return data;
        }

        /// <summary>ucISMSIsRead, ucTaskIsRead, ucTaskIsHidden: FlagInfo UUID and IsFlag set the sender's mark.</summary>
        private void MarkFlags(Request r, List<Item> items, string mark)
        {
            foreach (XElement flag in r.Item.Descendants("FlagInfo"))
                foreach (Item item in items.Where(i => i.Id == (string)flag.Element("UUID")))
                {
                    HashSet<string> set = mark == "Read" ? item.Read : item.Hidden;
                    if ((string)flag.Element("IsFlag") == "0")
                        set.Remove(r.User);
                    else
                        set.Add(r.User);
                }
            Reply(r, X(r.Context, r.Item.Elements()));
        }

        /// <summary>ucISMS: get lists the sender's notes (newest first, older than uuid), put marks one read, delete drops them for the sender.</summary>
        private void Isms(Request r)
        {
            XElement infos = r.Item.Element("ISMSInfos");
            List<string> ids = infos?.Elements("ISMSInfo").Select(i => (string)i.Element("UUID")).ToList() ?? new List<string>();
            switch (r.Verb)
            {
                case "post":
                    PostNote(r, infos?.Element("ISMSInfo"));
                    return;
                case "put":
                    foreach (Item note in m_Notes.Where(n => ids.Contains(n.Id)))
                        note.Read.Add(r.User);
                    break;
                case "delete":
                    foreach (Item note in Mine(m_Notes, r.User).Where(n => ids.Contains(n.Id) || ids.Contains("-1")))
                        note.Hidden.Add(r.User);
                    break;
            }
            XElement more = r.Item.Element("moreData");
            List<Item> mine = Mine(m_Notes, r.User).Where(n => !n.Hidden.Contains(r.User)).Reverse().ToList();
            int len, start = mine.FindIndex(n => n.Id == (string)more?.Element("uuid")) + 1;
            if (!int.TryParse((string)more?.Element("len"), out len) || len <= 0)
                len = 50;
            List<Item> page = r.Verb == "get" ? mine.Skip(start).Take(len).ToList() : m_Notes.Where(n => ids.Contains(n.Id)).ToList();
            // A page comes in one reply, so its counts (which the client compares before asking for the next) are equal; an empty
            // page has no ISMSInfos, as the client pages on from the last note of a list it gets.
            Respond(r, r.Context, "0", null, r.Verb == "get" ? new[] { Option("TotalDataCount", page.Count), Option("CurrentCount", page.Count) } : null,
                X("ucISMS", page.Count > 0 ? X("ISMSInfos", page.Select(n => View(n, r.User, "IsReaded", null))) : null,
                r.Verb == "get" ? X("moreData", X("sortBy", -1), X("len", len), X("uuid", page.LastOrDefault()?.Id), X("more", start + len < mine.Count ? "Y" : "N")) : null));
        }

        /// <summary>A new note: stored under a new UUID, answered, and pushed to its receivers.</summary>
        private void PostNote(Request r, XElement info)
        {
            if (info == null)
            {
                Fail(r, "121002");
                return;
            }
            info = new XElement(info);
            info.Elements("UUID").Remove();
            info.AddFirst(X("UUID", NewId()));
            Item note = Store(m_Notes, (string)info.Element("UUID"), r.User, info);
            Reply(r, X("ucISMS", X("ISMSInfos", View(note, r.User, "IsReaded", null))));
            foreach (string user in note.Audience.Where(u => u != r.User))
                Event(user, "post", "ucISMS", X("ucISMS", X("ISMSInfos", View(note, user, "IsReaded", null))));
        }

        /// <summary>
        /// ucSchedule: post and put store a scheduleInfo (its maker and members are told), get answers one schedule or those of
        /// the dates asked one per reply, delete removes one.
        /// </summary>
        private void Schedule(Request r)
        {
            XElement info = r.Item.Element("scheduleInfo");
            XElement query = r.Item.Element("scheduleQuery");
            string id = (string)info?.Element("ScheduleData")?.Element("scheduleUUID") ?? (string)query?.Element("scheduleUUID") ?? "";
            Item schedule = m_Schedules.FirstOrDefault(s => s.Id == id);
            if (r.Verb == "get")
            {
                string from = (string)query?.Element("scheduleDate")?.Element("From") ?? "", to = (string)query?.Element("scheduleDate")?.Element("To") ?? "";
                List<Item> found = schedule != null ? new List<Item> { schedule } : Mine(m_Schedules, r.User).Where(s => Overlaps(s.Data.Descendants("datePeriod").FirstOrDefault(), from, to)).ToList();
                if (found.Count == 0)
                    Reply(r, X("ucSchedule", X("scheduleSelect", X("scheduleCount", 0), X("scheduleList"))));
                else
                    ReplyPaged(r, null, found.Select(s => X("ucSchedule", X("scheduleSelect", X("scheduleCount", found.Count), X("scheduleList", s.Data)))), 1);
                return;
            }
            if (r.Verb == "post" || r.Verb == "put")
            {
                if (info == null)
                {
                    Fail(r, "121002");
                    return;
                }
                info = new XElement(info);
                id = r.Verb == "post" || id == "" ? NewId() : id;
                info.Element("ScheduleData")?.SetElementValue("scheduleUUID", id);
                schedule = Store(m_Schedules, id, r.User, info);
            }
            else if (schedule == null)
            {
                Fail(r, "141015");
                return;
            }
            else
            {
                m_Schedules.Remove(schedule);
            }
            XElement answer = X("ucSchedule", schedule.Data);
            Reply(r, answer);
            // The maker is told too: the client adds, changes and removes its entries from these events only.
            EventAll(schedule.Audience, null, r.Verb, "ucSchedule", answer);
        }

        private static bool Overlaps(XElement period, string from, string to)
        {
            string start = (string)period?.Element("From") ?? "", end = (string)period?.Element("To") ?? start;
            return from == "" || to == "" || start == "" || (string.CompareOrdinal(end, from) >= 0 && string.CompareOrdinal(start, to.Length > 10 ? to : to + "\uffff") <= 0);
        }

        /// <summary>ucTask: post creates, put updates, delete removes (members are told); get lists the sender's tasks.</summary>
        private void Task(Request r)
        {
            List<XElement> infos = r.Item.Descendants("TaskInfo").ToList();
            if (r.Verb == "get")
            {
                XElement more = r.Item.Element("moreData");
                string type = (string)more?.Element("UserType") ?? "0";
                bool hidden = (string)more?.Element("includeHidden") == "1";
                List<Item> mine = Mine(m_Tasks, r.User).Where(t => (hidden || !t.Hidden.Contains(r.User)) && (type != "1" || t.Owner == r.User)).Reverse().ToList();
                int len, start = mine.FindIndex(t => t.Id == (string)more?.Element("uuid")) + 1;
                if (!int.TryParse((string)more?.Element("len"), out len) || len <= 0)
                    len = 50;
                List<Item> page = mine.Skip(start).Take(len).ToList();
                Reply(r, X("ucTask", X("TaskCount", mine.Count), X("TaskInfos", page.Select(t => View(t, r.User, "IsReaded", "IsHidden"))),
                    X("moreData", X("sortBy", -1), X("len", len), X("uuid", page.LastOrDefault()?.Id), X("more", start + len < mine.Count ? "Y" : "N"))));
                return;
            }
            List<Item> changed = new List<Item>();
            foreach (XElement info in infos)
            {
                string id = (string)info.Element("TaskId") ?? "";
                Item task = m_Tasks.FirstOrDefault(t => t.Id == id);
                if (r.Verb == "delete")
                {
                    if (task != null && m_Tasks.Remove(task))
                        changed.Add(task);
                    continue;
                }
                XElement data = new XElement(info);
                id = r.Verb == "post" || task == null ? (++m_Number).ToString() : id;
                data.SetElementValue("TaskId", id);
                data.SetElementValue("CreateDateTime", (string)task?.Data.Element("CreateDateTime") ?? Now());
                data.SetElementValue("UpdateDateTime", Now());
                changed.Add(Store(m_Tasks, id, task?.Owner ?? r.User, data));
            }
            Reply(r, X("ucTask", X("TaskCount", changed.Count), X("TaskInfos", changed.Select(t => View(t, r.User, "IsReaded", "IsHidden")))));
            foreach (string user in changed.SelectMany(t => t.Audience).Distinct().Where(u => u != r.User))
                Event(user, r.Verb, "ucTask", X("ucTask", X("TaskCount", changed.Count), X("TaskInfos", changed.Where(t => t.Audience.Contains(user)).Select(t => View(t, user, "IsReaded", "IsHidden")))));
        }

        private static XElement UserInfos(IEnumerable<string> users)
        {
            return X("ucUserInfos", users.Select(u => X("ucUserInfo", X("UserId", u), X("UserStatus", 0))));
        }

        /// <summary>A room's ucConfEventMember: all its members, the maker first, as the client reads the maker and the count.</summary>
        private static XElement MemberEvent(Conference room)
        {
            return X("ucConfEventMember", X("GroupNumber", room["GroupNumber"]), UserInfos(room.Users));
        }

        private static IEnumerable<string> UserIds(XElement item)
        {
            return item.Descendants("UserId").Select(u => u.Value).Where(u => u != "");
        }

        /// <summary>
        /// ucConference: the payload element names the operation: create a room (its members are told), list the
        /// rooms of a date, a room's detail, remove it, add users, and the sender's call.
        /// </summary>
        private void ConferenceRequest(Request r)
        {
            XElement item = r.Item;
            string name = item.Name.LocalName;
            Conference room = m_Conferences.FirstOrDefault(c => c["GroupNumber"] == (string)item.Element("GroupNumber"));
            if (name != "ucConfSetRoomUsage" && name != "ucConfGetRoomTotal" && name != "ucCallInfo" && (room == null || room["Password"] != ((string)item.Element("Password") ?? "")))
            {
                Fail(r, "141015");
                return;
            }
            switch (name)
            {
                case "ucConfSetRoomUsage":
                    room = new Conference { Owner = r.User, Room = X("ucRoomInfo", item.Elements().Where(e => e.Name != "ucUserInfos")) };
                    room.Room.SetElementValue("GroupNumber", ++m_Number);
                    // A room without a date is in use from now (Usage 1, dated now), one with a date is reserved (Usage 2).
                    room.Room.SetElementValue("Usage", room["ReservedDate"] == "" ? 1 : 2);
                    if (room["ReservedDate"] == "")
                        room.Room.SetElementValue("ReservedDate", DateTime.Now.ToString("s"));
                    room.Users.AddRange(new[] { r.User }.Concat(UserIds(item)).Distinct());
                    m_Conferences.Add(room);
                    Reply(r, X(name, room.Room.Elements()));
                    // Every member, the maker too, is told of the room and then of its members (the maker first).
                    EventAll(room.Users, null, "post", "ucConference", X("ucConfEventRoom", room.Room.Elements(), X("RoomStatus", 1), UserInfos(room.Users)));
                    EventAll(room.Users, null, "put", "ucConference", MemberEvent(room));
                    return;
                case "ucConfGetRoomTotal":
                    string date = (string)item.Element("ReservedDate") ?? "";
                    List<Conference> listed = m_Conferences.Where(c => c.Users.Contains(r.User) && c["ReservedDate"].StartsWith(date.Length > 10 ? date.Substring(0, 10) : date)).ToList();
                    Reply(r, X(name, X("ReservedDate", date), X("ucRoomInfos", listed.Select(c => c.Room))));
                    // The client takes a listed room's maker and members from its ucConfEventMember (the list carries none).
                    foreach (Conference c in listed)
                        EventTo(r.From, r.User, "put", "ucConference", MemberEvent(c));
                    return;
                case "ucConfGetRoomDetail":
                    Reply(r, X(name, room.Room.Elements(), UserInfos(room.Users)));
                    return;
                case "ucConfSetRoomRemove":
                    m_Conferences.Remove(room);
                    room.Room.SetElementValue("Usage", 0);
                    Reply(r, X(name, X("GroupNumber", room["GroupNumber"])));
                    EventAll(room.Users, null, "delete", "ucConference", X("ucConfEventRoom", room.Room.Elements(), X("RoomStatus", 0)));
                    return;
                case "ucConfMemberAdd":
                    List<string> added = UserIds(item).Where(u => !room.Users.Contains(u)).ToList();
                    room.Users.AddRange(added);
                    Reply(r, X(name, X("GroupNumber", room["GroupNumber"]), UserInfos(added)));
                    EventAll(room.Users, r.User, "put", "ucConference", MemberEvent(room));
                    return;
                case "ucCallInfo":
                    room = m_Conferences.LastOrDefault(c => c.Users.Contains(r.User));
                    Reply(r, X(name, X("CallMode", room == null ? 0 : 1), X("CallId", room?["GroupNumber"]), room?.Room));
                    return;
            }
            Fail(r, "121002");
        }

        private XElement BookXml(Book b)
        {
            return X("ucAddressBook", BookFields.Select(f => X(f, b[f])));
        }

        /// <summary>ucAddressBooks (Type public or private): get lists the book, post adds entries, put changes one, delete removes them.</summary>
        private void AddressBooks(Request r)
        {
            string owner = r.Property("Type") == "public" ? "" : r.User;
            List<Book> book = Books.Where(b => b.Owner == owner).ToList();
            List<XElement> entries = r.Item.Elements("ucAddressBook").ToList();
            List<Book> changed = new List<Book>();
            foreach (XElement entry in r.Verb == "get" ? new List<XElement>() : entries)
            {
                Book b = book.FirstOrDefault(x => x["Key"] == (string)entry.Element("Key"));
                if (r.Verb == "delete")
                {
                    if (b != null && Books.Remove(b))
                        changed.Add(b);
                    continue;
                }
                if (b == null)
                {
                    b = new Book { Owner = owner };
                    b.Fields["Key"] = (++m_Number).ToString();
                    b.Fields["OwnerUserId"] = r.User;
                    b.Fields["OwnerOrganizerId"] = FindUser(r.User)?["OrganizerId"];
                    Books.Add(b);
                }
                foreach (XElement field in entry.Elements().Where(e => e.Name != "Key"))
                    b.Fields[field.Name.LocalName] = field.Value;
                b.Fields["ModificationDate"] = Now();
                changed.Add(b);
            }
            string key = (string)entries.FirstOrDefault()?.Element("Key");
            List<Book> answer = r.Verb == "get" ? book.Where(b => string.IsNullOrEmpty(key) || b["Key"] == key).ToList() : changed;
            ReplyPaged(r, "ucAddressBooks", answer.Select(BookXml), 100);
        }
    }
}
