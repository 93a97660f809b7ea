// Stands in for Connect.Contacts of the contacts client (not served): only its callback type, which ContactsLib
// keeps a delegate of; the arguments are those of the contacts engine's events (event id, async reference, event XML).
namespace Connect
{
    public class Contacts
    {
        public delegate void Callback_Delegate(int iEvent, int iAsyncRef, string xEvent);
    }
}
