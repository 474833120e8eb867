/*
 * Converts a registration packet to and from its fixed 16-byte wire form. The form holds two
 * 16-bit codes (action, then response) followed by the requested address and the response address,
 * 2+2+6+6 bytes. Convert reads starting at a caller-given offset into the RegistrationPacket's
 * existing address objects, while GetBytes always writes from position 0 of a new buffer. A debug
 * helper formats the same four fields as text.
 */
using System;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class RegistrationDecoder
    {
        /// <summary>
        /// Equals 2+2+6+6, the total that Convert and GetBytes each move through.
        /// </summary>
        public static int PacketLength = 16;

        /// <summary>
        /// Neither offset nor the buffer length is checked here, so a buffer shorter than offset+16
        /// is left to the called readers. RegistrationProtocol.OnReceive drops any packet whose
        /// conversion throws.
        /// </summary>
        public static RegistrationPacket Convert( Byte[] data, int offset )
        {
            if ( data == null )
            {
                throw new ArgumentNullException( "data" );
            }

            RegistrationPacket packet = new RegistrationPacket();

            int index = offset;

            UInt16 value;

            // Each reader returns the number of bytes it consumed, and that count moves index on
            // to the next field.
            index += ProtocolBitConverter.BytesToUInt16( out value, data, index );
            // The cast accepts any 16-bit value, including one that matches no defined
            // RegistrationActionCode member.
            packet.ActionCode = (RegistrationActionCode)value;

            index += ProtocolBitConverter.BytesToUInt16( out value, data, index );
            packet.ResponseCode = (HcResult)value;

            // Fills the address object that RegistrationPacket's constructor already created.
            // Convert steps past it with a literal 6, whereas GetBytes uses HarpAddress.Size.
            packet.RequestedAddress.SetData( data, index );
            index += 6;

            packet.ResponseAddress.SetData( data, index );
            index += 6;

            return packet;
        }

        public static Byte[] GetBytes( RegistrationPacket packet )
        {
            if ( packet == null )
            {
                throw new ArgumentNullException( "packet" );
            }

            // The final index is not returned; the caller always gets the whole PacketLength
            // buffer.
            Byte[] data = new Byte[PacketLength];
            int index = 0;

            index += ProtocolBitConverter.UInt16ToBytes( data, index,
                                                         (UInt16)packet.ActionCode );
            index += ProtocolBitConverter.UInt16ToBytes( data, index,
                                                         (UInt16)packet.ResponseCode );
            index += ProtocolBitConverter.BytesToBytes( data, index,
                                                        packet.RequestedAddress.GetBytes(),
                                                        0, HarpAddress.Size );
            index += ProtocolBitConverter.BytesToBytes( data, index,
                                                        packet.ResponseAddress.GetBytes(),
                                                        0, HarpAddress.Size );

            return data;
        }

        #region Internal Debugging Functions

        /// <summary>
        /// Returns one text block with a line per field: the raw codes as four hex digits next to
        /// their enum names, then both addresses. The last line has no trailing newline.
        /// </summary>
        internal static DecodeDetailLine DecodeRegistrationPacket( 
                                                    DecodePacketContainer packet )
        {
            RegistrationPacket registrationPacket = packet.RegistrationPacket;

            StringBuilder builder = new StringBuilder();

            builder.Append( String.Format( "Action Code:          0x{0:X4}   ({1})\n",
                                           (Int16)registrationPacket.ActionCode,
                                           registrationPacket.ActionCode ) );
            builder.Append( String.Format( "Response Code:        0x{0:X4}   ({1})\n",
                                           (Int16)registrationPacket.ResponseCode,
                                           registrationPacket.ResponseCode ) );

            builder.Append( String.Format( "Requested Address:    {0}\n",
                                           registrationPacket.RequestedAddress ) );

            builder.Append( String.Format( "Response Address:     {0}",
                                           registrationPacket.ResponseAddress ) );

            return new DecodeDetailLine( builder.ToString(), DecodeLevel.Level4, false );
        }

        #endregion

    }

}
