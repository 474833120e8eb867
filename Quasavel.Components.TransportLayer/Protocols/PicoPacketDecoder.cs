using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Class that manages all decoding
    /// </summary>
    public class PicoPacketDecoder
    {
        /// <summary>
        /// The only instance, since the constructor is private.
        /// </summary>
        private static PicoPacketDecoder mPicoDecoder = new PicoPacketDecoder();

        /// <summary>
        /// accessor to its inner decoder
        /// </summary>
        public static PicoPacketDecoder PicoDecoder
        {
            get
            {
                return mPicoDecoder;
            }
        }

        /// <summary>
        /// A static list filled by the private constructor of the single instance.
        /// FromPacketToDecode returns the first decoder whose DecodeType matches, so list order
        /// decides between decoders of the same type.
        /// </summary>
        private static List<IBaseDecoder> mDecodeList;

        /// <summary>
        /// Constructor. Used internally
        /// </summary>
        private PicoPacketDecoder()
        {
            mDecodeList = new List<IBaseDecoder>();
            mDecodeList.Add(new ConnectionDecoder());
            mDecodeList.Add(new ConnectionProtocol2Decoder());
            mDecodeList.Add(new HarpDecoder());
            mDecodeList.Add(new HarpDecoder2());
        }

        /// <summary>
        /// Sets the Xml Decoding File
        /// </summary>
        /// <remarks>
        /// This will only update the decodable protocols. It needs to be set after the decoder is started.
        /// </remarks>
        /// <exception cref="System.IO.InvalidDataException">
        /// An invalid XML decoding file has been opened
        /// </exception>
        /// <param name="fileName">the full path to the xml decode file</param>
        public void LoadDecodeFile(string fileName)
        {
            //do nothing if there was nothing
            if (fileName == string.Empty)
            {
                // Only the empty string is skipped; null still reaches Load.
                return;
            }

            try
            {
                //try to load the file
                mDecodeDocument = new XmlDocument();
                // A null resolver stops Load from fetching external DTDs or entities.
                mDecodeDocument.XmlResolver = null;
                mDecodeDocument.Load(fileName);

                //now try to find the root element of the document.
                mModuleNode = mDecodeDocument.SelectNodes("/")[0];

                //test to see if this file has the correct formatting. if not, then dont store it
                if (mModuleNode.LastChild.Name != "Module")
                {
                    // The root's last child must be a Module element. When this throws,
                    // mDecodeDocument and mModuleNode already refer to the rejected file, while
                    // the decoders keep the node they had before.
                    throw new InvalidDataException();
                }

                //set all the packet decoders
                foreach (IBaseDecoder decoder in mDecodeList)
                {
                    // Each decoder receives the document root node, not the Module element.
                    decoder.SetDecodeObject(mModuleNode);
                }
            }
            catch (InvalidDataException invalid)
            {
                // Only InvalidDataException passes through here; file and XML parse errors
                // propagate from Load unchanged.
                throw invalid;
            }
        }

        /// <summary>
        /// Converts a packet into a decode summary
        /// </summary>
        /// <param name="packet">The packet to convert to a summary</param>
        /// <returns>The decode summary, or null if the packet was null</returns>
        public DecodeSummary DecodeToSummary(DecodePacketContainer packet)
        {
            //choke test
            if (packet == null)
            {
                return null;
            }

            //create the object, and fill in the basic data
            DecodeSummary output = DecodeSummaryBasics(packet);

            //decode the packet
            IBaseDecoder decoder = FromPacketToDecode(packet);
            // With no decoder only columns 1-3 are blanked; the rest keep their DecodeSummary
            // defaults.
            if (decoder != null)
            {
                //there is a decoder for it
                DecodeSummary temp = decoder.DecodeToSummary(packet);
                // Fields are copied rather than the object replaced, so the FID, times and type
                // set by DecodeSummaryBasics survive.
                output.mCol1 = temp.mCol1;
                output.mCol1a = temp.mCol1a;
                output.mCol2 = temp.mCol2;
                output.mCol2a = temp.mCol2a;
                output.mCol3 = temp.mCol3;
                output.mCol3a = temp.mCol3a;
                output.mCol4 = temp.mCol4;
                output.mCol4a = temp.mCol4a;
                output.mCol5 = temp.mCol5;
                output.mCol5a = temp.mCol5a;
                output.mCol6 = temp.mCol6;
                output.mCol6a = temp.mCol6a;
                output.mCol7 = temp.mCol7;
                output.mCol7a = temp.mCol7a;
                output.mCol8 = temp.mCol8;
                output.mCol8a = temp.mCol8a;
                output.mError = temp.mError;
            }
            else
            {
                //no decoder, so put in dummy info
                output.mCol1 = string.Empty;
                output.mCol1a = string.Empty;
                output.mCol2 = string.Empty;
                output.mCol2a = string.Empty;
                output.mCol3 = string.Empty;
                output.mCol3a = string.Empty;
            }

            //decode the send call
            DecodeSendCall(packet, output);

            //done
            return output;
        }

        /// <summary>
        /// Converts the data in a packet to easier to read details
        /// </summary>
        /// <param name="packet">The packet to convertt o details</param>
        /// <returns>The set of decode details for that packet. Null if the packet was null</returns>
        public DecodeDetails2 DecodeToDetails2(DecodePacketContainer packet)
        {
            //choke test
            if (packet == null)
            {
                return null;
            }

            //basic setup
            DecodeDetails2 details = DecodeDetailsBasics2(packet);

            //check to see if we have a decode
            if (-1 != packet.FrameID)
            {
                //have frame info gathered
                if (packet.Packet != null)
                {
                    //create the ip decode
                    details.Add(IpDecoder.DecodeToDetails(packet), DecodeLevel.Level2);
                }
                else
                {
                    // Packets without a v1 IP packet are decoded as IP v2.
                    details.Add(IpDecoder2.DecodeToDetails(packet), DecodeLevel.Level2);
                }

                //decode the packet
                IBaseDecoder decoder = FromPacketToDecode(packet);
                if (decoder != null)
                {
                    //there is a decoder for it
                    details.Add(decoder.DecodeToDetails(packet), DecodeLevel.Level3);
                }

                //now check to see if there is any data after that level 3 decode.
                if (packet.mPadding != null)
                {
                    // mPadding was filled as a side effect of DecodeDetailsBasics2 above, so this
                    // check must run after that call.
                    details.Add(packet.mPadding, DecodeLevel.Padding);
                }
            }

            //done
            return details;
        }

        /// <summary>
        /// Sets up the parts of the summary that can be setup from just the packet 
        /// </summary>
        /// <param name="packet">The packet to build a summary from</param>
        /// <returns>The decode summary</returns>
        private DecodeSummary DecodeSummaryBasics(DecodePacketContainer packet)
        {
            //choke test
            if (packet == null)
            {
                return null;
            }
            DecodeSummary output = new DecodeSummary();

            //create the object and set up the basics
            if (packet.FrameID >= 0)
            {
                // Byte streams carry FrameID -1 and get no FID; frame 42 shows as "000042".
                output.mFID = packet.FrameID.ToString("D6");
            }
            output.mAbsTime = AbsoluteTime(packet, false);
            try
            {
                // A missing previous packet throws here and falls back to a zero delta.
                TimeSpan temp = packet.TimeStamp - packet.PrevDecodedPacket.TimeStamp;
                output.mDeltaTime = DeltaTime(temp.Ticks);
            }
            catch
            {
                output.mDeltaTime = DeltaTime(0);
            }
            output.mType = packet.Type;

            //done
            return output;
        }

        /// <summary>
        /// Decodes the packet for Harp/Hoi packets when making a new call. For use in the summary displayer
        /// </summary>
        /// <param name="packet">The packet to decode</param>
        /// <param name="line">The line to put the change in</param>
        private void DecodeSendCall(DecodePacketContainer packet, DecodeSummary line)
        {
            //a few error tests
            if (packet == null)
            {
                return;
            }
            if (line == null)
            {
                return;
            }
            // Without a loaded decode file, no method names are added.
            if (mModuleNode == null)
            {
                return;
            }

            //check if this is a harp or harp2 packet
            if ((packet.Protocol == TransportableProtocol.Harp) || (packet.Protocol == TransportableProtocol.Harp2))
            {
                if (packet.HarpPacket != null && packet.HarpPacket.Protocol == HarpTransportableProtocol.Hoi)
                {
                    //check if its a request
                    if (HarpDecoder.IsRequest(packet.HarpPacket))
                    {
                        //yup, put in the name of the method
                        string methodName = GetMethodName(packet.HarpPacket.DstAddress.ToString(), line.mCol4);
                        // Column 4 must already hold the dispatch ID as the decoder filled it. The
                        // method name is appended to the type, e.g. "Type: Name", and just ": "
                        // follows the type when no name is found.
                        line.mType = line.mType + ": " + methodName;
                    }
                }
                else if (packet.HarpPacket2 != null && packet.HarpPacket2.Protocol == HarpTransportableProtocol.Hoi2)
                {
                    //check if its a request
                    if (HarpDecoder2.IsRequest(packet.HarpPacket2))
                    {
                        //yup, put in the name of the method
                        string methodName = GetMethodName(packet.HarpPacket2.DstAddress.ToString(), line.mCol4);
                        line.mType = line.mType + ": " + methodName;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the name of the method attached to the given address and dispatch ID of a Harp/Hoi/Hoi 2.0 method
        /// </summary>
        /// <param name="address">The destination address of the hoi packet with that method</param>
        /// <param name="dispatchID">The DispatchID of the method to get used in the object with that address</param>
        /// <returns>The name of that method</returns>
        private string GetMethodName(string address, string dispatchID)
        {
            XmlNode temp;

            //try to get it from the object
            temp = mModuleNode.SelectNodes("//Object[@Address='" + address + "']")[0];

            //return empty if the object was not found
            if (temp == null)
            {
                // SelectNodes(...)[0] yields null when nothing matches, which is how the not-found
                // case is detected.
                return string.Empty;
            }

            //have the xml for the object. Find the right method.
            temp = temp.SelectNodes("Method[@DispatchId='" + dispatchID.ToString() + "']")[0];

            if (temp == null)
            {
                return string.Empty;
            }
            else
            {
                // Every matching Method element needs a Name attribute.
                return temp.Attributes["Name"].Value;
            }
        }

        /// <summary>
        /// Sets up the parts of the detail object that can be set up from just the packet
        /// </summary>
        /// <param name="packet">The packet to build a detail object from</param>
        /// <returns>The decode detials to return</returns>
        private static DecodeDetails2 DecodeDetailsBasics2(DecodePacketContainer packet)
        {
            //choke test
            if (packet == null)
            {
                return null;
            }

            //create the object
            DecodeDetails2 output = new DecodeDetails2();
            DecodeDetailComponent padding = null;

            //check to see if there is frame info
            if (-1 == packet.FrameID)
            {
                //we do not have a frame id, so this must be a byte stream. Put in
                //the basics as the type and the time. will have no other info
                string line = packet.Type + ", logged at " + AbsoluteTime(packet, true);
                // Byte streams get only the type, time and raw text, with no breakdown into
                // layers.
                line = line + "\n" + packet.Text;
                output.Add(new DecodeDetailComponent(line), DecodeLevel.Level1);
            }
            else
            {
                //to add text to the output, first change it into one object
                string line = "Frame ID " + packet.FrameID.ToString("D6");
                line = line + ", arrived at " + AbsoluteTime(packet, true);
                output.Add(new DecodeDetailComponent(line), DecodeLevel.Level1);

                //need to add the raw details in there as well
                RawDetails raw = new RawDetails();
                byte[] data;
                int length;
                int offset;
                try
                {
                    //setup the data block to decode from
                    data = packet.Data;
                    offset = 0;

                    //add the ip layer
                    length = IpDecoder.HeaderLength;
                    // A v1 IP header has a fixed length; the v2 header adds its options length.
                    if (packet.Packet == null)
                    {
                        length = IpDecoder2.HeaderLength + packet.Packet2.OptionsLength;
                    }
                    raw.Ip = GetDecodeDetailComponent(data, offset, length);
                    offset += length;

                    //add the next packet layer
                    switch (packet.Protocol)
                    {
                        case TransportableProtocol.Connection:
                            // Eight bytes per connection packet, e.g. 3 packets take 24 bytes.
                            length = packet.ConnectionPackets.Count * 8;
                            raw.Harp = GetDecodeDetailComponent(data, offset, length);
                            offset += length;
                            break;

                        case TransportableProtocol.Connection2:
                            // A four-byte header plus six bytes per fragment, e.g. 2 fragments
                            // take 16 bytes.
                            length = 4 + packet.ConnectionPackets2.Fragments.Count * 6;
                            raw.Harp = GetDecodeDetailComponent(data, offset, length);
                            offset += length;
                            break;

                        case TransportableProtocol.Harp:

                            //get the harp layer
                            try
                            {
                                length = HarpDecoder.PacketLength;
                                raw.Harp = GetDecodeDetailComponent(data, offset, length);
                                offset += length;

                                //get the hoi layer
                                try
                                {
                                    if (packet.HarpPacket.Protocol == HarpTransportableProtocol.Registration)
                                    {
                                        length = RegistrationDecoder.PacketLength;
                                    }
                                    else
                                    {
                                        length = HoiDecoder.GetPacketLength(packet.HoiPacket);
                                    }

                                    raw.Hoi = GetDecodeDetailComponent(data, offset, length);
                                    offset += length;
                                }
                                catch
                                {
                                    //not a real packet, so no hoi to get
                                }
                            }
                            catch
                            {
                                //not a real packet, so no harp to get
                            }
                            break;

                        case TransportableProtocol.Harp2:

                            //get the harp layer
                            try
                            {
                                length = HarpDecoder2.PacketLength + packet.HarpPacket2.OptionsLength;
                                raw.Harp = GetDecodeDetailComponent(data, offset, length);
                                offset += length;

                                //get the hoi layer
                                try
                                {
                                    if (packet.HarpPacket2.Protocol == HarpTransportableProtocol.Registration2)
                                    {
                                        length = RegistrationDecoder2.PacketLength + packet.RegistrationPacket2.OptionsLength;
                                    }
                                    else
                                    {
                                        length = HoiDecoder2.GetPacketLength(packet.HoiPacket2);
                                    }

                                    raw.Hoi = GetDecodeDetailComponent(data, offset, length);
                                    offset += length;
                                }
                                catch
                                {
                                    //not a real packet, so no hoi to get
                                }
                            }
                            catch
                            {
                                //not a real packet, so no harp to get
                            }
                            break;

                        default:
                            break;
                    }

                    //create a padding object if there are any bytes to be had
                    raw.Padding = GetPadBytes(data, offset);

                    //check if there are some pad bytes
                    if (raw.PadBytes > 0)
                    {
                        padding = new DecodeDetailComponent(string.Format("Padding:              {0} bytes", raw.PadBytes));
                    }
                }
                catch
                {
                }
                // Raw details are added even when a step above threw and left layers unset; the
                // outer catch also swallows a failure in the IP layer.
                output.Add(raw, DecodeLevel.Level3);
            }
            if (padding != null)
            {
                // Set only when pad bytes exist; a value left by an earlier decode of the same
                // packet is never cleared here.
                packet.mPadding = padding;
            }

            //done
            return output;
        }

        /// <summary>
        /// Gets a decode detail component for a sub part of a data array
        /// </summary>
        /// <param name="data">The array to get the sub part of</param>
        /// <param name="offset">The starting index of the sub array</param>
        /// <param name="length">The length of the sub array</param>
        /// <returns>The decode detail component for the sub array</returns>
        private static DecodeDetailComponent GetDecodeDetailComponent(byte[] data, int offset, int length)
        {
            // Hex pairs joined by dashes with one trailing dash, e.g. bytes 0x01 0x02 give
            // "01-02-". An offset or length past the end of the array throws
            // ArgumentOutOfRangeException.
            return new DecodeDetailComponent(BitConverter.ToString(data, offset, length) + '-');
        }

        /// <summary>
        /// Gets the padding bytes to display
        /// </summary>
        /// <param name="data">The array to get the padding bytes out of</param>
        /// <param name="offset">the end of the previous data</param>
        /// <returns>the padding bytes</returns>
        private static DecodeDetailComponent GetPadBytes(byte[] data, int offset)
        {
            //check if there is any data left
            int length = data.Length - offset;
            DecodeDetailComponent padding = null;
            if (length > 0)
            {
                //there are, so get the string
                padding = GetDecodeDetailComponent(data, offset, length);
            }

            return padding;
        }

        /// <summary>
        /// Gets the absolute time of a packet in HH:MM:SS:mmm_uuu
        /// </summary>
        /// <param name="packet">The packet to get the time of</param>
        /// <param name="includeDate">if a date is also to be put in</param>
        /// <returns>The absolute time</returns>
        private static string AbsoluteTime(DecodePacketContainer packet, bool includeDate)
        {
            //choke tests
            if (packet == null)
            {
                return string.Empty;
            }
            string output;
            //change the time stamp into a string
            output = packet.TimeStamp.Hour.ToString("00") + ":";
            output = output + packet.TimeStamp.Minute.ToString("00") + ":";
            output = output + packet.TimeStamp.Second.ToString("00") + ".";
            output = output + packet.TimeStamp.Millisecond.ToString("000") + "_";

            // The digits after the point in the total milliseconds of the day are the
            // microseconds; invariant culture guarantees the '.' that LastIndexOf looks for. For
            // 12:34:56.789123 the total is 45296789.123, giving "12:34:56.789_123".
            string second = packet.TimeStamp.TimeOfDay.TotalMilliseconds.ToString("000.000", CultureInfo.InvariantCulture);
            second = second.Substring(second.LastIndexOf('.') + 1);
            output = output + second;

            if (includeDate == true)
            {
                // The date uses the current culture's short date format.
                output = packet.TimeStamp.ToShortDateString() + " " + output;
            }
            return output;
        }

        /// <summary>
        /// Gets the delta time of a packet in MM:SS:mmm_uuu
        /// </summary>
        /// <param name="deltaMs">The delta time in ticks</param>
        /// <returns>The delta time</returns>
        public static string DeltaTime(long deltaMs)
        {
            //create the delta time
            string output = string.Empty;
            // The argument is in ticks, 10,000 per millisecond, whatever its name says. Zero or
            // negative gives the fixed zero string. Hours are dropped, so 1 h 5 min shows as
            // "05:".
            if (deltaMs > 0)
            {
                //change the delta into a real span of time
                long temp = (long)deltaMs;
                TimeSpan delta = new TimeSpan(temp);

                //create the string, minutes first
                output = delta.Minutes.ToString("00") + ":";
                output = output + delta.Seconds.ToString("00") + ".";
                output = output + delta.Milliseconds.ToString("000") + "_";

                //get the microseconds
                int msSecond = (int)delta.TotalMilliseconds;
                // The fraction of the millisecond times 1000, truncated: 12,345,678 ticks is
                // 1234.5678 ms, giving "00:01.234_567".
                int uSecond = (int)((delta.TotalMilliseconds - msSecond) * 1000);
                output = output + uSecond.ToString("000");
            }
            else
            {
                output = "00:00.000_000";
            }
            //done
            return output;
        }

        /// <summary>
        /// Gets the IBaseDecoder from a given packet based on its protocol
        /// </summary>
        /// <param name="packet">The packet to get the decoder for</param>
        /// <returns>The base decoder, or null if there is not one passible for that packet</returns>
        private static IBaseDecoder FromPacketToDecode(DecodePacketContainer packet)
        {
            foreach (IBaseDecoder decoder in mDecodeList)
            {
                if (packet.Protocol == decoder.DecodeType)
                {
                    return decoder;
                }
            }
            return null;
        }

        #region Variables

        private XmlDocument mDecodeDocument;
        private XmlNode mModuleNode;

        #endregion
    }
}
