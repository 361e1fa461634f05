/*
 * Keeps written log events in memory and pushes each new event, and each clear, to the registered
 * observers synchronously in registration order.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GTimeSync.EventLog
{
  public class LogEngine: ILogEngine
  {
    private List<ILogEvent> events = new List<ILogEvent>();
    private List<ILogObserver> observers;

    public void RegisterObserver(ILogObserver observer)
    {
      if (observers == null)
        observers = new List<ILogObserver>();
      // Duplicates are allowed: an observer added twice is notified twice, and Remove drops only
      // one registration.
      observers.Add(observer);
    }

    public void UnregisterObserver(ILogObserver observer)
    {
      if (observers != null)
        observers.Remove(observer);
    }

    private void postEvent(ILogEvent evt)
    {
      if (observers != null)
      {
        // Observers must not register or unregister from inside LogUpdated, because List<T> throws
        // when it changes during this foreach.
        foreach (ILogObserver observer in observers)
        {
          LogEventArgs args = new LogEventArgs(this, evt);
          observer.LogUpdated(args);
        }
      }
    }

    public void Clear()
    {
      events.Clear();
      // The ClearLog notice reaches observers but is not stored, so the list stays empty.
      postEvent(new LogEvent(LogEventKind.ClearLog, string.Empty));
    }

    public void WriteEvent(LogEventKind kind, string message)
    {
      LogEvent evt = new LogEvent(kind, message);
      events.Add(evt);
      postEvent(evt);
    }

    public void WriteException(Exception e)
    {
      WriteEvent(LogEventKind.Exception, e.Message);
    }

    public void WriteException(Exception e, bool extInfo)
    {
      // With extInfo, the full ToString, which includes the exception type and stack trace.
      WriteEvent(LogEventKind.Exception, extInfo ? e.ToString() : e.Message);
    }

    public string EventsToString()
    {
      StringBuilder sb = new StringBuilder();
      foreach (ILogEvent evt in events)
      {
        // Only messages are written, each followed by CRLF: events a and b give a\r\nb\r\n, and no
        // events give an empty string.
        sb.Append(evt.Message);
        sb.Append("\r\n");
      }
      return sb.ToString();
    }
  }
}
