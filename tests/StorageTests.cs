using GTimeSync.Core;
using Xunit;

namespace GTimeSync.Tests
{
  public class StorageTests
  {
    [Fact]
    public void XmlMementoRoundTripKeepsOrderAndFields()
    {
      TimeServers servers = new TimeServers();
      servers.Register(ProtocolEnum.UDP, "ntp.example", 123, "");
      servers.Register(ProtocolEnum.TCP, "daytime.example", 13, TimeServer.DEFAULT_PARSE_MASK);

      TimeServersXMLMemento memento = new TimeServersXMLMemento();
      TimeServers back = memento.FromXml(memento.ToXml(servers));

      Assert.Equal(servers, back);
    }
  }
}
