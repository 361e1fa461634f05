/*
 * Covers the server list. The context menu of TimeServersControl edits the list, and storage is
 * read back after each action to check the result. The TimeServerForm dialog checks each field,
 * TimeServers moves stop at the ends of the list, and descriptors are compared for equality. Menu
 * item enabling is tested by raising the context menu's popup handler through reflection.
 * Confirmation boxes are answered with Peers.Answer, and the tests compare its returned text with
 * the expected message.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTimeSync.Core;
using GTimeSync.Forms;
using Xunit;

namespace GTimeSync.Tests
{
  public class ServersTests
  {
    private static TimeServerDescriptor tcp(string host)
    {
      return new TimeServerDescriptor(ProtocolEnum.TCP, host, 13, TimeServer.DEFAULT_PARSE_MASK);
    }

    [Fact]
    public void ContextMenuChangesTheListAndSavesIt()
    {
      TimeServers defaults = TimeServersStorage.GetDefaultTimeServers();
      // The last descriptor copies the host of defaults[3] and uses the default port and mask.
      // After Restore Defaults it therefore merges into that default entry, while a and b remain
      // extra entries.
      TimeServerDescriptor a = tcp("a.example"), b = tcp("b.example"), last = tcp(defaults[3].HostName);
      Peers.UseFile(a, b, last);

      using (TimeServersControl control = new TimeServersControl())
      {
        control.Initialize();
        ListBox list = Peers.Find<ListBox>(control, "listBoxServers");
        Func<string, MenuItem> item = text => list.ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Text == text);
        // OnPopup is protected, so reflection raises it as opening the menu would. The Enabled
        // checks below depend on it running after the selection changes.
        Action popup = () => typeof(Menu).Assembly.GetType("System.Windows.Forms.ContextMenu")
          .GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list.ContextMenu, new object[] { EventArgs.Empty });

        list.SelectedItem = null;
        popup();
        // With nothing selected, only New... and Restore Defaults are enabled.
        Assert.False(item("Edit...").Enabled || item("Move Up").Enabled || item("Move Down").Enabled
          || item("Bring to First").Enabled || item("Delete").Enabled);
        Assert.True(item("New...").Enabled && item("Restore Defaults").Enabled);

        list.SelectedItem = b;
        popup();
        Assert.True(item("Edit...").Enabled && item("Delete").Enabled);
        // Storage already holds the new order after each action. Moving b up from index 1 gives b,
        // a, last.
        item("Move Up").PerformClick();
        Assert.Equal(new[] { b, a, last }, TimeServersStorage.GetTimeServers());

        item("Move Down").PerformClick();
        Assert.Equal(new[] { a, b, last }, TimeServersStorage.GetTimeServers());

        // No popup is raised here; Bring to First acts on the current selection, moving last from
        // index 2 to index 0.
        list.SelectedItem = last;
        item("Bring to First").PerformClick();
        Assert.Equal(new[] { last, a, b }, TimeServersStorage.GetTimeServers());

        item("Restore Defaults").PerformClick();
        // Restore puts the defaults first, followed by the user entries not among them. The list
        // was last, a, b; last equals defaults[3], so only a and b remain after the defaults, six
        // items in all.
        Assert.Equal(defaults.Concat(new[] { a, b }), TimeServersStorage.GetTimeServers());

        list.SelectedItem = a;
        // Answering No keeps all six items; the text compared is the confirmation message.
        Assert.Equal("Delete tcp://a.example:13?", Peers.Answer(DialogResult.No, item("Delete").PerformClick));
        Assert.Equal(6, list.Items.Count);
        Peers.Answer(DialogResult.Yes, item("Delete").PerformClick);
        Assert.Equal(defaults.Concat(new[] { b }), TimeServersStorage.GetTimeServers());
        Assert.Equal(5, list.Items.Count);
      }
    }

    [Fact]
    public void ServerDialogChecksEachFieldThenWritesTheDescriptor()
    {
      TimeServerDescriptor d = new TimeServerDescriptor();
      using (TimeServerForm form = new TimeServerForm())
      {
        form.Descriptor = d;
        form.Show();
        TextBox host = Peers.Find<TextBox>(form, "textBoxHostName");
        TextBox port = Peers.Find<TextBox>(form, "textBoxPort");
        TextBox mask = Peers.Find<TextBox>(form, "textBoxMask");
        Func<string> ok = () => Peers.Answer(DialogResult.OK, form.Menu.MenuItems[0].PerformClick);

        host.Text = "changed";
        // The second menu item cancels, so the changed host is never written to d.
        form.Menu.MenuItems[1].PerformClick();
        Assert.Equal(new TimeServerDescriptor(), d);

        host.Text = "";
        // Fields are checked in the order host, port, mask, and d stays unchanged while any check
        // fails.
        Assert.Equal("Host name can not be empty.", ok());
        host.Text = " 127.0.0.1 ";
        port.Text = "";
        Assert.Equal("Port can not be empty.", ok());
        port.Text = "12a";
        Assert.Equal("Port of value is not a valid integer value", ok());
        port.Text = "10123";
        mask.Text = "";
        Assert.Equal("Parse Mask can not be empty.", ok());
        Assert.Equal(new TimeServerDescriptor(), d);

        mask.Text = "m";
        Peers.Find<ComboBox>(form, "comboBoxProtocol").SelectedItem = ProtocolEnum.UDP;
        Assert.Equal("", ok());
        Assert.Equal(DialogResult.OK, form.DialogResult);
        // The spaces around the host are trimmed before it is stored.
        Assert.Equal(new TimeServerDescriptor(ProtocolEnum.UDP, "127.0.0.1", 10123, "m"), d);
      }
    }

    [Fact]
    public void MovesAtTheEndsLeaveTheListAndBringToFirstInsertsANewItem()
    {
      TimeServerDescriptor a = tcp("a"), b = tcp("b"), c = tcp("c");
      TimeServers servers = new TimeServers();
      servers.Register(a);
      servers.Register(b);
      // Moving the first item up and the last item down leaves the order unchanged.
      servers.MoveUp(a);
      servers.MoveDown(b);
      Assert.Equal(new[] { a, b }, servers);
      // c was not in the list, so BringToFirst inserts it at the front instead of moving it.
      servers.BringToFirst(c);
      Assert.Equal(new[] { c, a, b }, servers);
    }

    [Theory]
    [InlineData(ProtocolEnum.UDP, "h", 13, "m")]
    [InlineData(ProtocolEnum.TCP, "H", 13, "m")]
    [InlineData(ProtocolEnum.TCP, "h", 37, "m")]
    [InlineData(ProtocolEnum.TCP, "h", 13, "M")]
    public void DescriptorsAreEqualOnlyWhenAllFourFieldsMatch(ProtocolEnum protocol, string host, int port, string mask)
    {
      TimeServerDescriptor d = new TimeServerDescriptor(ProtocolEnum.TCP, "h", 13, "m");
      Assert.Equal(new TimeServerDescriptor(ProtocolEnum.TCP, "h", 13, "m"), d);
      // Each row differs from d in one field, including the case of the host and of the mask, so
      // all four fields must match exactly.
      Assert.NotEqual(new TimeServerDescriptor(protocol, host, port, mask), d);
    }
  }
}
