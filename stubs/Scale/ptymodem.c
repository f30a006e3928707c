/* Stand-in for a real serial line's modem signals: a pseudo terminal (socat pty pair) has no DTR/RTS,
   and Mono's SerialPort sets them when it opens a port. Preloaded (LD_PRELOAD) into the program
   that opens the pty, it answers those ioctls as done. Built by Scale.csproj. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
int ioctl(int fd, unsigned long req, ...) {
  va_list ap; va_start(ap, req); void *arg = va_arg(ap, void *); va_end(ap);
  static int (*real)(int, unsigned long, void *);
  if (!real) real = dlsym(RTLD_NEXT, "ioctl");
  int r = real(fd, req, arg);
  if (r < 0 && (errno == ENOTTY || errno == EINVAL) && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
    if (req == TIOCMGET) *(int *)arg = 0;
    return 0;
  }
  return r;
}
