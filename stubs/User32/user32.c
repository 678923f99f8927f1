/* Stand-in for user32.dll (can't be had on Linux): SetForegroundWindow, which the open/close dialog and
 * the main window call on their own window handle (the window manager raises the window, so it only
 * reports success), and SystemParametersInfo, which the system event hook polls for a running screen
 * saver (SPI_GETSCREENSAVERRUNNING = 114): there is none to ask, so it answers "not running". */
int SetForegroundWindow(void *hwnd) { return 1; }

int SystemParametersInfo(int action, int param, int *value, int winIni)
{
    if (action != 114) return 0;
    *value = 0;
    return 1;
}
