/* Stand-in for the modem lines of a serial cable. Mono's SerialPort reads and sets DTR and RTS
   with TIOCMGET and TIOCMSET, which a pseudo-terminal refuses with ENOTTY. Loaded with LD_PRELOAD,
   this answers them on such a line as a cable with no modem lines would: no line set, and a set
   that changes nothing. Every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
