using System;

namespace GTimeSync.EventLog
{
	/// <summary>
	/// Log event args
	/// </summary>
	public class LogEventArgs : EventArgs
	{
		/// <summary>
		/// Carries the engine that raised the event together with the event itself.
		/// </summary>
		private ILogEngine engine;
		private ILogEvent logEvent;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="engine"></param>
		/// <param name="logEvent"></param>
		public LogEventArgs(ILogEngine engine, ILogEvent logEvent)
		{
			this.engine = engine;
			this.logEvent = logEvent;
		}


		/// <summary>
		/// Engine
		/// </summary>
		public ILogEngine Engine
		{
			get
			{
				return this.engine;
			}
		}


		/// <summary>
		/// LogEvent
		/// </summary>
		public ILogEvent LogEvent
		{
			get
			{
				return this.logEvent;
			}
		}
	}
}
