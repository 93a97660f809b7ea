/*
 * Each screen type holds its own single bit, so types can be combined and tested bitwise, with
 * None as the empty set.
 */
namespace UCEngineDemoApp.Screens
{
    public enum ScreenType
    {
        None = 0x00,
        Authentication = 0x01,
        History = 0x02,
        Contacts = 0x04,
        ContactEdit = 0x08,
        GroupEdit = 0x10,
        Options = 0x20,
        Registrations = 0x40,
        Authorizations = 0x80
    }
}
