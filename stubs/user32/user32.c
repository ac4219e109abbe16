/******************************************************************************
 * user32.dll の代用品(Linux の X11 と XTest 拡張で動く)
 * clickTest が呼ぶ RegisterHotKey、UnregisterHotKey、mouse_event だけを持つ
 * ホットキーはルートウィンドウでキーをつかみ、押されると WM_HOTKEY を
 * Mono のウィンドウへ送る(_SWF_PostMessageAtom のクライアントメッセージ)
 ******************************************************************************/
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>
#include <pthread.h>

#define WM_HOTKEY 0x312
#define MAX_HOTKEY 64

static Display *dpy;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static struct { Window hwnd; int id; long lParam; KeyCode code; unsigned int state; } hotkeys[MAX_HOTKEY];
static int count;

/* 押されたホットキーの WM_HOTKEY を登録したウィンドウへ送る */
static void *listen_keys(void *arg)
{
	XEvent ev;
	for (;;)
	{
		XNextEvent(dpy, &ev);
		if (ev.type != KeyPress)
			continue;
		pthread_mutex_lock(&lock);
		for (int i = 0; i < count; i++)
		{
			if (hotkeys[i].code == ev.xkey.keycode && hotkeys[i].state == (ev.xkey.state & (ShiftMask | ControlMask | Mod1Mask)))
			{
				XEvent msg = { 0 };
				msg.xclient.type = ClientMessage;
				msg.xclient.window = hotkeys[i].hwnd;
				msg.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
				msg.xclient.format = 32;
				msg.xclient.data.l[0] = hotkeys[i].hwnd;
				msg.xclient.data.l[1] = WM_HOTKEY;
				msg.xclient.data.l[2] = hotkeys[i].id;
				msg.xclient.data.l[3] = hotkeys[i].lParam;
				XSendEvent(dpy, hotkeys[i].hwnd, False, 0, &msg);
				XFlush(dpy);
			}
		}
		pthread_mutex_unlock(&lock);
	}
	return 0;
}

static int open_display(void)
{
	pthread_t thread;
	if (!dpy && (dpy = XOpenDisplay(0)) != 0)
		pthread_create(&thread, 0, listen_keys, 0);
	return dpy != 0;
}

/* 仮想キーコードから X のキーシンボルへ */
static KeySym keysym_of(int vk)
{
	switch (vk)
	{
	case 0x1B: return XK_Escape;
	case 0x21: return XK_Prior;
	case 0x22: return XK_Next;
	case 0x23: return XK_End;
	case 0x24: return XK_Home;
	}
	return NoSymbol;
}

/* 成功で 0 以外。同じキーの組み合わせが登録済みなら 0 */
int RegisterHotKey(Window hWnd, int id, int fsModifier, int vk)
{
	KeySym sym = keysym_of(vk);
	if (sym == NoSymbol || !open_display())
		return 0;
	unsigned int state = (fsModifier & 1 ? Mod1Mask : 0) | (fsModifier & 2 ? ControlMask : 0) | (fsModifier & 4 ? ShiftMask : 0);
	KeyCode code = XKeysymToKeycode(dpy, sym);
	pthread_mutex_lock(&lock);
	for (int i = 0; i < count; i++)
	{
		if (hotkeys[i].code == code && hotkeys[i].state == state)
		{
			pthread_mutex_unlock(&lock);
			return 0;
		}
	}
	if (count == MAX_HOTKEY)
	{
		pthread_mutex_unlock(&lock);
		return 0;
	}
	hotkeys[count].hwnd = hWnd;
	hotkeys[count].id = id;
	hotkeys[count].lParam = (long)vk << 16 | fsModifier;
	hotkeys[count].code = code;
	hotkeys[count].state = state;
	count++;
	pthread_mutex_unlock(&lock);
	XGrabKey(dpy, code, state, DefaultRootWindow(dpy), False, GrabModeAsync, GrabModeAsync);
	XFlush(dpy);
	return 1;
}

/* 成功で 0 以外。登録されていなければ 0 */
int UnregisterHotKey(Window hWnd, int id)
{
	int found = 0;
	pthread_mutex_lock(&lock);
	for (int i = 0; i < count; i++)
	{
		if (hotkeys[i].hwnd == hWnd && hotkeys[i].id == id)
		{
			XUngrabKey(dpy, hotkeys[i].code, hotkeys[i].state, DefaultRootWindow(dpy));
			XFlush(dpy);
			hotkeys[i] = hotkeys[--count];
			found = 1;
			break;
		}
	}
	pthread_mutex_unlock(&lock);
	return found;
}

/* 左右ボタンの押す・離すだけを行う(MOUSEEVENTF_LEFTDOWN 0x2、LEFTUP 0x4、RIGHTDOWN 0x8、RIGHTUP 0x10) */
void mouse_event(int dwFlags, int dx, int dy, int cButtons, int dwExtraInfo)
{
	if (!open_display())
		return;
	if (dwFlags & 0x2)
		XTestFakeButtonEvent(dpy, 1, True, CurrentTime);
	if (dwFlags & 0x4)
		XTestFakeButtonEvent(dpy, 1, False, CurrentTime);
	if (dwFlags & 0x8)
		XTestFakeButtonEvent(dpy, 3, True, CurrentTime);
	if (dwFlags & 0x10)
		XTestFakeButtonEvent(dpy, 3, False, CurrentTime);
	XFlush(dpy);
}
