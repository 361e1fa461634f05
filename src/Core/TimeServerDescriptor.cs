using System;

namespace GTimeSync.Core
{
  public class TimeServerDescriptor
  {
    #region Private fields
    private ProtocolEnum protocol;
    private string hostName = string.Empty;
    /// <summary>
    /// Defaults match the built-in servers: port 13 and the default parse mask.
    /// </summary>
    private int port = 13;
    private string mask = TimeServer.DEFAULT_PARSE_MASK;
    #endregion

    #region Constructor
    public TimeServerDescriptor()
    { }

    public TimeServerDescriptor(ProtocolEnum protocol, string hostName, int port, string mask)
    {
      this.protocol = protocol;
      this.hostName = hostName;
      this.port = port;
      this.mask = mask;
    }
    #endregion

    #region Public properties
    public ProtocolEnum Protocol
    {
      get { return protocol; }
      set { protocol = value; }
    }

    public string HostName
    {
      get { return hostName; }
      set { hostName = value; }
    }

    public int Port
    {
      get { return port; }
      set { port = value; }
    }

    public string Mask
    {
      get { return mask; }
      set { mask = value; }
    }
    #endregion

    #region Helpers
    /// <summary>
    /// Equal only when protocol, host, port and mask all match; the string comparisons are
    /// case-sensitive.
    /// </summary>
    public override bool Equals(object obj) 
    {
      return (obj is TimeServerDescriptor)
        && this.protocol.Equals(((TimeServerDescriptor)obj).Protocol)
        && this.hostName.Equals(((TimeServerDescriptor)obj).HostName)
        && this.port.Equals(((TimeServerDescriptor)obj).Port)
        && this.mask.Equals(((TimeServerDescriptor)obj).Mask);
    }

    /// <summary>
    /// Uses the same four fields as Equals, so equal descriptors hash alike.
    /// </summary>
    public override int GetHashCode() 
    { 
      return hostName.GetHashCode() 
        ^ protocol.GetHashCode() 
        ^ port.GetHashCode() 
        ^ mask.GetHashCode(); 
    }

    public override string ToString()
    {
      return string.Format("{0}://{1}:{2}", protocol.ToString().ToLower(), hostName.ToLower(), port);
    }
    #endregion
   
  }
}
