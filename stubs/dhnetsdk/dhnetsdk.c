/*
 * Stand-in for the camera/DVR network SDK (dhnetsdk.dll) that DHNetSDK.CS.Client declares, written
 * for this project: no device is reached. Each entry point the wrapper calls returns as a device
 * would (a login or play handle, success) and appends one line with its name and arguments to the
 * file named by DHNETSDK_LOG (when set), so a run can see what reached the SDK.
 */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>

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

int CLIENT_RealPlay(int login, int channel, void *hwnd)
{
	log_call("CLIENT_RealPlay %d %d", login, channel);
	return next_handle++;
}

int CLIENT_StopRealPlay(int play) { log_call("CLIENT_StopRealPlay %d", play); return 1; }

int CLIENT_DHPTZControl(int login, int channel, int command, unsigned char p1, unsigned char p2, unsigned char p3, int stop)
{
	log_call("CLIENT_DHPTZControl %d %d %d %d %d %d %d", login, channel, command, p1, p2, p3, stop);
	return 1;
}

int CLIENT_OpenSound(int play) { log_call("CLIENT_OpenSound %d", play); return 1; }
int CLIENT_CloseSound(void) { log_call("CLIENT_CloseSound"); return 1; }
int CLIENT_SetVolume(int play, int volume) { log_call("CLIENT_SetVolume %d %d", play, volume); return 1; }
int CLIENT_StopPlayBack(int play) { log_call("CLIENT_StopPlayBack %d", play); return 1; }
int CLIENT_FastPlayBack(int play) { log_call("CLIENT_FastPlayBack %d", play); return 1; }
int CLIENT_SlowPlayBack(int play) { log_call("CLIENT_SlowPlayBack %d", play); return 1; }
