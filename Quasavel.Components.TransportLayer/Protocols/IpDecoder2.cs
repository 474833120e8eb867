/*
 * Reads and writes the version-2 IP header: a 2-byte Size, a 1-byte Protocol, a 1-byte Version, a
 * 2-byte Options Length, then the options and the payload. Convert parses bytes into an IpPacket2,
 * and GetBytes serialises one after first appending any test options selected by the static Inject
 * flags. DecodeToDetails turns a container's Packet2 into the aligned text that DecodePanel shows.
 * The Inject flags are static and shared by all callers. GetBytes adds the injected options to the
 * packet it is given, so each call with a flag set appends them again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using SD=System.Diagnostics;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class IpDecoder2
    {
        public static readonly ushort HeaderLength = 6; //Corresponds to Size, Protocol, Version and Options Length fields

        /// <summary>
        /// This is the width of the Size field; IpPacket2 subtracts it from HeaderLength because
        /// Size counts only the bytes after itself.
        /// </summary>
        internal static readonly ushort SizeLength = 2;

        /// <summary>
        /// These flags only take effect in GetBytes, and they change every packet serialised while
        /// they are set.
        /// </summary>
        private static bool mInjectReservedOption = false;
        private static bool mInjectIncompatibleVersionOption = false;
        private static bool mInjectUnsupportedOption = false;
        private static bool mInjectUnknownOption = false;
        private static bool mInjectUnknownProtocol = false;

        /// <summary>
        /// IpPacket2 constructors and CreateInvalidVersionOption read this value; it is not
        /// readonly, so assigning it changes the version of every packet created afterwards.
        /// </summary>
        internal static byte LatestVersion = 0x30;

        /// <summary>
        /// Throws ArgumentNullException on null and ArgumentException when data is shorter than the
        /// 6-byte header or an option runs past the end. After the header and options, all
        /// remaining bytes become the payload.
        /// </summary>
        public static IpPacket2 Convert(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException("data");
            if (data.Length < HeaderLength)
                throw new ArgumentException("Packet is shorter than its header.", "data");

            IpPacket2 packet = new IpPacket2();

            int offset = 0;
            ushort value;

            // The BytesToUInt16 and UInt8 helpers return the number of bytes consumed, so adding
            // the result to offset walks the array field by field.
            offset += ProtocolBitConverter.BytesToUInt16(out value, data, offset);
            packet.Size = value;

            packet.Protocol = (TransportableProtocol)data[offset];
            ++offset;

            packet.Version = new Version(data[offset]);
            ++offset;

            offset += ProtocolBitConverter.BytesToUInt16(out value, data, offset);
            // A zero Options Length skips option parsing, and the payload starts right after the
            // 6-byte header.
            if (value > 0)
            {
                int tmpOptionLength = value;
                while (tmpOptionLength > 0)
                {
                    IpPacket2.PacketOption option = new IpPacket2.PacketOption();

                    // Both checks run before each read, so a declared options length longer than
                    // the data raises ArgumentException instead of reading out of range.
                    if (data.Length - offset < 2)
                        throw new ArgumentException("Packet option exceeds packet length.", "data");
                    offset += ProtocolBitConverter.BytesToUInt16(out value, data, offset);
                    // The low byte of the 16-bit read is the option code and the high byte is its
                    // length, matching GetBytes, which writes the code byte first.
                    option.Option = (IpPacket2Constants.Option)(value & 0xFF);
                    option.Length = (byte)((value >> 8) & 0xFF);

                    if (data.Length - offset < option.Length)
                        throw new ArgumentException("Packet option exceeds packet length.", "data");
                    option.Data = new byte[option.Length];
                    Array.Copy(data, offset, option.Data, 0, option.Length);
                    offset += option.Length;

                    //Subtract length of Option and Length from Options Length
                    tmpOptionLength -= 2 + option.Length;
                    packet.AddOption(option);
                }
            }

            // Example: a 16-byte frame with no options has 10 payload bytes, from offset 6 to the
            // end.
            byte[] payload = new byte[data.Length - offset];
            Array.Copy(data, offset, payload, 0, payload.Length);
            packet.Payload = payload;

            return packet;
        }

        /// <summary>
        /// The packet's OptionsLength must match its options, and each option's Length must equal
        /// its Data length. The array is sized from OptionsLength, while each option writes Length
        /// bytes of Data.
        /// </summary>
        public static byte[] GetBytes(IpPacket2 packet)
        {
            if (packet == null)
                throw new ArgumentNullException("packet");

            // Runs first so that any injected options are included in OptionsLength and in the
            // array size computed next.
            InjectTestOptions(packet);

            // Example: no options and a 10-byte payload give 6 + 0 + 10 = 16 bytes. Each read of
            // Payload returns a fresh copy.
            byte[] ipPacket = new byte[HeaderLength + packet.OptionsLength + packet.Payload.Length];

            int offset = 0;
            offset += ProtocolBitConverter.UInt16ToBytes(ipPacket, offset, packet.Size);
            // Writes 255 in place of the real protocol without changing the packet object itself.
            if (InjectUnknownProtocol == true)
                offset += ProtocolBitConverter.UInt8ToBytes(ipPacket, offset, (byte)255);
            else
                offset += ProtocolBitConverter.UInt8ToBytes(ipPacket, offset, (byte)packet.Protocol);

            offset += ProtocolBitConverter.UInt8ToBytes(ipPacket, offset, packet.Version.MajorMinor);
            offset += ProtocolBitConverter.UInt16ToBytes(ipPacket, offset, packet.OptionsLength);
            // Each option is written as its code byte, its length byte and then its data, the same
            // order Convert reads back.
            if (packet.OptionsLength > 0)
            {
                    ReadOnlyCollection<IpPacket2.PacketOption> options = packet.Options;

                    foreach(IpPacket2.PacketOption option in options)
                    {
                        offset += ProtocolBitConverter.UInt8ToBytes(ipPacket, offset, (byte)option.Option);
                        offset += ProtocolBitConverter.UInt8ToBytes(ipPacket, offset, option.Length);
                        offset += ProtocolBitConverter.BytesToBytes(ipPacket, offset, option.Data, 0, option.Length);
                    }
            }

            // The payload goes directly after the options, at HeaderLength plus OptionsLength.
            Array.Copy(packet.Payload, 0, ipPacket, HeaderLength + packet.OptionsLength, packet.Payload.Length);

            return ipPacket;
        }

        /// <summary>
        /// Needs packet.Packet2, so it is meant for containers decoded with the version-3 layout.
        /// Each header field gets one line, hex first and then decimal or name. Each option gets
        /// one further line, and the final newline is removed before the text is wrapped.
        /// </summary>
        public static DecodeDetailComponent DecodeToDetails(DecodePacketContainer packet)
        {
            StringBuilder outBuffer = new StringBuilder();
            outBuffer.Append(string.Format("Size:                 0x{0:X4}   ({0})\n", packet.Packet2.Size));
            outBuffer.Append(string.Format("Protocol:             0x{0:X2}     ({1})\n", (byte)(packet.Packet2.Protocol), packet.Packet2.Protocol));
            outBuffer.Append(string.Format("Version:              0x{0:X2}     (V{1})\n", packet.Packet2.Version.MajorMinor, packet.Packet2.Version));
            outBuffer.Append(string.Format("Options Length:       0x{0:X4}   ({0})\n", packet.Packet2.OptionsLength));

            if (packet.Packet2.OptionsLength > 0)
            {
                ReadOnlyCollection<IpPacket2.PacketOption> options = packet.Packet2.Options;
                foreach (IpPacket2.PacketOption option in options)
                {
                    // Reads Data[0] as a version and Data[1] as a pad, so an IncompatibleVersion
                    // option must carry at least two data bytes.
                    if (IpDecoder2.IsIncompatibleVersion(option) == true)
                    {
                        Version version = new Version(option.Data[0]);
                        outBuffer.Append(string.Format("       Option:        0x{0:X2}     ({1}), Length: 0x{2:X2}  ({2}), Version:         0x{3:X2} (V{4}), Pad Byte: 0x{5:X2}", (byte)option.Option, option.Option, option.Length, option.Data[0], version.ToString(), option.Data[1]));
                    }
                    else if (IpDecoder2.IsUnsupportedOption(option) == true)
                    {
                        // A zero data byte is labelled as a pad byte, and every other byte is
                        // printed as hex.
                        outBuffer.Append(string.Format("       Option:        0x{0:X2}     ({1}),  Length: 0x{2:X2}  ({2}), Unknown Options: ", (byte)option.Option, option.Option, option.Length));

                        foreach (byte data in option.Data)
                        {
                            if (data == 0)
                            {
                                 outBuffer.Append(string.Format("Pad Byte: 0x{0:X2}, ", data));
                            }
                            else
                            {
                                outBuffer.Append(string.Format("0x{0:X2}, ", data));
                            }
                        }
                        outBuffer.Remove(outBuffer.Length - 1, 1);
                    }
                    else
                    {
                        // Any code other than IncompatibleVersion or UnsupportedOptions is shown
                        // with the text "Unknown Option", including Reserved.
                        outBuffer.Append(string.Format("       Option:        0x{0:X2}     ({1}),      Length: 0x{2:X2}  ({2}), Data:            ", 
                                                            (byte)option.Option,
                                                            "Unknown Option",
                                                            option.Length));
                        foreach (byte data in option.Data)
                        {
                            outBuffer.Append(string.Format("0x{0:X2}", data));
                            outBuffer.Append(", ");
                        }
                        outBuffer.Remove(outBuffer.Length - 1, 1);
                    }

                    outBuffer.Append("\n");
                }
                
            }

            // Removes the last character, which is the newline after the final header or option
            // line.
            outBuffer.Remove(outBuffer.Length - 1, 1);

            return new DecodeDetailComponent(outBuffer.ToString());
        }

        public static bool IsIncompatibleVersion(IpPacket2.PacketOption option)
        {
            return option.Option == IpPacket2Constants.Option.IncompatibleVersion;
        }

        public static bool IsUnsupportedOption(IpPacket2.PacketOption option)
        {
            return option.Option == IpPacket2Constants.Option.UnsupportedOptions;
        }

        /// <summary>
        /// Builds a 2-byte option holding LatestVersion plus a pad byte, so it adds 4 to a packet's
        /// options length.
        /// </summary>
        internal static IpPacket2.PacketOption CreateInvalidVersionOption()
        {
            IpPacket2.PacketOption option = new IpPacket2.PacketOption();
            option.Option = IpPacket2Constants.Option.IncompatibleVersion;
            option.Data = new byte[] { IpDecoder2.LatestVersion, 0 }; //Second byte is a pad to round word boundary
            option.Length = (byte)option.Data.Length;

            return option;
        }

        internal static bool InjectReservedOption
        {
            get
            {
                return mInjectReservedOption;
            }
            set
            {
                mInjectReservedOption = value;
            }
        }

        internal static bool InjectIncompatibleVersionOption
        {
            get
            {
                return mInjectIncompatibleVersionOption;
            }
            set
            {
                mInjectIncompatibleVersionOption = value;
            }
        }

        internal static bool InjectUnsupportedOption
        {
            get
            {
                return mInjectUnsupportedOption;
            }
            set
            {
                mInjectUnsupportedOption = value;
            }
        }

        internal static bool InjectUnknownOption
        {
            get
            {
                return mInjectUnknownOption;
            }
            set
            {
                mInjectUnknownOption = value;
            }
        }

        internal static bool InjectUnknownProtocol
        {
            get
            {
                return mInjectUnknownProtocol;
            }
            set
            {
                mInjectUnknownProtocol = value;
            }
        }
        /// <summary>
        /// Appends up to four options in a fixed order: reserved, incompatible version, unsupported
        /// options, then code 0xDD. Each gets a Length equal to its Data length.
        /// </summary>
        private static void InjectTestOptions(IpPacket2 packet)
        {

            if (IpDecoder2.InjectReservedOption == true)
            {
                IpPacket2.PacketOption option = new IpPacket2.PacketOption();
                option.Option = IpPacket2Constants.Option.Reserved;
                option.Data = new byte[] { 0xAA, 0xBB };
                option.Length = (byte)option.Data.Length;
                packet.AddOption(option);
            }

            if (IpDecoder2.InjectIncompatibleVersionOption == true)
            {
                IpPacket2.PacketOption option = new IpPacket2.PacketOption();
                option.Option = IpPacket2Constants.Option.IncompatibleVersion;
                option.Data = new byte[] { 0, 0 }; //Second byte is a pad to round word boundary
                option.Length = (byte)option.Data.Length;
                packet.AddOption(option);
            }

            if (IpDecoder2.InjectUnsupportedOption == true)
            {
                IpPacket2.PacketOption option = new IpPacket2.PacketOption();
                option.Option = IpPacket2Constants.Option.UnsupportedOptions;
                option.Data = new byte[] { 17, 0, 34, 0 };
                option.Length = (byte)option.Data.Length;
                packet.AddOption(option);
            }

            if (IpDecoder2.InjectUnknownOption == true)
            {
                IpPacket2.PacketOption option = new IpPacket2.PacketOption();
                option.Option = (IpPacket2Constants.Option)(0xDD);
                option.Data = new byte[] { 10, 11, 12, 13 };
                option.Length = (byte)option.Data.Length;
                packet.AddOption(option);
            }
        }
    }
}
