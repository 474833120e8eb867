using System;
using System.Drawing;

namespace Quasavel.Components.TransportLayer.Protocols
{
  ///<summary>
  /// Inter Process Protocol Decoder. Used etc.
  ///</summary>
  public class IpDecoder
  {
    //---IP header fields in order---
    // - 2 bytes for size    
    // - 1 byte for protocol
    // - 1 byte for version

    /// <summary>
    /// IP Header Length
    /// </summary>
    public static readonly ushort HeaderLength = 4;

    //field lengths
    internal static readonly ushort SizeLength = 2;

    #region Constructors...
    #endregion

    #region Methods...

    /// <summary>
    /// Convert.
    /// </summary>
    /// <param name="data"></param>
    /// <returns>IpPacket.</returns>
    /// <exception cref="ArgumentNullException">
    /// Throws an exception if data is null.
    /// </exception>
    public static IpPacket Convert(byte[] data)
    {
      if (data == null)
      {
        throw new ArgumentNullException("data");
      }

      //create a blank packet
      IpPacket packet = new IpPacket();

      int currentIndex = 0;
      //get size
      ushort size;
      // BytesToUInt16 returns the number of bytes it consumed, so currentIndex lands on the
      // protocol byte that follows the size field.
      currentIndex += ProtocolBitConverter.BytesToUInt16(out size, data, 0);
      packet.Size = size;
      //get protocol
      packet.Protocol = (TransportableProtocol)data[currentIndex];
      currentIndex++;
      //get version
      packet.Version = new Version(data[currentIndex]);
      currentIndex++;
      // The payload is everything after the 4-byte header. For a 10-byte buffer that gives a
      // 6-byte payload copied from offset 4.
      byte[] dataField = new byte[data.Length - currentIndex];
      // The copy starts at HeaderLength rather than currentIndex, so the two must stay equal if
      // the header layout changes.
      Array.Copy(data, IpDecoder.HeaderLength, dataField, 0, dataField.Length);

      packet.Payload = dataField;

      //return
      return packet;
    }

    /// <summary>
    /// GetBytes.
    /// </summary>
    /// <param name="packet"></param>
    /// <returns>byte array.</returns>
    /// <exception cref="ArgumentNullException">
    /// Throws an exception if packet is null.
    /// </exception>
    public static byte[] GetBytes(IpPacket packet)
    {
      if (packet == null)
      {
        throw new ArgumentNullException("packet");
      }

      // The wire buffer is the 4 header bytes plus the payload. Size is written as stored and is
      // not recomputed from the payload length here.
      byte[] data = new byte[IpDecoder.HeaderLength + packet.Payload.Length];

      int currentIndex = 0;
      //put size
      currentIndex += ProtocolBitConverter.UInt16ToBytes(data, currentIndex,
        packet.Size);
      //put transport
      currentIndex += ProtocolBitConverter.UInt8ToBytes(data, currentIndex,
        (byte)packet.Protocol);
      //put version
      currentIndex += ProtocolBitConverter.UInt8ToBytes(data, currentIndex,
        packet.Version.MajorMinor);
      // The payload is placed right after the header. Payload returns a copy, so the array used
      // here is not the packet's own buffer.
      Array.Copy(packet.Payload, 0, data, IpDecoder.HeaderLength,
        packet.Payload.Length);

      return data;
    }


    public static DecodeDetailComponent DecodeToDetails(
      DecodePacketContainer packet)
    {
      System.Text.StringBuilder details = new System.Text.StringBuilder();
      // Each field is shown in hex and in decimal or by name. The last line has no trailing
      // newline, and callers that print it add one.
      details.Append(string.Format("Size:                 0x{0:X4}   ({0})\n",
        packet.Packet.Size));
      details.Append(string.Format("Protocol:             0x{0:X2}     ({1})\n",
        (byte)packet.Packet.Protocol, packet.Packet.Protocol));
      details.Append(string.Format("Version:              0x{0:X2}     (V{1})",
        packet.Packet.Version.MajorMinor, packet.Packet.Version));

      return new DecodeDetailComponent(details.ToString());
    }
    #endregion
  }
}
