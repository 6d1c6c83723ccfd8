/*
 * Stand-in for the camera/DVR network SDK (dhnetsdk.dll) that DHNetSDK.CS.Client declares, written
 * for this project: no device is reached. Each entry point the wrapper calls returns as a device
 * would (a login or play handle, success) and appends one line with its name and arguments to the
 * file named by DHNETSDK_LOG (when set), so a run can see what reached the SDK. A live play paints a
 * test pattern (colour bars) into the window it is given until it is stopped; Xlib is loaded at run
 * time, and without a display nothing is painted.
 */
#define _GNU_SOURCE
#include <time.h>
#include "testpattern.h"

#define MAX_PLAYS 64

static struct play plays[MAX_PLAYS];

static int next_handle = 100;

int CLIENT_Init(void *disconnect, void *user) { log_call("CLIENT_Init"); return 1; }
void CLIENT_Cleanup(void) { log_call("CLIENT_Cleanup"); }
int CLIENT_GetLastError(void) { return 0; }
int CLIENT_Logout(int login) { log_call("CLIENT_Logout %d", login); return 1; }

/* A new play handle; its window shows the test pattern until the play is stopped. */
static int start_play(void *hwnd)
{
	int handle = next_handle++;
	struct play *p = &plays[handle % MAX_PLAYS];
	if (!p->running)
	{
		p->handle = handle;
		p->tick = NULL;
		start_painting(p, hwnd);
	}
	return handle;
}

/* Stops the play's painting and waits until it is done, so that its window can be destroyed. */
static void stop_play(int play)
{
	struct play *p = &plays[play % MAX_PLAYS];
	if (p->handle == play)
		stop_painting(p);
}

int CLIENT_RealPlay(int login, int channel, void *hwnd)
{
	log_call("CLIENT_RealPlay %d %d", login, channel);
	return start_play(hwnd);
}

/* A live play of one of the channel's streams (its play type). */
int CLIENT_RealPlayEx(int login, int channel, void *hwnd, int type)
{
	log_call("CLIENT_RealPlayEx %d %d %d", login, channel, type);
	return start_play(hwnd);
}

typedef void (*playback_progress)(int handle, unsigned total, unsigned done, void *user);

/* A playback's progress: the range's seconds, and a second played for every five pictures. */
static struct
{
	playback_progress progress;
	void *user;
	unsigned total, done, pictures;
} playbacks[MAX_PLAYS];

static void report_playback(struct play *p)
{
	int i = p->handle % MAX_PLAYS;
	if (playbacks[i].progress != NULL && ++playbacks[i].pictures % 5 == 0 && playbacks[i].done < playbacks[i].total)
		playbacks[i].progress(p->handle, playbacks[i].total, ++playbacks[i].done, playbacks[i].user);
}

static long seconds_of(const int *t)
{
	struct tm tm = { 0 };
	tm.tm_year = t[0] - 1900; tm.tm_mon = t[1] - 1; tm.tm_mday = t[2];
	tm.tm_hour = t[3]; tm.tm_min = t[4]; tm.tm_sec = t[5];
	return (long)timegm(&tm);
}

/* A playback of a time range plays like a live channel: a handle, and the test pattern in its window;
   its progress goes to the callback as it plays. */
int CLIENT_PlayBackByTime(int login, int channel, int *start, int *end, void *hwnd, playback_progress pos, void *user)
{
	int handle = next_handle, i = handle % MAX_PLAYS;
	log_call("CLIENT_PlayBackByTime %d %d %04d-%02d-%02d %02d:%02d:%02d %04d-%02d-%02d %02d:%02d:%02d", login, channel,
		start[0], start[1], start[2], start[3], start[4], start[5], end[0], end[1], end[2], end[3], end[4], end[5]);
	playbacks[i].progress = pos;
	playbacks[i].user = user;
	playbacks[i].total = seconds_of(end) > seconds_of(start) ? (unsigned)(seconds_of(end) - seconds_of(start)) : 1;
	playbacks[i].done = playbacks[i].pictures = 0;
	handle = start_play(hwnd);
	if (pos != NULL && plays[i].handle == handle)
		plays[i].tick = report_playback;
	return handle;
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

/* A snapshot of a play: a 320 x 240 BMP file of the test pattern. */
int CLIENT_CapturePicture(int play, const char *path)
{
	log_call("CLIENT_CapturePicture %d %s", play, path);
	return write_test_pattern_bmp(path);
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
int CLIENT_SetVolume(int play, int volume)
{
	log_call("CLIENT_SetVolume %d %d", play, volume);
	plays[play % MAX_PLAYS].volume = volume;
	return 1;
}

/* The volume last set for the play. */
int CLIENT_GetVolume(int play) { log_call("CLIENT_GetVolume %d", play); return plays[play % MAX_PLAYS].volume; }

typedef void (*talk_data)(int talk, const void *buffer, unsigned size, unsigned char flag, void *user);

struct talk
{
	int handle;
	talk_data callback;
	void *user;
};

/* The device's side of a talk: three packets of 20 ms of 16-bit 8 kHz silence, 100 ms apart. */
static void *send_talk_audio(void *arg)
{
	struct talk *t = arg;
	static const unsigned char silence[320];
	int i;
	for (i = 0; i < 3; i++)
	{
		usleep(100000);
		t->callback(t->handle, silence, sizeof silence, 1, t->user);
	}
	free(t);
	return NULL;
}

/* A talk with the device; its audio goes to the callback when one is given. */
int CLIENT_StartTalkEx(int login, talk_data callback, void *user, int encode, int bits, int rate)
{
	struct talk *t;
	pthread_t thread;
	int handle = next_handle++;
	log_call("CLIENT_StartTalkEx %d %d %d %d", login, encode, bits, rate);
	if (callback != NULL && (t = malloc(sizeof *t)) != NULL)
	{
		t->handle = handle;
		t->callback = callback;
		t->user = user;
		if (pthread_create(&thread, NULL, send_talk_audio, t) == 0)
			pthread_detach(thread);
		else
			free(t);
	}
	return handle;
}

int CLIENT_StopTalkEx(int talk) { log_call("CLIENT_StopTalkEx %d", talk); return 1; }
int CLIENT_SetTalkMode(int mode) { log_call("CLIENT_SetTalkMode %d", mode); return 1; }
int CLIENT_TalkSendData(int talk, const void *buffer, unsigned size) { log_call("CLIENT_TalkSendData %d %u", talk, size); return (int)size; }
int CLIENT_StopPlayBack(int play) { log_call("CLIENT_StopPlayBack %d", play); stop_play(play); return 1; }
int CLIENT_FastPlayBack(int play) { log_call("CLIENT_FastPlayBack %d", play); return 1; }
int CLIENT_SlowPlayBack(int play) { log_call("CLIENT_SlowPlayBack %d", play); return 1; }
