/* Stand-in for the Windows user32.dll calls that the program makes (Mono loads this library as
 * libuser32.so for "user32.dll").  Windows are found, raised and clicked through the X server
 * that Mono's Windows Forms draws on (libX11 and libXtst, opened at run time); the clipboard
 * calls keep only the open/closed state, since Windows Forms' own Clipboard class holds the data;
 * the window-painting calls have nothing to do beside Mono's own painting and report success. */
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef unsigned long XID;
typedef void *(*open_display_t)(const char *);

static void *x11, *xtst, *dpy;

static void *sym(void *lib, const char *name) { return lib ? dlsym(lib, name) : NULL; }

static void *display(void)
{
    if (!x11) x11 = dlopen("libX11.so.6", RTLD_NOW);
    if (!xtst) xtst = dlopen("libXtst.so.6", RTLD_NOW);
    if (!dpy && x11) dpy = ((open_display_t)sym(x11, "XOpenDisplay"))(NULL);
    return dpy;
}

/* ---- clipboard ---- */
static int clipboard_open;

int OpenClipboard(void *hwnd) { (void)hwnd; if (clipboard_open) return 0; clipboard_open = 1; return 1; }
int EmptyClipboard(void) { return clipboard_open; }
int CloseClipboard(void) { int was = clipboard_open; clipboard_open = 0; return was; }

/* ---- screen and input ---- */
#define SM_CXSCREEN 0
#define SM_CYSCREEN 1
#define MOUSEEVENTF_LEFTDOWN 0x02
#define MOUSEEVENTF_LEFTUP 0x04
#define MOUSEEVENTF_ABSOLUTE 0x8000

int GetSystemMetrics(int index)
{
    void *d = display();
    if (!d || (index != SM_CXSCREEN && index != SM_CYSCREEN)) return 0;
    int (*w)(void *, int) = sym(x11, index == SM_CXSCREEN ? "XDisplayWidth" : "XDisplayHeight");
    return w(d, ((int (*)(void *))sym(x11, "XDefaultScreen"))(d));
}

/* dx, dy are absolute mickeys (0..65535 across the screen) when MOUSEEVENTF_ABSOLUTE is set,
 * otherwise the pointer stays where it is. */
void mouse_event(int flags, int dx, int dy, int buttons, int extra)
{
    (void)buttons; (void)extra;
    void *d = display();
    int (*button)(void *, unsigned, int, unsigned long) = sym(xtst, "XTestFakeButtonEvent");
    if (!d || !button) return;
    if (flags & MOUSEEVENTF_ABSOLUTE) {
        int (*motion)(void *, int, int, int, unsigned long) = sym(xtst, "XTestFakeMotionEvent");
        motion(d, -1, (int)((long)dx * GetSystemMetrics(SM_CXSCREEN) / 65536),
               (int)((long)dy * GetSystemMetrics(SM_CYSCREEN) / 65536), 0);
    }
    if (flags & MOUSEEVENTF_LEFTDOWN) button(d, 1, 1, 0);
    if (flags & MOUSEEVENTF_LEFTUP) button(d, 1, 0, 0);
    ((int (*)(void *))sym(x11, "XFlush"))(d);
}

static int input_blocked;
int BlockInput(int block) { int changed = (block != 0) != input_blocked; input_blocked = block != 0; return changed; }

/* ---- windows ---- */
static XID find(void *d, XID w, const char *title)
{
    int (*fetch)(void *, XID, char **) = sym(x11, "XFetchName");
    int (*query)(void *, XID, XID *, XID *, XID **, unsigned *) = sym(x11, "XQueryTree");
    int (*xfree)(void *) = sym(x11, "XFree");
    char *name = NULL;
    if (fetch(d, w, &name) && name) {
        int same = strcmp(name, title) == 0;
        xfree(name);
        if (same) return w;
    }
    XID root, parent, *children = NULL, found = 0;
    unsigned n = 0;
    if (query(d, w, &root, &parent, &children, &n)) {
        for (unsigned i = 0; i < n && !found; i++) found = find(d, children[i], title);
        if (children) xfree(children);
    }
    return found;
}

/* Finds a window by its title (the class name is not used by the program). */
intptr_t FindWindow(const char *className, const char *title)
{
    (void)className;
    void *d = display();
    if (!d || !title) return 0;
    return (intptr_t)find(d, ((XID (*)(void *))sym(x11, "XDefaultRootWindow"))(d), title);
}

int SetForegroundWindow(intptr_t hwnd)
{
    void *d = display();
    if (!d || !hwnd) return 0;
    ((int (*)(void *, XID))sym(x11, "XRaiseWindow"))(d, (XID)hwnd);
    ((int (*)(void *))sym(x11, "XFlush"))(d);
    return 1;
}

/* Mono paints through its own drawing layer: there is no window device context to hand out. */
void *GetDC(void *hwnd) { (void)hwnd; return NULL; }
void *GetWindowDC(void *hwnd) { (void)hwnd; return NULL; }
intptr_t ReleaseDC(void *hwnd, void *hdc) { (void)hwnd; return hdc != NULL; }
int RedrawWindow(void *hwnd, void *rect, void *rgn, unsigned flags) { (void)hwnd; (void)rect; (void)rgn; (void)flags; return 1; }
int SetWindowPos(void *hwnd, void *after, int x, int y, int cx, int cy, unsigned flags)
{
    (void)hwnd; (void)after; (void)x; (void)y; (void)cx; (void)cy; (void)flags;
    return 1;
}
