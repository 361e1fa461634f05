/*
 * Converts between DateTime and the SYSTEMTIME structure passed to the WMApi calls that read the
 * local clock and set the system clock.
 */
using System;

namespace GTimeSync.Core
{
  public static class WMSystemTime
  {
    public static DateTime GetLocalTime()
    {
      SYSTEMTIME st = new SYSTEMTIME();
      WMApi.GetLocalTime(ref st);
      return new DateTime(st.wYear, st.wMonth, st.wDay, st.wHour, st.wMinute, st.wSecond, st.wMilliseconds);
    }

    public static void SetSystemTime(DateTime dt)
    {
      SYSTEMTIME st = new SYSTEMTIME();
      st.wYear = (ushort)dt.Year;
      st.wMonth = (ushort)dt.Month;
      st.wDayOfWeek = 0; //Sunday
      st.wDay = (ushort)dt.Day;
      st.wHour = (ushort)dt.Hour;
      st.wMinute = (ushort)dt.Minute;
      st.wSecond = (ushort)dt.Second;
      // Only whole seconds are set: the milliseconds of dt are dropped.
      st.wMilliseconds = 0;
      WMApi.SetSystemTime(ref st);
    }
  }
}
