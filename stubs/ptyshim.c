/*
 * Stand-in helper, not part of E150: an LD_PRELOAD library that lets Mono's SerialPort open a
 * pseudo-terminal. SerialPort.Open sets DTR and RTS with modem-control ioctls, which a
 * pseudo-terminal refuses. When TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC fails, this wrapper
 * returns success (TIOCMGET with no line set); every other call passes through unchanged.
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
