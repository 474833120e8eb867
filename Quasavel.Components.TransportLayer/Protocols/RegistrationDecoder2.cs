/*
 * Converts registration messages between RegistrationPacket2 objects and bytes, and renders them
 * as readable detail text. The wire layout is a header (2-byte action code, 2-byte response code,
 * version byte, reserved byte, requested and response addresses, 2-byte options length) followed
 * by options. Each option is one type byte, one length byte and that many data bytes. Convert and
 * GetBytes follow this layout in the same order. GetBytes also appends test options chosen by
 * static Inject flags, which every caller shares. IsCompatible checks a packet's version against
 * LatestVersion.
 */
using System;
using System.Collections.Generic;
using System.Text;

using IpProtoRegP2Constants = Quasavel.Components.TransportLayer.Protocols.RegistrationPacket2Constants;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class RegistrationDecoder2
    {
        /// <summary>
        /// Convert the data within the registration message to appropriate fields
        /// </summary>
        /// <param name="data">Data to convert</param>
        /// <param name="offset">Offset of the registration data</param>
        public static RegistrationPacket2 Convert(byte[] data, int offset, object context)
        {
            if ( data == null )
            {
                throw new ArgumentNullException("data");
            }

            // On the receive path the context is the decoded HarpPacket handed on by
            // HarpProtocol.OnReceive, and the packet keeps it in Context.
            RegistrationPacket2 packet = new RegistrationPacket2(context);

            // Get the Action Code for the registration packet
            int idx = offset;
            ushort temp;
            // Each BytesToUInt16 call returns the bytes it consumed, which advances idx. The
            // action code, response code and version are read outside the try, so a buffer too
            // short for them throws to the caller.
            idx += ProtocolBitConverter.BytesToUInt16(out temp, data, idx);
            packet.ActionCode = (RegistrationPacket2Constants.RegistrationActionCode2)temp;

            idx += ProtocolBitConverter.BytesToUInt16(out temp, data, idx);
            packet.ResponseCode = (HcResult)temp;

            packet.Version = new Version(data[idx]);
            idx++;

            // From here on, any exception, such as an index past the end of a truncated buffer, is
            // swallowed by the catch below. The packet is then returned with the fields and
            // options read so far.
            try
            {
                packet.Reserved = data[idx];
                idx++;

                packet.RequestedAddress.SetData(data, idx);
                // Each address takes 6 bytes here.
                idx += 6;

                packet.ResponseAddress.SetData(data, idx);
                idx += 6;

                // Get the length of the options area 
                idx += ProtocolBitConverter.BytesToUInt16(out temp, data, idx);

                // Only retrieve options if they exist
                if (temp > 0)
                {
                    // iterator contains number of bytes for the options
                    int options = temp;
                    // Counts the declared options length down by each option's full size. Example:
                    // an options length of 4 with bytes 03 02 1E 00 gives one
                    // StartNodeIdentification option with data 1E 00; options then reaches 0 and
                    // the loop ends. An option that overruns the declared length drives options
                    // negative, which also ends the loop.
                    while (options > 0)
                    {
                        RegistrationPacket2.PacketOption option = new RegistrationPacket2.PacketOption();
                        // Any type byte is accepted, including values that match no Option member.
                        option.Option = (RegistrationPacket2Constants.Option)data[idx];
                        idx++;

                        option.Length = data[idx];
                        idx++;

                        // A length byte of 0 gives an empty Data array, and the option still uses
                        // 2 bytes of the options area.
                        option.Data = new byte[option.Length];

                        Array.Copy(data, idx, option.Data, 0, option.Length);
                        idx += option.Length;

                        options -= (2 + option.Length);
                        // its 2 + length because 2 accounts for the length of the option data itself , and the length of the option length
                        // member, an that length "option.Length" are what are actual length needed to complete the option.

                        // add it to the reg packet
                        packet.AddOption(option);
                    } // while options > 0
                } // if temp > 0
            }
            // just throw the data away.
            catch { }

            return packet;
        }
        /// <summary>
        /// Example: a packet with one StartNodeIdentification option holding 2 data bytes, and no
        /// Inject flag set, has OptionsLength 4 and an empty test block. That gives a 20 + 4 =
        /// 24-byte array whose options length field is 4.
        /// </summary>
        public static byte[] GetBytes( RegistrationPacket2 packet )
        {
            if ( packet == null )
            {
                throw new ArgumentNullException("packet");
            }

            // for test purposes, grab my options here
            byte[] myOptions = GetTestOptions();

            // Prepare the data for sending
            // Allocated enough room for all options
            byte[] data = new byte[PacketLength + packet.OptionsLength + myOptions.Length];

            int srcIdx = 0;
            srcIdx += ProtocolBitConverter.UInt16ToBytes( data, srcIdx, (ushort) packet.ActionCode );
            srcIdx += ProtocolBitConverter.UInt16ToBytes( data, srcIdx, (ushort) packet.ResponseCode );
            // MajorMinor is the single version byte that Convert turns back into a Version.
            srcIdx += ProtocolBitConverter.UInt8ToBytes( data, srcIdx, packet.Version.MajorMinor );
            srcIdx += ProtocolBitConverter.UInt8ToBytes( data, srcIdx, packet.Reserved );
            srcIdx += ProtocolBitConverter.BytesToBytes( data, srcIdx,
                    packet.RequestedAddress.GetBytes(), 0, HarpAddress.Size );
            srcIdx += ProtocolBitConverter.BytesToBytes( data, srcIdx,
                    packet.ResponseAddress.GetBytes(), 0, HarpAddress.Size );

            // Tack on the length of the options
            // add on the test options for testing only
            srcIdx += ProtocolBitConverter.UInt16ToBytes( data, srcIdx,
                  (ushort) ( packet.OptionsLength +
                  myOptions.Length
                ) );

            // Tack on the options if any exists
            if ( packet.OptionsLength > 0 )
            {
                foreach ( RegistrationPacket2.PacketOption option in packet.Options )
                {
                    // The ushort Option value is cast to byte, so only its low byte goes on the
                    // wire, matching the single type byte Convert reads.
                    srcIdx += ProtocolBitConverter.UInt8ToBytes(data, srcIdx, (byte)((ushort)option.Option));
                    srcIdx += ProtocolBitConverter.UInt8ToBytes(data, srcIdx, option.Length );
                    // Writes option.Length bytes of Data, but the buffer was sized from
                    // Data.Length through OptionLength. So each option's Length must equal its
                    // data length, as it does for options built by Convert and by
                    // CreateIdentificationStartRequest.
                    srcIdx += ProtocolBitConverter.BytesToBytes( data, srcIdx, option.Data, 0, option.Length );
                }
            }

            // stuff in my options
            Array.Copy(myOptions, 0, data, srcIdx, myOptions.Length);
            // With no Inject flag set, myOptions is empty and the array ends with the last packet
            // option.
            return data;
        }



        // packet xml details
        #region packet xml stuff
        internal static DecodeDetailLine DecodeRegistrationPacket(DecodePacketContainer packet)
        {
            // Builds one text block: a line per header field showing hex and the decoded value,
            // then one line per option.
            RegistrationPacket2 registrationPacket = packet.RegistrationPacket2;

            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append( string.Format ( "Action Code:          0x{0:X4}   ({1})\n", (ushort)registrationPacket.ActionCode, registrationPacket.ActionCode ) );
            sb.Append( string.Format ( "Response Code:        0x{0:X4}   ({1})\n", (ushort)registrationPacket.ResponseCode, registrationPacket.ResponseCode ) );
            sb.Append( string.Format ( "Version:              0x{0:X2}     (V{1})\n", registrationPacket.Version.MajorMinor, registrationPacket.Version.ToString() ) ) ;
            sb.Append( string.Format ( "Reserved:             0x{0:X2}\n", registrationPacket.Reserved ) );
            sb.Append( string.Format ( "Requested Address:    {0}\n", registrationPacket.RequestedAddress.ToString() ) );
            sb.Append( string.Format ( "Response Address:     {0}\n", registrationPacket.ResponseAddress.ToString() ) );
            sb.Append( string.Format ( "Options Length:       0x{0:X4}   ({0})\n", registrationPacket.OptionsLength ) );

            // Width to which each option's type prefix is padded, so the Length field lines up
            // across option lines.
            int startPos = 54;

            // Option processing
            if ( registrationPacket.OptionsLength > 0 )
            {        
                string tempStr;
                Version tempVersion;
                                
                foreach ( RegistrationPacket2.PacketOption option in registrationPacket.Options )
                {
                    if ( RegistrationDecoder2.IsIncompatibleVersion( option ) && option.Data.Length >= 2 )
                    {
                        // The incompatible-version option carries the version in byte 0 and a pad
                        // byte in byte 1. Data shorter than 2 bytes is shown as raw data below.
                        tempVersion = new Version( option.Data[0] );
                        tempStr = string.Format( "        Option:       0x{0:X2}     ({1}),",
                            (byte)(ushort)option.Option, option.Option ).PadRight(startPos);
                        sb.Append(
                            string.Format("{0}Length: 0x{1:X2}  ({1}), Version:         0x{2:X2} (V{3}), Pad Byte: 0x{4:X2}",
                            tempStr,   option.Length, option.Data[0], 
                            tempVersion.ToString(), option.Data[1] ));
                    }
                    else if ( RegistrationDecoder2.IsUnsupportedOption( option ) )
                    {
                        tempStr = string.Format( "        Option:       0x{0:X2}     ({1}),",
                            (byte)(ushort)option.Option, option.Option ).PadRight(startPos);
                        sb.Append(string.Format("{0}Length: 0x{1:X2}  ({1}), Unknown Options: ",
                            tempStr, option.Length));

                        // Each data byte is listed, and a zero byte is labelled Pad Byte.
                        foreach ( byte b in option.Data )
                        {
                            // special case for 0
                            if ( b == 0 )
                            {
                                sb.Append( string.Format( "Pad Byte: 0x{0:X2}, ", b ) );
                            }
                            else
                            {
                                sb.Append( string.Format( "0x{0:X2}, ", b ) );
                            }
                        }

                        // remove the last ", "
                        sb.Remove( sb.Length-2, 2 );                        
                    }
                    else if (RegistrationDecoder2.IsStartNodeIdentificationOption( option ) && option.Data.Length >= 2 )
                    {        
                        // This branch keeps the trailing ", " after the byte list, so the duration
                        // text follows it directly.
                        tempStr = string.Format( "        Option:       0x{0:X2}     ({1}),",
                            (byte)(ushort)option.Option, option.Option.ToString() ).PadRight(startPos);
                        sb.Append(
                            string.Format("{0}Length: 0x{1:X2}  ({1}), Data:            ",
                            tempStr,   option.Length));

                        foreach ( byte data in option.Data )
                        {
                            sb.Append( string.Format( "0x{0:X2}, ", data  ) );
                        }

                        // BitConverter reads the first two bytes in machine byte order. Example:
                        // data 1E 00 on a little-endian machine shows "0x1E, 0x00, (30 seconds)".
                        ushort optTime = BitConverter.ToUInt16( option.Data, 0 );
                        sb.Append( string.Format( "({0} seconds)", optTime ) );
                    }
                    else
                    {
                        // Any other option is shown as raw data bytes, including Reserved, unknown
                        // type bytes and version or identification options with fewer than 2 data
                        // bytes.
                        tempStr = string.Format( "        Option:       0x{0:X2}     ({1}),",
                            (byte)(ushort)option.Option, option.Option ).PadRight(startPos);
                        sb.Append(
                            string.Format("{0}Length: 0x{1:X2}  ({1}), Data:            ",
                            tempStr,   option.Length));

                        foreach ( byte data in option.Data )
                        {
                            sb.Append( string.Format( "0x{0:X2}, ", data  ) );
                        }

                        // remove the last ", "
                        sb.Remove( sb.Length-2, 2 );
                    }

                    sb.Append( "\n" );
                }                
            }

            // kill last CR
            sb.Remove( sb.Length-1, 1 );

            // The returned text has no trailing newline; with no options, the newline removed is
            // the one after the Options Length line.
            return new DecodeDetailLine(sb.ToString(), DecodeLevel.Level4, false);

        }
        #endregion

        #region static methods
        /// <summary>
        /// A version counts as compatible when its MajorMinor byte is at most LatestVersion, so
        /// while LatestVersion is 0 only version byte 0 passes. RegistrationProtocol2.OnReceive
        /// answers other versions with NetworkIncompatibleProtocolVersion.
        /// </summary>
        public static bool IsCompatible(Version version)
        {
            return LatestVersion >= version.MajorMinor;
        }

        /// <summary>
        /// Determines if the specified packet option is an IncompatibleVersion option.
        /// </summary>        
        /// <param name="option">packet option</param>
        /// <returns>True if the option is an IncompatibleVersion option</returns>
        public static bool IsIncompatibleVersion( RegistrationPacket2.PacketOption option )
        {
            return ( option.Option == IpProtoRegP2Constants.Option.IncompatibleVersion );            
        }

        /// <summary>
        /// Determines if the specified packet option is an UnsupportedOptions option.    
        /// </summary>        
        /// <param name="option">packet option</param>
        /// <returns>True if the option is an UnsupportedOptions option</returns>
        public static bool IsUnsupportedOption(RegistrationPacket2.PacketOption option)
        {
            return (option.Option == IpProtoRegP2Constants.Option.UnsupportedOptions);
        }


        /// <summary>
        /// Determines if the specified packet option is a NodeIdentification option.    
        /// </summary>        
        /// <param name="option">packet option</param>
        /// <returns>True if the option is a NodeIdentification option</returns>
        public static bool IsStartNodeIdentificationOption(RegistrationPacket2.PacketOption option)
        {
            return (option.Option == IpProtoRegP2Constants.Option.StartNodeIdentification);
        }


        #endregion

        #region private and internal properties
        /// <summary>
        /// These four flags are static, so setting one changes every later GetBytes call in the
        /// process until it is cleared.
        /// </summary>
        internal static bool InjectReservedOption
        {
            get { return mInjectReservedOption; }
            set { mInjectReservedOption = value; }
        }

        internal static bool InjectIncompatibleVersionOption
        {
            get { return mInjectIncompatibleVersionOption; }
            set { mInjectIncompatibleVersionOption = value; }
        }

        internal static bool InjectUnsupportedOption
        {
            get { return mInjectUnsupportedOption; }
            set { mInjectUnsupportedOption = value; }
        }

        internal static bool InjectUnknownOption
        {
            get { return mInjectUnknownOption; }
            set { mInjectUnknownOption = value; }
        }

        /// <summary>
        /// Sums the bytes each enabled test option takes: 2 for type and length plus its data,
        /// giving 4, 4, 6 and 6. Example: reserved and unknown enabled give 4 + 6 = 10 bytes.
        /// </summary>
        private static int GetTestOptionsLength
        {
            get
            {
                int total = 0;

                if (InjectReservedOption)
                    total += 4;
                if (InjectIncompatibleVersionOption)
                    total += 4;
                if (InjectUnsupportedOption)
                    total += 6;
                if (InjectUnknownOption)
                    total += 6;

                return total;
            }
        }

        /// <summary>
        /// Writes the enabled test options in a fixed order: reserved, incompatible version,
        /// unsupported options, then a type byte outside the Option enum. Each is written as type
        /// byte, length byte and data. The array is sized by GetTestOptionsLength, so the two must
        /// stay in step.
        /// </summary>
        private static byte[] GetTestOptions()
        {
            byte[] bytes = new byte[GetTestOptionsLength];

            int idx = 0;
            if (InjectReservedOption)
            {
                bytes[idx] = 0;
                idx++;
                bytes[idx] = 2;
                idx++;
                bytes[idx] = 0xAA;
                idx++;
                bytes[idx] = 0xBB;
                idx++;
            }
            if (InjectIncompatibleVersionOption)
            {
                bytes[idx] = 1;
                idx++;
                bytes[idx] = 2;
                idx++;
                bytes[idx] = 0;
                idx++;
                bytes[idx] = 0;
                idx++;
            }
            if (InjectUnsupportedOption)
            {
                bytes[idx] = 2;
                idx++;
                bytes[idx] = 4;
                idx++;
                bytes[idx] = 0x11;
                idx++;
                bytes[idx] = 0;
                idx++;
                bytes[idx] = 0x22;
                idx++;
                bytes[idx] = 0x00;
                idx++;
            }
            if (InjectUnknownOption)
            {
                bytes[idx] = 0xDD;
                idx++;
                bytes[idx] = 4;
                idx++;
                bytes[idx] = 0x0A;
                idx++;
                bytes[idx] = 0x0B;
                idx++;
                bytes[idx] = 0x0C;
                idx++;
                bytes[idx] = 0x0D;
                idx++;
            }

            return bytes;
        }

        #endregion

        #region variables
        /// <summary>
        /// Header bytes before the options: 2 + 2 + 1 + 1 + 6 + 6 + 2 = 20, which GetBytes adds to
        /// the options size when allocating.
        /// </summary>
        public static int PacketLength = 20;
        private static bool mInjectReservedOption = false;
        private static bool mInjectIncompatibleVersionOption = false;
        private static bool mInjectUnsupportedOption = false;
        private static bool mInjectUnknownOption = false;
        /// <summary>
        /// Version byte used as the default for new RegistrationPacket2 objects and for
        /// incompatible-version options, and as the upper bound in IsCompatible.
        /// </summary>
        internal static byte LatestVersion = 0;
        #endregion
    }
}
