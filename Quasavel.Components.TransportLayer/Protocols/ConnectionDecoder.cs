/*
 * Turns 8-byte connection records into display text and into packet objects. Convert walks a byte
 * array in 8-byte steps and builds ConnectionPacket objects; ConnectionProtocol.OnReceive calls it
 * on incoming bytes. DecodeToSummary flags an error when any packet carries a nonzero response
 * code. DecodeToDetails prints a five-line block per packet and uses DecodeData to render the data
 * value according to the packet's command.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace Quasavel.Components.TransportLayer.Protocols
{
   public class ConnectionDecoder : IBaseDecoder
   {
      #region IBaseDecoder Members
      public TransportableProtocol DecodeType { get => TransportableProtocol.Connection; }

      public DecodeSummary DecodeToSummary(DecodePacketContainer packet)
      {
         // The three column pairs get no connection-specific content, so all of them hold the same
         // placeholder; only the error flag depends on the packets.
         DecodeSummary summary = new DecodeSummary();
         summary.mCol1 = "N\\A";
         summary.mCol2 = "N\\A";
         summary.mCol3 = "N\\A";
         summary.mCol1a = "N\\A";
         summary.mCol2a = "N\\A";
         summary.mCol3a = "N\\A";
         summary.mError = false;

         // An empty packet list leaves mError false.
         foreach(ConnectionPacket conPacket in packet.ConnectionPackets)
         {
            if((ushort)conPacket.ResponseCode != 0)
            {
               summary.mError |= true;
            }
         }
         return summary;
      }

      public DecodeDetailComponent DecodeToDetails(DecodePacketContainer packet)
      {
         StringBuilder sb = new StringBuilder();

         for(int i = 0; i < packet.ConnectionPackets.Count; i++)
         {
            ConnectionPacket cPacket = packet.ConnectionPackets[i];
            StringBuilder packetText = new StringBuilder();
            // Each field prints as hex and then in decoded form; the casts supply the raw number
            // for the hex column. Each of the five lines ends in \n, so two packets give ten
            // lines.
            packetText.Append(string.Format("Command:              0x{0:X2}     ({1})\n", (byte)cPacket.Command, cPacket.Command));
            packetText.Append(string.Format("Type:                 0x{0:X2}     ({1})\n", (byte)cPacket.Type, cPacket.Type));
            packetText.Append(string.Format("MessageID:            0x{0:X4}   ({1})\n", cPacket.MessageID, cPacket.MessageID));
            packetText.Append(string.Format("Resoponse Code:       0x{0:X4}   ({1})\n", (ushort)cPacket.ResponseCode, cPacket.ResponseCode));
            packetText.Append(string.Format("Data Value:           0x{0:X4}   ({1})\n", cPacket.DataValue, DecodeData(cPacket)));
            sb.Append(packetText.ToString());
         }

         // remove last carriage return
         if(sb.Length > 0)
         {
            // Drops the final \n written by the last packet; an empty list yields an empty string.
            sb.Remove(sb.Length - 1, 1);
         }

         DecodeDetailComponent details = new DecodeDetailComponent(sb.ToString());

         return details;
      }

      public void SetDecodeObject(object decodeObject)
      {
         // not used
      }
      #endregion

      /// <summary>
      /// Renders DataValue according to Command, and commands without a case return an empty
      /// string. NodeId and KeepAliveTimeout show the plain number, so a value of 30 gives "Timeout
      /// Value: 30 seconds".
      /// </summary>
      public static string DecodeData(ConnectionPacket packet)
      {
         string retval = string.Empty;

         switch(packet.Command)
         {
            case ConnectionCommand.NodeId:
            {
               retval = string.Format("Node ID: {0}", packet.DataValue);
               break;
            }
            case ConnectionCommand.Intent:
            {
               try
               {
                  // Enum ToString gives the member name, or the digits when the value has no named
                  // member.
                  retval = string.Format("Intent: {0}", ((ConnectionIntent)packet.DataValue).ToString());
               }
               catch(Exception)
               {
                  retval = "Intent: Unknown";
               }
               break;
            }
            case ConnectionCommand.KeepAlive:
            {
               retval = string.Format("Not Used");
               break;
            }
            case ConnectionCommand.KeepAliveTimeout:
            {
               retval = string.Format("Timeout Value: {0} seconds", packet.DataValue);
               break;
            }
         }
         return retval;
      }

      /// <summary>
      /// Converts an array of bytes in to an array of ConnectionPackets.
      /// </summary>
      public static List<ConnectionPacket> Convert(byte[] data, int offset)
      {
         // From offset on, each 8-byte record is read as byte 0 command, byte 1 type, then 16-bit
         // values at +2 (MessageID), +4 (ResponseCode) and +6 (DataValue), the same layout
         // ConnectionProtocol.GetBytes writes.
         List<ConnectionPacket> packets = new List<ConnectionPacket>();

         while(offset < data.Length)
         {
            // Any exception while reading a record, such as an index past the end of data, stops
            // the loop; a packet is added only after all five fields are read, and the packets
            // already collected are still returned.
            try
            {
               ConnectionPacket packet = new ConnectionPacket();
               packet.Command = (ConnectionCommand)data[offset];
               packet.Type = (ConnectionType)data[1 + offset];

               UInt16 num;
               ProtocolBitConverter.BytesToUInt16(out num, data, 2 + offset);
               packet.MessageID = num;

               ProtocolBitConverter.BytesToUInt16(out num, data, 4 + offset);
               packet.ResponseCode = (ResponseCode)num;

               ProtocolBitConverter.BytesToUInt16(out num, data, 6 + offset);
               packet.DataValue = num;

               offset += 8;

               packets.Add(packet);
            }
            catch(Exception)
            {
               break;
            }
         }
         return packets;
      }

      /// <summary>
      /// Size of one encoded record, matching the 8-byte step in Convert and in
      /// ConnectionProtocol.GetBytes.
      /// </summary>
      public const ushort PacketLength = 8;
   }
}
