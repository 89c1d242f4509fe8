/*
 * Stand-in for the modem-line support of a real serial port: an LD_PRELOAD library for running
 * the program under Mono against a pseudo-terminal (a socat pty pair). Mono's SerialPort reads and
 * sets the modem lines with TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, which a pty refuses with
 * ENOTTY, so Open() fails. For those four requests only, an ENOTTY failure is turned into success
 * (TIOCMGET then reports no modem lines, 0); every other call goes to the real ioctl unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyfix/libptyfix.so stubs/ptyfix/ptyfix.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list args;
    void *arg;
    int savedErrno = errno;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (real_ioctl == 0)
    {
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    }

    result = real_ioctl(fd, request, arg);

    if ((result == -1) && (errno == ENOTTY)
        && ((request == TIOCMGET) || (request == TIOCMSET) || (request == TIOCMBIS) || (request == TIOCMBIC)))
    {
        if ((request == TIOCMGET) && (arg != 0))
        {
            *(int *)arg = 0;
        }
        errno = savedErrno;
        result = 0;
    }

    return result;
}
