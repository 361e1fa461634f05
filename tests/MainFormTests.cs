/*
 * Drives MainForm by control name: its tabs and menus, the About page, the home link, and the Get
 * Time and Syncronize clock runs against server lists set through Peers.UseFile. During getTime
 * the class is a log observer. On the first Info event it reads the Get button's caption in the
 * middle of the run, and when pressStop is set it clicks the button again. Dispose closes the form
 * after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTimeSync.Core;
using GTimeSync.EventLog;
using GTimeSync.Forms;
using Xunit;

namespace GTimeSync.Tests
{
  public class MainFormTests : ILogObserver, IDisposable
  {
    private MainForm form;
    /// <summary>
    /// Set only from the first Info event of a run. It stays null if no Info event arrived.
    /// </summary>
    private string captionWhileWorking;
    /// <summary>
    /// When true, the first Info event clicks the Get button a second time. The stop test relies on
    /// this to end the run before the second server is tried.
    /// </summary>
    private bool pressStop;

    /// <summary>Closing the window unregisters it from the log.</summary>
    public void Dispose()
    {
      form.Close();
    }

    void ILogObserver.LogUpdated(LogEventArgs e)
    {
      // The null check makes this block run once per run, so the stop click is never repeated.
      if (captionWhileWorking == null && e.LogEvent.Kind == LogEventKind.Info)
      {
        captionWhileWorking = Peers.Find<Button>(form, "buttonGet").Text;
        if (pressStop)
          Peers.Find<Button>(form, "buttonGet").PerformClick();
      }
    }

    private string text(string name)
    {
      return Peers.Find<Control>(form, name).Text;
    }

    private void show()
    {
      form = new MainForm();
      form.Show();
    }

    /// <summary>Shows the window over the list given and presses Get Time.</summary>
    private void getTime(params TimeServerDescriptor[] servers)
    {
      // The observer is registered only around the click, so only events from this run can set
      // captionWhileWorking.
      Peers.UseFile(servers);
      show();
      Log.RegisterObserver(this);
      Peers.Find<Button>(form, "buttonGet").PerformClick();
      Log.UnregisterObserver(this);
    }

    [Fact]
    public void WindowHasTheTabsAndMenusThatSwitchThem()
    {
      show();
      TabControl tabs = Peers.Find<TabControl>(form, "tabControl");
      Assert.Equal(new[] { "Time", "Log", "Servers", "About" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
      Assert.Equal(new[] { "Close", "Menu" }, form.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
      Menu.MenuItemCollection menu = form.Menu.MenuItems[1].MenuItems;
      Assert.Equal(new[] { "Get time", "Syncronize clock", "-", "Time", "Log", "Servers", "About" },
        menu.Cast<MenuItem>().Select(m => m.Text));
      // Clicks the tab items from About (menu index 6) down to Time (index 3). Each one selects
      // tab i - 3; for example, item 5, Servers, selects tab 2.
      for (int i = 6; i >= 3; i--)
      {
        menu[i].PerformClick();
        Assert.Equal(i - 3, tabs.SelectedIndex);
      }
    }

    [Fact]
    public void AboutShowsTitleVersionCopyrightAndLicence()
    {
      show();
      Assert.Equal("gTimeSync 1.0.0.0", Peers.Find<Label>(Peers.Find<HeaderControl>(form, "headerControlAbout"), "labelHeader").Text);
      Assert.Equal("gTimeSync", Peers.Find<Label>(Peers.Find<HeaderControl>(form, "headerControlTime"), "labelHeader").Text);
      Assert.Equal("Copyright (c) 2009, Sample Author", text("labelCopyright"));
      Assert.StartsWith("License: GNU GPL.", text("textBoxLicense"));
    }

    [Fact]
    public void HomeLinkGoesToTheBrowser()
    {
      string history = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "browser_history.txt");
      File.Delete(history);
      show();
      LinkLabel link = Peers.Find<LinkLabel>(form, "linkLabelHome");
      // OnClick is protected, so reflection calls it to raise the link's Click event the way a tap
      // would.
      typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { EventArgs.Empty });

      string expected = "http://www.homepage.example/gtimesync\n";
      Assert.Equal(expected, Peers.WaitFor(history, expected));
      // Following the link leaves the form open.
      Assert.True(form.Visible);
    }

    [Fact]
    public void TimeHeaderShowsOnlyOnAPortraitScreen()
    {
      show();
      System.Drawing.Rectangle screen = Screen.PrimaryScreen.Bounds;
      // Portrait here means width no greater than height, so a square screen also shows the
      // header.
      Assert.Equal(screen.Width <= screen.Height, Peers.Find<HeaderControl>(form, "headerControlTime").Visible);
    }

    [Fact]
    public void GetTimeShowsTheFirstServerThatAnswers()
    {
      // The first server refuses the connection and the second answers with daytime text, so the
      // times shown must come from the second server.
      getTime(Peers.Refused(), Peers.Daytime(Peers.DaytimeText(Peers.Served)));
      Assert.Equal("Stop", captionWhileWorking);
      Assert.Equal("Get Time", text("buttonGet"));
      Assert.Equal(Peers.Served.ToString(), text("labelUTCTime"));
      Assert.Equal(TimeZone.CurrentTimeZone.ToLocalTime(Peers.Served).ToString(), text("labelReferenceTime"));
      Assert.NotEmpty(text("labelCurrentTime"));
      // The deviation is two numbers separated by a colon, then the unit and the word slow or
      // fast.
      Assert.Matches(@"^\d+:\d+ seconds (slow|fast)$", text("labelDeviation"));
      Assert.Contains("Successfully attempt from tcp://127.0.0.1", text("textBoxCurrentServer"));
      // The log tab mirrors the whole log text.
      Assert.Equal(Log.EventsToString(), text("textBoxLog"));
    }

    [Fact]
    public void WithNoAnswerUtcIsUnavailable()
    {
      getTime(Peers.Refused());
      Assert.Equal("Unavailable", text("labelUTCTime"));
      Assert.Contains("Unable sync with any time server", Log.EventsToString());
    }

    [Fact]
    public void StopEndsTheRunAfterTheCurrentServer()
    {
      pressStop = true;
      TimeServerDescriptor second = Peers.Daytime(Peers.DaytimeText(Peers.Served));
      // The stop click happens on the first Info event, so the run ends after the refused server.
      // The second descriptor never appears in the log and UTC stays Unavailable.
      getTime(Peers.Refused(), second);
      Assert.Equal("Unavailable", text("labelUTCTime"));
      Assert.Contains("Stopped", Log.EventsToString());
      Assert.DoesNotContain(second.ToString(), Log.EventsToString());
    }

    [Fact]
    public void SyncronizeClockSetsTheDeviceClock()
    {
      // The served time is an hour ahead of the device clock, so the range check at the end passes
      // only if the clock was actually set.
      DateTime served = Peers.WholeSeconds(DateTime.UtcNow.AddHours(1));
      Peers.UseFile(Peers.Ntp(served));
      show();
      // The second item of the Menu submenu is Syncronize clock.
      form.Menu.MenuItems[1].MenuItems[1].PerformClick();

      Assert.True(Peers.Find<CheckBox>(form, "checkBoxSyncronize").Checked);
      Assert.Contains("System clock syncronized", Log.EventsToString());
      Assert.StartsWith("0", text("labelDeviation"));
      TimeSpan deviation = WMSystemTime.GetLocalTime() - TimeZone.CurrentTimeZone.ToLocalTime(served);
      // Allows up to ten seconds between setting the clock and reading it back.
      Assert.InRange(deviation, TimeSpan.Zero, TimeSpan.FromSeconds(10));
    }
  }
}
