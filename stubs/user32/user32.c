/*
 * Stand-in for the Windows window API (user32.dll and dwmapi.dll) that EVNODOR's CWin32API declares.
 * Built as libuser32.so and libdwmapi.so, which Mono loads for [DllImport("user32.dll")] and
 * [DllImport("dwmapi.dll")]. The window system here is X11, so window handles are X window IDs and
 * every answer comes from the X server through Xlib. Not part of the product.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

#define GA_PARENT 1
#define GA_ROOT 2
#define GA_ROOTOWNER 3
#define E_NOTIMPL ((int32_t)0x80004001)

typedef struct { int32_t x; int32_t y; } POINT;
typedef struct { int32_t left; int32_t top; int32_t right; int32_t bottom; } RECT;
typedef int32_t (*WNDENUMPROC)(intptr_t hWnd, intptr_t lParam);

static Display *display;
static int failed;

static int onError(Display *d, XErrorEvent *e)
{
    (void)d; (void)e;
    failed = 1;
    return 0;
}

static Display *getDisplay(void)
{
    if (!display) {
        display = XOpenDisplay(NULL);
        XSetErrorHandler(onError);
    }
    failed = 0;
    return display;
}

/* The parent of w, or None when w is the root or not a window. */
static Window parentOf(Display *d, Window w)
{
    Window root = None, parent = None, *children = NULL;
    unsigned int n = 0;
    if (!XQueryTree(d, w, &root, &parent, &children, &n) || failed) {
        return None;
    }
    if (children) {
        XFree(children);
    }
    return parent;
}

/* Copies UTF-8 text into a UTF-16 buffer of max units, NUL included; returns the units written. */
static int copyText(const unsigned char *s, uint16_t *buf, int max)
{
    int n = 0;
    if (max <= 0) {
        return 0;
    }
    while (s && *s && n < max - 1) {
        uint32_t c = *s++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        c &= more ? (0x3F >> more) : 0x7F;
        while (more-- > 0 && (*s & 0xC0) == 0x80) {
            c = (c << 6) | (*s++ & 0x3F);
        }
        if (c >= 0x10000) {
            if (n + 2 > max - 1) {
                break;
            }
            c -= 0x10000;
            buf[n++] = (uint16_t)(0xD800 | (c >> 10));
            c = 0xDC00 | (c & 0x3FF);
        }
        buf[n++] = (uint16_t)c;
    }
    buf[n] = 0;
    return n;
}

intptr_t WindowFromPoint(POINT p)
{
    Display *d = getDisplay();
    Window root, w, child;
    int x, y;
    if (!d) {
        return 0;
    }
    root = DefaultRootWindow(d);
    w = root;
    while (XTranslateCoordinates(d, root, w, p.x, p.y, &x, &y, &child) && child != None && !failed) {
        w = child;
    }
    return (intptr_t)w;
}

intptr_t GetParent(intptr_t hWnd)
{
    Display *d = getDisplay();
    Window parent;
    if (!d) {
        return 0;
    }
    parent = parentOf(d, (Window)hWnd);
    return parent == DefaultRootWindow(d) ? 0 : (intptr_t)parent;
}

intptr_t GetAncestor(intptr_t hWnd, uint32_t gaFlags)
{
    Display *d = getDisplay();
    Window root, w = (Window)hWnd, parent;
    if (!d) {
        return 0;
    }
    if (gaFlags == GA_PARENT) {
        return (intptr_t)parentOf(d, w);
    }
    if (gaFlags != GA_ROOT && gaFlags != GA_ROOTOWNER) {
        return 0;
    }
    root = DefaultRootWindow(d);
    while ((parent = parentOf(d, w)) != None && parent != root) {
        w = parent;
    }
    return failed ? 0 : (intptr_t)w;
}

int32_t GetWindowTextW(intptr_t hWnd, uint16_t *lpString, int32_t nMaxCount)
{
    Display *d = getDisplay();
    XTextProperty prop;
    char **list = NULL;
    int count = 0, n = 0;
    if (!d || !XGetWMName(d, (Window)hWnd, &prop) || failed) {
        return copyText(NULL, lpString, nMaxCount);
    }
    if (Xutf8TextPropertyToTextList(d, &prop, &list, &count) >= Success && count > 0) {
        n = copyText((const unsigned char *)list[0], lpString, nMaxCount);
        XFreeStringList(list);
    } else {
        n = copyText(NULL, lpString, nMaxCount);
    }
    XFree(prop.value);
    return n;
}

int32_t GetClassNameW(intptr_t hWnd, uint16_t *lpClassName, int32_t nMaxCount)
{
    Display *d = getDisplay();
    XClassHint hint;
    int n;
    if (!d || !XGetClassHint(d, (Window)hWnd, &hint) || failed) {
        return copyText(NULL, lpClassName, nMaxCount);
    }
    n = copyText((const unsigned char *)hint.res_class, lpClassName, nMaxCount);
    XFree(hint.res_name);
    XFree(hint.res_class);
    return n;
}

int32_t GetWindowRect(intptr_t hWnd, RECT *lpRect)
{
    Display *d = getDisplay();
    XWindowAttributes a;
    Window child;
    int x, y;
    if (!d || !XGetWindowAttributes(d, (Window)hWnd, &a) || failed) {
        return 0;
    }
    if (!XTranslateCoordinates(d, (Window)hWnd, a.root, -a.border_width, -a.border_width, &x, &y, &child) || failed) {
        return 0;
    }
    lpRect->left = x;
    lpRect->top = y;
    lpRect->right = x + a.width + 2 * a.border_width;
    lpRect->bottom = y + a.height + 2 * a.border_width;
    return 1;
}

/* Calls proc for every descendant of w, depth first; returns 0 once proc has returned 0. */
static int enumChildren(Display *d, Window w, WNDENUMPROC proc, intptr_t lParam)
{
    Window root, parent, *children = NULL;
    unsigned int n = 0, i;
    int go = 1;
    if (!XQueryTree(d, w, &root, &parent, &children, &n) || failed) {
        return 1;
    }
    for (i = 0; i < n && go; i++) {
        go = proc((intptr_t)children[i], lParam) && enumChildren(d, children[i], proc, lParam);
    }
    if (children) {
        XFree(children);
    }
    return go;
}

int32_t EnumChildWindows(intptr_t hWndParent, WNDENUMPROC lpEnumFunc, intptr_t lParam)
{
    Display *d = getDisplay();
    if (!d) {
        return 0;
    }
    enumChildren(d, hWndParent ? (Window)hWndParent : DefaultRootWindow(d), lpEnumFunc, lParam);
    return 1;
}

/* dwmapi: there is no desktop composition here, so callers fall back to GetWindowRect. */
int32_t DwmIsCompositionEnabled(int32_t *pfEnabled)
{
    *pfEnabled = 0;
    return 0;
}

int32_t DwmGetWindowAttribute(intptr_t hWnd, uint32_t dwAttribute, void *pvAttribute, uint32_t cbAttribute)
{
    (void)hWnd; (void)dwAttribute; (void)pvAttribute; (void)cbAttribute;
    return E_NOTIMPL;
}
