/*
 * Checks protocol's parsers on literal XML. Whole messages go through CUCXMLMessageType.Parsing,
 * and two list types are walked with GetFirstProperty and GetNextProperty, which return the next
 * parsed item and null past the last one. The last test round-trips text through XML's escaping
 * helpers.
 */
using System.Xml;
using protocol;
using Xunit;

public class MessageParsingTests
{
    static long Parse(string text, out CUCXMLMessageType message)
    {
        var document = new XmlDocument();
        document.LoadXml(text);
        message = new CUCXMLMessageType();
        // Parsing returns 0 for an accepted message and -1 for a rejected one, as the tests below
        // check.
        return message.Parsing(document);
    }

    [Fact]
    public void ServerInfoReplyParsesIntoHeaderReplyAndPayload()
    {
        long result = Parse("<UcBody><ResponseMessage><Header Verb=\"RESPONSE\" Noun=\"Login\" Context=\"ucLogin\"><InvokeId>7</InvokeId><UserId>user1</UserId></Header>"
            + "<Reply><ReplyCode>0</ReplyCode><Error></Error></Reply>"
            + "<Payload><ucServerInfo><ucUser><Id>user1</Id><Name>User One</Name></ucUser></ucServerInfo></Payload></ResponseMessage></UcBody>", out var message);

        Assert.Equal(0, result);
        // Header attributes, InvokeId, the reply code and payload text all come back as strings.
        Assert.Equal("ucLogin", message.GetHeaderType().GetAttributeData("Context"));
        Assert.Equal("7", message.GetHeaderType().GetInvokeId());
        Assert.Equal("0", message.GetReplyType().GetReplyCode());
        Assert.Equal("User One", message.GetPayloadType().ucServerInfo.GetUserType().GetName());
    }

    [Fact]
    public void UnknownMessageNameAndOtherRootAreRejected()
    {
        // The first message is rejected for its message name under UcBody. The second is rejected
        // for its root name Body, although its message name is one that is accepted.
        Assert.Equal(-1, Parse("<UcBody><OtherMessage><Header Context=\"ucLogin\"/></OtherMessage></UcBody>", out _));
        Assert.Equal(-1, Parse("<Body><RequestMessage><Header Context=\"ucLogin\"/></RequestMessage></Body>", out _));
    }

    static XmlElement Element(string text)
    {
        var document = new XmlDocument();
        document.LoadXml(text);
        return document.DocumentElement;
    }

    [Fact]
    public void FavoriteListWalkReturnsEachFavorite()
    {
        var favorites = new CUCFavoriteTypes();
        // The second favorite has no title, and parsing still keeps it as an item.
        favorites.Parsing(Element("<ucFavorites><ucFavorite><id>f1</id><title>Mail</title></ucFavorite><ucFavorite><id>f2</id></ucFavorite></ucFavorites>"));

        Assert.Equal("Mail", Assert.IsType<CUCFavoriteType>(favorites.GetFirstProperty()).GetFavoriteTitle());
        Assert.Equal("f2", Assert.IsType<CUCFavoriteType>(favorites.GetNextProperty()).GetFavoriteId());
        Assert.Null(favorites.GetNextProperty());
    }

    [Fact]
    public void ScheduleDateListWalkReturnsEachDate()
    {
        var dates = new CUCScheduleDateTypes();
        dates.Parsing(Element("<scheduleDates><scheduleDate><tzDate>20240105</tzDate><Timezone>9</Timezone></scheduleDate><scheduleDate><tzDate>20240106</tzDate></scheduleDate></scheduleDates>"));

        // Each item comes back as an object, so Assert.IsType both checks its type and casts it
        // for the getter.
        Assert.Equal("9", Assert.IsType<CUCRrepeatDateType>(dates.GetFirstProperty()).GetTimezone());
        Assert.Equal("20240106", Assert.IsType<CUCRrepeatDateType>(dates.GetNextProperty()).GetTzDate());
        Assert.Null(dates.GetNextProperty());
    }

    [Fact]
    public void EntityNameInTextSurvivesSafeAndUnsafe()
    {
        // The input already contains the entity text &lt;. After the round trip it must come back
        // as those four characters, not as <.
        Assert.Equal("a &lt; b & c", XML.xml_unsafe(XML.xml_safe("a &lt; b & c")));
    }
}
