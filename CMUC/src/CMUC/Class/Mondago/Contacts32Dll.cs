using System.Runtime.InteropServices;
namespace CMUC.Class.Mondago {
    /// <summary>
    /// Every import sets SetLastError, so Marshal.GetLastWin32Error reads the native error code
    /// right after a call. Strings go as UTF-16, and VBByRefStr passes each ref string as a Visual
    /// Basic style by-reference string. Text the DLL writes into it, such as xResult from
    /// GetAddressBooks or GetActions, comes back in the caller's variable. Functions ending in
    /// Async deliver their outcome through the delegate given to SetCallback.
    /// </summary>
    class Contacts32Dll {

        /// <summary>
        /// The native side holds only a function pointer. The Callback_Delegate instance passed to
        /// SetCallback must stay referenced in managed code for as long as events may arrive, or
        /// the garbage collector may collect it. Its string parameter follows default delegate
        /// marshaling, ANSI with the stdcall convention, because the CharSet.Unicode on the imports
        /// does not apply to it.
        /// </summary>
        public delegate void Callback_Delegate(int iEvent, int iAsyncRef, string xEvent);
        public delegate void Callback_Delegate2();
        
        /// <summary>
        /// This function establishes the connection with an external database used to store the address book
        /// </summary>
        /// <param name="sPath">
        /// Not currently used. 
        /// </param>
        /// <param name="sLanguage">
        /// "EN" or "V1". The language option is specified as "EN" to use the English language interface for the address book dialog box and forms, or as "V1" to use the Modern version of the English words.
        /// </param>
        /// <returns></returns>
        [DllImport("Contacts32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int ConnectAsync([MarshalAs(UnmanagedType.VBByRefStr)]ref string sPath, [MarshalAs(UnmanagedType.VBByRefStr)]ref string sLanguage);
        /// <summary>
        /// This function terminates any database connection specified with the Connect(ByVal:=strDatabase) function.
        /// </summary>
        /// <returns></returns>
        [DllImport("Contacts32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int Disconnect();
        /// <summary>
        /// This functions displays the "Manage Address Book" dialog box. 
        /// </summary>
        /// <param name="sCaption">
        /// The caption of the dialog box displayed. If a string of zero length is specified as the caption, the caption of the Microsoft Outlook Add-in form will be used. 
        /// </param>
        /// <returns></returns>
        [DllImport("Contacts32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int Configure([MarshalAs(UnmanagedType.VBByRefStr)]ref string sCaption);
        /// <summary>
        /// This functions displays the "Select from Address Book" dialog box. 
        /// </summary>
        /// <param name="sCaption">
        /// The sCaption is the caption of the dialog box and is passed by reference.The parameter is optional, if not specified the property Caption of the Microsoft Outlook Add-in form will be used.
        /// </param>
        /// <param name="xFilter">
        /// The xFilter is a XML string and defines filters used for displaying the address book entries. 
        /// </param>
        /// <returns></returns>
        [DllImport("Contacts32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int AddressBook([MarshalAs(UnmanagedType.VBByRefStr)]ref string sCaption, [MarshalAs(UnmanagedType.VBByRefStr)]ref string xFilter);
        /// <summary>
        /// Retrieves the platform installed state of the DLL.
        /// IsInstalled(void)
        /// </summary>
        /// <returns>
        /// The returns value is the INSTALLED_STATE.
        /// </returns>
        [DllImport("Contacts32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int IsInstalled();
        /// <summary>
        /// Establishes a callback during calls functions async 
        /// </summary>
        /// <param name="pEvent">
        /// Message identifier of the event.
        /// </param>
        /// <returns></returns>
        [DllImport("Contacts32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int SetCallback(Callback_Delegate pEvent);

        /// <summary>
        /// Retrieves the list of avaiables address books.
        /// </summary>
        /// <param name="xResult">
        /// xResult, the available address books.
        /// </param>
        /// <returns></returns>
        [DllImport("Contacts32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int GetAddressBooks([MarshalAs(UnmanagedType.VBByRefStr)]ref string xResult);

        /// <summary>
        /// Performs a search on the address book. 
        /// </summary>
        /// <param name="sAddressBookId"></param>
        /// <param name="xFilter"></param>
        /// <returns></returns>
        [DllImport("Contacts32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int SearchAsync([MarshalAs(UnmanagedType.VBByRefStr)]ref string sAddressBookId, [MarshalAs(UnmanagedType.VBByRefStr)]ref string xFilter);
        /// <summary>
        /// Retrieves the list of available actions for a specify contact entry.
        /// </summary>
        /// <param name="sContactId">
        /// The sContactId is the specifies the desired contact.
        /// </param>
        /// <param name="xResult">
        /// The xResult of the function is a XML string containing the list of supported actions for the contact entry.
        /// This list is driven by the database configuration. HERE without using group membership to define the action. 
        /// Check the configuration from the configure dialog.
        /// </param>
        /// <returns></returns>
        [DllImport("Contacts32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int GetActions([MarshalAs(UnmanagedType.VBByRefStr)]ref string sContactId, [MarshalAs(UnmanagedType.VBByRefStr)]ref string xResult);
        /// <summary>
        /// Performs a specific action for a specific contact entry 
        /// </summary>
        /// <param name="sAction">
        /// is the native action to fulfill. See the available actions with the GetActions()
        /// </param>
        /// <param name="sContactId">
        ///  is the specific contact identifier for the action to perform.
        /// </param>
        /// <param name="xOptionalValues"></param>
        /// <returns></returns>
        [DllImport("Contacts32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int DoActionAsync([MarshalAs(UnmanagedType.VBByRefStr)]ref string sAction, [MarshalAs(UnmanagedType.VBByRefStr)]ref string sContactId, [MarshalAs(UnmanagedType.VBByRefStr)]ref string xOptionalValues);
    }

}
