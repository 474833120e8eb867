/*
 * Encodes and decodes the connection protocol's wire format and renders packets as diagnostic
 * text. A packet is a 4-byte header (version, sequence number, fragment count, reserved) followed
 * by 6-byte fragments (command, type, 16-bit response code, 16-bit data value). Convert and
 * GetBytes are the byte conversions that ConnectionProtocol2 uses. DecodeToSummary,
 * DecodeToDetails and DecodeData produce the text shown for a packet held in a
 * DecodePacketContainer.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Represents an encoder/decoder convient for the Connection layer.
    /// </summary>
    public class ConnectionProtocol2Decoder : IBaseDecoder
    {
        /// <summary>
        /// Header length of Connection Protocol 2 in bytes.
        /// </summary>
        public const UInt16 HeaderLength = 4;

        /// <summary>
        /// Length of each packet in Connection Protocol 2 in bytes.
        /// </summary>
        public const UInt16 PacketLength = 6;

        /// <summary>
        /// Read by the ConnectionPacket2 constructor as the version byte for each new packet.
        /// </summary>
        internal static byte LatestVersion;

        #region IDecoder Members

        /// <summary>
        /// The type of layer/protocol that this object can decode.
        /// </summary>
        public TransportableProtocol DecodeType
        {
            get { return TransportableProtocol.Connection2; }
        }

        /// <summary>
        /// Decode a data packet into a summary.
        /// </summary>
        /// <param name="packet">The packet to be decoded.</param>
        /// <returns>A data item representing the packet.</returns>
        /// <exception cref="System.ArgumentException">denotes data.Packet is not an object this decoder understands.</exception>
        /// <exception cref="System.ArgumentNullException">denotes data.Packet is <b>null</b>.</exception>
        public DecodeSummary DecodeToSummary(Protocols.DecodePacketContainer packet)
        {
            // Every column starts as N\A, and only the error flag is computed.
            DecodeSummary summary = new DecodeSummary();
            summary.mCol1 = "N\\A";
            summary.mCol2 = "N\\A";
            summary.mCol3 = "N\\A";
            summary.mCol1a = "N\\A";
            summary.mCol2a = "N\\A";
            summary.mCol3a = "N\\A";
            summary.mError = false;

            // The flag is set if any fragment carries a nonzero response code. A packet with no
            // fragments is reported without error.
            foreach (Protocols.ConnectionPacketFragment fragment in packet.ConnectionPackets2.Fragments)
            {
                if ((UInt16)fragment.ResponseCode != 0x00)
                {
                    summary.mError |= true;
                }
            }

            return summary;
        }

        /// <summary>
        /// Decode a packet into a detailed view.
        /// </summary>
        /// <param name="packet">The packet to be decoded.</param>
        /// <returns>A string representing the packet.</returns>
        /// <exception cref="System.ArgumentException">denotes data.Packet is not an object this decoder understands.</exception>
        /// <exception cref="System.ArgumentNullException">denotes data.Packet is <b>null</b>.</exception>
        public DecodeDetailComponent DecodeToDetails(Protocols.DecodePacketContainer packet)
        {
            StringBuilder connectionData = new StringBuilder();
            ConnectionPacket2 connectionPacket = packet.ConnectionPackets2;

            // Each line shows the hex value followed by a readable form, padded so the columns
            // align. A version byte such as 0x12 prints as V1.2 through Version.ToString.
            connectionData.Append(string.Format("Version:              0x{0:X2}     (V{1})\n", connectionPacket.Version.MajorMinor, connectionPacket.Version));
            connectionData.Append(string.Format("SequenceNumber:       0x{0:X2}     ({0})\n", connectionPacket.SequenceNumber));
            connectionData.Append(string.Format("Number Of Fragments:  0x{0:X2}     ({0})\n", connectionPacket.NumberOfFragments));
            connectionData.Append(string.Format("Reserved:             0x{0:X2}     ({0})\n", connectionPacket.Reserved));

            int NumberOfFragments = packet.ConnectionPackets2.Fragments.Count;
            foreach (ConnectionPacketFragment fragment in packet.ConnectionPackets2.Fragments)
            {
                connectionData.Append(string.Format("Command:              0x{0:X2}     ({1})\n", (byte)fragment.Command, fragment.Command));
                connectionData.Append(string.Format("Type:                 0x{0:X2}     ({1})\n", (byte)fragment.Type, fragment.Type));
                connectionData.Append(string.Format("Resoponse Code:       0x{0:X4}   ({1})\n", (UInt16)fragment.ResponseCode, fragment.ResponseCode));
                connectionData.Append(string.Format("Data Value:           0x{0:X4}   ({1})\n", fragment.DataValue, DecodeData(fragment)));

                NumberOfFragments--;
            }
            // Drops the final newline so the detail text does not end on an empty line. The four
            // header lines guarantee there is one to remove.
            connectionData.Remove(connectionData.Length - 1, 1);

            return new DecodeDetailComponent(connectionData.ToString());
        }

        /// <summary>
        /// Sets the packet object being decoded.
        /// </summary>
        /// <param name="decodeObject">The packet being decoded.</param>
        public void SetDecodeObject(object decodeObject)
        {
            // not used. do nothing
        }

        #endregion

        #region"Diagnostic Helper" Functions

        /// <summary>
        /// Interprets DataValue according to the command: a node id, an intent name, a timeout in
        /// seconds, or "Not Used" for KeepAlive. Any other command yields an empty string.
        /// </summary>
        public static string DecodeData(ConnectionPacketFragment packet)
        {
            string data = string.Empty;

            switch (packet.Command)
            {
                case ConnectionCommand.NodeId:
                    data = string.Format("Node ID: {0}", packet.DataValue);
                    break;
                case ConnectionCommand.Intent:
                    try
                    {
                        data = string.Format("Intent: {0}", ((ConnectionIntent)packet.DataValue).ToString());
                    }
                    catch (Exception)
                    {
                        data = "Intent: Unknown";
                    }
                    break;
                case ConnectionCommand.KeepAlive:
                    data = string.Format("Not Used");
                    break;
                case ConnectionCommand.KeepAliveTimeout:
                    data = string.Format("Timeout Value: {0} seconds", packet.DataValue);
                    break;
                default:
                    break;
            }

            return data;
        }
        #endregion


        /// <summary>
        /// Reads the header starting at offset and skips the fragment-count byte, because
        /// AddConnectionPacketFragment rebuilds NumberOfFragments as fragments are added. Each
        /// fragment is a command byte, a type byte and two 16-bit values, with count advanced by
        /// what ProtocolBitConverter reports. For a 16-byte array at offset 0, the header takes
        /// bytes 0–3 and two fragments take bytes 4–9 and 10–15.
        /// </summary>
        public static ConnectionPacket2 Convert(byte[] data, int offset)
        {
            ConnectionPacket2 packet = new ConnectionPacket2();

            int count = 0;
            // Header bytes are read without a guard, so input with fewer than four bytes past
            // offset throws to the caller; OnReceive catches that.
            packet.Version = new Version(data[count + offset]);
            count++;

            packet.SequenceNumber = data[count + offset];
            count++;

            //number of fragments;
            count++;

            packet.Reserved = data[count + offset];
            count++;

            // The loop condition is on the absolute index, so offset shifts both where reading
            // starts and how much data remains.
            while ((count + offset) < data.Length)
            {
                // An exception while reading a fragment ends the loop. The partial fragment is not
                // added, and fragments read before it are kept.
                try
                {
                    ConnectionPacketFragment fragment = new ConnectionPacketFragment();

                    fragment.Command = (ConnectionCommand)data[(count + offset)];
                    count++;

                    fragment.Type = (ConnectionType)data[count + offset];
                    count++;

                    UInt16 u16;
                    { count += ProtocolBitConverter.BytesToUInt16(out u16, data, count + offset); fragment.ResponseCode = (ResponseCode)u16; }
                    { count += ProtocolBitConverter.BytesToUInt16(out u16, data, count + offset); fragment.DataValue = u16; }
                    packet.AddConnectionPacketFragment(fragment);
                }
                catch (Exception)
                {
                    break;
                }
            }

            return packet;
        }

        /// <summary>
        /// Allocates exactly HeaderLength plus PacketLength per fragment, so two fragments give 4 +
        /// 2 × 6 = 16 bytes.
        /// </summary>
        internal static byte[] GetBytes(ConnectionPacket2 packet)
        {
            if (packet == null)
            {
                throw new ArgumentNullException("packet");
            }

            byte[] data = new byte[HeaderLength + packet.Fragments.Count * PacketLength];

            int count = 0;
            count += ProtocolBitConverter.UInt8ToBytes(data, count, packet.Version.MajorMinor);
            count += ProtocolBitConverter.UInt8ToBytes(data, count, packet.SequenceNumber);
            // The count byte is written from NumberOfFragments rather than Fragments.Count.
            // Packets built through AddConnectionPacketFragment from a new instance keep the two
            // equal.
            count += ProtocolBitConverter.UInt8ToBytes(data, count, packet.NumberOfFragments);
            count += ProtocolBitConverter.UInt8ToBytes(data, count, packet.Reserved);

            foreach (ConnectionPacketFragment fragment in packet.Fragments)
            {
                count += ProtocolBitConverter.UInt8ToBytes(data, count, (byte)fragment.Command);
                count += ProtocolBitConverter.UInt8ToBytes(data, count, (byte)fragment.Type);
                count += ProtocolBitConverter.UInt16ToBytes(data, count, (UInt16)fragment.ResponseCode);
                count += ProtocolBitConverter.UInt16ToBytes(data, count, fragment.DataValue);
            }

            return data;
        }
    }
}
