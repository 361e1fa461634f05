using System;
using System.Diagnostics;
using System.IO;
using GTimeSync.Core;
using Xunit;

namespace GTimeSync.Tests
{
  public class ApplicationTests
  {
    /// <summary>Runs "mono GTimeSync.exe -u -sf" in a home folder of its own; returns that folder.</summary>
    private static string runUnattended(params TimeServerDescriptor[] servers)
    {
      Peers.UseFile(servers);
      string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(home);
      ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(TimeServer).Assembly.Location + "\" -u -sf");
      start.UseShellExecute = false;
      start.EnvironmentVariables["HOME"] = home;
      using (Process process = Process.Start(start))
      {
        // A run that hangs is stopped, so that it fails the test and not the whole test run.
        bool exited = process.WaitForExit(60000);
        if (!exited)
          process.Kill();
        Assert.True(exited);
      }
      return home;
    }

    [Fact]
    public void UnattendedSetsTheClockFromTheFirstServerThatAnswersAndSavesTheLog()
    {
      DateTime served = Peers.WholeSeconds(DateTime.UtcNow.AddHours(-2));
      // An NTP server that never answers gives up after its timeout, and the next server is tried.
      string home = runUnattended(Peers.Refused(), Peers.Silent(), Peers.Daytime(Peers.DaytimeText(served)));

      Assert.Contains("System clock syncronized with:", File.ReadAllText(Path.Combine(home, "gTimeSync_Log.txt")));
      // The device clock of that home folder follows the served time.
      string own = Environment.GetEnvironmentVariable("HOME");
      Environment.SetEnvironmentVariable("HOME", home);
      DateTime device = WMSystemTime.GetLocalTime();
      Environment.SetEnvironmentVariable("HOME", own);
      Assert.InRange(device - TimeZone.CurrentTimeZone.ToLocalTime(served), TimeSpan.Zero, TimeSpan.FromSeconds(30));
    }

    [Fact]
    public void UnattendedWithAnEmptyListLogsAWarning()
    {
      string home = runUnattended();
      Assert.Contains("Time servers not defined", File.ReadAllText(Path.Combine(home, "gTimeSync_Log.txt")));
    }

    [Fact]
    public void SwitchesSetStorageAndUnattendedAndUnknownOnesAreIgnored()
    {
      ApplicationEnvironment.ParseArgs(new[] { "-sf", "-sr" });
      Assert.Equal(TimeServersStorageDeviceEnum.Registry, ApplicationEnvironment.DefaultStorageDevice);
      ApplicationEnvironment.ParseArgs(new[] { "-sf", "-bogus", "-U" });
      Assert.Equal(TimeServersStorageDeviceEnum.File, ApplicationEnvironment.DefaultStorageDevice);
      Assert.True(ApplicationEnvironment.IsUnattended);
    }
  }
}
