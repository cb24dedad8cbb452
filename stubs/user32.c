/*
 * Stand-in for Windows' user32.dll, for running the program under Mono on X11; not part of the
 * program. Mono loads it as libuser32.so for the program's [DllImport("user32.dll")] calls.
 * RegisterHotKey grabs the key on the root window through a Display connection of its own,
 * watched by a thread of its own; on a press it posts WM_HOTKEY to the window the way Mono's
 * PostMessage does, as a ClientMessage of type "_SWF_PostMessageAtom".
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <poll.h>
#include <pthread.h>

#define WM_HOTKEY 0x0312
#define MOD_ALT 1
#define MOD_CONTROL 2
#define MOD_SHIFT 4
#define MAX_HOTKEYS 64

struct hotkey { int used; Window hwnd; int id; unsigned int mods, vk, mask; KeyCode code; };

static struct hotkey hotkeys[MAX_HOTKEYS];
static Display *display;
static Atom post_message_atom;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int grab_failed;

/* Caps Lock and Num Lock must not stop a key from matching, as on Windows. */
static const unsigned int lock_masks[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };

static int (*other_handler)(Display *, XErrorEvent *);

static int on_error(Display *dpy, XErrorEvent *error)
{
    if (dpy != display)
        return other_handler ? other_handler(dpy, error) : 0;
    grab_failed = 1;
    return 0;
}

static void post_hotkey(struct hotkey *key)
{
    XEvent event = { 0 };
    event.xclient.type = ClientMessage;
    event.xclient.window = key->hwnd;
    event.xclient.message_type = post_message_atom;
    event.xclient.format = 32;
    event.xclient.data.l[0] = (long)key->hwnd;
    event.xclient.data.l[1] = WM_HOTKEY;
    event.xclient.data.l[2] = key->id;
    event.xclient.data.l[3] = (long)((key->vk << 16) | key->mods);
    XSendEvent(display, key->hwnd, False, NoEventMask, &event);
    XFlush(display);
}

static void *watch(void *unused)
{
    struct pollfd fd = { ConnectionNumber(display), POLLIN, 0 };
    for (;;) {
        pthread_mutex_lock(&lock);
        while (XPending(display)) {
            XEvent event;
            XNextEvent(display, &event);
            if (event.type != KeyPress)
                continue;
            unsigned int state = event.xkey.state & ~(LockMask | Mod2Mask);
            for (int i = 0; i < MAX_HOTKEYS; i++)
                if (hotkeys[i].used && hotkeys[i].code == event.xkey.keycode && hotkeys[i].mask == state)
                    post_hotkey(&hotkeys[i]);
        }
        pthread_mutex_unlock(&lock);
        poll(&fd, 1, 100);
    }
    return unused;
}

/* Opens the connection and starts the thread on first use. Called with the lock held. */
static int connect_display(void)
{
    pthread_t thread;
    if (display)
        return 1;
    display = XOpenDisplay(NULL);
    if (!display)
        return 0;
    post_message_atom = XInternAtom(display, "_SWF_PostMessageAtom", False);
    pthread_create(&thread, NULL, watch, NULL);
    pthread_detach(thread);
    return 1;
}

/* Grabs or ungrabs the key in every lock state; returns 0 when the X server refused. */
static int grab(struct hotkey *key, int on)
{
    Window root = DefaultRootWindow(display);
    grab_failed = 0;
    XSync(display, False);
    other_handler = XSetErrorHandler(on_error);
    for (int i = 0; i < 4; i++) {
        if (on)
            XGrabKey(display, key->code, key->mask | lock_masks[i], root, True, GrabModeAsync, GrabModeAsync);
        else
            XUngrabKey(display, key->code, key->mask | lock_masks[i], root);
    }
    XSync(display, False);
    XSetErrorHandler(other_handler);
    return !grab_failed;
}

static struct hotkey *find(Window hwnd, int id)
{
    for (int i = 0; i < MAX_HOTKEYS; i++)
        if (hotkeys[i].used && hotkeys[i].hwnd == hwnd && hotkeys[i].id == id)
            return &hotkeys[i];
    return NULL;
}

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    int result = 0;
    pthread_mutex_lock(&lock);
    if (vk >= 'A' && vk <= 'Z' && !find((Window)hWnd, id) && connect_display()) {
        for (int i = 0; i < MAX_HOTKEYS; i++) {
            if (hotkeys[i].used)
                continue;
            struct hotkey *key = &hotkeys[i];
            key->hwnd = (Window)hWnd;
            key->id = id;
            key->mods = fsModifiers;
            key->vk = vk;
            key->mask = (fsModifiers & MOD_ALT ? Mod1Mask : 0) | (fsModifiers & MOD_CONTROL ? ControlMask : 0)
                      | (fsModifiers & MOD_SHIFT ? ShiftMask : 0);
            key->code = XKeysymToKeycode(display, XK_a + (vk - 'A'));
            result = key->code && grab(key, 1);
            if (result)
                key->used = 1;
            else if (key->code)
                grab(key, 0);
            break;
        }
    }
    pthread_mutex_unlock(&lock);
    return result;
}

int UnregisterHotKey(void *hWnd, int id)
{
    pthread_mutex_lock(&lock);
    struct hotkey *key = display ? find((Window)hWnd, id) : NULL;
    if (key) {
        grab(key, 0);
        key->used = 0;
    }
    pthread_mutex_unlock(&lock);
    return key != NULL;
}

/* Under Mono an icon's memory belongs to System.Drawing, so there is nothing to free here. */
int DestroyIcon(void *hIcon)
{
    return 1;
}
