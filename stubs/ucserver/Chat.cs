// Stand-in for the UC server: chat rooms, their members and messages, read marks and alarm flags.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ucserver
{
    public class Room
    {
        public string Id, Title = "", Type, Created;
        public List<string> Members = new List<string>();
        public List<ChatMessage> Messages = new List<ChatMessage>();
        /// <summary>Per member: the count of messages it has read, and the alarm flag.</summary>
        public Dictionary<string, int> Read = new Dictionary<string, int>();
        public Dictionary<string, int> Alarm = new Dictionary<string, int>();

        public int ReadCount(string user)
        {
            int read;
            Read.TryGetValue(user, out read);
            return read;
        }

        public int Unread(string user)
        {
            return Messages.Skip(ReadCount(user)).Count(m => m.Sender != user);
        }
    }

    public class ChatMessage
    {
        public string UUID, Sender, Text, Type, Date;
        /// <summary>What came with the message: a file (ucFileInfo) or a desktop share (ucShareDesktopInfo, ucUser).</summary>
        public XElement[] Extra;
    }

    public partial class Server
    {
        public readonly List<Room> Rooms = new List<Room>();

        private void RegisterChat()
        {
            m_Handlers["ucChatGroupInfo"] = ChatGroupInfo;
            m_Handlers["ucChatMemberIn"] = ChatMemberIn;
            m_Handlers["ucChatMemberOut"] = r => LeaveRooms(r, new[] { Room(r.Item.Element("ucChat")) }, (string)r.Item.Element("ucUser")?.Element("Id") ?? r.User);
            m_Handlers["ucChatMemberOutMulti"] = r => LeaveRooms(r, r.Item.Descendants("ucChat").Select(Room).ToArray(), (string)r.Item.Element("ucOutUser")?.Element("Id") ?? r.User);
            m_Handlers["ucChatMessage"] = r => PostMessage(r, Room(r.Item.Element("ucChat")), r.Item.Element("ucChat"), r.Item.Elements("ucShareDesktopInfo").ToArray());
            m_Handlers["ucChatSendFile"] = r => PostMessage(r, Room(r.Item.Element("ucChat")), r.Item.Element("ucChat"), r.Item.Elements("ucFileInfo").ToArray());
            m_Handlers["ucChatMsgExt"] = ChatMsgExt;
            m_Handlers["ucChatSavedMessage"] = ChatSavedMessage;
            m_Handlers["ucChatReadNoti"] = ChatReadNoti;
            m_Handlers["ucChatRoomTitleChange"] = ChatRoomTitleChange;
            m_Handlers["ucChatGroupNoti"] = ChatGroupNoti;
            m_Handlers["ucChatMemberCount"] = r => Reply(r, X("ucChatMemberCount", r.Item.Descendants("ucChat").Select(c => new { c, room = Room(c) }).Where(x => x.room != null)
                .Select(x => X("ucChat", X("UUID", (string)x.c.Element("UUID")), X("GroupUUID", x.room.Id), X("UnreadCount", x.room.Unread(r.User))))));
        }

        /// <summary>The room the ucChat element names, if the stand-in has it.</summary>
        private Room Room(XElement chat)
        {
            return Rooms.FirstOrDefault(room => room.Id == (string)chat?.Element("GroupUUID"));
        }

        private XElement Members(Room room)
        {
            return X("ucMembers", room.Members.Select(UserXml));
        }

        private XElement ChatXml(Room room, ChatMessage m, string user)
        {
            return X("ucChat", X("UUID", m.UUID), X("GroupUUID", room.Id), X("Message", m.Text), X("InOut", m.Sender == user ? 1 : 0), X("Type", m.Type), X("CheckRead", 1),
                X("UnreadCount", room.Members.Count(u => u != m.Sender && room.ReadCount(u) <= room.Messages.IndexOf(m))), X("Enable", 1), X("InvokeDate", m.Date));
        }

        private XElement MessageXml(string context, Room room, ChatMessage m, string user)
        {
            return X(context, ChatXml(room, m, user), UserXml(m.Sender), Members(room), m.Extra);
        }

        /// <summary>ucChatGroupInfo: the sender's rooms, newest first, one room with its last message per reply.</summary>
        private void ChatGroupInfo(Request r)
        {
            List<Room> mine = Rooms.Where(room => room.Members.Contains(r.User)).OrderByDescending(room => room.Messages.LastOrDefault()?.Date ?? room.Created).ToList();
            ReplyPaged(r, null, mine.Select(room =>
            {
                ChatMessage last = room.Messages.LastOrDefault();
                int alarm;
                room.Alarm.TryGetValue(r.User, out alarm);
                return X("ucChatGroupInfo", X("ucChatGroup", X("GroupUUID", room.Id), X("MemberCount", room.Members.Count), X("UnreadMessage", room.Unread(r.User)),
                    X("UnreadEvent", 0), X("CreationDate", room.Created), X("ModificationDate", last?.Date ?? room.Created), X("MultiUserFlag", room.Members.Count > 2 ? 1 : 0),
                    X("Title", room.Title), X("NotiFlag", alarm)), Members(room), X("ucCount", X("In", room.Members.Count), X("Out", 0)),
                    last == null ? null : X("ucChatInfo", ChatXml(room, last, r.User), UserXml(last.Sender)));
            }), 1);
        }

        /// <summary>The ids of the users in a ucMembers list.</summary>
        private static IEnumerable<string> MemberIds(XElement item)
        {
            return item.Element("ucMembers")?.Elements().Select(u => (string)u.Element("Id")).Where(id => !string.IsNullOrEmpty(id)) ?? Enumerable.Empty<string>();
        }

        private Room NewRoom(string owner, IEnumerable<string> members, string type)
        {
            Room room = new Room { Id = NewId(), Type = type ?? "1", Created = Now() };
            room.Members.AddRange(new[] { owner }.Concat(members).Distinct());
            Rooms.Add(room);
            return room;
        }

        /// <summary>
        /// ucChatMemberIn: post makes a room of the sender and the members (a one-to-one room is found again); put
        /// invites the members into the named room. Every member learns who came in.
        /// </summary>
        private void ChatMemberIn(Request r)
        {
            XElement chat = r.Item.Element("ucChat");
            List<string> ids = MemberIds(r.Item).ToList();
            Room room = Room(chat);
            if (r.Verb == "post")
            {
                List<string> all = ids.Concat(new[] { r.User }).Distinct().OrderBy(id => id).ToList();
                room = all.Count > 2 ? null : Rooms.FirstOrDefault(x => x.Members.OrderBy(id => id).SequenceEqual(all));
                room = room ?? NewRoom(r.User, ids, (string)chat?.Element("Type"));
            }
            else if (room == null)
            {
                Fail(r, "142013");
                return;
            }
            room.Members.AddRange(ids.Where(id => !room.Members.Contains(id)));
            XElement memberIn = X("ucChatMemberIn", X("ucChat", X("GroupUUID", room.Id), X("Type", room.Type)), UserXml(r.User), X("ucMembers", ids.Select(UserXml)));
            Reply(r, memberIn);
            EventAll(room.Members, r.User, r.Verb, "ucChatMemberIn", memberIn);
        }

        /// <summary>ucChatMemberOut(Multi): the user leaves the rooms; the members who stay are told.</summary>
        private void LeaveRooms(Request r, Room[] rooms, string user)
        {
            XElement who = UserXml(user);
            foreach (Room room in rooms.Where(room => room != null))
            {
                room.Members.Remove(user);
                if (r.Context == "ucChatMemberOut")
                    EventAll(room.Members, user, "delete", "ucChatMemberOut", X("ucChatMemberOut", X("ucChat", X("GroupUUID", room.Id), X("Type", room.Type)), who));
                else
                    EventAll(room.Members, user, "delete", "ucChatMemberOutMulti", X("ucChatMemberOutMulti", X("ucOutUser", who.Elements()), X("ucOutList", X("ucChat", X("GroupUUID", room.Id), X("Type", room.Type)))));
            }
            if (r.Context == "ucChatMemberOut")
                Reply(r, X("ucChatMemberOut", X("ucChat", X("GroupUUID", rooms[0]?.Id), X("Type", rooms[0]?.Type)), who));
            else
                Reply(r, X("ucChatMemberOutMulti", X("ucOutUser", who.Elements()), X("ucOutList", rooms.Where(room => room != null).Select(room => X("ucChat", X("GroupUUID", room.Id), X("Type", room.Type))))));
        }

        /// <summary>Stores a message in the room and pushes it to every other member; the sender gets it as the reply.</summary>
        private void PostMessage(Request r, Room room, XElement chat, XElement[] extra)
        {
            if (room == null || !room.Members.Contains(r.User))
            {
                Fail(r, "142013");
                return;
            }
            ChatMessage m = new ChatMessage { UUID = NewId(), Sender = r.User, Text = (string)chat.Element("Message") ?? "", Type = (string)chat.Element("Type") ?? "1", Date = Now(), Extra = extra };
            room.Messages.Add(m);
            MarkRead(room, r.User, room.Messages.Count);
            Reply(r, MessageXml(r.Context, room, m, r.User));
            foreach (string user in room.Members.Where(u => u != r.User))
                Event(user, "post", "ucChatMessage", MessageXml("ucChatMessage", room, m, user));
        }

        /// <summary>
        /// ucChatMsgExt: a message to a list of members, in their one-to-one or a new room. The sender's sessions get it
        /// as a ucChatMessage too: a chat window that has no room yet learns it from a message to the same members.
        /// </summary>
        private void ChatMsgExt(Request r)
        {
            XElement chat = r.Item.Element("ucChat");
            List<string> ids = MemberIds(r.Item).Where(id => id != r.User).ToList();
            Room room = ids.Count == 1 ? Rooms.FirstOrDefault(x => x.Members.Count == 2 && x.Members.Contains(r.User) && x.Members.Contains(ids[0])) : null;
            room = room ?? NewRoom(r.User, ids, (string)chat?.Element("Type"));
            PostMessage(r, room, chat, r.Item.Elements("ucFileInfo").ToArray());
            Event(r.User, "post", "ucChatMessage", MessageXml("ucChatMessage", room, room.Messages.Last(), r.User));
        }

        /// <summary>ucChatSavedMessage: len messages of the room older than the uuid given (the newest without one).</summary>
        private void ChatSavedMessage(Request r)
        {
            Room room = Room(r.Item.Descendants("ucChat").FirstOrDefault());
            XElement more = r.Item.Element("moreData");
            if (room == null)
            {
                Fail(r, "142013");
                return;
            }
            int len, end = room.Messages.FindIndex(m => m.UUID == (string)more?.Element("uuid"));
            if (!int.TryParse((string)more?.Element("len"), out len) || len <= 0)
                len = 50;
            end = end < 0 ? room.Messages.Count : end;
            int start = Math.Max(0, end - len);
            Reply(r, X("ucChatSavedMessage", X("ucChatInfos", room.Messages.Skip(start).Take(end - start).Select(m => X("ucChatInfo", ChatXml(room, m, r.User), UserXml(m.Sender), m.Extra))),
                X("moreData", X("uuid", start < room.Messages.Count ? room.Messages[start].UUID : ""), X("len", len), X("sortBy", -1), X("more", start > 0 ? "Y" : "N"))));
        }

        /// <summary>
        /// Marks the room read by the user up to the count of messages given. When that reads messages of others, the
        /// other members are told, so that their windows count one reader less on the messages.
        /// </summary>
        private XElement MarkRead(Room room, string user, int upTo)
        {
            int before = room.ReadCount(user);
            room.Read[user] = Math.Max(upTo, before);
            XElement read = X("ucChat", X("GroupUUID", room.Id), X("UnreadMessage", room.Unread(user)), X("ModificationDate", Now()));
            if (room.Messages.Take(room.ReadCount(user)).Skip(before).Any(m => m.Sender != user))
                EventAll(room.Members, user, "put", "ucChatReadNoti", X("ucChatReadNoti", X("ucChats", read)));
            return read;
        }

        /// <summary>ucChatReadNoti: the rooms are read up to the message given (all of it without one).</summary>
        private void ChatReadNoti(Request r)
        {
            List<XElement> chats = new List<XElement>();
            foreach (XElement chat in r.Item.Descendants("ucChat"))
            {
                Room room = Room(chat);
                if (room == null)
                    continue;
                int upTo = room.Messages.FindIndex(m => m.UUID == (string)chat.Element("UUID")) + 1;
                chats.Add(MarkRead(room, r.User, upTo > 0 ? upTo : room.Messages.Count));
            }
            Reply(r, X("ucChatReadNoti", X("ucChats", chats)));
        }

        private void ChatRoomTitleChange(Request r)
        {
            Room room = Room(r.Item.Element("ucChat"));
            if (room == null)
            {
                Fail(r, "142013");
                return;
            }
            room.Title = (string)r.Item.Element("ucChat").Element("Title") ?? "";
            XElement change = X("ucChatRoomTitleChange", X("ucChat", X("GroupUUID", room.Id), X("Title", room.Title)));
            Reply(r, change);
            EventAll(room.Members, null, "put", "ucChatRoomTitleChange", change);
        }

        /// <summary>ucChatGroupNoti: the sender's alarm flag per room.</summary>
        private void ChatGroupNoti(Request r)
        {
            foreach (XElement flag in r.Item.Descendants("FlagInfo"))
            {
                Room room = Rooms.FirstOrDefault(x => x.Id == (string)flag.Element("UUID"));
                if (room != null)
                    room.Alarm[r.User] = (int?)flag.Element("IsFlag") ?? 0;
            }
            Reply(r, X(r.Context, r.Item.Elements()));
        }
    }
}
