/* Stand-in for user32.dll (can't be had on Linux): SetForegroundWindow, which the open/close dialog and
 * the main window call on their own window handle (the window manager raises the window, so it only
 * reports success), and SystemParametersInfo, which the system event hook polls for a running screen
 * saver (SPI_GETSCREENSAVERRUNNING = 114): there is none to ask, so it answers "not running".
 * GetLastInputInfo answers from the X server's idle time (MIT-SCREEN-SAVER extension), on the clock of
 * Mono's Environment.TickCount. SetWindowsHookEx(WH_KEYBOARD_LL) records the X server's key presses and
 * releases (RECORD extension) on a thread of its own and hands each to the hook as Windows does: the
 * virtual-key code in a KBDLLHOOKSTRUCT, with WM_KEYDOWN or WM_KEYUP;
 * CallNextHookEx has no other hook to call, UnhookWindowsHookEx ends the recording. */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/record.h>
#include <X11/extensions/scrnsaver.h>
#include <pthread.h>
#include <stdlib.h>
#include <time.h>

int SetForegroundWindow(void *hwnd) { return 1; }

int SystemParametersInfo(int action, int param, int *value, int winIni)
{
    if (action != 114) return 0;
    *value = 0;
    return 1;
}

typedef struct { unsigned cbSize, dwTime; } LASTINPUTINFO;

int GetLastInputInfo(LASTINPUTINFO *info)
{
    Display *display = XOpenDisplay(NULL);
    XScreenSaverInfo *saver;
    struct timespec now;
    int event, error, ok = 0;
    if (display == NULL) return 0;
    if (XScreenSaverQueryExtension(display, &event, &error) && (saver = XScreenSaverAllocInfo()) != NULL)
    {
        if (XScreenSaverQueryInfo(display, DefaultRootWindow(display), saver))
        {
            clock_gettime(CLOCK_MONOTONIC, &now);
            info->dwTime = (unsigned)(now.tv_sec * 1000 + now.tv_nsec / 1000000) - (unsigned)saver->idle;
            ok = 1;
        }
        XFree(saver);
    }
    XCloseDisplay(display);
    return ok;
}

typedef long (*HookProc)(int code, long wParam, void *lParam);
typedef struct { unsigned vkCode, scanCode, flags, time; unsigned long dwExtraInfo; } KBDLLHOOKSTRUCT;

struct hook
{
    HookProc proc;
    Display *control, *data;
    XRecordContext context;
    pthread_t thread;
    KeySym *keys;
    int minCode, perCode, maxCode;
};

/* The Windows virtual-key code of a key that the hook's callers read: A to Z, F1 to F24, Ctrl and Alt (0: none). */
static unsigned VirtualKey(KeySym key)
{
    if (key >= XK_a && key <= XK_z) return 'A' + (unsigned)(key - XK_a);
    if (key >= XK_A && key <= XK_Z) return (unsigned)key;
    if (key >= XK_F1 && key <= XK_F24) return 0x70 + (unsigned)(key - XK_F1);
    if (key == XK_Control_L || key == XK_Control_R) return key == XK_Control_L ? 0xA2 : 0xA3;
    if (key == XK_Alt_L || key == XK_Alt_R || key == XK_ISO_Level3_Shift) return key == XK_Alt_L ? 0xA4 : 0xA5;
    return 0;
}

/* The hook is called on a thread of its own for each key: a thread that called into Mono is one of the runtime's
 * until it ends, and Mono would wait at its exit for the recording thread, which waits for the X server. */
struct call { struct hook *hook; long message; KBDLLHOOKSTRUCT *key; };

static void *Call(void *call)
{
    struct call *c = (struct call *)call;
    c->hook->proc(0, c->message, c->key);
    return NULL;
}

/* One recorded key event: data[0] is KeyPress or KeyRelease, data[1] the key code. */
static void Intercept(XPointer closure, XRecordInterceptData *recorded)
{
    struct hook *h = (struct hook *)closure;
    KBDLLHOOKSTRUCT key = { 0 };
    pthread_t caller;
    int code, up;
    if (recorded->category == XRecordFromServer && recorded->data_len > 0)
    {
        code = recorded->data[1];
        up = recorded->data[0] == KeyRelease;
        key.vkCode = code >= h->minCode && code <= h->maxCode ? VirtualKey(h->keys[(code - h->minCode) * h->perCode]) : 0;
        if (key.vkCode != 0)
        {
            struct call c = { h, up ? 0x101 : 0x100, &key };
            if (pthread_create(&caller, NULL, Call, &c) == 0) pthread_join(caller, NULL);
        }
    }
    XRecordFreeData(recorded);
}

static void *Record(void *hook)
{
    struct hook *h = (struct hook *)hook;
    XRecordEnableContext(h->data, h->context, Intercept, (XPointer)h);
    return NULL;
}

void *SetWindowsHookEx(int idHook, HookProc proc, void *module, unsigned threadId)
{
    struct hook *h;
    XRecordClientSpec clients = XRecordAllClients;
    XRecordRange *range;
    int major, minor;
    if (idHook != 13 || (h = calloc(1, sizeof *h)) == NULL) return NULL;
    h->proc = proc;
    h->control = XOpenDisplay(NULL);
    h->data = XOpenDisplay(NULL);
    if (h->control != NULL && h->data != NULL && XRecordQueryVersion(h->control, &major, &minor) && (range = XRecordAllocRange()) != NULL)
    {
        range->device_events.first = KeyPress;
        range->device_events.last = KeyRelease;
        h->context = XRecordCreateContext(h->control, 0, &clients, 1, &range, 1);
        XFree(range);
        XDisplayKeycodes(h->control, &h->minCode, &h->maxCode);
        h->keys = XGetKeyboardMapping(h->control, h->minCode, h->maxCode - h->minCode + 1, &h->perCode);
        XSync(h->control, False);
        if (h->context != 0 && h->keys != NULL && pthread_create(&h->thread, NULL, Record, h) == 0) return h;
        if (h->keys != NULL) XFree(h->keys);
    }
    if (h->data != NULL) XCloseDisplay(h->data);
    if (h->control != NULL) XCloseDisplay(h->control);
    free(h);
    return NULL;
}

long CallNextHookEx(void *hook, int code, long wParam, void *lParam) { return 0; }

int UnhookWindowsHookEx(void *hook)
{
    struct hook *h = (struct hook *)hook;
    if (h == NULL) return 0;
    XRecordDisableContext(h->control, h->context);
    XSync(h->control, False);
    pthread_join(h->thread, NULL);
    XRecordFreeContext(h->control, h->context);
    XFree(h->keys);
    XCloseDisplay(h->data);
    XCloseDisplay(h->control);
    free(h);
    return 1;
}
