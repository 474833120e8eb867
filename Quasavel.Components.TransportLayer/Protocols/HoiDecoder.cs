using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Methods for decoding HOI packets.
    /// </summary>
    public class HoiDecoder
    {
        // there are codes for error by exception or error by string
        private const byte mErrorCode = 0;      // error code, its an uint16

        /// <summary>
        /// Index of the string fragment in an exception packet, while mErrorCode indexes the code
        /// fragment.
        /// </summary>
        private const byte mErrorString = 1;        // its a string parameter

        // Size of packet without fragments
        internal const int PacketLength = 2;

        /// <summary>
        /// Converts a byte array to a HOI packet.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="offset">Offset in to the data array to start at.</param>
        /// <returns>The data interpreted as a HoiPacket</returns>
        public static HoiPacket Convert(byte[] data, int offset)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            int index = offset;
            // assure type is 16-bit
            ushort dispatchID;
            index += ProtocolBitConverter.BytesToUInt16(out dispatchID, data, index);
            HoiPacket packet = new HoiPacket(dispatchID, null);
            int count = data.Length - index;
            try
            {
                while (count > 0)
                {
                    ushort length = 0;
                    // A fragment's payload length is read two bytes into its header.
                    ProtocolBitConverter.BytesToUInt16(out length, data, index + 2);
                    DataFragment fragment = new DataFragment(data, index, false);
                    packet.Add(fragment);
                    // Steps past the header and payload to reach the next fragment.
                    count = count - (DataFragment.HeaderSize + length);
                    index = index + DataFragment.HeaderSize + length;
                }
            }
            catch (Exception)
            {
                // if there was a problem, we just break out of the packet and return
                // what we've got.
            };
            return packet;
        }

        /// <summary>
        /// Builds a diagnostic text line for a packet, using the parameter descriptions in
        /// moduleNode when they are given.
        /// </summary>
        internal static DecodeDetailLine DecodeHoiPacket(DecodePacketContainer packet, XmlNode moduleNode)
        {
            HoiPacket hoiPacket = packet.HoiPacket;
            StringBuilder decodedHoi = new StringBuilder();

            // Harp Direction flag
            if (!HarpDecoder.IsException(packet.HarpPacket))
            {
                // The low 12 bits hold the dispatch number; the top 4 bits are flags.
                ushort dispatchID = (ushort)(hoiPacket.DispatchID & 4095);
                // Check for indication
                if (IsIndication(hoiPacket))
                {
                    string indication = string.Empty;
                    switch (dispatchID)
                    {
                        case 0xFF4:
                            indication = "RuntimeToBootTransitioning";
                            break;
                        case 0xFF5:
                            indication = "RuntimeToBootTransitioned";
                            break;
                        case 0xFF6:
                            indication = "BootToRuntimeTransitioning";
                            break;
                        case 0xFF7:
                            indication = "BootToRuntimeTransitioned";
                            break;
                    }

                    decodedHoi.Append(string.Format("Dispatch ID:          0x{0:X4}   ({1})\n", hoiPacket.DispatchID, indication));
                }
                // not an indication, assume GetInformation
                else
                {
                    string dispatchIDString = string.Empty;
                    switch (dispatchID)
                    {
                        case 0x0001:
                            dispatchIDString = "GetObjectInformation";
                            break;
                        case 0x0002:
                            dispatchIDString = "GetMethodInformation";
                            break;
                        case 0x0003:
                            dispatchIDString = "GetParameterInformation";
                            break;
                        case 0x0004:
                            dispatchIDString = "GetSubObjectInformation";
                            break;
                    }

                    decodedHoi.Append("Dispatch ID: 0x" + hoiPacket.DispatchID.ToString("X4"));
                    if (dispatchIDString.Length > 0)
                    {
                        decodedHoi.Append(string.Format("            ({0})", dispatchIDString));
                    }
                    decodedHoi.Append("\n");
                }
            }

            ushort dispatchId = System.Convert.ToUInt16(hoiPacket.DispatchID);
            // Bit 0x4000 is cleared before the parameter lookup, so a dispatch ID with and without
            // that bit finds the same entry.
            dispatchId = (ushort)(dispatchId & ~0x4000);
            string device = packet.HarpPacket.DstAddress.ToString();

            PacketDirection transmitFlag;
            try
            {
                // An unknown or unparsable Type string is treated as Unknown, and the parameter
                // choice below falls back to a heuristic.
                transmitFlag = (PacketDirection)Enum.Parse(typeof(PacketDirection), packet.Type);
            }
            catch (Exception)
            {
                transmitFlag = PacketDirection.Unknown;
            }

            switch (transmitFlag)
            {
                case PacketDirection.Receive:
                        // Received packets are looked up by the sending device, sent ones by the
                        // destination.
                        device = packet.HarpPacket.SrcAddress.ToString();
                    break;

                case PacketDirection.Send:
                    break;
                default:
                    break;
            }

            // Get send and receive parameters from moduleNode
            XmlNodeList sendParameters = null, receiveParameters = null;
            if (moduleNode != null && (packet.HarpPacket.Protocol == HarpTransportableProtocol.Hoi))
            {
                CommonDecode.GetParameters(device, dispatchId.ToString(), out sendParameters, out receiveParameters, moduleNode);
            }

            // Setup the params for decode
            XmlNodeList infoParameters = null;
            switch (transmitFlag)
            {
                case PacketDirection.Send:
                    infoParameters = sendParameters;
                    break;
                case PacketDirection.Receive:
                    infoParameters = receiveParameters;
                    break;
                default:
                    // pick the largest one
                    if (sendParameters == null && receiveParameters != null)
                    {
                        infoParameters = receiveParameters;
                    }
                    else if (receiveParameters == null && sendParameters != null)
                    {
                        infoParameters = sendParameters;
                    }
                    else if (sendParameters != null && receiveParameters != null)
                    {
                        // With no direction known, the longer parameter list is used, and receive
                        // wins a tie.
                        infoParameters = sendParameters.Count > receiveParameters.Count ? sendParameters : receiveParameters;
                    }
                    break;
            }

            // Decode the fragments
            if (IsException(hoiPacket))
            {
                decodedHoi.Append(DataFragmentDecoder.DecodeFragmentsAsError(hoiPacket.Fragments));
            }
            else
            {
                decodedHoi.Append(DataFragmentDecoder.DecodeFragments(hoiPacket.Fragments, 0, infoParameters, false));
            }

            // Create line to return
            DecodeDetailLine detailLine = new DecodeDetailLine(decodedHoi.ToString(), DecodeLevel.Level4, false);

            return detailLine;
        }

        /// <summary>
        /// Whether this packet can be determined to be an indication.
        /// </summary>
        /// <param name="packet">The packet to decode.</param>
        /// <returns></returns>
        public static bool IsIndication(HoiPacket packet)
        {
            int i = packet.DispatchID >> 12;
            i = i & 3;
            return (i == 3);
        }

        /// <summary>
        /// Whether the packet is an acknowlgement.
        /// </summary>
        /// <param name="packet">The packet to evaluate.</param>
        /// <returns></returns>
        public static bool IsAck(HoiPacket packet)
        {
            int i = packet.DispatchID >> 12;
            i = i & 12;
            return (i == 12);
        }

        /// <summary>
        /// Determines a packet to be HoiException indicator.
        /// </summary>
        /// <param name="packet">The packet to evaluate.</param>
        /// <returns></returns>
        public static bool IsException(HoiPacket packet)
        {
            int i = packet.DispatchID >> 12;
            i = i & 12;
            return (i == 8);
        }

        /// <summary>
        /// Gets the exception string, if the packet is an exception.
        /// </summary>
        /// <param name="packet">The packet.</param>
        /// <returns>A string representation of the exception.</returns>
        public static string ExceptionString(HoiPacket packet)
        {
            string s;
            if (IsException(packet))
            {
                if (packet.Fragments[1].Format != Parameter.ParameterTypes.String)
                {
                    s = "Exception string not formatted properly.";
                }
                else
                {
                    s = packet.Fragments[1].ToString();
                }
            }
            else
            {
                s = "The HoiPacket does not represent an exception.";
            }
            return s;
        }

        /// <summary>
        /// Returns the packet exception code as a native value.
        /// </summary>
        /// <param name="packet">The packet.</param>
        /// <returns>The exception code.</returns>
        public static ushort ExceptionCodeAsNative(HoiPacket packet)
        {
            if (IsException(packet))
            {
                if (packet.Fragments[0].Format != Parameter.ParameterTypes.UInt16Bit)
                {
                    throw new Exception("Exception string not formatted properly.");
                }
                return (ushort)packet.Fragments[0].FragmentData;
            }
            else
            {
                throw new Exception("The HoiPacket does not represent an exception.");
            }
        }

        /// <summary>
        /// Returns the packet exception code as an HcResult.
        /// </summary>
        /// <param name="packet">The packet.</param>
        /// <returns>The exception code.</returns>
        public static HcResult ExceptionCodeAsHcResult(HoiPacket packet)
        {
            if (IsException(packet))
            {
                if (packet.Fragments[0].Format != Parameter.ParameterTypes.UInt16Bit)
                {
                    throw new Exception("Exception string not formatted properly.");
                }
                return (HcResult)packet.Fragments[0].FragmentData;
            }
            else
            {
                throw new Exception("The HoiPacket does not represent an exception.");
            }
        }

        /// <summary>
        /// Returns the hex string of a packet exception code.
        /// </summary>
        /// <param name="packet">The packet.</param>
        /// <returns>A HEX string.</returns>
        public static string ExceptionCode(HoiPacket packet)
        {
            if (IsException(packet))
            {
                if (packet.Fragments[0].Format != Parameter.ParameterTypes.UInt16Bit)
                {
                    throw new Exception("Exception string not formatted properly.");
                }
                return string.Format(System.Globalization.CultureInfo.InvariantCulture, "0x{0:X4}", packet.Fragments[0].FragmentData);
            }
            else
            {
                throw new Exception("The HoiPacket does not represent an exception.");
            }
        }

        /// <summary>
        /// Gets the packet length to be allocated for the array sent on HARP to the device
        /// for a given HOI packet.
        /// </summary>
        /// <param name="packet">The packet.</param>
        /// <returns>Size of the packet, in number of bytes.</returns>
        public static int GetPacketLength(HoiPacket packet)
        {
            // start with the global hoi protocol header
            int count = HoiDecoder.PacketLength;
            // add up lengths of all fragments, each fragment is preceeded by it's own protocol header.
            foreach (DataFragment fragment in packet.Fragments)
            {
                count += fragment.Length + DataFragment.HeaderSize;
            }
            return count;
        }

        /// <summary>
        /// Parses entries like "addr:code,result;" from fragment 1, with the numbers in hex.
        /// Returns null when an exception packet does not have exactly two fragments, and an empty
        /// list for a non-exception packet.
        /// </summary>
        internal static List<HcResultEx> GetHcResults(HoiPacket packet)
        {
            List<HcResultEx> results = new List<HcResultEx>();
            if (IsException(packet))
            {
                if (packet.Fragments.Count != 2)
                {
                    return null; // invalid exception fragment
                }
                // hcresult string parameter
                String data = packet.Fragments[1].ToString();

                // remove "0x" from the string.
                data = data.Replace("0x", "");
                data = data.Replace("0X", "");
                // Each ';' separated entry is parsed alone. An entry whose fields fail to convert,
                // or that has no ':', is skipped.
                string[] entries = data.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string entry in entries)
                {
                    string[] pair = entry.Split(':');

                    try
                    {
                        string[] info = pair[1].Split(',');
                        results.Add(new HcResultEx(new HarpAddress(pair[0]), 0, System.Convert.ToUInt16(info[0], 16), (HcResult)System.Convert.ToUInt16(info[1], 16)));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return results;
        }
    }
}
