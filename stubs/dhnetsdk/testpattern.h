/*
 * Part of the stand-ins for the camera SDKs (dhnetsdk.c, ../dhplay/dhplay.c), written for this
 * project: a play's test pattern (colour bars) painted into the X window it is given, five times a
 * second, until it is stopped (Xlib is loaded at run time; without a display nothing is painted), and
 * a snapshot of it as a BMP file; and the call log both write (one line a call, to the file named by
 * DHNETSDK_LOG when set).
 */
#include <dlfcn.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>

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

struct play
{
	int handle;
	unsigned long window;
	volatile int running;
	volatile int painting;
	int volume;
	void (*tick)(struct play *); /* called after each picture (when set) */
	pthread_t thread;
};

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
		if (p->tick != NULL)
			p->tick(p);
		usleep(200000);
	}
	free_gc(display, gc);
	close_display(display);
	p->painting = 0;
	return NULL;
}

/* Starts painting the play's window (when there is a display). */
static void start_painting(struct play *p, void *hwnd)
{
	if (hwnd != NULL && !p->running && getenv("DISPLAY") != NULL)
	{
		p->window = (unsigned long)hwnd;
		p->running = 1;
		p->painting = 1;
		if (pthread_create(&p->thread, NULL, paint_test_pattern, p) == 0)
			pthread_detach(p->thread);
		else
			p->running = p->painting = 0;
	}
}

/* Stops the play's painting and waits until it is done, so that its window can be destroyed. */
static void stop_painting(struct play *p)
{
	p->running = 0;
	while (p->painting)
		usleep(10000);
}

static void put32(unsigned char *at, unsigned value)
{
	at[0] = value; at[1] = value >> 8; at[2] = value >> 16; at[3] = value >> 24;
}

/* Writes a 320 x 240 BMP file of the test pattern; 0 when it cannot be written. */
static int write_test_pattern_bmp(const char *path)
{
	static const unsigned long colours[] = { 0xffffff, 0xffff00, 0x00ffff, 0x00ff00, 0xff00ff, 0xff0000, 0x0000ff };
	enum { WIDTH = 320, HEIGHT = 240, ROW = WIDTH * 3 };
	unsigned char header[54] = { 'B', 'M' };
	unsigned char row[ROW];
	FILE *out;
	int x, y;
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

