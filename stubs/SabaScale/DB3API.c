/* Stand-in for the Saba scale's network library DB3API.dll (ProductUpdateForSabaModelAForm): SendPLU keeps the
   products sent to a scale in its memory, the file <address>.plu in the folder $SABA_SCALES (else SabaScales in the
   current folder), one UTF-8 line a product (PluNo,name,code,price,,,,unit,,discount), where they can be read back;
   a product sent again replaces the line of its PLU number. It answers as the form reads it: 0 sent, 1 a bad list
   (a line that isn't a product, or a count that isn't the number of lines), 2 an address that isn't an IPv4
   address, 3 the memory not written. Built by SabaScale.csproj. */
#include <arpa/inet.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

/* UTF-16 to UTF-8. */
static char *narrow(const uint16_t *s)
{
  size_t n = 0;
  while (s[n]) n++;
  char *out = malloc(n * 3 + 1), *o = out;
  for (size_t i = 0; i < n; i++) {
    uint32_t c = s[i];
    if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000) c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
    if (c < 0x80) *o++ = c;
    else if (c < 0x800) *o++ = 0xC0 | c >> 6, *o++ = 0x80 | (c & 0x3F);
    else if (c < 0x10000) *o++ = 0xE0 | c >> 12, *o++ = 0x80 | (c >> 6 & 0x3F), *o++ = 0x80 | (c & 0x3F);
    else *o++ = 0xF0 | c >> 18, *o++ = 0x80 | (c >> 12 & 0x3F), *o++ = 0x80 | (c >> 6 & 0x3F), *o++ = 0x80 | (c & 0x3F);
  }
  *o = 0;
  return out;
}

/* A product line: ten fields, the PLU number and code whole numbers, the price a number. */
static int product(const char *line)
{
  const char *f[10];
  int n = 0;
  for (const char *p = line; n < 10; p++) {
    f[n++] = p;
    p = strchr(p, ',');
    if (!p) break;
  }
  if (n != 10 || strchr(f[9], ',')) return 0;
  int fields[] = { 0, 2, 3 };
  for (int i = 0; i < 3; i++) {
    const char *p = f[fields[i]];
    if (*p < '0' || *p > '9') return 0;
    while (*p >= '0' && *p <= '9') p++;
    if (fields[i] == 3 && *p == '.')
      for (p++; *p >= '0' && *p <= '9'; p++);
    if (*p != ',') return 0;
  }
  return 1;
}

static int same_plu(const char *a, const char *b) { size_t n = strcspn(a, ","); return n == strcspn(b, ",") && strncmp(a, b, n) == 0; }

int SendPLU(const char *addr, const uint16_t *list, int count)
{
  struct in_addr ip;
  if (!addr || inet_pton(AF_INET, addr, &ip) != 1) return 2;
  char *text = narrow(list), **lines = NULL, *line, *save;
  int n = 0, ok = 1;
  for (line = strtok_r(text, "\r\n", &save); line; line = strtok_r(NULL, "\r\n", &save)) {
    lines = realloc(lines, (n + 1) * sizeof *lines);
    lines[n++] = line;
    ok = ok && product(line);
  }
  if (!ok || n == 0 || n != count) { free(lines); free(text); return 1; }

  const char *dir = getenv("SABA_SCALES");
  char file[4096], kept[4100];
  if (!dir || !*dir) dir = "SabaScales";
  mkdir(dir, 0777);
  snprintf(file, sizeof file, "%s/%s.plu", dir, addr);
  snprintf(kept, sizeof kept, "%s.new", file);
  FILE *in = fopen(file, "r"), *out = fopen(kept, "w");
  int status = out ? 0 : 3;
  char old[4096];
  while (out && in && fgets(old, sizeof old, in)) {
    int replaced = 0;
    for (int i = 0; i < n; i++) replaced |= same_plu(old, lines[i]);
    if (!replaced) fputs(old, out);
  }
  for (int i = 0; out && i < n; i++) fprintf(out, "%s\n", lines[i]);
  if (in) fclose(in);
  if (out && (fclose(out) != 0 || rename(kept, file) != 0)) status = 3;
  free(lines);
  free(text);
  return status;
}
