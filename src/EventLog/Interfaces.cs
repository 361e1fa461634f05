/*
 * Declares an observer-style log contract: an ILogEngine takes ILogObserver registrations and
 * records entries, each pairing a LogEventKind with a message, and observers receive LogUpdated
 * calls carrying LogEventArgs.
 */
using System;

namespace GTimeSync.EventLog
{
    public interface ILogObserver
    {
        void LogUpdated(LogEventArgs e);
    }

    public enum LogEventKind
    {
        /// <summary>
        /// Listed alongside the entry kinds, so clearing the log can be expressed as an event
        /// value.
        /// </summary>
        ClearLog,
        Info,
        Warning,
        Error,
        Exception
    }

    public interface ILogEvent
    {
        LogEventKind Kind { get; set; }
        string Message { get; set; }
    }

    public interface ILogEngine
    {
        void RegisterObserver(ILogObserver observer);
        void UnregisterObserver(ILogObserver observer);
        void Clear();
        void WriteEvent(LogEventKind kind, string message);
        void WriteException(Exception e);
        void WriteException(Exception e, bool extInfo);
        string EventsToString();
    }
}
