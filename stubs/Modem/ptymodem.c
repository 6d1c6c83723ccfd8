/*
 * Part of the modem stand-in, written for this project: a pseudo-terminal has no modem-control
 * lines, and Mono's SerialPort sets DTR and RTS when it opens a port, so the open fails there
 * ("Inappropriate ioctl for device"). Preloaded (LD_PRELOAD) into the program that opens the modem,
 * this answers those ioctls on a pseudo-terminal as a port whose lines are all off; every other call
 * goes to the C library as it is.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*next)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int result;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!next)
		next = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	result = next(fd, request, arg);
	if (result < 0 && errno == ENOTTY
	    && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET && arg)
			*(int *)arg = 0;
		return 0;
	}
	return result;
}
