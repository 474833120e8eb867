/*
 * Holds one instrument announced during network discovery, read by XmlSerializer from a "server"
 * element, with type, host, address and port as attributes and location, comment and instrument id
 * as child elements.
 */
using System;
using System.Xml.Serialization;

namespace Quasavel.MicroLab.Components
{
	[XmlRoot("server")]
	public class DiscoveredInstrument
	{
        /// <summary>
        /// Any attribute or element missing from the XML keeps these empty strings or the zero
        /// port.
        /// </summary>
        public DiscoveredInstrument()
        {
            Type = "";
            Host = "";
            Address = "";
            Port = 0;
            Location = "";
            Comment = "";
            InstrumentId = "";
        }

		[XmlAttribute("type")]
		public string Type;
		[XmlAttribute("host")]
		public string Host;
		[XmlAttribute("address")]
		public string Address;
		[XmlAttribute("port")]
		public Int32 Port;

		[XmlElement("location")]
		public string Location;
		[XmlElement("comment")]
		public string Comment;
		[XmlElement("instrumentID")]
		public string InstrumentId;
	}
}
