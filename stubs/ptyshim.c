/*
 * ptyshim: a stand-in helper, not part of the program. An LD_PRELOAD shim that lets Mono's
 * SerialPort open a pseudo-terminal: SerialPort.Open sets DTR and RTS with TIOCMGET/TIOCMSET,
 * which a pseudo-terminal refuses with ENOTTY. Those modem-line calls (TIOCMGET, TIOCMSET,
 * TIOCMBIS, TIOCMBIC) are answered as a line with no signals; every other call passes through.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int rc;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return rc;
}
