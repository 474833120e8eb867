/*
 * Runs request and reply exchanges over the connection protocol. Send encodes a ConnectionPacket2
 * through ConnectionProtocol2Decoder and hands the bytes to the ITransport set by Introduce.
 * OnReceive decodes incoming bytes and signals the inherited Synchronizer under the packet's
 * sequence number. Recv waits on that same number, so SendRecv pairs a request with the reply that
 * carries its sequence number. Introduce must be called before Send, and the static Create methods
 * build single request fragments that go into a packet before sending.
 */
using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// The connection protocol.
    /// </summary>
    public class ConnectionProtocol2 : Synchronizer<Protocols.ConnectionPacket2>, ITransportable
    {
        #region Member variables

        private ITransport mTransport;
        /// <summary>
        /// Static, so every instance in the process shares one counter rather than having one per
        /// connection. Being a byte, it wraps from 255 back to 0 under C#'s default unchecked
        /// arithmetic, so after 256 client sends the numbers repeat.
        /// </summary>
        private static byte mNextSequenceNumber;
        private bool mServer;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionProtocol2"/> class.
        /// </summary>
        /// <param name="server"><b>True</b> if the protocol is used by the server,
        /// <b>False</b> if used by the client.</param>
        public ConnectionProtocol2(bool server)
        {
            mServer = server;
        }

        #region ITransportable members

        /// <summary>
        /// Gets the underlying protocol type.
        /// </summary>
        /// <value>The protocol.</value>
        public TransportableProtocol Protocol
        {
            get
            {
                return TransportableProtocol.Connection2;
            }
        }

        /// <summary>
        /// Associates an <see cref="ITransport"/> with this connection protocol
        /// instance.
        /// </summary>
        /// <param name="transport">The below layer object.</param>
        /// <exception cref="T:System.ArgumentNullException"/>
        public void Introduce(ITransport transport)
        {
            if (transport == null)
            {
                throw new ArgumentNullException("transport");
            }

            mTransport = transport;
        }

        /// <summary>
        /// Receives the data from the transport layer.
        /// </summary>
        /// <param name="data">The data received.</param>
        public virtual void OnReceive(byte[] data)
        {
            ConnectionPacket2 packet;
            // Bytes that fail to decode, including input shorter than the 4-byte header, are
            // dropped without signalling, so no waiter is woken for them.
            try
            {
                packet = ConnectionProtocol2Decoder.Convert(data, 0);
            }
            catch (Exception)
            {
                return;
            }

            // The byte sequence number is widened to UInt16 to match the key type that Send
            // registered with InsertKey.
            this.SignalSender((UInt16)packet.SequenceNumber, packet);
        }

        #endregion

        #region Member methods

        public UInt16 Send(ConnectionPacket2 packet, int timeout)
        {
            if (mTransport == null)
            {
                throw new Exception("No transport defined.");
            }

            if (packet == null)
            {
                throw new Exception("No data to send.");
            }

            if (packet.Fragments.Count == 0)
            {
                throw new Exception("No data to send.");
            }

            // Only the client assigns a fresh sequence number. On the server the packet keeps
            // whatever number the caller already set, and it goes out under that number.
            if (!mServer)
            {
                packet.SequenceNumber = GetNextSequenceNumber();
            }

            // The key is inserted before the transport send, so it is already present when
            // OnReceive signals the matching sequence number.
            this.InsertKey((UInt16)packet.SequenceNumber);
            mTransport.Send(this, ConnectionProtocol2Decoder.GetBytes(packet), timeout);

            return (UInt16)packet.SequenceNumber;
        }

        private static byte GetNextSequenceNumber()
        {
            byte nextSeqNum = mNextSequenceNumber;
            mNextSequenceNumber++;
            return nextSeqNum;
        }

        /// <summary>
        /// Delegates to the inherited GetT, using the key that Send returned and the caller's
        /// timeout.
        /// </summary>
        public ConnectionPacket2 Recv(UInt16 key, int timeout)
        {
            return GetT(key, timeout);
        }

        /// <summary>
        /// The same timeout value is passed to both the send and the wait for the reply.
        /// </summary>
        public ConnectionPacket2 SendRecv(ConnectionPacket2 packet, int timeout)
        {
            return Recv(Send(packet, timeout), timeout);
        }
        #endregion

        #region"Packet Creation Functions"

        /// <summary>
        /// Each Create method returns one fragment with Type Request, setting only the fields its
        /// command uses. The caller adds it to a ConnectionPacket2 before Send, which rejects
        /// packets with no fragments.
        /// </summary>
        public static ConnectionPacketFragment CreateNodeIdRequestPacket()
        {
            ConnectionPacketFragment fragment = new ConnectionPacketFragment();
            fragment.Command = ConnectionCommand.NodeId;
            fragment.Type = ConnectionType.Request;

            return fragment;
        }

        public static ConnectionPacketFragment CreateConnectionIntentPacket(ConnectionIntent intent)
        {
            ConnectionPacketFragment fragment = new ConnectionPacketFragment();
            fragment.Command = ConnectionCommand.Intent;
            fragment.Type = ConnectionType.Request;
            // The intent enum is stored as its numeric value in the 16-bit DataValue.
            fragment.DataValue = (UInt16)intent;

            return fragment;
        }

        public static ConnectionPacketFragment CreateKeepAliveTimeoutPacket(UInt16 keepAliveRate)
        {
            ConnectionPacketFragment fragment = new ConnectionPacketFragment();
            fragment.Command = ConnectionCommand.KeepAliveTimeout;
            fragment.Type = ConnectionType.Request;
            fragment.DataValue = keepAliveRate;

            return fragment;
        }

        public static ConnectionPacketFragment CreateGetKeepAlivePacket()
        {
            ConnectionPacketFragment fragment = new ConnectionPacketFragment();
            fragment.Command = ConnectionCommand.KeepAlive;
            fragment.Type = ConnectionType.Request;

            return fragment;
        }
        #endregion
    }
}
