/*
 * Gives a time server descriptor value semantics: two descriptors are equal when protocol, host
 * name, port and parse mask all match, and the hash combines those same fields.
 */
using System;

namespace GTimeSync.Core
{
  public partial class TimeServerDescriptor
  {
    #region Helpers
    public override bool Equals(object obj) 
    {
      return (obj is TimeServerDescriptor)
        && this.protocol.Equals(((TimeServerDescriptor)obj).Protocol)
        && this.hostName.Equals(((TimeServerDescriptor)obj).HostName)
        && this.port.Equals(((TimeServerDescriptor)obj).Port)
        && this.mask.Equals(((TimeServerDescriptor)obj).Mask);
    }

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
