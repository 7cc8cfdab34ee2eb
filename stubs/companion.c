/* Stand-in for the companion program: a top-level X window titled
   "Export - WOODTurner PRO" that waits for the LAMPRO_COPYDATA property libuser32.so's
   SendMessage sets on it, prints the four NUL-separated fields to stdout, and keeps running. */
#include <stdio.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>

int main(void)
{
	Display *dpy = XOpenDisplay(NULL);
	if (!dpy) {
		fprintf(stderr, "companion: no display\n");
		return 1;
	}
	Window w = XCreateSimpleWindow(dpy, DefaultRootWindow(dpy), 0, 0, 300, 60, 0, 0, 0xffffff);
	Atom data = XInternAtom(dpy, "LAMPRO_COPYDATA", False);
	XStoreName(dpy, w, "Export - WOODTurner PRO");
	XSelectInput(dpy, w, PropertyChangeMask);
	XMapWindow(dpy, w);
	XFlush(dpy);
	for (;;) {
		XEvent ev;
		Atom type;
		int format, field = 0;
		unsigned long n, after, i;
		unsigned char *p;
		XNextEvent(dpy, &ev);
		if (ev.type != PropertyNotify || ev.xproperty.atom != data || ev.xproperty.state != PropertyNewValue)
			continue;
		if (XGetWindowProperty(dpy, w, data, 0, 1 << 24, True, AnyPropertyType, &type, &format, &n, &after, &p) != Success || !p)
			continue;
		printf("companion: received %lu bytes\nfield 1: ", n);
		for (i = 0; i < n && field < 4; i++) {
			if (p[i])
				putchar(p[i]);
			else if (++field < 4)
				printf("\nfield %d: ", field + 1);
		}
		printf("\n");
		fflush(stdout);
		XFree(p);
	}
}
