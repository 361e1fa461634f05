/*
 * Stores the time server list as XML text, built and parsed by TimeServersXMLMemento, either in a
 * registry value under HKEY_CURRENT_USER or in a file beside the program, chosen by the static
 * Device setting. GetTimeServers sets Device from the application environment, then loads, and
 * falls back to a built-in list when nothing is stored. Save and Load must run with the same
 * Device to see each other's data. Export and import use the same XML but let the user pick any
 * file in a dialog.
 */
using System;
using System.IO;
using GTimeSync.Forms;
using System.Windows.Forms;
using System.Reflection;
using GTimeSync.EventLog;
using GTimeSync.Properties;
using Microsoft.Win32;

namespace GTimeSync.Core
{
  public static class TimeServersStorage
  {
    private const string REG_KEY = @"Software\gTimeSync";
    private const string REG_KEY_TIMESERVERS = "TimeServers";
    private const string DEFAULTS_FILE = "gTimeSync.xml";

    /// <summary>
    /// Shared by Save and Load; set by GetTimeServers or directly by callers.
    /// </summary>
    private static TimeServersStorageDeviceEnum device;
    public static TimeServersStorageDeviceEnum Device
    {
      get { return device; }
      set { device = value; }
    }

    public static TimeServers GetDefaultTimeServers()
    {
      // Time servers by default
      TimeServers result = new TimeServers();
      // Every default entry uses TCP port 13 with the default parse mask.
      result.Register(ProtocolEnum.TCP, "time.nist.gov", 13, TimeServer.DEFAULT_PARSE_MASK);
      result.Register(ProtocolEnum.TCP, "utcnist.colorado.edu", 13, TimeServer.DEFAULT_PARSE_MASK);
      result.Register(ProtocolEnum.TCP, "time-nw.nist.gov", 13, TimeServer.DEFAULT_PARSE_MASK);
      result.Register(ProtocolEnum.TCP, "nist1.datum.com", 13, TimeServer.DEFAULT_PARSE_MASK);
      return result;
    }

    public static TimeServers GetTimeServers()
    {
      Device = ApplicationEnvironment.DefaultStorageDevice;
      TimeServers result = Load();
      // Null means no stored data was found for the current device.
      if (result != null)
        return result;
      // load times servers by default
      return GetDefaultTimeServers();
    }

    private static string getFileName()
    {
      // Folder of the executing assembly's first module, so the settings file sits next to the
      // program rather than in the working directory.
      string directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
      string result = Path.Combine(directory, DEFAULTS_FILE);
      return result;
    }

    #region Save methods
    /// <summary>
    /// Сохранение серверов в регистр (HKEY_CURRENT_USER)
    /// </summary>
    public static void Save(TimeServers servers)
    {
      TimeServersXMLMemento memento = new TimeServersXMLMemento();
      string data = memento.ToXml(servers);
      switch (Device)
      {
        case TimeServersStorageDeviceEnum.Registry:
          saveToRegistry(data);
          break;

        case TimeServersStorageDeviceEnum.File:
          saveToFile(data, getFileName());
          break;

        default:
          // An unknown device only reports an error; nothing is written.
          Dialog.Error(
            string.Format(Resources.TimeServersStorege_UnsupportedStorageDevice, device.ToString()));
          break;
      }
    }

    private static void saveToRegistry(string value)
    {
      // CreateSubKey opens the key or creates it when absent, so the first save needs no setup.
      RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_KEY);
      key.SetValue(REG_KEY_TIMESERVERS, value);
      key.Close();
    }

    private static void saveToFile(string value, string fileName)
    {
      using (StreamWriter wrt = new StreamWriter(fileName))
      {
        wrt.Write(value);
      }
    }
    #endregion

    #region Load methods
    /// <summary>
    /// Загрузка серверов из регистра (HKEY_CURRENT_USER)
    /// </summary>
    public static TimeServers Load()
    {
      // Stays empty for an unknown device, so the method returns null after the error dialog.
      string data = string.Empty;
      switch (Device)
      {
        case TimeServersStorageDeviceEnum.Registry:
          data = loadFromRegistry();
          break;

        case TimeServersStorageDeviceEnum.File:
          data = loadFromFile(getFileName());
          break;

        default:
          Dialog.Error(
            string.Format(Resources.TimeServersStorege_UnsupportedStorageDevice, device.ToString()));
          break;
      }

      // An empty string, from a missing registry value, a missing file or a swallowed read error,
      // yields null rather than an empty list; errors thrown by FromXml are not caught here and
      // reach the caller.
      if (!string.IsNullOrEmpty(data))
      {
        TimeServersXMLMemento memento = new TimeServersXMLMemento();
        return memento.FromXml(data);
      }
      return null;
    }

    private static string loadFromRegistry()
    {
      string data = string.Empty;
      try
      {
        // Reading also creates the key when it does not exist yet.
        RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_KEY);
        // A missing value gives the string.Empty default; a non-string value makes the cast throw,
        // and the catch turns that into an empty result.
        data = (string)key.GetValue(REG_KEY_TIMESERVERS, string.Empty);
        key.Close();
      }
      catch
      { }
      return data;
    }

    private static string loadFromFile(string fileName)
    {
      string data = string.Empty;
      try
      {
        FileInfo fi = new FileInfo(fileName);
        // A missing file is not an error and yields an empty string.
        if (fi.Exists)
        {
          StreamReader reader = fi.OpenText();
          data = reader.ReadToEnd();
          reader.Close();
        }
      }
      catch
      { }
      return data;
    }
    #endregion

    /// <summary>
    /// Сохранение списка серверов в формате XML
    /// </summary>
    /// <param name="servers"></param>
    public static void ExportToFile(TimeServers servers)
    {
      SaveFileDialog fd = new SaveFileDialog();
      fd.Filter =Resources.TimeServersStorage_FileDialogFilter ;
      // Cancelling the dialog exports nothing; write failures are logged instead of thrown.
      if (fd.ShowDialog() == DialogResult.OK)
      {
        try
        {
          TimeServersXMLMemento memento = new TimeServersXMLMemento();
          string xml = memento.ToXml(servers);
          saveToFile(xml, fd.FileName);
          Log.WriteInfo(string.Format(Resources.TimeServersStorage_ExportCompletedFmt, fd.FileName));
        } 
        catch (Exception e)
        {
          Log.WriteException(e);
        }
      }
    }

    /// <summary>
    /// Загрузка списка серверов из формата XML
    /// </summary>
    public static TimeServers ImportFromFile()
    {
      // Stays null when the user cancels, the file is empty or unreadable, or parsing throws.
      TimeServers result = null; 
      OpenFileDialog fd = new OpenFileDialog();
      fd.Filter = Resources.TimeServersStorage_FileDialogFilter;
      if (fd.ShowDialog() == DialogResult.OK)
      {
        try
        {
          string xml = loadFromFile(fd.FileName);
          if (!string.IsNullOrEmpty(xml))
          {
            TimeServersXMLMemento memento = new TimeServersXMLMemento();
            result = memento.FromXml(xml);
          }
        }
        catch (Exception e)
        {
          Log.WriteException(e);
        }
      }
      return result;
    }
  }
}
