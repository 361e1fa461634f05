/*
 * Holds process-wide settings taken from the command line: where time servers are stored and
 * whether to run unattended.
 */
using System;

using GTimeSync.Core;

namespace GTimeSync
{
	/// <summary>
	/// Application environment
	/// </summary>
	static class ApplicationEnvironment
	{
		/// <summary>
		/// Stays Registry unless -sf is given.
		/// </summary>
		private static TimeServersStorageDeviceEnum defaultStorageDevice = TimeServersStorageDeviceEnum.Registry;
		/// <summary>
		/// Stays false unless -u is passed.
		/// </summary>
		private static bool isUnattended = false;


		#region Public

		/// <summary>
		/// Parse arguments
		/// </summary>
		/// <param name="args"></param>
		public static void ParseArgs(string[] args)
		{
			// Switches match case-insensitively and unknown arguments are ignored; when both -sf
			// and -sr appear the later wins, e.g. "-sf -SR" leaves Registry.
			for (int i = 0; i < args.Length; i++)
			{
				switch (args[i].ToLower())
                {
                    case "-sf":
                        defaultStorageDevice = TimeServersStorageDeviceEnum.File;
                        break;

                    case "-sr":
                        defaultStorageDevice = TimeServersStorageDeviceEnum.Registry;
                        break;

                    case "-u":
                        isUnattended = true;
                        break;

                    default:
                        break;
                }
			}
		}


		/// <summary>
		/// Default storage device
		/// </summary>
		public static TimeServersStorageDeviceEnum DefaultStorageDevice
		{
			get
			{
				return defaultStorageDevice;
			}
		}


		/// <summary>
		/// Is unattended
		/// </summary>
		public static bool IsUnattended
		{
			get
			{
				return isUnattended;
			}
		}

		# endregion
	}
}
