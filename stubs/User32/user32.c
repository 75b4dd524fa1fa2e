/*
 * Stand-in for the few user32.dll (Windows API) functions the project calls, for Mono on X11,
 * where user32.dll does not exist. Mapped by dllmap in the config of each assembly that declares
 * the DllImport (torroRix.Control: GetCursorPos in UC_Button, AnimateWindow in FrmShowMsg;
 * torroRix.Comm: MsgDataFun.ReleaseCapture/SendMessage, the title-bar drag).
 *
 * A window handle under Mono's X11 driver is the X window id of the control's client window.
 * Built with: gcc -shared -fPIC -o libuser32stub.so user32.c -lX11
 */
#include <X11/Xlib.h>
#include <stdint.h>
#include <unistd.h>

typedef struct { int32_t x; int32_t y; } POINT;

#define WM_SYSCOMMAND 0x0112
#define SC_MOVE 0xF010

static Display *dpy;

static Display *display(void)
{
    if (!dpy)
        dpy = XOpenDisplay(NULL);
    return dpy;
}

/* The window that is a direct child of the root: the form's outer window (or its frame). */
static Window toplevel(Display *d, Window w)
{
    for (;;) {
        Window root, parent, *children = NULL;
        unsigned int n;
        if (!XQueryTree(d, w, &root, &parent, &children, &n))
            return w;
        if (children)
            XFree(children);
        if (parent == root || parent == 0)
            return w;
        w = parent;
    }
}

/* Cursor position in screen coordinates, from the X pointer. */
int GetCursorPos(POINT *pt)
{
    Display *d = display();
    Window root, child;
    int rx, ry, wx, wy;
    unsigned int mask;
    if (!d || !pt)
        return 0;
    if (!XQueryPointer(d, DefaultRootWindow(d), &root, &child, &rx, &ry, &wx, &wy, &mask))
        return 0;
    pt->x = rx;
    pt->y = ry;
    return 1;
}

/* The drag below follows the pointer itself, so there is no capture to give up. */
int ReleaseCapture(void)
{
    return display() != NULL;
}

/*
 * Only WM_SYSCOMMAND with SC_MOVE (0xF012 = SC_MOVE | HTCAPTION) is understood: like Windows'
 * move loop, it moves the top-level window with the pointer until the mouse button is released,
 * then returns.
 */
intptr_t SendMessage(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
    Display *d = display();
    Window root, child, top;
    int px, py, x, y, wx, wy, tx, ty;
    unsigned int mask;
    (void)lparam;
    if (!d || msg != WM_SYSCOMMAND || (wparam & 0xFFF0) != SC_MOVE)
        return 0;
    top = toplevel(d, (Window)hwnd);
    if (!XTranslateCoordinates(d, top, DefaultRootWindow(d), 0, 0, &tx, &ty, &child))
        return 0;
    if (!XQueryPointer(d, DefaultRootWindow(d), &root, &child, &px, &py, &wx, &wy, &mask))
        return 0;
    while (mask & (Button1Mask | Button2Mask | Button3Mask)) {
        usleep(10000);
        if (!XQueryPointer(d, DefaultRootWindow(d), &root, &child, &x, &y, &wx, &wy, &mask))
            break;
        XMoveWindow(d, top, tx + x - px, ty + y - py);
        XFlush(d);
    }
    return 0;
}

/* Mono shows the form itself after Load; the slide-in animation is left out. */
int AnimateWindow(intptr_t hwnd, int time, int flags)
{
    (void)time; (void)flags;
    return hwnd != 0;
}
