/* Stand-in for user32.dll under Mono on X11: the three calls LamPro.Export2Wtp makes.
   EnumWindows walks the display's top-level windows (children of the root), GetWindowText reads
   a window's title (WM_NAME), and SendMessage(WM_COPYDATA) hands the COPYDATASTRUCT's bytes to
   the target window as its LAMPRO_COPYDATA property. Mono loads it as libuser32.so through
   LD_LIBRARY_PATH. */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>

typedef struct { void *dwData; int cbData; void *lpData; } COPYDATASTRUCT;

static Display *dpy;

static Display *display(void)
{
	if (!dpy)
		dpy = XOpenDisplay(NULL);
	return dpy;
}

int EnumWindows(int (*callback)(void *hwnd, void *lparam), void *lparam)
{
	Window root, parent, *children;
	unsigned int n, i;
	if (!display() || !XQueryTree(dpy, DefaultRootWindow(dpy), &root, &parent, &children, &n))
		return 0;
	for (i = 0; i < n; i++)
		if (!callback((void *)children[i], lparam))
			break;
	XFree(children);
	return 1;
}

int GetWindowText(void *hwnd, char *s, int max)
{
	char *name = NULL;
	s[0] = 0;
	if (max < 1 || !display() || !XFetchName(dpy, (Window)hwnd, &name) || !name)
		return 0;
	strncpy(s, name, max - 1);
	s[max - 1] = 0;
	XFree(name);
	return strlen(s);
}

int SendMessage(void *hwnd, int msg, int wparam, void *lparam)
{
	COPYDATASTRUCT *cds = lparam;
	if (msg != 0x4A || !display())
		return 0;
	XChangeProperty(dpy, (Window)hwnd, XInternAtom(dpy, "LAMPRO_COPYDATA", False), XA_STRING, 8,
		PropModeReplace, cds->lpData, cds->cbData);
	XSync(dpy, False);
	return 1;
}
