namespace GTimeSync.Core
{
	/// <summary>
	/// Time server alias descriptor
	/// </summary>
	public partial class TimeServerDescriptor
	{
        private ProtocolEnum protocol = ProtocolEnum.TCP;
        private string hostName = string.Empty;
        /// <summary>
        /// 13 is the TCP daytime port, matching the TCP default above.
        /// </summary>
        private int port = 13;
		private string mask = TimeServer.DEFAULT_PARSE_MASK;


		/// <summary>
		/// Constructor
		/// </summary>
		public TimeServerDescriptor()
		{			
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="protocol"></param>
		/// <param name="hostName"></param>
		/// <param name="port"></param>
		/// <param name="mask"></param>
		public TimeServerDescriptor(ProtocolEnum protocol, string hostName, int port, string mask)
		{
			this.protocol = protocol;
			this.hostName = hostName;
			this.port = port;
			this.mask = mask;
		}
		        
        /// <summary>
        /// Protocol
        /// </summary>
        public ProtocolEnum Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }
        
        /// <summary>
        /// Host name
        /// </summary>
        public string HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }
        
        /// <summary>
        /// Port
        /// </summary>
        public int Port
        {
            get { return port; }
            set { port = value; }
        }
        

        /// <summary>
        /// Parse mask
        /// </summary>
		public string Mask
		{
			get {return mask;}
			set {mask = value;}
		}
	}
}
