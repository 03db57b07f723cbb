/*
 * ptymodem.c - stand-in for the modem lines of the LED board's serial port.
 *
 * The LED board and its COM port are a device we don't have: socat's pseudo-terminal pair plays
 * the port. Mono's SerialPort.Open() reads and sets the DTR/RTS lines with the ioctls TIOCMGET and
 * TIOCMSET, which a pty doesn't have (ENOTTY), so Open() throws "Inappropriate ioctl for device".
 * Preloaded into mono (LD_PRELOAD), this answers those two ioctls where the device has no modem
 * lines (TIOCMGET: no line set; TIOCMSET: accepted) and passes every other call through.
 * The kernel's pty also refuses a character size other than 8 bits (tcsetattr: EINVAL), so the
 * panel's 7 data bits could not be chosen: there the pty takes the settings with 8 bits.
 *
 * Build: gcc -shared -fPIC -o stubs/ptymodem.so stubs/ptymodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>
#include <termios.h>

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

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios bytes;
    int result;

    if (real_tcsetattr == NULL)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    result = real_tcsetattr(fd, actions, settings);
    if (result == -1 && errno == EINVAL && (settings->c_cflag & CSIZE) != CS8) {
        bytes = *settings;
        bytes.c_cflag = (bytes.c_cflag & ~CSIZE) | CS8;
        result = real_tcsetattr(fd, actions, &bytes);
    }
    return result;
}
