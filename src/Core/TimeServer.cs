using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Diagnostics;

namespace GTimeSync.Core
{
	/// <summary>
	/// Time server
	/// </summary>
	public class TimeServer
	{
		public static readonly string FILL_CHAR = "*";
		public static readonly string DEFAULT_PARSE_MASK = "*******yy-MM-dd HH:mm:ss";

		private TimeServerDescriptor descriptor;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="descriptor"></param>
		public TimeServer(TimeServerDescriptor descriptor)
		{
			this.descriptor = descriptor;
		}


		/// <summary>
		/// Resolve
		/// </summary>
		/// <param name="hostName"></param>
		private IPAddress Resolve(string hostName)
		{		
			EventLog.Log.WriteInfo(string.Format("resolve: {0}", hostName));
			
			IPAddress ip = null;
			IPHostEntry ipHost = null;
			
			// GetHostEntry throws on a lookup failure. The check below covers an empty address
			// list.
			ipHost = Dns.GetHostEntry(hostName);
			if (ipHost != null && ipHost.AddressList.Length > 0)
			{                
				// Only the first address is tried.
				ip = ipHost.AddressList[0];
				EventLog.Log.WriteInfo(string.Format("address: {0}", ip.ToString()));
			}

			if (ip == null)
			{
				throw new Exception("Unable resolve host name");
			}

			return ip;
		}


		/// <summary>
		/// Force a connection....on systems where autodial is needed.
		/// Lets just attempt to make some connection to a Web server.
		/// </summary>
		public static void ForceConnection()
		{
			EventLog.Log.WriteInfo("Open connection...");

			// Any reachable web server is enough; the request only exists to bring the link up.
			// The response is closed so the connection is released.
			HttpWebRequest request = HttpWebRequest.Create("http://www.w3.org") as HttpWebRequest;
			request.Timeout = 5000;
			request.UserAgent = "gTimeSync";

			try
			{
				HttpWebResponse response = request.GetResponse() as HttpWebResponse;

				if (response != null)
				{
					response.Close();
				}
			}
			catch
			{
				; // we do not care of any errors here
			}
		}


		/// <summary>
		/// Gets the current datetime
		/// </summary>
		public DateTime GetDateTime()
		{
			// Throws for any protocol value other than TCP or UDP.
			switch (descriptor.Protocol)
			{
				case ProtocolEnum.TCP:
					return getDateTimeTCP();

				case ProtocolEnum.UDP:
					return getDateTimeUDP();

				default:
					throw new ArgumentOutOfRangeException("descriptor.Protocol");
			}			
		}


		/// <summary>
		/// getDateTimeTCP
		/// </summary>
		/// <returns></returns>
		private DateTime getDateTimeTCP()
		{
			IPAddress ip = Resolve(descriptor.HostName);

			int bytesSize = 64;
			
			byte[] bufferBytesIn = new byte[bytesSize];
			using (TcpClient timeTCP = new TcpClient())
			{
				timeTCP.Connect(ip, descriptor.Port);
				timeTCP.GetStream().Read(bufferBytesIn, 0, bytesSize);
			}

			// The full 64 bytes are decoded, so bytes that were not received appear as NUL
			// characters. Mask positions index into this 64-character string, so a mask longer
			// than 64 makes Substring throw.
			string bufferStringIn = Encoding.ASCII.GetString(bufferBytesIn, 0, bytesSize);

			EventLog.Log.WriteInfo(getTextVisualize(bufferStringIn));

			return parseDateTime(bufferStringIn, descriptor.Mask);
		}


		/// <summary>
		/// Parse datetime
		/// </summary>
		/// <param name="value"></param>
		/// <param name="mask"></param>
		/// <returns></returns>
		private DateTime parseDateTime(string value, string mask)
		{
			string a, v;
			StringBuilder sbFormat = new StringBuilder();
			StringBuilder sbDateTime = new StringBuilder();					

			int i;
			// Mask and value are aligned by position. Each non-fill mask character becomes a
			// format character, and the value character at the same index becomes data.
			for (i = 0; i < mask.Length; i++)
			{
				a = mask.Substring(i, 1);
				if (!a.Equals(FILL_CHAR)) // пропускаем символ заполнения
				{
					sbFormat.Append(a);
					
					v = value.Substring(i, 1);
					// A space under a format letter becomes "0". For example, mask "HH:mm" over "
					// 9:05" gives "09:05", which ParseExact accepts.
					if (v.Equals(" ") && !a.Equals(" "))
					{
						sbDateTime.Append("0"); // Этот трюк позволяет парсить число с ведущими нулями, больше чем на 1 символ
					}
					else
					{
						sbDateTime.Append(v);
					}
				}
			}

			string datetime = sbDateTime.ToString();
			string format = sbFormat.ToString();

			EventLog.Log.WriteInfo(string.Format(Properties.Resources.TimeServer_Log_ParseValueFmt, datetime));
			EventLog.Log.WriteInfo(string.Format(Properties.Resources.TimeServer_Log_ParseFormatFmt, format));

			return DateTime.ParseExact(datetime, format, System.Globalization.CultureInfo.InvariantCulture);
		}
	

		/// <summary>
		/// getTextVisualize
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private string getTextVisualize(string value)
		{
			StringBuilder sb = new StringBuilder();

			foreach (char c in value.ToCharArray())
			{
				if (char.IsControl(c))
				{
					// Control characters are written as decimal codes, so a carriage return
					// appears as '\13'.
					sb.Append(string.Format("'\\{0}'", (int)c));
				}
				else
				{
					sb.Append(char.ToString(c));
				}
			}

			return sb.ToString();
		}


		/// <summary>
		/// getDateTimeUDP
		/// 
		/// Original source: http://www.codeproject.com/dotnet/Nettime.asp
		/// Reference: http://www.ietf.org/rfc/rfc1305.txt
		/// </summary>
		/// <returns></returns>
		public DateTime getDateTimeUDP()
		{
			IPAddress ip = Resolve(descriptor.HostName);

			int bytesSize = 48;
			
			byte[] bufferBytesIn = new byte[bytesSize];
			Array.Clear(bufferBytesIn, 0, bytesSize);

			bufferBytesIn[0] = 0x1B;// 00 011 011  
			//   ||  +-+-+- Mode( 3=client )
			//   ++-------- Leap Indicator( 0=no warnings )
			// e3 for unsyncronized
			// bad data for ANCIENT TIME STAMP

			IPEndPoint ep = new IPEndPoint(ip, descriptor.Port);
	
			using (UdpClient timeUDP = new UdpClient())
			{
				// A server that does not answer, or a lost packet, fails after 5 s.
				timeUDP.Client.ReceiveTimeout = 5000;
				timeUDP.Connect(ep);

				timeUDP.Send(bufferBytesIn, bufferBytesIn.Length);

				bufferBytesIn = timeUDP.Receive(ref ep);
			}

			EventLog.Log.WriteInfo(BitConverter.ToString(bufferBytesIn));

			// The transmit timestamp starts at byte 40 of the 48-byte NTP reply. Its first four
			// bytes are big-endian whole seconds.
			byte offsetTransmitTime = 40;
			ulong intpart = 0;

			int i;
			for (i = 0; i<=3; i++)
			{
				// Example: bytes 00 00 01 2C give 0*256^3 + 0*256^2 + 1*256 + 44 = 300 seconds.
				intpart = 256 * intpart + bufferBytesIn[offsetTransmitTime+i];
			}

			// The NTP era starts in 1900. Only whole seconds are added, so the result has
			// one-second precision.
			return new DateTime(1900, 1, 1).AddSeconds(intpart);
		}
	}
}
