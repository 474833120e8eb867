/*
 * Converts between XmlPacket text and ASCII bytes for XmlProtocol. Convert decodes the whole array
 * into the packet's string, and GetBytes encodes the string back. Its IBaseDecoder members return
 * an empty summary and empty detail text, and SetDecodeObject does nothing.
 */
using System;
using System.Text;

using SD = System.Diagnostics;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class XmlProtocolDecoder : IBaseDecoder
    {
        public const ushort HeaderLength = 2;

        #region IBaseDecoder interface implementation

        public TransportableProtocol DecodeType
        {
            get { return TransportableProtocol.Xml; }
        }

        public DecodeSummary DecodeToSummary(DecodePacketContainer packet)
        {
            DecodeSummary ret = new DecodeSummary();
            return ret;
        }

        public DecodeDetailComponent DecodeToDetails(DecodePacketContainer packet)
        {
            StringBuilder outBuffer = new StringBuilder();
            return new DecodeDetailComponent(outBuffer.ToString());
        }
        public void SetDecodeObject(object decodeObject)
        {
        }

        #endregion

        /// <summary>
        /// Decodes the whole array regardless of offset; a null array makes
        /// Encoding.ASCII.GetString throw.
        /// </summary>
        public static XmlPacket Convert(byte[] data, int offset)
        {
            XmlPacket xmlPacket = new XmlPacket();
            xmlPacket.mXmlData = Encoding.ASCII.GetString(data);
            return xmlPacket;
        }

        internal static byte[] GetBytes(XmlPacket packet)
        {
            if (packet == null)
                throw new ArgumentNullException("packet");

            // ASCII encoding replaces any character outside 7-bit ASCII with '?', so such text
            // does not come back unchanged after Convert.
            byte[] tempBytes = Encoding.ASCII.GetBytes(packet.mXmlData);

            return tempBytes;
        }
    }

    /// <summary>
    /// The XmlPacket holds just the xml data.
    /// </summary>
    public class XmlPacket
    {
        public string mXmlData;
    }
}
