/*
 * Static entry point for the application log. Every call is forwarded to one ILogEngine instance
 * created on first use, so all callers share the same event list and observers. It can also write
 * the log text to a file, optionally picked in a save dialog, or hand it to the device mail
 * program.
 */
using System;
using GTimeSync.Forms;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace GTimeSync.EventLog
{
  public static class Log
  {
    private static ILogEngine m_engine;
    private static ILogEngine engine
    {
      get 
      {
        // Created on first access, so no setup call is needed before logging.
        if (m_engine == null)
          m_engine = new LogEngine();
        return m_engine;
      }
    }

    public static void RegisterObserver(ILogObserver observer)
    {
      engine.RegisterObserver(observer);
    }

    public static void UnregisterObserver(ILogObserver observer)
    {
      engine.UnregisterObserver(observer);
    }

    #region Operations
    public static void Clear()
    {
      engine.Clear();
    }

    public static void WriteInfo(string message)
    {
      engine.WriteEvent(LogEventKind.Info, message);
    }

    public static void WriteWarning(string message)
    {
      engine.WriteEvent(LogEventKind.Warning, message);
    }

    public static void WriteError(string message)
    {
      engine.WriteEvent(LogEventKind.Error, message);
    }

    public static void WriteException(Exception e)
    {
      engine.WriteException(e);
    }

    public static void WriteException(Exception e, bool extInfo)
    {
      engine.WriteException(e, extInfo);
    }

    public static string EventsToString()
    {
      return engine.EventsToString();
    }

    public static void SaveToFileDialog(string fileName)
    {
      SaveFileDialog dlg = new SaveFileDialog();
      dlg.FileName = fileName;
      dlg.Filter = "Text|*.txt";
      // fileName is only the suggested name; cancelling writes nothing.
      if (dlg.ShowDialog() == DialogResult.OK)
        SaveToFile(dlg.FileName);
    }
    
    public static void SaveToFile(string fileName)
    {
      // StreamWriter opened with a path overwrites an existing file.
      using (StreamWriter stream = new StreamWriter(fileName))
      {
        stream.Write(EventsToString());
      }
    }

    public static void MailTo(string address, string subject)
    {
      ProcessStartInfo p = new ProcessStartInfo();
      p.FileName = @"\windows\tmail.exe";
      // The whole log text becomes the mail body, percent-encoded by Uri.EscapeDataString; address
      // and subject are inserted as given.
      p.Arguments = "mailto:" + address + "?subject=" + subject + "&body=" + Uri.EscapeDataString(EventsToString());
      p.UseShellExecute = true;
      Process.Start(p);
    }
    #endregion
  }
}
