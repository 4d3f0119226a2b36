/*
 * Stand-in for a serial driver's modem-control lines, loaded with LD_PRELOAD.
 *
 * Mono's SerialPort sets RTS and DTR with TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, which a
 * pseudo-terminal answers with ENOTTY, so Open throws. This wraps ioctl: where one of those four
 * requests fails with ENOTTY it answers success (TIOCMGET gives no lines set). Every other call
 * goes to the real ioctl unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, argument);

    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }

    return result;
}
