/* Stand-in for user32.dll's SetForegroundWindow (can't be had on Linux), which the open/close dialog and
 * the main window call on their own window handle: the window manager raises the window, so it only
 * reports success. */
int SetForegroundWindow(void *hwnd) { return 1; }
