/* Stand-in for coredll.dll, the Windows CE system library, for the three clock functions that
 * Core/WMApi.cs imports. Built into libcoredll.so beside GTimeSync.exe, where Mono finds it under
 * the name "coredll.dll". The device clock is kept as an offset from the machine clock, in the file
 * ~/.coredll_clock_offset, so that a later run sees the clock that an earlier one set; the
 * machine's own clock is never touched. */
#define _DEFAULT_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

typedef struct {
  unsigned short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

static const char *offset_file(void)
{
  static char path[4096];
  const char *home = getenv("HOME");
  snprintf(path, sizeof path, "%s/.coredll_clock_offset", home ? home : ".");
  return path;
}

/* milliseconds since the epoch, machine clock */
static long long machine_ms(void)
{
  struct timespec ts;
  clock_gettime(CLOCK_REALTIME, &ts);
  return (long long)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

static long long read_offset(void)
{
  long long offset = 0;
  FILE *f = fopen(offset_file(), "r");
  if (f) {
    if (fscanf(f, "%lld", &offset) != 1)
      offset = 0;
    fclose(f);
  }
  return offset;
}

static unsigned int set_clock_ms(long long ms)
{
  FILE *f = fopen(offset_file(), "w");
  if (!f)
    return 0;
  fprintf(f, "%lld\n", ms - machine_ms());
  return fclose(f) == 0;
}

static void to_tm(const SYSTEMTIME *st, struct tm *tm)
{
  memset(tm, 0, sizeof *tm);
  tm->tm_year = st->wYear - 1900;
  tm->tm_mon = st->wMonth - 1;
  tm->tm_mday = st->wDay;
  tm->tm_hour = st->wHour;
  tm->tm_min = st->wMinute;
  tm->tm_sec = st->wSecond;
  tm->tm_isdst = -1;
}

unsigned int GetLocalTime(SYSTEMTIME *st)
{
  long long ms = machine_ms() + read_offset();
  time_t secs = (time_t)(ms / 1000);
  struct tm tm;
  localtime_r(&secs, &tm);
  st->wYear = tm.tm_year + 1900;
  st->wMonth = tm.tm_mon + 1;
  st->wDayOfWeek = tm.tm_wday;
  st->wDay = tm.tm_mday;
  st->wHour = tm.tm_hour;
  st->wMinute = tm.tm_min;
  st->wSecond = tm.tm_sec;
  st->wMilliseconds = ms % 1000;
  return 1;
}

/* the time given is UTC */
unsigned int SetSystemTime(const SYSTEMTIME *st)
{
  struct tm tm;
  to_tm(st, &tm);
  return set_clock_ms((long long)timegm(&tm) * 1000 + st->wMilliseconds);
}

/* the time given is local */
unsigned int SetLocalTime(const SYSTEMTIME *st)
{
  struct tm tm;
  to_tm(st, &tm);
  return set_clock_ms((long long)mktime(&tm) * 1000 + st->wMilliseconds);
}
