/* Stand-in for the few user32 window calls 011 makes outside Windows Forms, which Mono on this host does not
 * have. Windows Forms under Mono draws the caret and moves windows itself, so: HideCaret and ShowCaret leave
 * the caret to it and report success; ReleaseCapture reports success; SendMessage delivers no message (a
 * caption or border drag it asks for does not move the window) and returns 0. Mapped onto "user32" by the
 * exe's .config. */
int HideCaret(void *hWnd) { (void)hWnd; return 1; }
int ShowCaret(void *hWnd) { (void)hWnd; return 1; }
int ReleaseCapture(void) { return 1; }
long SendMessage(void *hWnd, unsigned int msg, long wParam, long lParam) { (void)hWnd; (void)msg; (void)wParam; (void)lParam; return 0; }
