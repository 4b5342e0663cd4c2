/* STAND-IN helper: a pseudo-terminal has no modem-control lines, so Mono's SerialPort.Open fails
 * on one when it sets DTR/RTS. Loaded with LD_PRELOAD by stubs/with-device, this wraps ioctl and,
 * for the modem-line requests only, turns "not a tty" (ENOTTY) into success with no lines set. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && argument)
            *(int *)argument = 0;
        errno = 0;
        return 0;
    }
    return result;
}
