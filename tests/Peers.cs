using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GTimeSync.Core;

namespace GTimeSync.Tests
{
  /// <summary>
  /// Loopback time servers that the tests open, and what the form tests share.
  /// </summary>
  static class Peers
  {
    public static readonly DateTime Served = new DateTime(2026, 12, 14, 9, 30, 5);

    /// <summary>The file that -sf keeps the list in, beside GTimeSync.exe.</summary>
    public static readonly string ListFile =
      Path.Combine(Path.GetDirectoryName(typeof(TimeServer).Assembly.Location), "gTimeSync.xml");

    /// <summary>utc without its fraction of a second, as the servers send it.</summary>
    public static DateTime WholeSeconds(DateTime utc)
    {
      return utc.AddTicks(-(utc.Ticks % TimeSpan.TicksPerSecond));
    }

    public static string DaytimeText(DateTime utc)
    {
      return "\n61388 " + utc.ToString("yy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " 00 0 0  50.0 UTC(NIST) *\n";
    }

    /// <summary>A TCP peer that writes text to each connection and closes it.</summary>
    public static TimeServerDescriptor Daytime(string text)
    {
      TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      Background(() =>
      {
        using (TcpClient client = listener.AcceptTcpClient())
          client.GetStream().Write(Encoding.ASCII.GetBytes(text), 0, text.Length);
      });
      return loopback(ProtocolEnum.TCP, ((IPEndPoint)listener.LocalEndpoint).Port);
    }

    /// <summary>A UDP peer that answers each request with an NTP reply whose transmit time is utc.</summary>
    public static TimeServerDescriptor Ntp(DateTime utc)
    {
      UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
      uint seconds = (uint)(utc - new DateTime(1900, 1, 1)).TotalSeconds;
      Background(() =>
      {
        IPEndPoint from = null;
        udp.Receive(ref from);
        byte[] reply = new byte[48];
        reply[0] = 0x1C;
        for (int i = 0; i < 4; i++)
          reply[40 + i] = (byte)(seconds >> (24 - 8 * i));
        udp.Send(reply, reply.Length, from);
      });
      return loopback(ProtocolEnum.UDP, ((IPEndPoint)udp.Client.LocalEndPoint).Port);
    }

    /// <summary>A UDP peer that reads each request and never answers, as when a packet is lost.</summary>
    public static TimeServerDescriptor Silent()
    {
      UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
      Background(() =>
      {
        IPEndPoint from = null;
        udp.Receive(ref from);
      });
      return loopback(ProtocolEnum.UDP, ((IPEndPoint)udp.Client.LocalEndPoint).Port);
    }

    /// <summary>A TCP entry on a port that nothing listens on.</summary>
    public static TimeServerDescriptor Refused()
    {
      TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      int port = ((IPEndPoint)listener.LocalEndpoint).Port;
      listener.Stop();
      return loopback(ProtocolEnum.TCP, port);
    }

    private static TimeServerDescriptor loopback(ProtocolEnum protocol, int port)
    {
      return new TimeServerDescriptor(protocol, "127.0.0.1", port, TimeServer.DEFAULT_PARSE_MASK);
    }

    /// <summary>Serves on a background thread, one call of serveOne after another.</summary>
    public static void Background(ThreadStart serveOne)
    {
      new Thread(() => { while (true) serveOne(); }) { IsBackground = true }.Start();
    }

    /// <summary>Switches the program to -sf and stores the list there.</summary>
    public static void UseFile(params TimeServerDescriptor[] servers)
    {
      ApplicationEnvironment.ParseArgs(new[] { "-sf" });
      TimeServers list = new TimeServers();
      list.AddRange(servers);
      TimeServersStorage.Device = TimeServersStorageDeviceEnum.File;
      TimeServersStorage.Save(list);
    }

    /// <summary>Waits up to 10 s for a stand-in to write text into file; returns what the file holds.</summary>
    public static string WaitFor(string file, string text)
    {
      for (int i = 0; i < 100 && !(File.Exists(file) && File.ReadAllText(file).Contains(text)); i++)
        Thread.Sleep(100);
      return File.ReadAllText(file);
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
      return (T)parent.Controls.Find(name, true)[0];
    }

    /// <summary>Answers every message box that opens while action runs; returns their texts.</summary>
    public static string Answer(DialogResult answer, Action action)
    {
      StringBuilder texts = new StringBuilder();
      using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
      {
        timer.Tick += delegate
        {
          foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
          {
            // Mono's message box form keeps its text in this field.
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null && box.DialogResult == DialogResult.None)
            {
              texts.Append(text.GetValue(box));
              box.DialogResult = answer;
            }
          }
        };
        timer.Start();
        action();
      }
      return texts.ToString();
    }
  }
}
