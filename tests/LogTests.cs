/*
 * Exercises the static Log through its observer hook, its text dump, saving to a file and handing
 * the log to the mail client. Each test calls Log.Clear first so that events left by other tests
 * are not in the expected text. The class is itself the observer and records the kind of each
 * event it sees, in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GTimeSync.EventLog;
using Xunit;

namespace GTimeSync.Tests
{
  public class LogTests : ILogObserver
  {
    /// <summary>
    /// Holds event kinds in arrival order. Because Clear runs after RegisterObserver, ClearLog is
    /// the first kind recorded.
    /// </summary>
    private readonly List<LogEventKind> seen = new List<LogEventKind>();

    void ILogObserver.LogUpdated(LogEventArgs e)
    {
      seen.Add(e.LogEvent.Kind);
    }

    [Fact]
    public void ObserverSeesEachEventAndTheClear()
    {
      Log.RegisterObserver(this);
      Log.Clear();
      Log.WriteInfo("i");
      Log.WriteWarning("w");
      Log.WriteError("e");
      Log.WriteException(new Exception("x"));
      // Unregistering before the asserts keeps log writes from other tests out of this list.
      Log.UnregisterObserver(this);

      Assert.Equal("ClearLog Info Warning Error Exception", string.Join(" ", seen));
      // The exception adds only its message, and every event ends with CRLF.
      Assert.Equal("i\r\nw\r\ne\r\nx\r\n", Log.EventsToString());
    }

    [Fact]
    public void SaveToFileWritesOneMessagePerLine()
    {
      string file = Path.GetTempFileName();
      Log.Clear();
      Log.WriteInfo("first");
      Log.WriteError("second");
      Log.SaveToFile(file);
      Assert.Equal(new[] { "first", "second" }, File.ReadAllLines(file));
    }

    [Fact]
    public void MailToHandsTheLogToTheMailClient()
    {
      string marker = Guid.NewGuid().ToString("N");
      string outbox = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "tmail_outbox.txt");
      Log.Clear();
      Log.WriteInfo(marker);
      Log.WriteInfo("a&b #1");
      Log.MailTo("author@mail.example", "subject");

      // The body is escaped, so its ampersands, hash signs and line breaks stay in it.
      string expected = "mailto:author@mail.example?subject=subject&body=" + marker + "%0D%0Aa%26b%20%231%0D%0A";
      Assert.Contains(expected, Peers.WaitFor(outbox, expected));
    }
  }
}
