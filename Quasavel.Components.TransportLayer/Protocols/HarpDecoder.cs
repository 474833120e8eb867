/*
 * Turns HARP packets into display text. DecodeToSummary fills summary columns with the two
 * addresses, as text and as numbers packed from their first three fields, plus a command word
 * taken from the Hoi or Registration sub-packet. DecodeToDetails writes the header fields as text
 * and appends one sub-protocol detail line when that decoder succeeds. SetDecodeObject stores the
 * XmlNode that DecodeToDetails later hands to HoiDecoder. The static helpers read the 16-byte
 * header from a buffer and interpret the bit fields of the Action byte.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;


namespace Quasavel.Components.TransportLayer.Protocols
{
    public class HarpDecoder : IBaseDecoder 
    {   
        /// <summary>
        /// Null until SetDecodeObject is called, and passed as it stands to HoiDecoder for Hoi
        /// packets.
        /// </summary>
        private XmlNode mModuleNode;

        #region IBaseDecoder Members

        public TransportableProtocol DecodeType
        {
            get { return TransportableProtocol.Harp; }
        }

        public DecodeSummary DecodeToSummary(DecodePacketContainer ipPacket)
        {
            // Callers get null rather than a summary for any container that is not Harp, so they
            // must check for it.
            if ( ipPacket.Protocol != TransportableProtocol.Harp )
            {
                return null;
            }

            HarpPacket packet = ipPacket.HarpPacket;
        
            DecodeSummary summary = new DecodeSummary();
            summary.mCol1a = packet.SrcAddress.ToString();

            // The address text is split on '.' and each of the first three fields is read as hex.
            // For "01.02.03.xx" the result is 0x010000 + 0x0200 + 0x03 = 66051.
            string[] parts = summary.mCol1a.Split( '.' );
            // If the address text has fewer than three dot-separated fields, or a field is not
            // hex, this throws, and so does DecodeToSummary.
            uint anotherPart = System.Convert.ToUInt32( parts[0], 16 ) << 16;
            anotherPart += System.Convert.ToUInt32( parts[1], 16 ) << 8;
            anotherPart += System.Convert.ToUInt32( parts[2], 16 );

            summary.mCol1 = ( anotherPart ).ToString();

            summary.mCol2a = packet.DstAddress.ToString();

            // Same packing as the source address, reusing parts and anotherPart.
            parts = summary.mCol2a.Split( '.' );
            anotherPart = System.Convert.ToUInt32( parts[0], 16 ) << 16;
            anotherPart += System.Convert.ToUInt32( parts[1], 16 ) << 8;
            anotherPart += System.Convert.ToUInt32( parts[2], 16 );
            
            summary.mCol2 = ( anotherPart ).ToString();

            // fetch the msg info
            if ( packet.Length == 0 )
            {
                // nothing in this packet
                summary.mCol3 = "N\\A";
                summary.mCol3a = "N\\A";
                // On this path mCol4 and mCol4a are never assigned.
                summary.mError = true;
            }
            else
            {
                // Get the command word so we can find out what the message is
                ushort commandWord = 0;
                // Only Hoi and Registration carry a known command word. Any other protocol shows
                // 0.
                switch ( packet.Protocol )
                {
                    case HarpTransportableProtocol.Hoi:
                        commandWord = ipPacket.HoiPacket.DispatchID;
                        break;
                    case HarpTransportableProtocol.Registration:
                        commandWord = (ushort)ipPacket.RegistrationPacket.ActionCode;
                        break;
                }

                // A non-empty packet always shows column 3 as "0" and "00". Column 4 is the
                // command word in decimal and as four hex digits, so 0x1A gives "26" and "001A".
                summary.mCol3 = "0";
                summary.mCol3a = "00";
                summary.mCol4 = commandWord.ToString();
                summary.mCol4a = commandWord.ToString( "X4" );

            }

            return summary;
        }

        public DecodeDetailComponent DecodeToDetails( DecodePacketContainer packet )
        {
    	    // Unlike DecodeToSummary, this does not check the container's protocol first.
    	    HarpPacket harpPacket = packet.HarpPacket;

            System.Text.StringBuilder sb = new StringBuilder();            
            sb.Append( string.Format( "Source Address:       {0}\n", harpPacket.SrcAddress ) );
            sb.Append( string.Format( "Destination Address:  {0}\n", harpPacket.DstAddress ) );
            // The protocol appears twice: as its byte value in hex and as the enum name.
            sb.Append( string.Format( "Protocol:             0x{0:X2}     ({1})\n", (byte)harpPacket.Protocol, harpPacket.Protocol ) );
            sb.Append( string.Format( "Action:               0x{0:X2}     ({1})\n", harpPacket.Action, DecodeAction( harpPacket ) ) );
            // Argument {0} is used twice, so a length of 20 prints as "0x0014,  (20)".
            sb.Append( string.Format( "Length:               0x{0:X4},  ({0})\n", harpPacket.Length ) );

            DecodeDetailLine details = null;
            // If sub-protocol decoding fails, only the HARP header lines are shown.
            try
            {
                // Protocols other than Hoi and Registration leave details null, and only the
                // header text is returned.
                switch ( harpPacket.Protocol )
                {
                    case HarpTransportableProtocol.Hoi:
                        // The module node passed here is whatever SetDecodeObject last stored,
                        // possibly null.
                        details = HoiDecoder.DecodeHoiPacket(packet, mModuleNode);
                        break;
                    case HarpTransportableProtocol.Registration:
                        details = RegistrationDecoder.DecodeRegistrationPacket(packet);
                        break;
                }
            }
            catch ( Exception )
            {
            }
            // add to this line
            DecodeDetailLine line = new DecodeDetailLine(sb.ToString(), DecodeLevel.Level3, false);
            // The header text always comes first at Level3. The sub-protocol line, when present,
            // follows it.
            List<DecodeDetailLine> lines = new List<DecodeDetailLine>();
            lines.Add(line);
            if (details != null)
            {
                lines.Add(details);
            }
            return new DecodeDetailComponent(lines);
        }

        public void SetDecodeObject(object decodeObject)
        {
            // Throws InvalidCastException if anything other than an XmlNode is passed.
            mModuleNode = (XmlNode)decodeObject;
        }

        #endregion

        #region from old TransportProtocol
        /// <summary>
        /// Reads the same 16-byte layout that HarpProtocol.GetBytes writes. A buffer shorter than
        /// offset + 16 throws.
        /// </summary>
        public static HarpPacket Convert( byte[] data, int offset )
        {
            if ( data == null )
            {
                throw new ArgumentNullException("data");
            }

            HarpPacket packet = new HarpPacket();

            // Field offsets relative to offset are: source 0-5, destination 6-11, protocol 12,
            // action 13, length 14-15.
            int idx = offset;
			packet.SrcAddress.SetData( data, idx );
            idx += 6;
			packet.DstAddress.SetData( data, idx );
			idx += 6;			            
	        
            packet.Protocol = (HarpTransportableProtocol)data[idx];
	        idx += 1;

            packet.Action = data[idx];
	        idx += 1;

            ushort length;
	        // BytesToUInt16 returns how many bytes it consumed, and that count advances idx past
	        // the length field.
	        idx += ProtocolBitConverter.BytesToUInt16( out length, data, idx );
			packet.Length = length;	       
		    
	        return packet;
        }

        public static string DecodeAction(HarpPacket packet)
        {
            string result;
            
            // Bits 0-1 of Action give the bearer type and bits 2-3 give the state. For example,
            // 0x05 reads as "COMMAND, RESPONSE".
            byte bearerType = (byte)(packet.Action & 0x03);
            // Because of the 0x03 mask, bearerType can only be 0 to 3.
            switch ( bearerType )
            {
                case 0x00:
                    result = "STATUS";
                    break;
                case 0x01:
                    result = "COMMAND";
                    break;
                case 0x02:
                    result = "ASYNC";
                    break;
                case 0x03:
                    result = "INDICATION";
                    break;
                default:
                    result = "UNKNOWN";
                    break;
            }

            // The two decoded parts are always joined by ", ", for example 0x0E reads as "ASYNC,
            // ACK".
            result += ", ";

            // The 0x0C mask keeps bits 2-3 without shifting, so the cases test 0x00, 0x04, 0x08
            // and 0x0C and not 0 to 3.
            byte bearerState = (byte)(packet.Action & 0x0C);
            switch ( bearerState )
            {
                case 0x00:
                    result += "REQUEST";
                    break;
                case 0x04:
                    result += "RESPONSE";
                    break;
                case 0x08:
                    result += "EXCEPTION";
                    break;
                case 0x0C:
                    result += "ACK";
                    break;
                default:
                    result += "UNKNOWN";
                    break;
            }

            return result;
        }

        public static bool IsException( HarpPacket packet )
        {
            // Only the state bits, mask 0x0C, decide exception versus request.
            int state = packet.Action & 0x0C;
            return ( state == 0x08 );
        }

        /// <summary>
        /// Action 0x01 reads as COMMAND with state bits 0, so it counts as a request. Action 0x05
        /// has state 0x04 and does not.
        /// </summary>
        public static bool IsRequest( HarpPacket packet )
        {
            int state = packet.Action & 0x0C;
            return ( state == 0x00 );
        }

        /// <summary>
        /// Matches the bytes Convert reads: 6 + 6 + 1 + 1 + 2 = 16.
        /// </summary>
        internal static int PacketLength
        {
            get { return 16; }
        }        
		#endregion
	}
}
