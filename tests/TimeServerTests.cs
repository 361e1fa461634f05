/*
 * Tests TimeServer against local peers. A TCP daytime reply is read through the parse mask and a
 * UDP NTP reply is read as well. Text the mask does not fit is rejected, ForceConnection is made
 * to wait on a delayed HTTP answer, and an unknown protocol value is refused.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GTimeSync.Core;
using Xunit;

namespace GTimeSync.Tests
{
  public class TimeServerTests
  {
    [Fact]
    public void GetDateTimeReadsTcpDaytimeAndUdpNtp()
    {
      Assert.Equal(Peers.Served, new TimeServer(Peers.Daytime(Peers.DaytimeText(Peers.Served))).GetDateTime());
      // The NTP transmit seconds are big-endian and count from 1900.
      Assert.Equal(Peers.Served, new TimeServer(Peers.Ntp(Peers.Served)).GetDateTime());
    }

    [Fact]
    public void ParseMaskTurnsSpacesUnderLettersToZeroAndRejectsWhatDoesNotFit()
    {
      // The space before the 9 in the hour field is read as a leading zero.
      Assert.Equal(new DateTime(2026, 12, 14, 9, 5, 7),
        new TimeServer(Peers.Daytime("\n61388 26-12-14  9:05:07 00 0 0\n")).GetDateTime());
      Assert.Throws<FormatException>(() =>
        new TimeServer(Peers.Daytime("\nno daytime text in this line\n")).GetDateTime());
    }

    [Fact]
    public void ForceConnectionWaitsForTheWebServerToAnswer()
    {
      // The web request goes through a loopback proxy that answers after a second.
      TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      Peers.Background(() =>
      {
        using (TcpClient client = listener.AcceptTcpClient())
        {
          // Reads the request before sleeping, so the answer comes about a second after the
          // request arrives.
          client.GetStream().Read(new byte[4096], 0, 4096);
          Thread.Sleep(1000);
          byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: 0\r\n\r\n");
          client.GetStream().Write(answer, 0, answer.Length);
        }
      });
      IWebProxy own = WebRequest.DefaultWebProxy;
      // Port 0 let the system choose a free port; LocalEndpoint reports the chosen one to the
      // proxy.
      WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
      try
      {
        Stopwatch watch = Stopwatch.StartNew();
        TimeServer.ForceConnection();
        // The lower bound shows that ForceConnection waited for the delayed answer; the upper
        // bound limits how long it may hang.
        Assert.InRange(watch.ElapsedMilliseconds, 1000, 5000);
      }
      finally
      {
        // Restores the process-wide default proxy so other tests are not routed to the stopped
        // listener.
        WebRequest.DefaultWebProxy = own;
      }
    }

    [Fact]
    public void ProtocolOtherThanTcpOrUdpThrows()
    {
      // A value outside TCP and UDP makes GetDateTime throw instead of choosing a transport.
      TimeServerDescriptor d = new TimeServerDescriptor((ProtocolEnum)2, "127.0.0.1", 13, "m");
      Assert.Throws<ArgumentOutOfRangeException>(() => new TimeServer(d).GetDateTime());
    }
  }
}
