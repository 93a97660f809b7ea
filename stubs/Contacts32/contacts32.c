/* Stand-in for Contacts32.dll (the native external address book connector, not served). This host has no
 * external address book installed: IsInstalled answers 0, and every other call fails with -1 without
 * doing anything (no callback is ever made). Loaded as libContacts32.so through the exe's .config. */
typedef void (*Callback_Delegate)(int iEvent, int iAsyncRef, const void *xEvent);

#define NOT_AVAILABLE -1

int IsInstalled(void) { return 0; }
int SetCallback(Callback_Delegate pEvent) { (void)pEvent; return NOT_AVAILABLE; }
int ConnectAsync(void *sPath, void *sLanguage) { (void)sPath; (void)sLanguage; return NOT_AVAILABLE; }
int Disconnect(void) { return NOT_AVAILABLE; }
int Configure(void *sCaption) { (void)sCaption; return NOT_AVAILABLE; }
int AddressBook(void *sCaption, void *xFilter) { (void)sCaption; (void)xFilter; return NOT_AVAILABLE; }
int GetAddressBooks(void *xResult) { (void)xResult; return NOT_AVAILABLE; }
int SearchAsync(void *sAddressBookId, void *xFilter) { (void)sAddressBookId; (void)xFilter; return NOT_AVAILABLE; }
int GetActions(void *sContactId, void *xResult) { (void)sContactId; (void)xResult; return NOT_AVAILABLE; }
int DoActionAsync(void *sAction, void *sContactId, void *xOptionalValues) { (void)sAction; (void)sContactId; (void)xOptionalValues; return NOT_AVAILABLE; }
