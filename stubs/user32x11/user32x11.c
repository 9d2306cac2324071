/*
 * libuser32x11.so: a stand-in for the few calls of Windows' user32.dll that PokerHands' HUD makes, doing the same
 * work over X11 (Xlib), because neither Windows nor user32 exists on this host (mono on Linux/X11).
 * The program's config maps "user32.dll" to this library (<dllmap dll="user32.dll" target="libuser32x11.so" />).
 *
 * Entry points (those the program declares): FindWindow, FindWindowEx, GetWindowText, GetWindowTextLength,
 * GetWindowRect, IsIconic, IsZoomed, ShowWindow, SetWindowLong (GWL_HWNDPARENT only).
 * HWND = X window id. Strings are UTF-8 char* (mono's marshalling on Linux, CharSet.Auto too). Every answer comes
 * from the X server through a connection of this library's own (opened on $DISPLAY at the first call, used under a
 * mutex, so the HUD thread never touches mono's connection).
 * Top-level windows: _NET_CLIENT_LIST(_STACKING) when a window manager publishes it, else the children of the root
 * window (with no window manager, as under a bare Xvfb, top-level windows are direct children of the root).
 */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/Xutil.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { int Left, Top, Right, Bottom; } RECT;

#define SW_HIDE 0
#define SW_SHOWMINIMIZED 2
#define SW_MAXIMIZE 3
#define SW_MINIMIZE 6
#define SW_SHOWMINNOACTIVE 7
#define SW_FORCEMINIMIZE 11
#define GWL_HWNDPARENT (-8)

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *dpy;
static int x_error;
static int (*prev_handler)(Display *, XErrorEvent *);

/* Errors on this library's connection (e.g. a window closed meanwhile) become failed calls; others go on to the
   handler that was there before (mono's). */
static int on_error(Display *d, XErrorEvent *e)
{
    if (d == dpy) { x_error = 1; return 0; }
    return prev_handler ? prev_handler(d, e) : 0;
}

/* Takes the lock and makes sure the connection is open; returns 0 (lock released) when no display can be opened. */
static int enter(void)
{
    pthread_mutex_lock(&lock);
    if (!dpy && (dpy = XOpenDisplay(NULL)) != NULL)
        prev_handler = XSetErrorHandler(on_error);
    if (!dpy) { pthread_mutex_unlock(&lock); return 0; }
    x_error = 0;
    return 1;
}

static void leave(void)
{
    XSync(dpy, False);
    pthread_mutex_unlock(&lock);
}

static Atom atom(const char *name) { return XInternAtom(dpy, name, False); }

/* Reads a property of 32-bit items (Window/Atom/CARDINAL); returns the item count, *items to XFree. */
static unsigned long get_prop32(Window w, const char *name, Atom type, unsigned long **items)
{
    Atom t; int f; unsigned long n = 0, rest; unsigned char *data = NULL;
    *items = NULL;
    if (XGetWindowProperty(dpy, w, atom(name), 0, 1024, False, type, &t, &f, &n, &rest, &data) != Success || x_error)
        return 0;
    if (!data || f != 32) { if (data) XFree(data); return 0; }
    *items = (unsigned long *)data;
    return n;
}

static int has_wm(void)
{
    unsigned long *v, n = get_prop32(DefaultRootWindow(dpy), "_NET_SUPPORTING_WM_CHECK", XA_WINDOW, &v);
    if (v) XFree(v);
    return n > 0;
}

/* The window's caption, from _NET_WM_NAME (UTF-8) or else WM_NAME; a malloc'd string or NULL. */
static char *caption(Window w)
{
    Atom t; int f; unsigned long n, rest; unsigned char *data = NULL; char *s = NULL;
    if (XGetWindowProperty(dpy, w, atom("_NET_WM_NAME"), 0, 65536, False, atom("UTF8_STRING"), &t, &f, &n, &rest,
                           &data) == Success && !x_error && data && t != None)
        s = strndup((char *)data, n);
    if (data) XFree(data);
    if (!s)
    {
        XTextProperty tp; char **list; int count;
        if (XGetWMName(dpy, w, &tp) && !x_error)
        {
            if (Xutf8TextPropertyToTextList(dpy, &tp, &list, &count) >= Success && count > 0)
            {
                s = strdup(list[0]);
                XFreeStringList(list);
            }
            XFree(tp.value);
        }
    }
    return s;
}

/* Matches like FindWindow: a NULL class/title matches anything; a class matches WM_CLASS's class or instance name;
   both compare without case. */
static int matches(Window w, const char *cls, const char *title)
{
    int ok = 1;
    if (cls)
    {
        XClassHint ch = { NULL, NULL };
        ok = XGetClassHint(dpy, w, &ch) && !x_error
             && ((ch.res_class && !strcasecmp(ch.res_class, cls)) || (ch.res_name && !strcasecmp(ch.res_name, cls)));
        if (ch.res_name) XFree(ch.res_name);
        if (ch.res_class) XFree(ch.res_class);
    }
    if (ok && title)
    {
        char *s = caption(w);
        ok = s && !strcasecmp(s, title);
        free(s);
    }
    return ok;
}

/* Children of parent, topmost first (Windows' Z order); with parent 0, the top-level windows. Caller frees. */
static Window *children(Window parent, unsigned long *count)
{
    Window root = DefaultRootWindow(dpy), r, p, *kids = NULL, *list;
    unsigned int n = 0;
    unsigned long i, *clients;
    if (!parent)
    {
        unsigned long m = get_prop32(root, "_NET_CLIENT_LIST_STACKING", XA_WINDOW, &clients);
        if (!m) m = get_prop32(root, "_NET_CLIENT_LIST", XA_WINDOW, &clients);
        if (m)
        {
            list = malloc(m * sizeof(Window));
            for (i = 0; i < m; i++) list[i] = clients[m - 1 - i];
            XFree(clients);
            *count = m;
            return list;
        }
        parent = root;
    }
    if (!XQueryTree(dpy, parent, &r, &p, &kids, &n) || x_error) n = 0;
    list = malloc((n ? n : 1) * sizeof(Window));
    for (i = 0; i < n; i++) list[i] = kids[n - 1 - i];
    if (kids) XFree(kids);
    *count = n;
    return list;
}

/* The ancestor of w that is a child of the root (w itself for a top-level window without a manager's frame). */
static Window toplevel(Window w)
{
    Window root, parent, *kids;
    unsigned int n;
    while (XQueryTree(dpy, w, &root, &parent, &kids, &n) && !x_error)
    {
        if (kids) XFree(kids);
        if (parent == root || !parent) return w;
        w = parent;
    }
    return 0;
}

/* The top-level client window holding w: the first ancestor-or-self that a window manager has marked with WM_STATE
   or that has a WM_CLASS, else the child of the root. For a mono form's handle (its client window) this is the
   form's outer window. */
static Window client_toplevel(Window w)
{
    Window root, parent, *kids, cur = w;
    unsigned int n;
    unsigned long *v;
    XClassHint ch = { NULL, NULL };
    for (;;)
    {
        int mark = get_prop32(cur, "WM_STATE", atom("WM_STATE"), &v) > 0;
        if (v) XFree(v);
        if (!mark && XGetClassHint(dpy, cur, &ch)) { mark = 1; XFree(ch.res_name); XFree(ch.res_class); }
        if (mark || x_error) return x_error ? 0 : cur;
        if (!XQueryTree(dpy, cur, &root, &parent, &kids, &n) || x_error) return 0;
        if (kids) XFree(kids);
        if (parent == root || !parent) return cur;
        cur = parent;
    }
}

static int wm_state(Window w)
{
    unsigned long *v; int s = -1;
    if (get_prop32(w, "WM_STATE", atom("WM_STATE"), &v)) s = (int)v[0];
    if (v) XFree(v);
    return s;
}

static int net_state_has(Window w, const char *name)
{
    unsigned long *v, i, n = get_prop32(w, "_NET_WM_STATE", XA_ATOM, &v);
    int found = 0;
    Atom a = atom(name);
    for (i = 0; i < n; i++) if (v[i] == a) found = 1;
    if (v) XFree(v);
    return found;
}

static int iconic(Window w)
{
    return wm_state(w) == IconicState || net_state_has(w, "_NET_WM_STATE_HIDDEN");
}

static int zoomed(Window w)
{
    return net_state_has(w, "_NET_WM_STATE_MAXIMIZED_VERT") && net_state_has(w, "_NET_WM_STATE_MAXIMIZED_HORZ");
}

/* Windows whose WM_TRANSIENT_FOR is owner (the panels it owns), among the top-level windows. */
static void for_owned(Window owner, void (*fn)(Window))
{
    unsigned long i, n;
    Window *list = children(0, &n), t, c;
    for (i = 0; i < n; i++)
    {
        x_error = 0;
        c = client_toplevel(list[i]);
        if (c && XGetTransientForHint(dpy, c, &t) && t == owner) fn(toplevel(c));
    }
    free(list);
    x_error = 0;
}

/* Like Windows with no window manager to do it: the owner's minimising hides the owned windows that are shown, and
   its restoring shows again just those (marked meanwhile), above it. */
static void hide_owned(Window w)
{
    XWindowAttributes a;
    long one = 1;
    if (XGetWindowAttributes(dpy, w, &a) && a.map_state != IsUnmapped)
    {
        XChangeProperty(dpy, w, atom("_USER32X11_HIDDEN_WITH_OWNER"), XA_CARDINAL, 32, PropModeReplace,
                        (unsigned char *)&one, 1);
        XUnmapWindow(dpy, w);
    }
}

static void show_owned(Window w)
{
    unsigned long *v, n = get_prop32(w, "_USER32X11_HIDDEN_WITH_OWNER", XA_CARDINAL, &v);
    if (v) XFree(v);
    if (n)
    {
        XDeleteProperty(dpy, w, atom("_USER32X11_HIDDEN_WITH_OWNER"));
        XMapRaised(dpy, w);
    }
    else
        XRaiseWindow(dpy, w);
}

/* Sets the ICCCM WM_STATE, the part a window manager would write, when none runs. */
static void set_wm_state(Window w, long state)
{
    long v[2] = { state, None };
    XChangeProperty(dpy, w, atom("WM_STATE"), atom("WM_STATE"), 32, PropModeReplace, (unsigned char *)v, 2);
}

static void net_wm_state(Window w, long action, const char *a1, const char *a2)
{
    XEvent e;
    memset(&e, 0, sizeof e);
    e.xclient.type = ClientMessage;
    e.xclient.window = w;
    e.xclient.message_type = atom("_NET_WM_STATE");
    e.xclient.format = 32;
    e.xclient.data.l[0] = action;
    e.xclient.data.l[1] = atom(a1);
    e.xclient.data.l[2] = a2 ? atom(a2) : 0;
    e.xclient.data.l[3] = 1;
    XSendEvent(dpy, DefaultRootWindow(dpy), False, SubstructureRedirectMask | SubstructureNotifyMask, &e);
}

/* ---- user32 entry points ---- */

Window FindWindowEx(Window parent, Window after, const char *cls, const char *title)
{
    unsigned long i, n;
    Window *list, found = 0;
    if (!enter()) return 0;
    list = children(parent, &n);
    i = 0;
    if (after)
    {
        while (i < n && list[i] != after) i++;
        i++;   /* past "after"; not found: nothing more */
    }
    for (; i < n && !found; i++)
    {
        x_error = 0;   /* a window closed meanwhile fails alone */
        if (matches(list[i], cls, title)) found = list[i];
    }
    free(list);
    leave();
    return found;
}

Window FindWindow(const char *cls, const char *title)
{
    return FindWindowEx(0, 0, cls, title);
}

/* Copies the caption (at most max - 1 bytes, cut on a UTF-8 character boundary) and returns its length. */
int GetWindowText(Window w, char *buf, int max)
{
    char *s;
    int len = 0;
    if (max <= 0 || !buf) return 0;
    buf[0] = 0;
    if (!enter()) return 0;
    s = caption(w);
    if (s)
    {
        len = (int)strlen(s);
        if (len > max - 1)
        {
            len = max - 1;
            while (len > 0 && ((unsigned char)s[len] & 0xC0) == 0x80) len--;
        }
        memcpy(buf, s, len);
        buf[len] = 0;
        free(s);
    }
    leave();
    return len;
}

/* Length of the caption in bytes (the size GetWindowText needs, less the terminating zero). */
int GetWindowTextLength(Window w)
{
    char *s;
    int len = 0;
    if (!enter()) return 0;
    s = caption(w);
    if (s) { len = (int)strlen(s); free(s); }
    leave();
    return len;
}

/* Screen rectangle of the window, including a window manager's frame when it has one (as Windows includes its
   border). */
int GetWindowRect(Window w, RECT *r)
{
    XWindowAttributes a;
    Window child, top;
    int x, y, ok = 0;
    if (!enter()) return 0;
    top = toplevel(w);
    if (top && top != w && wm_state(w) >= 0) w = top;   /* a managed client: take its frame */
    if (top && XGetWindowAttributes(dpy, w, &a) && !x_error
        && XTranslateCoordinates(dpy, w, a.root, -a.border_width, -a.border_width, &x, &y, &child) && !x_error)
    {
        r->Left = x;
        r->Top = y;
        r->Right = x + a.width + 2 * a.border_width;
        r->Bottom = y + a.height + 2 * a.border_width;
        ok = 1;
    }
    leave();
    return ok;
}

int IsIconic(Window w)
{
    int r;
    if (!enter()) return 0;
    r = iconic(w) && !x_error;
    leave();
    return r;
}

int IsZoomed(Window w)
{
    int r;
    if (!enter()) return 0;
    r = zoomed(w) && !x_error;
    leave();
    return r;
}

/* Returns whether the window was visible before. */
int ShowWindow(Window w, int cmd)
{
    XWindowAttributes a;
    int was, wm;
    if (!enter()) return 0;
    if (!XGetWindowAttributes(dpy, w, &a) || x_error) { leave(); return 0; }
    was = a.map_state != IsUnmapped;
    wm = has_wm();
    switch (cmd)
    {
    case SW_HIDE:
        XWithdrawWindow(dpy, w, DefaultScreen(dpy));
        break;
    case SW_MINIMIZE: case SW_SHOWMINIMIZED: case SW_SHOWMINNOACTIVE: case SW_FORCEMINIMIZE:
        if (wm) XIconifyWindow(dpy, w, DefaultScreen(dpy));
        else
        {
            /* no manager to do it: iconic state, unmapped, and so are the windows it owns */
            set_wm_state(w, IconicState);
            XUnmapWindow(dpy, w);
            for_owned(w, hide_owned);
        }
        break;
    default:   /* SW_SHOWNORMAL, SW_SHOW, SW_RESTORE, SW_MAXIMIZE, ...: shown and raised */
        if (wm)
        {
            if (cmd == SW_MAXIMIZE) net_wm_state(w, 1, "_NET_WM_STATE_MAXIMIZED_VERT", "_NET_WM_STATE_MAXIMIZED_HORZ");
            else if (zoomed(w)) net_wm_state(w, 0, "_NET_WM_STATE_MAXIMIZED_VERT", "_NET_WM_STATE_MAXIMIZED_HORZ");
            XMapRaised(dpy, w);
        }
        else
        {
            if (wm_state(w) >= 0) set_wm_state(w, NormalState);
            XMapRaised(dpy, w);
            for_owned(w, show_owned);
        }
        break;
    }
    leave();
    return was;
}

/* Only GWL_HWNDPARENT (the owner) is handled: WM_TRANSIENT_FOR of the window's top-level window names the owner,
   and with no window manager to honour it, the window is stacked right above its owner. Returns the old owner.
   The program declares the 32-bit form (int value); X window ids fit in 32 bits. */
int SetWindowLong(Window w, int index, int value)
{
    Window top, owner = (Window)(unsigned int)value, old = 0;
    if (index != GWL_HWNDPARENT || !enter()) return 0;
    top = client_toplevel(w);
    if (top)
    {
        if (!XGetTransientForHint(dpy, top, &old)) old = 0;
        if (owner)
        {
            XSetTransientForHint(dpy, top, owner);
            if (!has_wm())
            {
                XWindowChanges c;
                c.sibling = toplevel(owner);
                c.stack_mode = Above;
                if (c.sibling) XConfigureWindow(dpy, toplevel(top), CWSibling | CWStackMode, &c);
            }
        }
        else
            XDeleteProperty(dpy, top, XA_WM_TRANSIENT_FOR);
    }
    leave();
    return (int)old;
}
