namespace GTimeSync.EventLog
{
	/// <summary>
	/// Log event
	/// </summary>
	public class LogEvent : ILogEvent
	{
		/// <summary>
		/// A default-constructed event is Info with an empty message. The two-argument constructor
		/// stores whatever it is given, including null.
		/// </summary>
		private LogEventKind kind = LogEventKind.Info;
		private string message = string.Empty;


		/// <summary>
		/// Constructor
		/// </summary>
		public LogEvent()
		{			
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="kind"></param>
		/// <param name="message"></param>
		public LogEvent(LogEventKind kind, string message)
		{
			this.kind = kind;
			this.message = message;
		}


		/// <summary>
		/// Kind of event
		/// </summary>
		public LogEventKind Kind
		{
			get
			{
				return this.kind;
			}
			set
			{
				this.kind = value;
			}
		}


		/// <summary>
		/// Message
		/// </summary>
		public string Message
		{
			get
			{
				return this.message;
			}
			set
			{
				this.message = value;
			}
		}
	}
}
