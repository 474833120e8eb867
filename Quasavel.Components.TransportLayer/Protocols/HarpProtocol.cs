/*
 * Moves HARP frames between one ITransport and the IHarpable clients registered under their
 * protocol type. To send, Send wraps a client's payload in a HarpPacket header and GetBytes lays
 * header and payload into one array for the transport. On receive, the transport calls OnReceive,
 * which decodes the header, strips HarpDecoder.PacketLength bytes and passes the rest to the
 * client whose protocol matches the header's protocol byte. Introduce(ITransport) must run before
 * Send, and the static Introduce wires a client and this protocol to each other.
 */
using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// ITransportable implementation for HARP.
	/// </summary>
	public class HarpProtocol : IHarpProtocol, ITransportable
	{
        #region constructors
        /// <summary>
		/// Default constructor
		/// </summary>
		public HarpProtocol()
		{
            mTransport = null;
            // One slot per HarpTransportableProtocol value, indexed by its integer, so only types
            // 0 to 3 can hold a client.
            mIHarpable = new IHarpable[4];
		}
        #endregion

		#region instance members
		/// <summary>
		/// Track which protocol transports this class
		/// </summary>
		public TransportableProtocol Protocol
		{
			get
			{
				return TransportableProtocol.Harp;
			}
		}

		/// <summary>
		/// Introduces the transport dependency.
		/// </summary>
		/// <param name="transport">The transport that delivers this protocol</param>
		public void Introduce( ITransport transport )
		{                        
            if ( transport == null )
			{
                throw new ArgumentNullException( "transport" );
			}
				
			// Keep the reference
			mTransport = transport;
		}

		/// <summary>
		/// Method called by the delivery agent when a packet arrives
		/// </summary>
		public virtual void OnReceive( byte[] data )
		{
            // Get the HARP packet from this data
            HarpPacket harpPacket;
            try
            {
                // The header is read from offset 0, and any exception the decoder throws drops the
                // frame without notice.
                harpPacket = HarpDecoder.Convert( data, 0 );
            }
            catch ( Exception )
            {                
                return;
            }          
            
            // Frames shorter than the header are dropped, so the payload length computed below is
            // never negative.
            if ( data.Length < HarpDecoder.PacketLength )
            {
                return;
            }

            int protocolIndex = (int)harpPacket.Protocol;
            // Drops frames whose protocol byte has no registered client, including values outside
            // the four slots.
            if ( protocolIndex < 0 || protocolIndex >= mIHarpable.Length || mIHarpable[protocolIndex] == null )
            {
                return;
            }

            // Extract the payload from this data
            byte[] harpPayload = new byte[data.Length-HarpDecoder.PacketLength];
            // Everything after the header is the payload; a frame exactly PacketLength long yields
            // an empty array.
            Array.Copy( data, HarpDecoder.PacketLength, harpPayload, 0, harpPayload.Length );

            // Send the datagram to the app specified by the destination object ID.
            mIHarpable[protocolIndex].OnReceive( harpPacket.SrcAddress, harpPacket.DstAddress,
                harpPacket.DstAddress.ObjectID, harpPayload, harpPacket );            
        }
        #endregion

        #region public methods
        /// <summary>
        /// Introduce an object that uses HARP
        /// </summary>
        /// <param name="harpable">The introduced client</param>
        public void Introduce( IHarpable harpable )
        {
            // A second client with the same ProtocolType replaces the first, and a type outside 0
            // to 3 throws IndexOutOfRangeException when it is stored.
            if ( harpable == null )
            {
                throw new ArgumentNullException("harpable");
            }

            // Keep the reference
            mIHarpable[(int)harpable.ProtocolType] = harpable;
        }
        #endregion

        /// <summary>
        /// Needs Introduce(ITransport) to have run first. It returns srcAddress.ObjectID, and a
        /// receiving HarpProtocol passes the destination ObjectID as the key, so
        /// RegistrationProtocol2 uses this value to pair a reply with its request.
        /// </summary>
        public ushort Send(IHarpable harpable,
            HarpAddress srcAddress, HarpAddress dstAddress,
            HcResult result,
            byte action, bool responseRequired, byte[] data, int timeout, object context)
        {
            if ( mTransport == null )
            {
                throw new Exception( "No transport defined." );
            }    
    
            if ( srcAddress == null )
            {
                throw new Exception( "No source address." );
            }
    
            if ( dstAddress == null )
            {
                throw new Exception( "No destination address." );
            }

            if ( data == null )
            {
                throw new Exception("No data to send.");
            }

            HarpPacket harpPacket = new HarpPacket();
            harpPacket.SrcAddress = srcAddress;
            harpPacket.DstAddress = dstAddress;
            // The protocol byte comes from the sending client, so the peer's OnReceive routes the
            // payload to its client of the same type.
            harpPacket.Protocol = harpable.ProtocolType;
            harpPacket.Action = action;
            harpPacket.Length = (ushort)data.Length;

            mTransport.Send( this, GetBytes(harpPacket, data), timeout );

            return srcAddress.ObjectID;            
        }

        /// <summary>
        /// Writes the header fields in wire order: source address, destination address, protocol
        /// byte, action byte and 16-bit length. Each write returns its byte count to advance
        /// srcIdx. The payload is then copied at HarpDecoder.PacketLength, the same offset
        /// OnReceive strips.
        /// </summary>
        public byte[] GetBytes( HarpPacket packet, byte[] bytes )
        {
            if ( packet == null )
            {
                throw new ArgumentNullException("packet");
            }

            if ( bytes == null )
            {
                throw new ArgumentNullException("bytes");
            }     
                
            // Prepare the data for sending
            byte[] data = new byte[HarpDecoder.PacketLength + bytes.Length];

            int srcIdx = 0;
            srcIdx += ProtocolBitConverter.BytesToBytes( data, srcIdx, packet.SrcAddress.GetBytes(), 0, HarpAddress.Size );
            srcIdx += ProtocolBitConverter.BytesToBytes( data, srcIdx, packet.DstAddress.GetBytes(), 0, HarpAddress.Size );
            srcIdx += ProtocolBitConverter.UInt8ToBytes( data, srcIdx, (byte)packet.Protocol );
	        srcIdx += ProtocolBitConverter.UInt8ToBytes( data, srcIdx, packet.Action );
	        srcIdx += ProtocolBitConverter.UInt16ToBytes( data, srcIdx, packet.Length );

            // Insert the payload
            Array.Copy( bytes, 0, data, HarpDecoder.PacketLength, bytes.Length );

            return data;
        }

        #region Introduce
		/// <summary>
		/// Registers the client with the protocol before handing the protocol to the client; a null
		/// argument throws before either side is wired.
		/// </summary>
		public static void Introduce( IHarpProtocol harpProtocol, IHarpable harpable )
		{
            if ( harpProtocol == null )
			{
				throw new ArgumentNullException("harpProtocol");
			}

            if ( harpable == null )
			{
				throw new ArgumentNullException("harpable");
			}

            harpProtocol.Introduce( harpable );
            harpable.Introduce( harpProtocol );   
		}
		#endregion

		#region instance data
        private ITransport mTransport;
        private IHarpable[] mIHarpable;
		#endregion
	}
}
