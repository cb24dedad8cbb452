/*
 * Stand-in for Windows' shell32.dll, for running the program under Mono on X11; not part of the
 * program. Mono loads it as libshell32.so for the program's [DllImport("shell32.dll")] calls.
 * Shell_NotifyIconGetRect gives the rectangle of the tray icon's X window in root coordinates.
 * Mono's NotifyIcon destroys the client window that its Handle names when it docks in the tray,
 * and docks the window it created just before, whose id is one less; that window stands in when
 * hWnd itself is gone and it carries _XEMBED_INFO, the mark of a docked tray icon.
 */
#include <X11/Xlib.h>

#define S_OK 0
#define E_FAIL ((int)0x80004005)

typedef struct { unsigned int Data1; unsigned short Data2, Data3; unsigned char Data4[8]; } GUID;
typedef struct { unsigned int cbSize; Window hWnd; unsigned int uID; GUID guidItem; } NOTIFYICONIDENTIFIER;
typedef struct { int left, top, right, bottom; } RECT;

static int ignore_error(Display *display, XErrorEvent *error)
{
    return 0;
}

static int docked(Display *display, Window window)
{
    Atom type = None;
    int format;
    unsigned long count, after;
    unsigned char *data = NULL;
    Atom xembed_info = XInternAtom(display, "_XEMBED_INFO", False);
    XGetWindowProperty(display, window, xembed_info, 0, 2, False, AnyPropertyType, &type, &format, &count, &after, &data);
    if (data)
        XFree(data);
    return type != None;
}

int Shell_NotifyIconGetRect(const NOTIFYICONIDENTIFIER *identifier, RECT *rect)
{
    static Display *display;
    XWindowAttributes attributes;
    Window child;
    int x, y, known;

    if (!display && !(display = XOpenDisplay(NULL)))
        return E_FAIL;
    /* An unknown window is an X error; the handler keeps it from ending the process. */
    int (*other_handler)(Display *, XErrorEvent *) = XSetErrorHandler(ignore_error);
    Window window = identifier->hWnd;
    if (!XGetWindowAttributes(display, window, &attributes) && docked(display, window - 1))
        window--;
    known = XGetWindowAttributes(display, window, &attributes)
            && attributes.map_state == IsViewable
            && XTranslateCoordinates(display, window, attributes.root, 0, 0, &x, &y, &child);
    XSync(display, False);
    XSetErrorHandler(other_handler);
    if (!known)
        return E_FAIL;
    rect->left = x;
    rect->top = y;
    rect->right = x + attributes.width;
    rect->bottom = y + attributes.height;
    return S_OK;
}
