/* Stand-in for the caller ID device's library POS_CIDR.dll (Model/Data/CIDR.cs, InvoiceForm): the device is found,
   with one line. A call comes in when the file named by $CIDR_CALL (read when the callback is registered) holds a
   phone number on a line of its own, written by a test or a try: the file is emptied and the registered callback
   gets line 1 and "C<number>,<hhmm>", on the device's own thread. Built by CallerId.csproj. */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <stdlib.h>
#include <time.h>
#include <unistd.h>

typedef void (*callback)(int line, const uint16_t *msg);
static callback volatile registered;
static char calls[4096];
static uint16_t info[64];

static void widen(uint16_t *to, const char *from) { while ((*to++ = (unsigned char)*from++)); }

const uint16_t *CIDR_Info(void)
{
  widen(info, "POS caller ID stand-in\r\nversion 1.0\r\nlines: 1\r\n");
  return info;
}

static void *ring(void *unused)
{
  for (;; usleep(200000)) {
    char number[64] = "";
    FILE *f = registered && *calls ? fopen(calls, "r+") : NULL;
    if (!f) continue;
    if (!fgets(number, sizeof number, f) || !strchr(number, '\n')) { fclose(f); continue; }
    if (ftruncate(fileno(f), 0) != 0) { fclose(f); continue; }
    fclose(f);
    number[strcspn(number, "\r\n")] = 0;
    if (!*number) continue;
    char text[96];
    uint16_t msg[96];
    time_t now = time(NULL);
    struct tm t;
    localtime_r(&now, &t);
    snprintf(text, sizeof text, "C%s,%02d%02d", number, t.tm_hour, t.tm_min);
    widen(msg, text);
    registered(1, msg);
  }
  return unused;
}

int CIDR_RegisterEvent(callback cb, int mask)
{
  static pthread_t device;
  const char *file = getenv("CIDR_CALL");
  snprintf(calls, sizeof calls, "%s", file ? file : "");
  registered = cb;
  if (!device && pthread_create(&device, NULL, ring, NULL) != 0) return -1;
  (void)mask;
  return 0;
}
