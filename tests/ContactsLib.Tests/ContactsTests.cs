/*
 * Checks that Contacts.Xml2Res turns one XML element into a dbResult keyed by its attribute and
 * child names, with an absent key giving null.
 */
using ContactsLib;
using UCClient;
using Xunit;

public class ContactsTests
{
    [Fact]
    public void Xml2ResHoldsTheValuesOfTheXmlText()
    {
        dbResult result = new Contacts().Xml2Res("<contact id=\"17\"><name>Kim Minsu</name><phone>0212345678</phone></contact>");

        Assert.Equal("17", result["id"]);
        Assert.Equal("Kim Minsu", result["name"]);
        Assert.Equal("0212345678", result["phone"]);
        Assert.Null(result["email"]);
    }
}
