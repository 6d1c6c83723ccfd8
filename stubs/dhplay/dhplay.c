/*
 * Stand-in for the play SDK (dhplay.dll) that PlaySDK.Player declares, written for this project: it
 * decodes nothing. A player port opens a recording file (it must be readable), plays it by painting
 * the test pattern (colour bars) into the window it is given, and moves its position through the
 * file as a 128 kbit/s stream would while it plays (paused and stopped it stands). Each call is
 * appended with its arguments to the file named by DHNETSDK_LOG (when set), beside the network SDK's.
 */
#include <stdarg.h>
#include <sys/time.h>
#include "testpattern.h"

#define MAX_PORTS 16

struct port
{
	struct play play;
	long size;        /* bytes of the file; 0 when no file is open */
	double position;  /* bytes played */
	double since;     /* when the play last moved on; 0 while it stands */
};

static struct port ports[MAX_PORTS];

static double now(void)
{
	struct timeval tv;
	gettimeofday(&tv, NULL);
	return tv.tv_sec + tv.tv_usec / 1e6;
}

/* Brings the position up to now (16000 bytes a second while playing), at most to the file's end. */
static void advance(struct port *p)
{
	if (p->since > 0)
	{
		double t = now();
		p->position += (t - p->since) * 16000;
		p->since = t;
		if (p->position >= p->size)
		{
			p->position = p->size;
			p->since = 0;
		}
	}
}

static struct port *port_of(int port) { return port >= 0 && port < MAX_PORTS ? &ports[port] : NULL; }

int PLAY_OpenFile(int port, const char *path)
{
	struct port *p = port_of(port);
	FILE *file;
	log_call("PLAY_OpenFile %d %s", port, path);
	if (p == NULL || (file = fopen(path, "rb")) == NULL)
		return 0;
	fseek(file, 0, SEEK_END);
	p->size = ftell(file) > 0 ? ftell(file) : 1;
	fclose(file);
	p->position = 0;
	p->since = 0;
	return 1;
}

int PLAY_Play(int port, void *hwnd)
{
	struct port *p = port_of(port);
	log_call("PLAY_Play %d", port);
	if (p == NULL || p->size == 0)
		return 0;
	start_painting(&p->play, hwnd);
	if (p->since == 0)
		p->since = now();
	return 1;
}

int PLAY_Pause(int port, int pause)
{
	struct port *p = port_of(port);
	log_call("PLAY_Pause %d %d", port, pause);
	if (p == NULL || p->size == 0)
		return 0;
	advance(p);
	p->since = pause ? 0 : now();
	return 1;
}

int PLAY_Stop(int port)
{
	struct port *p = port_of(port);
	log_call("PLAY_Stop %d", port);
	if (p == NULL)
		return 0;
	stop_painting(&p->play);
	p->position = 0;
	p->since = 0;
	return 1;
}

int PLAY_CloseFile(int port)
{
	struct port *p = port_of(port);
	log_call("PLAY_CloseFile %d", port);
	if (p == NULL)
		return 0;
	stop_painting(&p->play);
	p->size = 0;
	return 1;
}

/* A picture of what the port plays: a BMP file of the test pattern. */
int PLAY_CatchPic(int port, const char *path)
{
	struct port *p = port_of(port);
	log_call("PLAY_CatchPic %d %s", port, path);
	return p != NULL && p->size != 0 && write_test_pattern_bmp(path);
}

/* The position as a part of the file (0 to 1). */
float PLAY_GetPlayPos(int port)
{
	struct port *p = port_of(port);
	if (p == NULL || p->size == 0)
		return 0;
	advance(p);
	return (float)(p->position / p->size);
}

int PLAY_SetPlayPos(int port, float part)
{
	struct port *p = port_of(port);
	log_call("PLAY_SetPlayPos %d %.2f", port, part);
	if (p == NULL || p->size == 0 || part < 0 || part > 1)
		return 0;
	advance(p);
	p->position = part * p->size;
	return 1;
}
