/*
 * Starts in one of two modes set by the command line. Without -u it opens the main window. With -u
 * it tries the stored time servers in list order, sets the system clock from the first one that
 * answers, and saves the whole log to a text file in the user's Personal folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

using GTimeSync.Core;
using GTimeSync.EventLog;
using GTimeSync.Forms;

namespace GTimeSync
{
	/// <summary>
	/// Engine
	/// </summary>
	static class ApplicationEngine
	{
		/// <summary>
		/// Run
		/// </summary>
		/// <param name="args"></param>
		public static void Run(string[] args)
		{
			// Must run first, because IsUnattended and the storage device both read the flags
			// parsed here.
			ApplicationEnvironment.ParseArgs(args);

			if (ApplicationEnvironment.IsUnattended)
			{
				syncronizeUnattended();
			}
			else
			{
				Application.Run(new MainForm());
			}
		}


		/// <summary>
		/// Synchronize unattended
		/// </summary>
		private static void syncronizeUnattended()
		{				
			Log.Clear();

			bool isSuccess = false;

			TimeServers servers = TimeServersStorage.GetTimeServers();
			if (servers != null && servers.Count > 0)
			{
				TimeServer.ForceConnection();

				foreach (TimeServerDescriptor d in servers)
				{	 
		    		Log.WriteInfo(d.ToString());   		
		
					TimeServer server = new TimeServer(d);
					
					try
					{
						DateTime dt = server.GetDateTime();

						WMSystemTime.SetSystemTime(dt);
						isSuccess = true;
						Log.WriteInfo(string.Format(Properties.Resources.Unattended_SystemClockSyncronizedFmt, DateTime.Now.ToString()));
					}
					catch (Exception e)
					{
						Log.WriteException(e);
					}
							
					// Stops at the first server whose time was read and applied; a failure moves
					// on to the next.
					if (isSuccess)
					{
						break;
					}
				}

				if (!isSuccess)
				{	
					Log.WriteError(Properties.Resources.MainForm_UnavailableTimeServers);
				}
			}
			else
			{
				Log.WriteWarning(Properties.Resources.MainForm_NoTimeServersDefined);
			}

			    		
		    // save log to file
		    AssemblyInfoHelper ainfo = new AssemblyInfoHelper();
		    Log.SaveToFile(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), 
		    	string.Format("{0}_Log.txt", ainfo.Title)));
		}
	}
}
