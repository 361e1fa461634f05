using System;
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
      Assert.Equal(new DateTime(2026, 12, 14, 9, 5, 7),
        new TimeServer(Peers.Daytime("\n61388 26-12-14  9:05:07 00 0 0\n")).GetDateTime());
      Assert.Throws<FormatException>(() =>
        new TimeServer(Peers.Daytime("\nno daytime text in this line\n")).GetDateTime());
    }

    [Fact]
    public void ProtocolOtherThanTcpOrUdpThrows()
    {
      TimeServerDescriptor d = new TimeServerDescriptor((ProtocolEnum)2, "127.0.0.1", 13, "m");
      Assert.Throws<ArgumentOutOfRangeException>(() => new TimeServer(d).GetDateTime());
    }
  }
}
