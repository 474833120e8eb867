/*
 * Converts HOI packets between HoiPacket2 objects and bytes and turns them into diagnostic text.
 * The wire form is a 6-byte header (interface id, action, 16-bit action id, version, fragment
 * count) followed by each DataFragment's own header and payload. DecodeHoiPacket looks up
 * parameter descriptions in a module XML node through CommonDecode.GetParameters and hands them to
 * DataFragmentDecoder. The helper methods classify packets by Action and extract codes and strings
 * from exception and warning packets. Three static flags make GetBytes write fixed invalid header
 * values in place of the packet's own.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Interprets byte[]s to and from objects understood by the Quasavel application.
    /// </summary>
    public class HoiDecoder2
    {
        private const byte mInvalidInterfaceID = 255;
        private const byte mInvalidAction = 255;
        private const UInt16 mInvalidActionID = 0xAAAA;
        private const byte mErrorCode = 0;
        private const byte mErrorString = 1;
        /// <summary>
        /// Size of the fixed header only; fragment bytes are added on top of it.
        /// </summary>
        internal const int PacketLength = 6; // bytes
        /// <summary>
        /// Static, so when set these flags affect every packet GetBytes encodes in the process
        /// until they are cleared.
        /// </summary>
        private static bool mInjectInvalidInterfaceID = false;
        private static bool mInjectInvalidAction = false;
        private static bool mInjectInvalidActionID = false;

        /// <summary>
        /// The version byte placed on each HoiPacket2 built by its constructors, and the ceiling
        /// that IsCompatible checks against.
        /// </summary>
        internal static byte LatestVersion;

        /// <summary>
        /// COnvert an sequnec of bytes to a HoiPacket.
        /// </summary>
        /// <param name="data">The bytes to be converted.</param>
        /// <param name="offset">The position in the data at which conversion starts.</param>
        /// <param name="context">Pass through object on the packet.</param>
        /// <returns>
        /// A packet representing the interpretation of the supplied bytes.
        /// </returns>
        public static HoiPacket2 Convert(byte[] data, int offset, object context)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            // The whole 6-byte header must fit after offset. With a 10-byte array, offset may be 0
            // to 4; a negative offset, or data shorter than 6 bytes, is rejected.
            if ((offset < 0) || (offset > data.Length - PacketLength))
            {
                throw new ArgumentException("Data is too short to contain a HOI packet header.", "data");
            }

            HoiPacket2 packet = new HoiPacket2(context);
            int count = offset;
            UInt16 u16;
            byte u8;
            { count += ProtocolBitConverter.BytesToUInt8(out u8, data, count); packet.InterfaceID = u8; }
            { count += ProtocolBitConverter.BytesToUInt8(out u8, data, count); packet.Action = (HoiPacket2Constants.Hoi2Action)u8; }
            { count += ProtocolBitConverter.BytesToUInt16(out u16, data, count); packet.ActionID = u16; }
            { count += ProtocolBitConverter.BytesToUInt8(out u8, data, count); packet.Version = new Version(u8); }
            { count += ProtocolBitConverter.BytesToUInt8(out u8, data, count); }
            // u8 still holds the fragment count from the last header read. Each fragment's 16-bit
            // payload length sits two bytes into its header, and both that header and the payload
            // are checked against the end of the array before DataFragment parses them. count then
            // moves past the header plus the payload.
            for (byte n = 0; n < u8; n++)
            {
                if (count > data.Length - DataFragment.HeaderSize)
                {
                    throw new ArgumentException("Fragment header extends beyond the end of the data.", "data");
                }
                UInt16 length = 0;
                ProtocolBitConverter.BytesToUInt16(out length, data, count + 2);
                // Written as a subtraction so that the bound check does not add to count; the
                // check just before it guarantees the right-hand side is not negative.
                if (length > data.Length - count - DataFragment.HeaderSize)
                {
                    throw new ArgumentException("Fragment length extends beyond the end of the data.", "data");
                }
                DataFragment fragment = new DataFragment(data, count, true);
                packet.Add(fragment);
                count += DataFragment.HeaderSize + length;
            }

            return packet;
        }

        /// <summary>
        /// Convert a HoiPacket to a sequence of bytes.
        /// </summary>
        /// <param name="packet">The packet to be converted.</param>
        /// <returns>
        /// A representation of the supplied packet as a sequence of bytes.
        /// </returns>
        public static byte[] GetBytes(HoiPacket2 packet)
        {
            if (packet == null)
            {
                throw new ArgumentNullException("packet");
            }

            // Each fragment is serialized first so the output array can be sized exactly: 6 header
            // bytes plus the sum of the fragment byte arrays.
            List<byte[]> fragments = new List<byte[]>();
            UInt16 fragmentsLength = 0;
            if (packet.Fragments != null)
            {
                foreach (DataFragment fragment in packet.Fragments)
                {
                    byte[] fragmentData = fragment.GetBytes(true);
                    fragments.Add(fragmentData);
                    fragmentsLength += (UInt16)(fragmentData.Length);
                }
            }
            byte[] data = new byte[HoiDecoder2.PacketLength + fragmentsLength];

            int count = 0;
            // When an inject flag is set, its field is replaced by a fixed value (255, or 0xAAAA
            // for the action id) while the rest of the packet is written normally.
            if (InjectInvalidInterfaceID)
            {
                count += ProtocolBitConverter.UInt8ToBytes(data, count, 255);
            }
            else
            {
                count += ProtocolBitConverter.UInt8ToBytes(data, count, packet.InterfaceID);
            }

            if (InjectInvalidAction)
            {
                count += ProtocolBitConverter.UInt8ToBytes(data, count, 255);
            }
            else
            {
                count += ProtocolBitConverter.UInt8ToBytes(data, count, (byte)packet.Action);
            }

            if (InjectInvalidActionID)
            {
                count += ProtocolBitConverter.UInt16ToBytes(data, count, 0xAAAA);
            }
            else
            {
                count += ProtocolBitConverter.UInt16ToBytes(data, count, packet.ActionID);
            }

            count += ProtocolBitConverter.UInt8ToBytes(data, count, packet.Version.MajorMinor);
            // The count comes from NumberOfFragments, which Add keeps equal to the fragment list,
            // so it matches the fragments appended below.
            count += ProtocolBitConverter.UInt8ToBytes(data, count, packet.NumberOfFragments);

            foreach (byte[] fragment in fragments)
            {
                count += ProtocolBitConverter.BytesToBytes(data, count, fragment, 0, fragment.Length);
            }
            return data;
        }

        /// <summary>
        /// Builds the HOI-layer detail text for a decoded packet. moduleNode may be null, in which
        /// case no parameter list is looked up and null is passed to the fragment decoder.
        /// </summary>
        internal static DecodeDetailLine DecodeHoiPacket(DecodePacketContainer packet, XmlNode moduleNode)
        {
            HoiPacket2 hoiPacket = packet.HoiPacket2;

            // Build Hoi Decode
            StringBuilder hoiData = new StringBuilder();
            hoiData.Append(string.Format("Interface ID:         0x{0:X2}     ({0})\n", hoiPacket.InterfaceID));
            hoiData.Append(string.Format("Action:               0x{0:X2}     ({1})\n", (byte)hoiPacket.Action, hoiPacket.Action));

            // For system events the action id is a state: values 7 to 10 map to ToBoot, InBoot,
            // ToRunTime and InRunTime, and any other value leaves the parentheses empty.
            if ((hoiPacket.Action == HoiPacket2Constants.Hoi2Action.UpStreamSystemEvent) ||
                (hoiPacket.Action == HoiPacket2Constants.Hoi2Action.DownStreamSystemEvent))
            {
                string ID = string.Empty;
                switch (hoiPacket.ActionID)
                {
                    case 7: { ID = "ToBoot"; } break;
                    case 8: { ID = "InBoot"; } break;
                    case 9: { ID = "ToRunTime"; } break;
                    case 10: { ID = "InRunTime"; } break;
                }
                hoiData.Append(string.Format("Action ID:            0x{0:X4}   ({1})\n", hoiPacket.ActionID, ID));
            }
            else
            {
                string ID = string.Empty;
                // Interface 0 carries the three information queries named here. Every other
                // interface, and any other action id, shows the number in decimal.
                if (hoiPacket.InterfaceID == 0)
                {
                    switch (hoiPacket.ActionID)
                    {
                        case 1: { ID = "GetObjectInformation"; } break;
                        case 2: { ID = "GetMethodInformation"; } break;
                        case 3: { ID = "GetSubObjectInformation"; } break;
                        default: { ID = hoiPacket.ActionID.ToString(); } break;
                    }
                }
                else
                {
                    ID = hoiPacket.ActionID.ToString();
                }
                hoiData.Append(string.Format("Action ID:            0x{0:X4}   ({1})\n", hoiPacket.ActionID, ID));
            }

            hoiData.Append(string.Format("Version:              0x{0:X2}     (V{1})\n", hoiPacket.Version.MajorMinor, hoiPacket.Version.ToString()));
            hoiData.Append(string.Format("Number Of Fragments:  0x{0:X2}     ({0})\n", hoiPacket.NumberOfFragments));

            // The packet's Type string is parsed as a PacketDirection, and anything that does not
            // parse counts as Unknown. Only Receive uses the source address; Send and Unknown use
            // the destination address.
            string address = packet.HarpPacket2.DstAddress.ToString();
            PacketDirection packetDirection;
            try
            {
                packetDirection = (PacketDirection)Enum.Parse(typeof(PacketDirection), packet.Type);
            }
            catch (Exception)
            {
                packetDirection = PacketDirection.Unknown;
            }

            switch (packetDirection)
            {
                case PacketDirection.Receive:
                    address = packet.HarpPacket2.SrcAddress.ToString();
                    break;
                case PacketDirection.Send:
                default:
                    break;
            }

            XmlNodeList inList = null;
            XmlNodeList outList = null;

            if (moduleNode != null)
            {
                // Parameter lookup runs only when a module node is given and the HARP layer marks
                // the payload as HOI 2. The action id is passed as decimal text to match the
                // Method DispatchId attribute.
                if (packet.HarpPacket2.Protocol == HarpTransportableProtocol.Hoi2)
                {
                    CommonDecode.GetParameters(address, hoiPacket.ActionID.ToString(), out inList, out outList, moduleNode);
                }
            }

            // Determine the list based on the packet's direction.
            XmlNodeList listToUse = null;
            // A sent packet is labelled with the method's IN and INOUT parameters, and a received
            // one with OUT, INOUT and RETVAL. For an unknown direction the non-null list is used,
            // or the longer one if both exist, with a tie going to outList: 3 IN and 3 OUT entries
            // pick outList.
            switch (packetDirection)
            {
                case PacketDirection.Send:
                    listToUse = inList;
                    break;
                case PacketDirection.Receive:
                    listToUse = outList;
                    break;
                default:
                    {
                        if ((inList == null) &&
                            (outList != null))
                        {
                            listToUse = outList;
                        }
                        else if ((outList == null) &&
                                 (inList != null))
                        {
                            listToUse = inList;
                        }
                        else if ((inList != null) &&
                                 (outList != null))
                        {
                            listToUse = (inList.Count > outList.Count) ? inList : outList;
                        }
                    }
                    break;
            }

            // With no fragments the header lines end the text, so the last newline is removed.
            // Otherwise the fragment decoders append after it.
            if (hoiPacket.Fragments.Count == 0)
            {
                // Remove the trailing \n
                hoiData.Remove(hoiData.Length - 1, 1);
            }
            else if (IsException(hoiPacket))
            {
                // Exception packets are shown only in error form. Warnings get the error form and
                // then the regular fragment decode, called with 2 where the regular case passes 0.
                hoiData.Append(DataFragmentDecoder.DecodeFragmentsAsError(hoiPacket.Fragments));
            }
            else if (IsWarning(hoiPacket))
            {
                hoiData.Append(DataFragmentDecoder.DecodeFragmentsAsError(hoiPacket.Fragments));
                hoiData.Append(DataFragmentDecoder.DecodeFragments(hoiPacket.Fragments, 2, listToUse, true));
            }
            else
            {
                hoiData.Append(DataFragmentDecoder.DecodeFragments(hoiPacket.Fragments, 0, listToUse, true));
            }
            return new DecodeDetailLine(hoiData.ToString(), DecodeLevel.Level4, false);
        }

        #region Diagnostic helper methods

        /// <summary>
        /// Determine weather a HoiPacket is a system event.
        /// </summary>
        /// <param name="packet">The packet to check.</param>
        /// <returns><b>True</b> if the packet represents a system event; <b>False</b> otherwise.</returns>
        public static bool IsSystemEvent(HoiPacket2 packet)
        {
            return ((packet.Action == HoiPacket2Constants.Hoi2Action.DownStreamSystemEvent) ||
                    (packet.Action == HoiPacket2Constants.Hoi2Action.UpStreamSystemEvent)) ? true : false;
        }

        /// <summary>
        /// Determine weather a HoiPacket is an acknowledgment.
        /// </summary>
        /// <param name="packet">The packet to check.</param>
        /// <returns><b>True</b> if the packet represents an acknowledgment; <b>False</b> otherwise.</returns>
        public static bool IsAck(HoiPacket2 packet)
        {
            return (packet.Action == HoiPacket2Constants.Hoi2Action.CommandAck) ? true : false;
        }

        /// <summary>
        /// Determine weather a HoiPacket is an error.
        /// </summary>
        /// <param name="packet">The packet to check.</param>
        /// <returns><b>True</b> if the packet represents an error; <b>False</b> otherwise.</returns>
        public static bool IsException(HoiPacket2 packet)
        {
            // Exceptions and warnings each cover both the status and the command variant of the
            // action.
            return ((packet.Action == HoiPacket2Constants.Hoi2Action.StatusException) ||
                    (packet.Action == HoiPacket2Constants.Hoi2Action.CommandException)) ? true : false;
        }

        public static bool IsWarning(HoiPacket2 packet)
        {
            return ((packet.Action == HoiPacket2Constants.Hoi2Action.StatusWarning) ||
                    (packet.Action == HoiPacket2Constants.Hoi2Action.CommandWarning)) ? true : false;
        }

        /// <summary>
        /// Get the error string from an exception HoiPacket; or the error reason for a warning.
        /// </summary>
        /// <param name="packet">The packet representing the error or warning.</param>
        /// <returns>The error string in the packet.</returns>
        public static string ExceptionString(HoiPacket2 packet)
        {
            string exceptionString;

            if (IsException(packet))
            {
                // Fragment 0 holds the result code, and a protocol-version mismatch returns a
                // fixed message at once. Otherwise fragment 1 must exist, or the indexer throws,
                // and it must be a string fragment to be returned.
                DataFragment fragment = packet.Fragments[0];
                if ((HcResult)fragment.FragmentData == HcResult.NetworkIncompatibleProtocolVersion)
                {
                    return "Invalid protocol version.";
                }
                if (packet.Fragments[1].Format != Parameter.ParameterTypes.String)
                {
                    exceptionString = "Exception string not formatted properly.";
                }
                else
                {
                    exceptionString = packet.Fragments[1].ToString();
                }
            }
            else
            {
                exceptionString = "The HoiPacket does not represent an exception.";
            }

            return exceptionString;
        }

        /// <summary>
        /// Get the error code from an HoiPacket representing an exception as a number.
        /// </summary>
        /// <param name="packet">The packet representing the exception.</param>
        /// <returns>The error code in the packet.</returns>
        public static UInt16 ExceptionCodeAsNative(HoiPacket2 packet)
        {
            // Unlike ExceptionString, a non-exception packet, or a fragment 0 of the wrong format,
            // throws here instead of returning text.
            if (IsException(packet))
            {
                if (packet.Fragments[0].Format != Parameter.ParameterTypes.UInt16Bit)
                {
                    throw new Exception("Exception string not formatted properly.");
                }

                return (UInt16)packet.Fragments[0].FragmentData;
            }

            throw new Exception("The HoiPacket does not represent an exception.");
        }

        /// <summary>
        /// Get the error code from an HoiPacket representing an exception as an HcResult.
        /// </summary>
        /// <param name="packet">The packet representing the exception.</param>
        /// <returns>The error code in the packet.</returns>
        public static HcResult ExceptionCodeAsHcResult(HoiPacket2 packet)
        {
            if (IsException(packet))
            {
                // Same checks as ExceptionCodeAsNative, except that fragment 0 must be declared as
                // HcResult rather than UInt16Bit.
                if (packet.Fragments[0].Format != Parameter.ParameterTypes.HcResult)
                {
                    throw new Exception("Exception string not formatted properly.");
                }

                return (HcResult)packet.Fragments[0].FragmentData;
            }

            throw new Exception("The HoiPacket does not represent an exception.");
        }

        /// <summary>
        /// Get the lenght of a sequence of bytes representing a HoiPacket.
        /// </summary>
        /// <param name="packet">The packet from which to get the length.</param>
        /// <returns>
        /// The number of bytes in the sequence representing the supplied HoiPacket.
        /// </returns>
        public static int GetPacketLength(HoiPacket2 packet)
        {
            // Adds each fragment's payload length plus DataFragment.HeaderSize to the 6-byte
            // header. For example, one fragment with a 4-byte payload gives 6 + HeaderSize + 4.
            int length = PacketLength;
            foreach (DataFragment fragment in packet.Fragments)
            {
                length += fragment.Length + DataFragment.HeaderSize;
            }
            return length;
        }
        #endregion

        /// <summary>
        /// Check to see if a provided version is supported.
        /// </summary>
        /// <param name="version">The version to test.</param>
        /// <returns><b>True</b> if the version is supported, <b>False</b> otherwise.</returns>
        public static bool IsCompatible(Version version)
        {
            // Compares the whole version byte, so major outweighs minor. With LatestVersion 0x21
            // (2.1), versions 0x1F (1.15) and 0x21 are compatible, but 0x22 (2.2) is not.
            return (HoiDecoder2.LatestVersion >= version.MajorMinor) ? true : false;
        }

        /// <summary>
        /// Returns null when an exception or warning packet does not have exactly two fragments,
        /// and an empty list for any other action. The second fragment's text is a ';'-separated
        /// list of entries, each an address, a colon and three comma-separated hex numbers, with 0x
        /// prefixes stripped first. An entry such as &lt;addr&gt;:1A,10,5 gives byte 0x1A (26),
        /// UInt16 0x10 (16) and HcResult 5.
        /// </summary>
        public static List<HcResultEx> GetHcResults(HoiPacket2 packet)
        {
            List<HcResultEx> hcResults = new List<HcResultEx>();

            if (IsException(packet) || IsWarning(packet))
            {
                if (packet.Fragments.Count != 2)
                {
                    return null;
                }

                string s = packet.Fragments[1].ToString();

                s = s.Replace("0x", "");
                s = s.Replace("0X", "");

                foreach (string multiple in s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] singles = multiple.Split(':');

                    // Entries with missing parts, bad numbers or an address HarpAddress rejects
                    // are skipped silently, so the list can be shorter than the number of entries.
                    try
                    {
                        string[] nums = singles[1].Split(',');
                        hcResults.Add(new HcResultEx(new HarpAddress(singles[0]), System.Convert.ToByte(nums[0], 16), System.Convert.ToUInt16(nums[1], 16), (HcResult)System.Convert.ToUInt16(nums[2], 16)));
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return hcResults;
        }
        #region Internal properties
        /// <summary>
        /// GetBytes reads this on every call, so setting it changes the bytes of all packets
        /// encoded afterwards.
        /// </summary>
        internal static bool InjectInvalidInterfaceID
        {
            get
            {
                return mInjectInvalidInterfaceID;
            }
            set
            {
                mInjectInvalidInterfaceID = value;
            }
        }

        internal static bool InjectInvalidAction
        {
            get
            {
                return mInjectInvalidAction;
            }
            set
            {
                mInjectInvalidAction = value;
            }
        }

        internal static bool InjectInvalidActionID
        {
            get
            {
                return mInjectInvalidActionID;
            }
            set
            {
                mInjectInvalidActionID = value;
            }
        }

        #endregion
    }
}
