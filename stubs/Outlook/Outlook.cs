// Stand-in for Microsoft.Office.Interop.Outlook (the Outlook COM interop, not served): the contacts folder
// types AddOutlookContactsToPricateAddr reads. Outlook is a desktop host this machine does not have, so
// starting it fails as a COM activation of an unregistered class does (REGDB_E_CLASSNOTREG), and the
// import (and OutlookEmailProvider's new mail) reports its failure as it does on a PC without Outlook.
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderContacts = 10,
    }

    public enum OlItemType
    {
        olMailItem = 0,
    }

    public class Application
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public Application()
        {
            throw new COMException("Outlook is not installed on this host.", REGDB_E_CLASSNOTREG);
        }

        public NameSpace Session { get; private set; }

        public object CreateItem(OlItemType itemType)
        {
            return null;
        }
    }

    public interface MailItem
    {
        string To { get; set; }
        void Display(object modal);
    }

    public interface NameSpace
    {
        MAPIFolder GetDefaultFolder(OlDefaultFolders folderType);
    }

    public interface MAPIFolder
    {
        _Items Items { get; }
    }

    public interface _Items
    {
        int Count { get; }
        object this[object index] { get; }
    }

    public interface ContactItem
    {
        string EntryID { get; }
        string FullName { get; }
        string CompanyName { get; }
        string Department { get; }
        string JobTitle { get; }
        string BusinessTelephoneNumber { get; }
        string MobileTelephoneNumber { get; }
        string HomeTelephoneNumber { get; }
        string BusinessFaxNumber { get; }
        string BusinessAddressStreet { get; }
        string BusinessAddressPostalCode { get; }
        string BusinessAddressCity { get; }
        string HomeAddressStreet { get; }
        string Email1Address { get; }
        bool HasPicture { get; }
        Attachments Attachments { get; }
    }

    public interface Attachments : IEnumerable
    {
    }

    public interface Attachment
    {
        string DisplayName { get; }
        void SaveAsFile(string path);
    }
}
