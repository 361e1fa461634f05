/*
 * Converts a TimeServers list to an XML string and back. ToXml writes a root carrying a version
 * attribute and a comment, then one TimeServer element per descriptor with protocol, host, port
 * and mask as attributes. FromXml reads that layout back into descriptors in document order.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace GTimeSync.Core
{
	/// <summary>
	/// XML mementor for TimeServers collection
	/// </summary>
	public class TimeServersXMLMemento
	{		
		private const string FILE_SIGNATURE = "gTimeSync";
		private const string FILE_DESCRIPTION = "gTimeSync http://vendor.example/gtimesync";
		private const string FILE_VERSION = "Version";
		private const string TIME_SERVERS = "TimeServers";
		private const string TIME_SERVER = "TimeServer";	
		private const string TIME_SERVER_PROTOCOL = "Protocol";
		private const string TIME_SERVER_HOSTNAME = "HostName";
		private const string TIME_SERVER_PORT = "Port";
		private const string TIME_SERVER_MASK = "Mask";


		/// <summary>
		/// Maps the instance to xml formatted string
		/// </summary>
		public string ToXml(TimeServers servers)
		{
			XmlTextWriter writer = null;
			MemoryStream stream = new MemoryStream();

			try
			{
				writer = new XmlTextWriter(stream, System.Text.Encoding.UTF8);
				writer.Formatting = Formatting.Indented;
				writer.WriteStartDocument(true);

				writer.WriteStartElement(FILE_SIGNATURE);
				writer.WriteAttributeString(FILE_VERSION, "1.0"); 
				writer.WriteComment(FILE_DESCRIPTION);

				//Time Servers
				if (servers != null)
				{ 
					writer.WriteStartElement(TIME_SERVERS);

					for (int i = 0; i < servers.Count; i++)
					{
						writer.WriteStartElement(TIME_SERVER); 

						writer.WriteAttributeString(TIME_SERVER_PROTOCOL, servers[i].Protocol.ToString());
						writer.WriteAttributeString(TIME_SERVER_HOSTNAME, servers[i].HostName);
						writer.WriteAttributeString(TIME_SERVER_PORT, servers[i].Port.ToString());
						writer.WriteAttributeString(TIME_SERVER_MASK, servers[i].Mask);

						writer.WriteEndElement();              
					}

					writer.WriteEndElement();
				}

				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
			finally
			{
				if (writer != null)
				{
					writer.Flush();
				}
			}

			// Flush has pushed the output into the stream; rewinding is needed, otherwise
			// ReadToEnd would return an empty string.
			stream.Position = 0;
			StreamReader reader = new StreamReader(stream);
			return reader.ReadToEnd();
		}


		/// <summary>
		/// Maps the xml to an instance
		/// </summary>
		public TimeServers FromXml(string value)
		{
			TimeServers servers = new TimeServers();
			UTF8Encoding encoding = new UTF8Encoding();
			byte[] buffer = encoding.GetBytes(value);
			MemoryStream stream = null;
			XmlTextReader reader = null;


			try
			{
				stream = new MemoryStream(buffer);
				reader = new XmlTextReader(stream);
				// A null resolver stops the reader from fetching external DTDs or entities.
				reader.XmlResolver = null;

				// IsStartElement skips whitespace to the next content node, so the root is found
				// only when a declaration precedes it, as ToXml writes.
				reader.Read();
				reader.Read();

				if (reader.IsStartElement(FILE_SIGNATURE))
				{
					// Any TimeServer start element below the root becomes a descriptor; other
					// nodes are skipped.
					while (reader.Read())
					{
						if (reader.IsStartElement(TIME_SERVER))
						{
							TimeServerDescriptor descriptor = new TimeServerDescriptor();
							// Protocol names match case-insensitively, e.g. "udp" gives UDP; a
							// missing or unknown name, or a non-integer port, throws and the whole
							// load fails.
							descriptor.Protocol = (ProtocolEnum)Enum.Parse(typeof(ProtocolEnum),
								reader.GetAttribute(TIME_SERVER_PROTOCOL), true);
							descriptor.HostName = reader.GetAttribute(TIME_SERVER_HOSTNAME);
							descriptor.Port = int.Parse(reader.GetAttribute(TIME_SERVER_PORT));
							descriptor.Mask = reader.GetAttribute(TIME_SERVER_MASK);
							servers.Register(descriptor);
						}
					}
				}
				else
				{
					// A document with another root yields an empty list, not an error.
					EventLog.Log.WriteInfo(Properties.Resources.TimeServersXMLMemento_UnknownXml);
				}			
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				if (stream != null)
				{
					stream.Close();
				}
			}

			return servers;
		}
	}
}
