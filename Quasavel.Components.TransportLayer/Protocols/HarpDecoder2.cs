/*
 * Decodes and encodes Harp2 frames for the transport layer. Convert parses raw bytes into a
 * HarpPacket2, and GetBytes serializes one back. Both use the same layout: a 22-byte fixed part
 * (PacketLength), then variable options, then a trailing payload. DecodeToSummary and
 * DecodeToDetails turn an already-parsed DecodePacketContainer into display columns and a
 * multi-line text dump. When the version is compatible, the inner Hoi2 or Registration2 payload is
 * handed to other decoders. Static Inject flags are shared by every caller in the process and make
 * GetBytes add test options or malform the frame; LatestVersion sets both the default packet
 * version and the compatibility limit.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
    #region HarpDecoder2

    public class HarpDecoder2 : IBaseDecoder
    {
        /// <summary>
        /// Identifies the container protocol this decoder handles; DecodeToSummary checks incoming
        /// containers against the same value.
        /// </summary>
        public TransportableProtocol DecodeType
        {
            get
            {
                return TransportableProtocol.Harp2;
            }
        }

        /// <summary>
        /// Fills the summary columns. mCol1/mCol2 hold the source and destination addresses as
        /// decimal numbers, and mCol1a/mCol2a hold their original text. mCol3/mCol4 carry the Hoi2
        /// interface and action IDs when available. Any container not tagged Harp2 gets null.
        /// </summary>
        public DecodeSummary DecodeToSummary(DecodePacketContainer packet)
        {
            string[] addresses;
            uint address;

            if (packet.Protocol != TransportableProtocol.Harp2)
            {
                return null;
            }

            HarpPacket2 hp = (HarpPacket2)packet.HarpPacket2;
            DecodeSummary ds = new DecodeSummary();

            ds.mCol1a = hp.SrcAddress.ToString();
            // The address text is split on '.', and its first three parts are read as hex and
            // packed into one number, high part first. For "1.2.3" that gives 0x010000 + 0x0200 +
            // 0x03 = 66051. Fewer than three parts throws IndexOutOfRangeException, and parts
            // after the third are ignored.
            addresses = ds.mCol1a.Split('.');
            address = System.Convert.ToUInt32(addresses[0], 16) << 16;
            address += System.Convert.ToUInt32(addresses[1], 16) << 8;
            address += System.Convert.ToUInt32(addresses[2], 16);
            ds.mCol1 = address.ToString();

            // Same three-part packing, applied to the destination address.
            ds.mCol2a = hp.DstAddress.ToString();
            addresses = ds.mCol2a.Split('.');
            address = System.Convert.ToUInt32(addresses[0], 16) << 16;
            address += System.Convert.ToUInt32(addresses[1], 16) << 8;
            address += System.Convert.ToUInt32(addresses[2], 16);
            ds.mCol2 = address.ToString();

            // A zero Length marks the summary as an error with N\A in column 3, and column 4 is
            // left unset.
            if (hp.Length == 0)
            {
                ds.mCol3 = "N\\A";
                ds.mCol3a = "N\\A";
                ds.mError = true;
            }
            else if (hp.Protocol == HarpTransportableProtocol.Hoi2 &&
                     packet.HoiPacket2 != null)
            {
                // Only a Hoi2 frame whose inner packet was decoded gets IDs; other protocols leave
                // columns 3 and 4 unset. The 'a' columns show the same IDs in hex, the interface
                // padded to 2 digits and the action to 4.
                ds.mCol3 = packet.HoiPacket2.InterfaceID.ToString();
                ds.mCol3a = packet.HoiPacket2.InterfaceID.ToString("X2");
                ds.mCol4 = packet.HoiPacket2.ActionID.ToString();
                ds.mCol4a = packet.HoiPacket2.ActionID.ToString("X4");
            }

            return ds;
        }

        /// <summary>
        /// Renders bits from the low byte of value, most significant first, by testing bit 0x80 and
        /// then shifting value left. Because value is passed by ref and left shifted, the next call
        /// continues with the following bits. For 0x35 (0011 0101), calls with 3, 1 and 4 bits
        /// return "001", "1" and "0101".
        /// </summary>
        private static string BitFieldToString(ref int value, int numberOfBits)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < numberOfBits; i++)
            {
                int testValue = value;
                if ((testValue & 0x80) == 0x80)
                    sb.Append("1");
                else
                    sb.Append("0");

                value = value << 1;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds one text block for the Harp2 header and its options. When the version is
        /// compatible, a second line is decoded from the inner Hoi2 or Registration2 payload.
        /// Unlike DecodeToSummary, it does not check packet.Protocol, so the container must already
        /// hold a HarpPacket2.
        /// </summary>
        public DecodeDetailComponent DecodeToDetails(DecodePacketContainer packet)
        {
            HarpPacket2 hp;

            StringBuilder sb;
            DecodeDetailLine ddLineHarp;
            DecodeDetailLine ddLineHoi = null;

            List<DecodeDetailLine> lines;

            hp = packet.HarpPacket2;

            // Format the action bitfield.
            int actionBitField = hp.ActionField.AllFields;

            sb = new StringBuilder();

            sb.Append(string.Format("Source Address:       {0}\n", hp.SrcAddress));
            sb.Append(string.Format("Destination Address:  {0}\n", hp.DstAddress));
            sb.Append(string.Format("Sequence Number:      0x{0:X2}     ({0})\n", hp.SequenceNumber));
            sb.Append(string.Format("Reserved1:            0x{0:X2}     ({0})\n", hp.Reserved1));
            // The protocol is shown both as its raw byte and as its enum name.
            sb.Append(string.Format("Protocol:             0x{0:X2}     ({1})\n", (byte)hp.Protocol, hp.Protocol));
            sb.Append(string.Format("Action:               0x{0:X2}\n", hp.ActionField.AllFields));
            // These three lines must stay in this order. They share actionBitField, and each call
            // consumes the next bits: 3 reserved, 1 response-required and 4 payload-description,
            // matching the Action masks 0xE0, 0x10 and 0x0F.
            sb.Append(string.Format("                      {0}. ....    Reserved:           ({1})\n",BitFieldToString(ref actionBitField,3), hp.ActionField.Reserved));
            sb.Append(string.Format("                      ...{0} ....    ResponseRequired:   ({1})\n",BitFieldToString(ref actionBitField,1), hp.ActionField.ResponseRequired));
            sb.Append(string.Format("                      .... {0}    PayloadDescription: ({1})\n",BitFieldToString(ref actionBitField,4), hp.ActionField.PayloadDescription));
            sb.Append(string.Format("Length:               0x{0:X4}   ({0})\n", hp.Length));
            sb.Append(string.Format("OptionsLength:        0x{0:X4}   ({0})\n", hp.OptionsLength));

            // Handle options        
            if (hp.OptionsLength > 0)
            {
                // Each option is printed on its own line, formatted by type. The routing-error,
                // incompatible-version and unsupported checks run first, so the last branch gets
                // Reserved (0) and any code outside the enum, such as 0xDD.
                foreach (HarpPacket2.PacketOption po in hp.Options)
                {
                    if (IsRoutingError(po))
                    {
                        // The data must hold at least eight bytes: GetHarpAddress reads 16-bit
                        // values at data offsets 0, 2 and 4, and GetError reads one at offset 6.
                        sb.Append(string.Format("       Option:        0x{0:X2}     ({1}),        Length: 0x{2:X2}  ({2}), Harp Address:    {3}, Error Code: 0x{4:X4}, ({5})",
                                                (byte)po.Option, po.Option, po.Length,
                                                GetHarpAddress(po), (ushort)GetError(po), GetError(po)));
                    }
                    else if (IsIncompatibleVersion(po))
                    {
                        // Needs at least two data bytes: byte 0 is the version the option reports
                        // and byte 1 is shown as padding. A shorter array throws
                        // IndexOutOfRangeException.
                        Version v = new Version(po.Data[0]);
                        sb.Append(string.Format("       Option:        0x{0:X2}     ({1}), Length: 0x{2:X2}  ({2}), Version:         0x{3:X2} (V{4}), Pad Byte: 0x{5:X2}",
                                                (byte)po.Option, po.Option, po.Length,
                                                po.Data[0], v.ToString(), po.Data[1]));                        
                    }
                    else if (IsUnsupportedOption(po))
                    {
                        // Every data byte is listed, and zero bytes are labelled as padding.
                        sb.Append(string.Format("       Option:        0x{0:X2}     ({1}),  Length: 0x{2:X2}  ({2}), Unknown Options: ",
                                                (byte)po.Option, po.Option, po.Length));

                        // The trailing-separator removal below relies on at least one byte being
                        // appended here; with empty Data it trims the label text instead.
                        foreach (byte b in po.Data)
                        {
                            if (b == 0)
                            {
                                sb.Append(string.Format("Pad Byte: 0x{0:X2}, ", b));
                            }
                            else
                            {
                                sb.Append(string.Format("0x{0:X2}, ", b));
                            }
                        }
                        // Remove the last ', '.
                        sb.Remove(sb.Length - 2, 2);
                    }
                    else
                    {
                        // Option code 0 is labelled Reserved and any other code Unknown Option,
                        // followed by the raw data bytes.
                        sb.Append(string.Format("       Option:        0x{0:X2}     {1}      Length: 0x{2:X2}  ({2}), Data:            ",
                                                 (byte)po.Option, ((int)po.Option == 0) ? "(Reserved),      " : "(Unknown Option),", po.Length));
                        foreach (byte b in po.Data)
                        {
                            sb.Append(string.Format("0x{0:X2}, ", b));
                        }
                        // Remove the last ', '.
                        sb.Remove(sb.Length - 2, 2);
                    }

                    // Ends each option's line, since none of the option formats above includes a
                    // newline.
                    sb.Append("\n");
                }

            }

            sb.Append(string.Format("Version:              0x{0:X2}     (V{1})\n", hp.Version.MajorMinor, hp.Version.ToString()));
            sb.Append(string.Format("Reserved2:            0x{0:X2}     ({0})\n", ((HarpPacket2)packet.HarpPacket2).Reserved2));

            // Only frames whose version byte does not exceed LatestVersion have their payload
            // decoded. Other protocols, or a missing inner packet, add no second line. The Hoi
            // decoder receives mModuleNode, which stays null until SetDecodeObject is given an
            // XmlNode.
            if (IsCompatible(hp.Version))
            {
                switch (hp.Protocol)
                {
                    case HarpTransportableProtocol.Hoi2:
                        if (packet.HoiPacket2 != null)
                            ddLineHoi = HoiDecoder2.DecodeHoiPacket(packet, mModuleNode);
                        break;
                    case HarpTransportableProtocol.Registration2:
                        if (packet.RegistrationPacket2 != null)
                            ddLineHoi = RegistrationDecoder2.DecodeRegistrationPacket(packet);
                        break;
                }
            }
            else
            {
                // Path for an incompatible Harp port.  Remove the extra '\n'.
                sb.Remove(sb.Length - 1, 1);
            }

            // The Harp text is always the first line of the result, at Level3, and the payload
            // line follows it when present.
            ddLineHarp = new DecodeDetailLine(sb.ToString(), DecodeLevel.Level3, false);

            lines = new List<DecodeDetailLine>();
            lines.Add(ddLineHarp);

            if (ddLineHoi != null)
                lines.Add(ddLineHoi);

            return new DecodeDetailComponent(lines);
        }

        /// <summary>
        /// XML node passed to HoiDecoder2.DecodeHoiPacket; it is set only through SetDecodeObject.
        /// </summary>
        private System.Xml.XmlNode mModuleNode;

        /// <summary>
        /// Stores decodeObject as the module node. A null argument, or any object that is not an
        /// XmlNode, leaves the field null because the failed cast is caught.
        /// </summary>
        public void SetDecodeObject(object decodeObject)
        {
            try
            {
                mModuleNode = (System.Xml.XmlNode)decodeObject;
            }
            catch
            {
                mModuleNode = null;
            }
        }

        /// <summary>
        /// Parses a Harp2 frame from data starting at offset, in wire order: 6-byte source and
        /// destination addresses, sequence number, Reserved1, protocol, action, 16-bit Length,
        /// 16-bit options length, the options, the version byte and Reserved2. The fixed fields add
        /// up to PacketLength (22 bytes). Only the header is returned, and any payload after
        /// Reserved2 is not read. A buffer that ends before the version byte throws.
        /// </summary>
        public static HarpPacket2 Convert(byte[] data, int offset)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            HarpPacket2 hp = new HarpPacket2();
            int pack_index = offset;

            hp.SrcAddress.SetData(data, pack_index);
            pack_index += 6;
            hp.DstAddress.SetData(data, pack_index);
            pack_index += 6;
            hp.SequenceNumber = data[pack_index];
            pack_index += 1;
            hp.Reserved1 = data[pack_index];
            pack_index += 1;
            hp.Protocol = (HarpTransportableProtocol)data[pack_index];
            pack_index += 1;
            hp.ActionField = new HarpPacket2.Action(data[pack_index]);
            pack_index += 1;
            ushort length;
            // BytesToUInt16 returns how many bytes it consumed, and that count advances
            // pack_index.
            pack_index += ProtocolBitConverter.BytesToUInt16(out length, data, pack_index);
            hp.Length = length;

            ushort options_length;
            // The header's options length only bounds the loop below; hp.OptionsLength is rebuilt
            // by AddOption from the options actually parsed.
            pack_index += ProtocolBitConverter.BytesToUInt16(out options_length, data, pack_index);

            if (options_length > 0)
            {
                int numOptionsBytesRemaining = (int)options_length;

                // Each option is a type byte, a length byte and that many data bytes, so it uses
                // Length + 2 of the budget. With an options length of 10 and one option of length
                // 8, the loop runs once and ends at 0. An option longer than the remaining budget
                // is still read, drives the count negative and ends the loop.
                while (numOptionsBytesRemaining > 0)
                {
                    HarpPacket2.PacketOption po = new HarpPacket2.PacketOption();

                    po.Option = (HarpPacket2Constants.Option)data[pack_index];
                    pack_index += 1;

                    po.Length = data[pack_index];
                    pack_index += 1;

                    po.Data = new byte[po.Length];
                    // Array.Copy throws ArgumentException if the option's declared length runs
                    // past the end of data.
                    Array.Copy(data, pack_index, po.Data, 0, po.Length);
                    pack_index += po.Length;
                    numOptionsBytesRemaining -= (po.Length + 2);

                    hp.AddOption(po);
                }
            }

            hp.Version = new Version(data[pack_index]);
            pack_index += 1;

            // A frame that ends right after the version byte is still accepted: the out-of-range
            // read is swallowed, and Reserved2 keeps its default of 0.
            try
            {
                hp.Reserved2 = data[pack_index];
            }
            catch
            {
            }

            return hp;
        }

        /// <summary>
        /// Size of the fixed part of a frame: 6 + 6 address bytes, four single-byte fields, two
        /// 16-bit lengths, plus the version and Reserved2 bytes, for 22 in all. GetBytes places the
        /// payload at PacketLength + OptionsLength.
        /// </summary>
        internal static ushort PacketLength
        {
            get
            {
                return 22;
            }
        }

        /// <summary>
        /// Each test flag is static, so setting it changes every later GetBytes call in the process
        /// until it is cleared. The first five flags add options in GetTestOptions; the rest change
        /// the protocol byte, the buffer size or the Length field.
        /// </summary>
        private static bool mInjectReservedOption;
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

        private static bool mInjectRoutingErrorOption;
        internal static bool InjectRoutingErrorOption
        {
            get
            {
                return mInjectRoutingErrorOption;
            }
            set
            {
                mInjectRoutingErrorOption = value;
            }
        }

        private static bool mInjectIncompatibleVersionOption;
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

        private static bool mInjectUnsupportedOption;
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

        private static bool mInjectUnknownOption;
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

        private static bool mInjectUnknownProtocol;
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

        private static bool mInjectUndersizedFrame;
        internal static bool InjectUndersizedFrame
        {
            get
            {
                return mInjectUndersizedFrame;
            }
            set
            {
                mInjectUndersizedFrame = value;
            }
        }

        private static bool mInjectOversizedFrame;
        internal static bool InjectOversizedFrame
        {
            get
            {
                return mInjectOversizedFrame;
            }
            set
            {
                mInjectOversizedFrame = value;
            }
        }

        private static bool mInjectPadding;
        internal static bool InjectPadding
        {
            get
            {
                return mInjectPadding;
            }
            set
            {
                mInjectPadding = value;
            }
        }

        /// <summary>
        /// When set, GetBytes leaves out the payload bytes and subtracts their count from the
        /// Length field it writes.
        /// </summary>
        private static bool mSendNoPayload;
        public static bool SendNoPayload
        {
            get
            {
                return mSendNoPayload;
            }
            set
            {
                mSendNoPayload = value;
            }
        }

        /// <summary>
        /// Extra bytes that InjectOversizedFrame adds both to the buffer and to the written Length
        /// field.
        /// </summary>
        private const int mOversizedLength = 8;

        /// <summary>
        /// Extra bytes added by InjectPadding; unlike the oversized case, they are not counted in
        /// the Length field.
        /// </summary>
        private const int mPadLength = 8;

        /// <summary>
        /// Appends one test option per set flag, in a fixed order, to the caller's packet, so the
        /// additions persist. Calling GetBytes again on the same packet adds them again, and
        /// OptionsLength grows each time. Each option's Length is taken from its Data so it matches
        /// what AddOption counts.
        /// </summary>
        private static void GetTestOptions(HarpPacket2 packet)
        {
            if (InjectReservedOption)
            {
                HarpPacket2.PacketOption option;
                option = new HarpPacket2.PacketOption();
                option.Option = HarpPacket2Constants.Option.Reserved;
                option.Data = new byte[] { 0xAA, 0xBB };
                option.Length = (byte)option.Data.Length;
                packet.AddOption(option);
            }

            if (InjectRoutingErrorOption)
            {
                HarpPacket2.PacketOption option;
                option = new HarpPacket2.PacketOption();
                option.Option = HarpPacket2Constants.Option.RoutingError;
                // Eight bytes, which is what GetHarpAddress and GetError read: three 16-bit
                // address parts and a 16-bit error code.
                option.Data = new byte[] { 0xAA, 0xBB, 0xCC, 0xDD, 0xEE, 0xFF, 0x02, 0x02 };
                option.Length = (byte)option.Data.Length;
                packet.AddOption(option);
            }

            if (InjectIncompatibleVersionOption)
            {
                HarpPacket2.PacketOption option;
                option = new HarpPacket2.PacketOption();
                option.Option = HarpPacket2Constants.Option.IncompatibleVersion;
                option.Data = new byte[] { 0x00, 0x00 };
                option.Length = (byte)option.Data.Length;
                packet.AddOption(option);
            }

            if (InjectUnsupportedOption)
            {
                HarpPacket2.PacketOption option;
                option = new HarpPacket2.PacketOption();
                option.Option = HarpPacket2Constants.Option.UnsupportedOptions;
                // The zero bytes here are the ones DecodeToDetails labels as pad bytes.
                option.Data = new byte[] { 0x11, 0x00, 0x22, 0x00 };
                option.Length = (byte)option.Data.Length;
                packet.AddOption(option);
            }

            if (InjectUnknownOption)
            {
                HarpPacket2.PacketOption option;
                option = new HarpPacket2.PacketOption();
                // 0xDD lies outside the Option enum, so DecodeToDetails prints it as an unknown
                // option.
                option.Option = (HarpPacket2Constants.Option)0xDD;
                option.Data = new byte[] { 0x0A, 0x0B, 0x0C, 0x0D };
                option.Length = (byte)option.Data.Length;
                packet.AddOption(option);
            }
        }

        /// <summary>
        /// Serializes packet followed by the payload bytes, treating a null payload as empty. The
        /// Length field comes from packet.Length as the caller set it, not from the payload array.
        /// </summary>
        public static byte[] GetBytes(HarpPacket2 packet, byte[] bytes)
        {
            byte[] test;

            if (packet == null)
            {
                throw new ArgumentNullException("packet");
            }

            if (bytes == null)
            {
                bytes = new byte[0];
            }

            // Must run before the buffer is sized, since OptionsLength grows with each injected
            // option. The size is 22 + OptionsLength, plus the payload length unless
            // SendNoPayload, minus the payload length for InjectUndersizedFrame, plus 8 each for
            // oversized and padding. With no options, a 10-byte payload and no flags, that is 32
            // bytes; an undersized frame is 22, the header only.
            GetTestOptions(packet); 

            // Get the array to populate with the source address, destination address, ...
            test = new byte[PacketLength + packet.OptionsLength + (SendNoPayload ? 0 : bytes.Length) + (InjectUndersizedFrame ? -bytes.Length : 0) + (InjectOversizedFrame ? mOversizedLength : 0) + (InjectPadding ? mPadLength : 0)];               

            int test_index = 0;

            // Fields are written in the same order Convert reads them. Each converter returns the
            // bytes written, and that count advances test_index.
            test_index += ProtocolBitConverter.BytesToBytes(test, test_index, packet.SrcAddress.GetBytes(), 0, HarpAddress.Size);
            test_index += ProtocolBitConverter.BytesToBytes(test, test_index, packet.DstAddress.GetBytes(), 0, HarpAddress.Size);
            test_index += ProtocolBitConverter.UInt8ToBytes(test, test_index, packet.SequenceNumber);
            test_index += ProtocolBitConverter.UInt8ToBytes(test, test_index, packet.Reserved1);
            // InjectUnknownProtocol replaces the protocol byte with 0xFF and leaves the rest of
            // the frame unchanged.
            if (InjectUnknownProtocol)
            {                
                test_index += ProtocolBitConverter.UInt8ToBytes(test, test_index, 0xFF);
            }
            else
            {
                test_index += ProtocolBitConverter.UInt8ToBytes(test, test_index, (byte)packet.Protocol);
            }
            test_index += ProtocolBitConverter.UInt8ToBytes(test, test_index, packet.ActionField.AllFields);
            // The written Length is packet.Length, plus 8 when oversized and minus the payload
            // length when the payload is omitted. Undersized frames and padding leave it
            // unchanged. For a Length of 10 with InjectOversizedFrame, 18 is written.
            test_index += ProtocolBitConverter.UInt16ToBytes(test, test_index, (ushort)(packet.Length + ((InjectOversizedFrame) ? mOversizedLength : 0) + ((SendNoPayload) ? -bytes.Length : 0)));
            test_index += ProtocolBitConverter.UInt16ToBytes(test, test_index, packet.OptionsLength);

            // Pack the options
            if (packet.OptionsLength > 0)
            {
                // Each option writes po.Length bytes of Data, while OptionsLength counted
                // Data.Length + 2 per option. The two must agree for the payload to start where
                // the buffer size expects.
                foreach (HarpPacket2.PacketOption po in packet.Options)
                {
                    test_index += ProtocolBitConverter.UInt8ToBytes(test, test_index, (byte)po.Option);
                    test_index += ProtocolBitConverter.UInt8ToBytes(test, test_index, po.Length);
                    test_index += ProtocolBitConverter.BytesToBytes(test, test_index, po.Data, 0, po.Length);
                }

            }

            test_index += ProtocolBitConverter.UInt8ToBytes(test, test_index, packet.Version.MajorMinor);
            test_index += ProtocolBitConverter.UInt8ToBytes(test, test_index, packet.Reserved2);
            
            // Copy the payload contents.
            if (!InjectUndersizedFrame && !SendNoPayload)
            {
                // After the header and options, test_index equals PacketLength + OptionsLength,
                // which is where the payload goes.
                Array.Copy(bytes, 0, test, PacketLength + packet.OptionsLength, bytes.Length);
            }

            // Make an oversized frame, containing the normal payload plus 8 extra pad bytes.
            if (InjectOversizedFrame)
            {
                byte[] testA;
                // Add 8 more bytes for the OversizedFrame test.
                testA = new byte[]{0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88};
                // Place them after the original payload and options.
                Array.Copy(testA, 0, test, PacketLength + packet.OptionsLength + bytes.Length, testA.Length);
            }
            else if(InjectPadding)
            {
                // Padding is written only when InjectOversizedFrame is off. With both flags set,
                // the buffer has room for 16 extra bytes, but only the oversized 8 are filled and
                // the rest stay zero.
                byte[] testA;
                testA = new byte[]{0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08};
                // Place them after the original payload and options.
                Array.Copy(testA, 0, test, PacketLength + packet.OptionsLength + bytes.Length, testA.Length);
            }

            return test;
        }

        #region Packet Options

        public static bool IsRoutingError(HarpPacket2.PacketOption option)
        {
            return option.Option == HarpPacket2Constants.Option.RoutingError;
        }

        /// <summary>
        /// Reads a routing-error option's data as three 16-bit values at offsets 0, 2 and 4, passed
        /// to HarpAddress as type, bus and device. Any other option type throws.
        /// </summary>
        public static HarpAddress GetHarpAddress(HarpPacket2.PacketOption option)
        {
            if (IsRoutingError(option))
            {
                ushort type;
                ushort bus;
                ushort device;

                ProtocolBitConverter.BytesToUInt16(out type, option.Data, 0);
                ProtocolBitConverter.BytesToUInt16(out bus, option.Data, 2);
                ProtocolBitConverter.BytesToUInt16(out device, option.Data, 4);

                return new HarpAddress(type, bus, device);
            }
            else
            {
                throw new Exception("Invalid Option type.");
            }
        }

        /// <summary>
        /// Reads the 16-bit value at data offset 6 of a routing-error option as an HcResult; other
        /// option types throw.
        /// </summary>
        public static HcResult GetError(HarpPacket2.PacketOption option)
        {
            if (IsRoutingError(option))
            {
                ushort result;

                ProtocolBitConverter.BytesToUInt16(out result, option.Data, 6);

                return (HcResult)result;
            }
            else
            {
                throw new Exception("Invalid Option type.");
            }
        }

        #endregion

        #region Version

        /// <summary>
        /// A version is compatible when its MajorMinor byte is at most LatestVersion: with
        /// LatestVersion 0x12, 0x11 and 0x12 pass and 0x13 fails. LatestVersion is 0 until
        /// assigned, so before then only version byte 0 passes.
        /// </summary>
        internal static bool IsCompatible(Version version)
        {
            return (LatestVersion >= version.MajorMinor);
        }

        public static bool IsIncompatibleVersion(HarpPacket2.PacketOption option)
        {
            return option.Option == HarpPacket2Constants.Option.IncompatibleVersion;
        }

        public static bool IsUnsupportedOption(HarpPacket2.PacketOption option)
        {
            return option.Option == HarpPacket2Constants.Option.UnsupportedOptions;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only StatusResponse and CommandResponse count here; exceptions, warnings, acks and
        /// events are neither responses nor requests.
        /// </summary>
        public static bool IsResponse(HarpPacket2 packet)
        {
            switch (packet.ActionField.PayloadDescription)
            {
                case HarpPacket2Constants.PayloadDescription.StatusResponse:
                case HarpPacket2Constants.PayloadDescription.CommandResponse:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Only StatusRequest and CommandRequest count as requests.
        /// </summary>
        public static bool IsRequest(HarpPacket2 packet)
        {
            switch (packet.ActionField.PayloadDescription)
            {
                case HarpPacket2Constants.PayloadDescription.StatusRequest:
                case HarpPacket2Constants.PayloadDescription.CommandRequest:
                    return true;
            }
            
            return false;
        }

        #endregion

        /// <summary>
        /// Highest Harp2 version byte treated as compatible, and also the version given to each new
        /// HarpPacket2. Being static, it is shared by all instances.
        /// </summary>
        internal static byte LatestVersion;
    }

    #endregion
}
