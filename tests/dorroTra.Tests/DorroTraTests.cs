/*
 * Drives the dorroTra client against the fixture's local XMPP server. One test reads the requests
 * the client sends to the bot and checks their Header and Payload. The others have the bot send
 * server messages and check the typed objects the client's events hand over. Receive attaches its
 * handler before the message goes out, so a quickly raised event is not missed, and it waits up to
 * ten seconds. The smaller classes need no server and check exception dumping, XmlParser's element
 * lookup and the format of Connection's time stamp.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml;
using dorroTra;
using Xunit;

namespace dorroTra.Tests
{
    /// <summary>
    /// One DorroTraFixture, and so one logged-in client and one bot, is shared by every test in
    /// this class.
    /// </summary>
    public class DorroTraTests : IClassFixture<DorroTraFixture>
    {
        private readonly DorroTraFixture m_server;

        public DorroTraTests(DorroTraFixture server)
        {
            m_server = server;
        }

        /// <summary>
        /// Returns the text of the first node the XPath selects under the request. A path that
        /// matches nothing makes SelectSingleNode return null, and the InnerText call then throws
        /// NullReferenceException, which fails the test.
        /// </summary>
        private static string Text(XmlElement request, string path)
        {
            return request.SelectSingleNode(path).InnerText;
        }

        [Fact]
        public void LoginUsersAndChatMessageRequestsCarryHeaderAndPayload()
        {
            // The fixture's constructor logs the client in, so the ucLogin request is already
            // waiting in the bot's queue and is the first one taken here.
            XmlElement login = m_server.NextRequest();
            Assert.Equal("ucLogin", login["Header"].GetAttribute("Context"));
            Assert.Equal("put", login["Header"].GetAttribute("Verb"));
            // local-name() matches each element whatever namespace it carries. UserId is the local
            // part of ClientJid, and UserLoginId is the whole jid with its resource.
            Assert.Equal("a\\40b.c", Text(login, "*[local-name()='Header']/*[local-name()='UserId']"));
            Assert.Equal(DorroTraFixture.ClientJid, Text(login, "*[local-name()='Header']/*[local-name()='UserLoginId']"));
            // The bare * steps over one wrapper element of any name under Payload. Video carries
            // 41, the last value the fixture passes to dorroTraSetObject.
            Assert.Equal("PC", Text(login, "*[local-name()='Payload']/*/*[local-name()='ucDevice']/*[local-name()='Name']"));
            Assert.Equal("41", Text(login, "*[local-name()='Payload']/*/*[local-name()='ucPresence']/*[local-name()='Video']"));

            // The id that SendRequestSomeData returns is the one the request carries as InvokeId,
            // which is how a reply can be matched to its request. The third argument lands in the
            // SearchByOrganizerId option.
            long usersId = m_server.Client.SendRequestSomeData(RequestContextEnum.ucUsers, "1", "org-5");
            XmlElement users = m_server.NextRequest();
            Assert.Equal("ucUsers", users["Header"].GetAttribute("Context"));
            Assert.Equal(usersId.ToString(), users["Header"]["InvokeId"].InnerText);
            Assert.Equal("org-5", users["Request"].ChildNodes.Cast<XmlElement>().First(option => option.GetAttribute("Name") == "SearchByOrganizerId").InnerText);

            // The group id and the text arrive under Payload/ucChatMessage/ucChat as GroupUUID and
            // Message.
            m_server.Client.SendRequestSomeData(RequestContextEnum.ucChatMessage, "g-1", "hello", "1");
            XmlElement chat = m_server.NextRequest();
            Assert.Equal("ucChatMessage", chat["Header"].GetAttribute("Context"));
            Assert.Equal("g-1", chat["Payload"]["ucChatMessage"]["ucChat"]["GroupUUID"].InnerText);
            Assert.Equal("hello", chat["Payload"]["ucChatMessage"]["ucChat"]["Message"].InnerText);
        }

        /// <summary>
        /// Sends the message with one handler attached to the event and returns what it received.
        /// </summary>
        private T Receive<T>(Action<UCEventHandler> attach, string messageName, string context, string reply, string payload) where T : class
        {
            T received = null;
            ManualResetEvent raised = new ManualResetEvent(false);
            // args.eventor is cast with as, so an event carrying another type leaves received
            // null, and the caller's asserts then fail on a null object rather than on a cast.
            attach((sender, args) => { received = args.eventor as T; raised.Set(); });
            m_server.SendToClient(messageName, context, reply, payload);
            // WaitOne returns false when ten seconds pass without the event, which fails the test
            // here instead of on a null result later.
            Assert.True(raised.WaitOne(10000));
            return received;
        }

        [Fact]
        public void ChatMemberOutEventGivesRoomAndUser()
        {
            // An EventMessage carries an empty reply part. Type arrives as the text 2 and is read
            // as a number.
            ReceiveChatMemberOut memberOut = Receive<ReceiveChatMemberOut>(handler => m_server.Client.ReceiveChatMemberOut += handler, "EventMessage", "ucChatMemberOut", "",
                "<ucChatMemberOut><ucChat><GroupUUID>g-7</GroupUUID><Type>2</Type></ucChat><ucUser><Id>kim</Id><OrganizerId>org-1</OrganizerId><Name>Kim</Name></ucUser></ucChatMemberOut>");

            Assert.Equal("EventMessage", memberOut.MessageType);
            Assert.Equal("g-7", memberOut.ChatMeberOut.Chat.GroupUUID);
            Assert.Equal(2, memberOut.ChatMeberOut.Chat.Type);
            Assert.Equal("kim", memberOut.ChatMeberOut.User.Id);
        }

        [Fact]
        public void ChatMemberInEventGivesRoomAndMembers()
        {
            ReceiveChatMemberIn memberIn = Receive<ReceiveChatMemberIn>(handler => m_server.Client.ReceiveChatMemberIn += handler, "EventMessage", "ucChatMemberIn", "",
                "<ucChatMemberIn><ucChat><GroupUUID>g-8</GroupUUID><Type>1</Type></ucChat><ucMembers><ucUser><Id>kim</Id></ucUser><ucUser><Id>lee</Id><Name>Lee</Name></ucUser></ucMembers></ucChatMemberIn>");

            Assert.Equal("g-8", memberIn.ChatMemberIn.Chat.GroupUUID);
            Assert.Equal(new[] { "kim", "lee" }, memberIn.ChatMemberIn.Members.Select(member => member.Id));
            Assert.Equal("Lee", memberIn.ChatMemberIn.Members[1].Name);
        }

        [Fact]
        public void ChatMemberCountReplyGivesCountPerMessage()
        {
            // A ResponseMessage carries a Reply with ReplyCode 0 ahead of the Payload. The reply
            // code is kept as text, while UnreadCount 3 is read as a number.
            ReceiveChatMemberCount count = Receive<ReceiveChatMemberCount>(handler => m_server.Client.ReceiveChatMemberCount += handler, "ResponseMessage", "ucChatMemberCount", "<Reply><ReplyCode>0</ReplyCode></Reply>",
                "<ucChatMemberCount><ucChat><UUID>m-1</UUID><GroupUUID>g-9</GroupUUID><UnreadCount>3</UnreadCount></ucChat></ucChatMemberCount>");

            Assert.Equal("0", count.Reply.ReplyCode);
            Assert.Equal("m-1", count.Chat.Single().UUID);
            Assert.Equal(3, count.Chat.Single().UnreadCount);
        }

        [Fact]
        public void ChatGroupInfoReplyGivesRoomMembersAndLastMessage()
        {
            // The payload holds three parts side by side: the group, its members, and a ucChatInfo
            // whose message and sender become ChatMessage.
            ReceiveChatGroupInfo info = Receive<ReceiveChatGroupInfo>(handler => m_server.Client.ReceiveChatGroupInfo += handler, "ResponseMessage", "ucChatGroupInfo", "<Reply><ReplyCode>0</ReplyCode></Reply>",
                "<ucChatGroupInfo><ucChatGroup><GroupUUID>g-10</GroupUUID><Title>Team</Title><MemberCount>3</MemberCount><UnreadMessage>2</UnreadMessage></ucChatGroup>"
                + "<ucMembers><ucUser><Id>kim</Id></ucUser></ucMembers><ucChatInfo><ucChat><UUID>m-5</UUID><Message>hi</Message></ucChat><ucUser><Id>lee</Id></ucUser></ucChatInfo></ucChatGroupInfo>");

            Assert.Equal("Team", info.ChatGroup.Title);
            Assert.Equal(2, info.ChatGroup.UnreadMessage);
            Assert.Equal("kim", info.Members.Single().Id);
            Assert.Equal("hi", info.ChatMessage.Message);
            Assert.Equal("lee", info.ChatMessage.User.Id);
        }

        [Fact]
        public void ChatSavedMessageReplyGivesEveryMessage()
        {
            // The first ucChatInfo holds an empty ucFileInfo and the second holds none, yet both
            // must still give a message and a user. InvokeDate is kept as the exact text sent, and
            // the moreData part follows the list.
            ReceiveChatSavedMessage saved = Receive<ReceiveChatSavedMessage>(handler => m_server.Client.ReceiveChatSavedMessage += handler, "ResponseMessage", "ucChatSavedMessage", "<Reply><ReplyCode>0</ReplyCode></Reply>",
                "<ucChatSavedMessage><ucChatInfos><ucChatInfo><ucChat><UUID>m-1</UUID><GroupUUID>g-11</GroupUUID><Message>first</Message><InvokeDate>2026-12-15 06:17:23</InvokeDate></ucChat><ucUser><Id>kim</Id></ucUser>"
                + "<ucFileInfo><FileURI /><FileName /><FileSize /></ucFileInfo></ucChatInfo><ucChatInfo><ucChat><UUID>m-2</UUID><GroupUUID>g-11</GroupUUID><Message>second</Message><InvokeDate>2026-12-15 06:17:43</InvokeDate></ucChat>"
                + "<ucUser><Id>lee</Id></ucUser></ucChatInfo></ucChatInfos><moreData><uuid>m-1</uuid><len>30</len><sortBy>-1</sortBy><more>N</more></moreData></ucChatSavedMessage>");

            Assert.Equal(new[] { "first", "second" }, saved.ChatSavedMessage.ChatInfos.ChatInfo.Select(info => info.Chat.Message));
            Assert.Equal(new[] { "kim", "lee" }, saved.ChatSavedMessage.ChatInfos.ChatInfo.Select(info => info.User.Id));
            Assert.Equal("2026-12-15 06:17:43", saved.ChatSavedMessage.ChatInfos.ChatInfo[1].Chat.InvokeDate);
        }
    }

    public class ExceptionLogTests
    {
        [Fact]
        public void DumpOfAnExceptionWithoutStackFrameLogsWithoutThrowing()
        {
            // An exception that is created but never thrown has no stack trace, so Dump must cope
            // with that. The test passes only if the call returns.
            new InvalidOperationException("never thrown").Dump("test");
        }
    }

    public class XmlParserTests
    {
        [Fact]
        public void GetAttributeReadsTheNamedElementNotAnEarlierOne()
        {
            // Both elements carry an attribute named id, so reading the outer element would give 1
            // instead of 2.
            Assert.Equal("2", XmlParser.GetAttribute("<ucChat id='1'><ucUser id='2'/></ucChat>", "ucUser", "id"));
        }

        [Fact]
        public void GetTextOfAnEmptyElementIsNotTheTextOfTheNextElement()
        {
            // Title has no text in either form, self-closed or opened and closed. The result must
            // be null and not hi from the Message that follows.
            Assert.Null(XmlParser.GetText("<ucChat><Title/><Message>hi</Message></ucChat>", "Title"));
            Assert.Null(XmlParser.GetText("<ucChat><Title></Title><Message>hi</Message></ucChat>", "Title"));
        }
    }

    public class TimeStampTests
    {
        [Fact]
        public void TimeStampNamesTheCurrentInstant()
        {
            // ParseExact throws unless the stamp gives local time to the second, after the T,
            // followed by a numeric offset such as +09:00.
            DateTimeOffset stamp = DateTimeOffset.ParseExact(Connection.getTimeStamp(), "yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture);
            // Duration makes the difference positive, so the stamp may lie up to a minute before
            // or after the current instant.
            Assert.InRange((stamp - DateTimeOffset.Now).Duration(), TimeSpan.Zero, TimeSpan.FromMinutes(1));
        }
    }
}
