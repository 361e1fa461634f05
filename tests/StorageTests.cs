/*
 * Checks that a server list survives the XML form written by TimeServersXMLMemento and the save
 * done by TimeServersStorage. Both storage choices are tested: -sf keeps the list in a file and
 * -sr keeps it in the registry. When nothing is stored, the four defaults are returned.
 */
using System;
using System.IO;
using GTimeSync.Core;
using GTimeSync.EventLog;
using Microsoft.Win32;
using Xunit;

namespace GTimeSync.Tests
{
  public class StorageTests
  {
    [Fact]
    public void XmlMementoRoundTripKeepsOrderAndFields()
    {
      TimeServers servers = new TimeServers();
      servers.Register(ProtocolEnum.UDP, "ntp.example", 123, "m");
      servers.Register(ProtocolEnum.TCP, "daytime.example", 13, TimeServer.DEFAULT_PARSE_MASK);

      TimeServersXMLMemento memento = new TimeServersXMLMemento();
      // Order and all four fields must survive the round trip.
      TimeServers back = memento.FromXml(memento.ToXml(servers));

      Assert.Equal(servers, back);
    }

    [Fact]
    public void XmlWithAnotherRootIsUnknownAndAMissingPortFails()
    {
      TimeServersXMLMemento memento = new TimeServersXMLMemento();
      Log.Clear();
      // A root other than gTimeSync yields an empty list and an "unknown XML format" log entry,
      // not an exception.
      Assert.Empty(memento.FromXml("<?xml version=\"1.0\"?>\n<other><TimeServer Protocol=\"TCP\" HostName=\"h\" Port=\"13\" Mask=\"m\"/></other>"));
      Assert.Contains("unknown XML format", Log.EventsToString());

      // A TimeServer element without a Port attribute throws ArgumentNullException instead of
      // being skipped.
      Assert.Throws<ArgumentNullException>(() =>
        memento.FromXml("<?xml version=\"1.0\"?>\n<gTimeSync><TimeServers><TimeServer Protocol=\"TCP\" HostName=\"h\" Mask=\"m\"/></TimeServers></gTimeSync>"));
    }

    [Theory]
    [InlineData("-sf")]
    [InlineData("-sr")]
    public void SavedListComesBackAndNothingStoredGivesTheDefaults(string device)
    {
      ApplicationEnvironment.ParseArgs(new[] { device });
      // Clears both the file and the registry value, so neither store can supply a list.
      File.Delete(Peers.ListFile);
      Registry.CurrentUser.CreateSubKey(@"Software\gTimeSync").DeleteValue("TimeServers", false);

      TimeServers defaults = TimeServersStorage.GetTimeServers();
      Assert.Equal(4, defaults.Count);
      Assert.Equal(TimeServersStorage.GetDefaultTimeServers(), defaults);

      TimeServers list = new TimeServers();
      list.Register(ProtocolEnum.UDP, "127.0.0.1", 123, "m");
      // Mixes a new entry with a default one.
      list.Register(defaults[2]);
      TimeServersStorage.Save(list);

      Assert.Equal(list, TimeServersStorage.GetTimeServers());
      string xml = new TimeServersXMLMemento().ToXml(list);
      // With -sf the exact ToXml text goes to the list file. With -sr it goes to the TimeServers
      // value under the user's gTimeSync key.
      if (device == "-sf")
        Assert.Equal(xml, File.ReadAllText(Peers.ListFile));
      else
        Assert.Equal(xml, Registry.CurrentUser.OpenSubKey(@"Software\gTimeSync").GetValue("TimeServers"));
    }
  }
}
