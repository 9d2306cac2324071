/*
 * tablewindow: a stand-in for a poker client's table window (the HUD looks for those), used because no poker
 * client exists on this host. A plain green X window whose WM_CLASS is CLASS and whose caption (WM_NAME and
 * _NET_WM_NAME) is CAPTION; it stays open until killed, and moves by +50,+30 on each SIGUSR1.
 * Usage: tablewindow CLASS "CAPTION" [x y w h]   (prints its window id, e.g. 0x200001, on stdout)
 */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static volatile sig_atomic_t moves;

static void on_usr1(int sig) { (void)sig; moves++; }

int main(int argc, char **argv)
{
    Display *d;
    Window w;
    XClassHint ch;
    XSizeHints sh;
    XColor green, exact;
    int x = 100, y = 100, width = 800, height = 550;

    if (argc != 3 && argc != 7) { fprintf(stderr, "usage: %s CLASS \"CAPTION\" [x y w h]\n", argv[0]); return 2; }
    if (argc == 7) { x = atoi(argv[3]); y = atoi(argv[4]); width = atoi(argv[5]); height = atoi(argv[6]); }
    if (!(d = XOpenDisplay(NULL))) { fprintf(stderr, "tablewindow: cannot open display\n"); return 1; }

    XAllocNamedColor(d, DefaultColormap(d, DefaultScreen(d)), "dark green", &green, &exact);
    w = XCreateSimpleWindow(d, DefaultRootWindow(d), x, y, width, height, 0, 0, green.pixel);
    ch.res_name = argv[1];
    ch.res_class = argv[1];
    XSetClassHint(d, w, &ch);
    XStoreName(d, w, argv[2]);
    XChangeProperty(d, w, XInternAtom(d, "_NET_WM_NAME", False), XInternAtom(d, "UTF8_STRING", False), 8,
                    PropModeReplace, (unsigned char *)argv[2], (int)strlen(argv[2]));
    sh.flags = USPosition | USSize;
    sh.x = x; sh.y = y; sh.width = width; sh.height = height;
    XSetWMNormalHints(d, w, &sh);
    XMapWindow(d, w);
    XFlush(d);
    printf("0x%lx\n", w);
    fflush(stdout);

    signal(SIGUSR1, on_usr1);
    for (;;)
    {
        struct pollfd p = { ConnectionNumber(d), POLLIN, 0 };
        poll(&p, 1, 100);
        while (XPending(d)) { XEvent e; XNextEvent(d, &e); }
        for (; moves > 0; moves--)
        {
            x += 50; y += 30;
            XMoveWindow(d, w, x, y);
            XFlush(d);
        }
    }
}
