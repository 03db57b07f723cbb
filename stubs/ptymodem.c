/*
 * ptymodem.c - stand-in for the modem lines of the LED board's serial port.
 *
 * The LED board and its COM port are a device we don't have: socat's pseudo-terminal pair plays
 * the port. Mono's SerialPort.Open() reads and sets the DTR/RTS lines with the ioctls TIOCMGET and
 * TIOCMSET, which a pty doesn't have (ENOTTY), so Open() throws "Inappropriate ioctl for device".
 * Preloaded into mono (LD_PRELOAD), this answers those two ioctls where the device has no modem
 * lines (TIOCMGET: no line set; TIOCMSET: accepted) and passes every other call through.
 *
 * Build: gcc -shared -fPIC -o stubs/ptymodem.so stubs/ptymodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
