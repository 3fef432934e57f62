/*
 * Stand-in for a real serial port's modem lines, used with the stand-in radio on a pty made by
 * socat. An LD_PRELOAD library: Mono's SerialPort.Open sets DTR and RTS with the modem ioctls
 * TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, which a pty refuses with ENOTTY. Here those four
 * succeed on a terminal that refuses them (TIOCMGET reports no line set); every other call is the
 * real ioctl's.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
