/*
 * Each member is a distinct power of two, so states can be combined with bitwise OR and tested
 * with AND.
 */
using System;

namespace GTimeSync.Core
{
	/// <summary>
	/// InternetConnectionState
	/// </summary>
	[FlagsAttribute]
	public enum InternetConnectionState
	{
		INTERNET_CONNECTION_MODEM			= 0x01,
		INTERNET_CONNECTION_LAN				= 0x02,
		INTERNET_CONNECTION_PROXY			= 0x04,
		INTERNET_CONNECTION_MODEM_BUSY		= 0x08,
		INTERNET_RAS_INSTALLED				= 0x10,
		INTERNET_CONNECTION_OFFLINE			= 0x20,
		INTERNET_CONNECTION_CONFIGURED		= 0x40,
	};


	/// <summary>
	/// Internet check connection flags
	/// </summary>
	[FlagsAttribute]
	public enum InternetCheckConnectionFlags
	{
		FLAG_ICC_FORCE_CONNECTION			= 0x01,
	};
}
