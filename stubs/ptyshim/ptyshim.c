/*
 * Stand-in for the modem lines of a real serial port (RS-232 DTR/RTS/CTS/DSR/CD).
 * The device stand-in is a pseudo-terminal (./COM7 -> /dev/pts/N). Mono's SerialPort.Open
 * sets DTR/RTS through libMonoPosixHelper, whose ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * a pty refuses (ENOTTY), so Open throws "Inappropriate ioctl for device".
 * Loaded with LD_PRELOAD, this library passes every ioctl to the real one and, only when a
 * modem-line request fails on a terminal, lets it succeed: TIOCMGET answers
 * DTR|RTS|CTS|DSR|CD, the setting requests are accepted and do nothing.
 * Build: gcc -shared -fPIC -O2 -o libptyshim.so ptyshim.c -ldl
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
    int r, err;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r != -1)
        return r;
    err = errno;
    if ((err == ENOTTY || err == EINVAL) && isatty(fd)) {
        switch (request) {
        case TIOCMGET:
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    errno = err;
    return r;
}
