/*
 * Stand-in for the modem-control lines of a serial port, for talking to stubs/controller.py.
 * A pseudo-terminal has no RTS/DTR lines, so the TIOCM* ioctls that Mono's SerialPort.Open
 * issues fail on it. Loaded with LD_PRELOAD, this library lets those calls succeed on a pty and
 * keeps the line bits per descriptor; every other ioctl goes to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int ret = real(fd, request, arg);
    if (ret == 0 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= 1024)
        return ret;
    int *bits = arg;
    switch (request) {
    case TIOCMGET: *bits = lines[fd]; return 0;
    case TIOCMSET: lines[fd] = *bits; return 0;
    case TIOCMBIS: lines[fd] |= *bits; return 0;
    case TIOCMBIC: lines[fd] &= ~*bits; return 0;
    }
    return ret;
}
