/*
 * Stand-in for the camera/DVR network SDK (dhnetsdk.dll) that DHNetSDK.CS.Client declares, written
 * for this project: no device is reached. Each entry point the wrapper calls returns as a device
 * would (a login or play handle, success) and appends one line with its name and arguments to the
 * file named by DHNETSDK_LOG (when set), so a run can see what reached the SDK. A live play paints a
 * test pattern (colour bars) into the window it is given until it is stopped; Xlib is loaded at run
 * time, and without a display nothing is painted.
 */
#include <dlfcn.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>

#define MAX_PLAYS 64

struct play
{
	int handle;
	unsigned long window;
	volatile int running;
	volatile int painting;
	pthread_t thread;
};

static struct play plays[MAX_PLAYS];

/* Paints colour bars into the play's X window five times a second while the play runs. */
static void *paint_test_pattern(void *arg)
{
	static const unsigned long colours[] = { 0xffffff, 0xffff00, 0x00ffff, 0x00ff00, 0xff00ff, 0xff0000, 0x0000ff };
	struct play *p = arg;
	void *x11 = dlopen("libX11.so.6", RTLD_NOW);
	void *(*open_display)(const char *);
	void *(*create_gc)(void *, unsigned long, unsigned long, void *);
	int (*set_foreground)(void *, void *, unsigned long);
	int (*fill_rectangle)(void *, unsigned long, void *, int, int, unsigned, unsigned);
	int (*get_geometry)(void *, unsigned long, unsigned long *, int *, int *, unsigned *, unsigned *, unsigned *, unsigned *);
	int (*flush)(void *);
	int (*free_gc)(void *, void *);
	int (*close_display)(void *);
	void *display, *gc;
	if (x11 == NULL)
	{
		p->painting = 0;
		return NULL;
	}
	open_display = dlsym(x11, "XOpenDisplay");
	create_gc = dlsym(x11, "XCreateGC");
	set_foreground = dlsym(x11, "XSetForeground");
	fill_rectangle = dlsym(x11, "XFillRectangle");
	get_geometry = dlsym(x11, "XGetGeometry");
	flush = dlsym(x11, "XFlush");
	free_gc = dlsym(x11, "XFreeGC");
	close_display = dlsym(x11, "XCloseDisplay");
	if ((display = open_display(NULL)) == NULL)
	{
		p->painting = 0;
		return NULL;
	}
	gc = create_gc(display, p->window, 0, NULL);
	while (p->running)
	{
		unsigned long root;
		int x, y, i;
		unsigned width, height, border, depth;
		if (!get_geometry(display, p->window, &root, &x, &y, &width, &height, &border, &depth))
			break;
		for (i = 0; i < 7; i++)
		{
			set_foreground(display, gc, colours[i]);
			fill_rectangle(display, p->window, gc, i * (int)width / 7, 0, width / 7 + 1, height);
		}
		flush(display);
		usleep(200000);
	}
	free_gc(display, gc);
	close_display(display);
	p->painting = 0;
	return NULL;
}

static int next_handle = 100;

static void log_call(const char *format, ...)
{
	const char *path = getenv("DHNETSDK_LOG");
	FILE *file;
	va_list ap;
	if (path == NULL || (file = fopen(path, "a")) == NULL)
		return;
	va_start(ap, format);
	vfprintf(file, format, ap);
	va_end(ap);
	fputc('\n', file);
	fclose(file);
}

int CLIENT_Init(void *disconnect, void *user) { log_call("CLIENT_Init"); return 1; }
void CLIENT_Cleanup(void) { log_call("CLIENT_Cleanup"); }
int CLIENT_GetLastError(void) { return 0; }
int CLIENT_Logout(int login) { log_call("CLIENT_Logout %d", login); return 1; }

/* A new play handle; its window shows the test pattern until the play is stopped. */
static int start_play(void *hwnd)
{
	int handle = next_handle++;
	struct play *p = &plays[handle % MAX_PLAYS];
	if (hwnd != NULL && !p->running && getenv("DISPLAY") != NULL)
	{
		p->handle = handle;
		p->window = (unsigned long)hwnd;
		p->running = 1;
		p->painting = 1;
		if (pthread_create(&p->thread, NULL, paint_test_pattern, p) == 0)
			pthread_detach(p->thread);
		else
			p->running = p->painting = 0;
	}
	return handle;
}

/* Stops the play's painting and waits until it is done, so that its window can be destroyed. */
static void stop_play(int play)
{
	struct play *p = &plays[play % MAX_PLAYS];
	if (p->handle != play)
		return;
	p->running = 0;
	while (p->painting)
		usleep(10000);
}

int CLIENT_RealPlay(int login, int channel, void *hwnd)
{
	log_call("CLIENT_RealPlay %d %d", login, channel);
	return start_play(hwnd);
}

/* A playback of a time range plays like a live channel: a handle, and the test pattern in its window. */
int CLIENT_PlayBackByTime(int login, int channel, int *start, int *end, void *hwnd, void *pos, void *user)
{
	log_call("CLIENT_PlayBackByTime %d %d %04d-%02d-%02d %02d:%02d:%02d %04d-%02d-%02d %02d:%02d:%02d", login, channel,
		start[0], start[1], start[2], start[3], start[4], start[5], end[0], end[1], end[2], end[3], end[4], end[5]);
	return start_play(hwnd);
}

/* The record file description handed to a download's progress callback. */
struct record_file
{
	unsigned ch;
	char filename[128];
	unsigned size;
	int start[6];
	int end[6];
};

typedef void (*download_progress)(int handle, int total, int done, int index, struct record_file file, void *user);

/* A download by time writes a small recording file describing the range, then reports it done. */
int CLIENT_DownloadByTime(int login, int channel, int type, int *start, int *end, const char *path, download_progress progress, void *user)
{
	int handle = next_handle++, i;
	struct record_file file = { 0 };
	FILE *out;
	log_call("CLIENT_DownloadByTime %d %d %d %04d-%02d-%02d %02d:%02d:%02d %04d-%02d-%02d %02d:%02d:%02d %s", login, channel, type,
		start[0], start[1], start[2], start[3], start[4], start[5], end[0], end[1], end[2], end[3], end[4], end[5], path);
	if ((out = fopen(path, "w")) == NULL)
		return 0;
	fprintf(out, "dhnetsdk stand-in recording: channel %d, %04d-%02d-%02d %02d:%02d:%02d to %04d-%02d-%02d %02d:%02d:%02d\n", channel,
		start[0], start[1], start[2], start[3], start[4], start[5], end[0], end[1], end[2], end[3], end[4], end[5]);
	fclose(out);
	file.ch = channel;
	snprintf(file.filename, sizeof file.filename, "%s", path);
	file.size = 1;
	for (i = 0; i < 6; i++)
	{
		file.start[i] = start[i];
		file.end[i] = end[i];
	}
	if (progress != NULL)
		progress(handle, 1, 1, 0, file, user);
	return handle;
}

int CLIENT_StopDownload(int download) { log_call("CLIENT_StopDownload %d", download); return 1; }

static void put32(unsigned char *at, unsigned value)
{
	at[0] = value; at[1] = value >> 8; at[2] = value >> 16; at[3] = value >> 24;
}

/* A snapshot of a play: a 320 x 240 BMP file of the test pattern. */
int CLIENT_CapturePicture(int play, const char *path)
{
	static const unsigned long colours[] = { 0xffffff, 0xffff00, 0x00ffff, 0x00ff00, 0xff00ff, 0xff0000, 0x0000ff };
	enum { WIDTH = 320, HEIGHT = 240, ROW = WIDTH * 3 };
	unsigned char header[54] = { 'B', 'M' };
	unsigned char row[ROW];
	FILE *out;
	int x, y;
	log_call("CLIENT_CapturePicture %d %s", play, path);
	if ((out = fopen(path, "wb")) == NULL)
		return 0;
	put32(header + 2, sizeof header + ROW * HEIGHT);
	put32(header + 10, sizeof header);
	put32(header + 14, 40);
	put32(header + 18, WIDTH);
	put32(header + 22, HEIGHT);
	header[26] = 1;
	header[28] = 24;
	put32(header + 34, ROW * HEIGHT);
	fwrite(header, 1, sizeof header, out);
	for (x = 0; x < WIDTH; x++)
	{
		unsigned long colour = colours[x * 7 / WIDTH];
		row[x * 3] = colour & 0xff;
		row[x * 3 + 1] = (colour >> 8) & 0xff;
		row[x * 3 + 2] = (colour >> 16) & 0xff;
	}
	for (y = 0; y < HEIGHT; y++)
		fwrite(row, 1, ROW, out);
	fclose(out);
	return 1;
}

int CLIENT_PausePlayBack(int play, int pause) { log_call("CLIENT_PausePlayBack %d %d", play, pause); return 1; }

int CLIENT_StopRealPlay(int play)
{
	log_call("CLIENT_StopRealPlay %d", play);
	stop_play(play);
	return 1;
}

int CLIENT_DHPTZControl(int login, int channel, int command, unsigned char p1, unsigned char p2, unsigned char p3, int stop)
{
	log_call("CLIENT_DHPTZControl %d %d %d %d %d %d %d", login, channel, command, p1, p2, p3, stop);
	return 1;
}

int CLIENT_OpenSound(int play) { log_call("CLIENT_OpenSound %d", play); return 1; }
int CLIENT_CloseSound(void) { log_call("CLIENT_CloseSound"); return 1; }
int CLIENT_SetVolume(int play, int volume) { log_call("CLIENT_SetVolume %d %d", play, volume); return 1; }
int CLIENT_StopPlayBack(int play) { log_call("CLIENT_StopPlayBack %d", play); stop_play(play); return 1; }
int CLIENT_FastPlayBack(int play) { log_call("CLIENT_FastPlayBack %d", play); return 1; }
int CLIENT_SlowPlayBack(int play) { log_call("CLIENT_SlowPlayBack %d", play); return 1; }
