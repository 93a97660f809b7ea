/* Stand-in for the user32 window calls 011 makes outside Windows Forms, which Mono on this host does not
 * have. Windows Forms under Mono draws the caret and places, raises and activates windows itself (the
 * callers do that through Form first), so: the caret, foreground, show, raise and position calls leave it
 * to it and report success; GetForegroundWindow and GetWindowThreadProcessId know no window and answer 0;
 * SendMessage delivers no message (a caption or border drag it asks for does not move the window) and
 * returns 0; FlashWindowEx flashes nothing and answers 0. Mapped onto "user32" by the exe's .config. */
int HideCaret(void *hWnd) { (void)hWnd; return 1; }
int ShowCaret(void *hWnd) { (void)hWnd; return 1; }
int ReleaseCapture(void) { return 1; }
long SendMessage(void *hWnd, unsigned int msg, long wParam, long lParam) { (void)hWnd; (void)msg; (void)wParam; (void)lParam; return 0; }
int SetForegroundWindow(void *hWnd) { (void)hWnd; return 1; }
void *GetForegroundWindow(void) { return 0; }
int ShowWindow(void *hWnd, int cmdShow) { (void)hWnd; (void)cmdShow; return 1; }
int ShowWindowAsync(void *hWnd, int cmdShow) { (void)hWnd; (void)cmdShow; return 1; }
int BringWindowToTop(void *hWnd) { (void)hWnd; return 1; }
int SetWindowPos(void *hWnd, void *after, int x, int y, int cx, int cy, int flags) { (void)hWnd; (void)after; (void)x; (void)y; (void)cx; (void)cy; (void)flags; return 1; }
int AttachThreadInput(unsigned int attach, unsigned int attachTo, int doAttach) { (void)attach; (void)attachTo; (void)doAttach; return 1; }
unsigned int GetWindowThreadProcessId(void *hWnd, void *processId) { (void)hWnd; (void)processId; return 0; }
int SystemParametersInfo(unsigned int action, unsigned int param, void *value, unsigned int winIni) { (void)action; (void)param; (void)value; (void)winIni; return 1; }
int FlashWindowEx(void *info) { (void)info; return 0; }
