/*
 * Sends connection packets through an ITransport and matches replies to requests by message ID.
 * Introduce must supply a transport before any Send. Send registers the first packet's MessageID
 * as a key with the inherited Synchronizer, encodes the packets as 8-byte records and hands them
 * to the transport. Incoming bytes reach OnReceive, which decodes them and signals under the first
 * received packet's MessageID, and Recv collects that result within a timeout. The packet
 * assemblers number requests from a counter owned by this instance.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
   public class ConnectionProtocol : Synchronizer<List<ConnectionPacket>>, ITransportable
   {
      private ITransport mTransport;
      /// <summary>
      /// Next MessageID handed out by the assemblers; as a ushort it wraps from 65535 to 0 in the
      /// default unchecked context.
      /// </summary>
      private ushort mNextMessageID;
      public ConnectionProtocol()
      {
         this.mNextMessageID = 0;
      }
      #region ITransportable Members
      public TransportableProtocol Protocol { get => TransportableProtocol.Connection; }

      public void Introduce(ITransport transport)
      {
         if(transport == null)
         {
            throw new ArgumentNullException("transport");
         }

         this.mTransport = transport;
      }

      public virtual void OnReceive(byte[] data)
      {
         List<ConnectionPacket> packets;

         try
         {
            // Bytes that fail to decode are dropped and nothing is signalled.
            packets = ConnectionDecoder.Convert(data, 0);
         }
         catch(Exception)
         {
            return;
         }

         // The reply is routed by its first packet's MessageID, the same key Send registered.
         SignalSender(packets[0].MessageID, packets);
      }

      #endregion

      #region SENDRECV
      public ushort Send(ConnectionPacket packet, int timeout)
      {
         if(this.mTransport == null)
         {
            throw new Exception("No transport defined.");
         }

         if(packet == null)
         {
            throw new Exception("No data to send.");
         }

         // The key is registered before the bytes go out, so a reply signalled from OnReceive has
         // a key to match.
         this.InsertKey(packet.MessageID);

         this.mTransport.Send(this, GetBytes(packet), timeout);
         return packet.MessageID;
      }

      public ushort Send(List<ConnectionPacket> packets, int timeout)
      {
         if(this.mTransport == null)
         {
            throw new Exception("No transport defined.");
         }

         if(packets.Count == 0)
         {
            throw new Exception("No data to send.");
         }

         // Only the first packet's MessageID is registered and returned, so the whole batch is
         // answered under that one key.
         this.InsertKey(packets[0].MessageID);

         this.mTransport.Send(this, GetBytes(packets), timeout);
         return packets[0].MessageID;
      }

      public List<ConnectionPacket> Recv(ushort key, int timeout)
      {
         // Waits up to timeout through the inherited GetT for the packets signalled under key.
         return GetT(key, timeout);
      }

      public List<ConnectionPacket> SendRecv(List<ConnectionPacket> packets, int timeout)
      {
         // The same timeout value is used for the send and for the wait.
         return Recv(Send(packets, timeout), timeout);
      }

      public ConnectionPacket SendRecv(ConnectionPacket packet, int timeout)
      {
         List<ConnectionPacket> packets = Recv(Send(packet, timeout), timeout);
         // A null result from Recv is passed on as null; otherwise only the first reply packet is
         // returned.
         if(packets == null) { return null; }

         return packets[0];
      }
      #endregion
      #region TX BYTES CODER
      private byte[] GetBytes(ConnectionPacket packet)
      {
         if(packet == null)
         {
            throw new ArgumentNullException("packet");
         }

         byte[] bytes = new byte[8];
         return GetBytes(packet, bytes, 0);
      }

      private byte[] GetBytes(List<ConnectionPacket> packets)
      {
         if(packets == null)
         {
            throw new ArgumentNullException("packets");
         }

         // Each packet takes 8 bytes at offsets 0, 8, 16 and so on, so three packets give a
         // 24-byte array.
         byte[] bytes = new byte[packets.Count * 8];
         int offset = 0;
         foreach(ConnectionPacket packet in packets)
         {
            GetBytes(packet, bytes, offset);
            offset += 8;
         }
         return bytes;
      }

      private byte[] GetBytes(ConnectionPacket packet, byte[] bytes, int offset)
      {
         if(packet == null)
         {
            throw new ArgumentNullException("packet");
         }

         // i is the position inside the current record, advanced by the count that BytesToBytes
         // returns.
         int i = 0;
         bytes[offset + i++] = (byte)packet.Command;
         bytes[offset + i++] = (byte)packet.Type;

         // BitConverter.GetBytes uses the machine's byte order; the three 16-bit fields land at
         // +2, +4 and +6 of the record.
         byte[] temp = BitConverter.GetBytes(packet.MessageID);
         i += ProtocolBitConverter.BytesToBytes(bytes, offset + i, temp, 0, temp.Length);

         temp = BitConverter.GetBytes((ushort)packet.ResponseCode);
         i += ProtocolBitConverter.BytesToBytes(bytes, offset + i, temp, 0, temp.Length);

         temp = BitConverter.GetBytes(packet.DataValue);
         i += ProtocolBitConverter.BytesToBytes(bytes, offset + i, temp, 0, temp.Length);

         return bytes;
      }
      #endregion
      #region PACKET ASSEMBLERS
      public ConnectionPacket CreateNodeIdRequestPacket()
      {
         ConnectionPacket packet = new ConnectionPacket();
         // DataValue stays 0 for a node ID request.
         packet.Command = ConnectionCommand.NodeId;
         packet.Type = ConnectionType.Request;
         packet.MessageID = mNextMessageID++;

         return packet;
      }

      public ConnectionPacket CreateConnectionIntentPacket(ConnectionIntent intent)
      {
         ConnectionPacket packet = new ConnectionPacket();
         packet.Command = ConnectionCommand.Intent;
         packet.Type = ConnectionType.Request;
         // The intent's numeric value travels in DataValue; DecodeData maps it back to a
         // ConnectionIntent name.
         packet.DataValue = (ushort)intent;
         packet.MessageID = mNextMessageID++;

         return packet;
      }
      #endregion
   }
}
