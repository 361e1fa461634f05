using System;

namespace GTimeSync.Core
{
	/// <summary>
	/// Protocol Enum
	/// </summary>
	public enum ProtocolEnum
	{
		/// <summary>
		/// Names are written to XML by ToString, so renaming one breaks import of existing files.
		/// </summary>
		TCP,
		UDP
	}
}
