/*
 * Builds packets with the transport layer's own encoders and checks what PicoPacketDecoder makes
 * of them, both as summary columns and as detail text. The helpers nest the layers: a HOI,
 * registration or connection payload is encoded, Harp2 wraps it in a Harp2 packet, Ip2 wraps that
 * in a second-generation IP frame, and Decode places the bytes in a DecodePacketContainer marked
 * "Send". Text flattens the detail components into one string, so most checks are substring
 * matches. First-generation framing is taken through the Capture transport, and raw byte arrays
 * cover short and unknown frames. None of these tests uses the StandIn fixture.
 */
using System;
using System.IO;
using System.Text;
using Quasavel.Components.TransportLayer.Protocols;
using Xunit;

namespace ML600.Tests
{
    /// <summary>J20: packets built with the project's encoders, decoded as a packet analyser does.</summary>
    public class DecodeTests
    {
        /// <summary>
        /// The summary is expected to show each address as its three fields in hex, joined by dots,
        /// for example "0x0002.0x0010.0xFFFF".
        /// </summary>
        static readonly HarpAddress Pc = new HarpAddress(2, 0x10, 0xFFFF);
        static readonly HarpAddress Syringe = new HarpAddress(1, 1, 0x0101);

        static byte[] Ip2(byte[] payload, TransportableProtocol protocol)
        {
            // Frames the payload under the given protocol id so the decoder can choose the layer
            // inside it.
            return IpDecoder2.GetBytes(new IpPacket2(payload, protocol));
        }

        static byte[] Harp2(HarpAddress src, HarpAddress dst, HarpTransportableProtocol protocol, byte action, byte[] data)
        {
            HarpPacket2 harp = new HarpPacket2();
            harp.SrcAddress = src;
            harp.DstAddress = dst;
            harp.Protocol = protocol;
            harp.ActionField = new HarpPacket2.Action(0);
            harp.ActionField.PayloadDescription = (HarpPacket2Constants.PayloadDescription)action;
            harp.SequenceNumber = 9;
            // Length counts the Harp header (HarpDecoder2.PacketLength) plus the data. With 4
            // bytes of data it is 4 + PacketLength.
            harp.Length = (ushort)(data.Length + HarpDecoder2.PacketLength);
            // The action byte becomes the packet's payload description, and the sequence number is
            // fixed at 9.
            return Ip2(HarpDecoder2.GetBytes(harp, data), TransportableProtocol.Harp2);
        }

        static string Text(DecodeDetails2 details)
        {
            StringBuilder text = new StringBuilder();
            // Concatenates the ToString of each component, so a check can match text that is split
            // across components.
            foreach (DecodeDetailComponent component in details.DecodeDetailComponents)
                text.Append(component.ToString());
            return text.ToString();
        }

        static DecodePacketContainer Decode(byte[] bytes)
        {
            // The timestamp and the direction "Send" are what the summary later shows as the time
            // and the start of mType.
            return new DecodePacketContainer(bytes, "2026-12-14 10:00:00", null, "Send", 1);
        }

        [Fact]
        public void J20_HoiRequest_NamesItsActionAndMethod()
        {
            // Loads the ML600 decode file from the Data folder beside the test binaries.
            PicoPacketDecoder.PicoDecoder.LoadDecodeFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "ML600Decode.xml"));
            // A command request for method id 5 that carries one uint argument.
            HoiPacket2 request = new HoiPacket2(1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, new object[] { 100000u }, null);
            DecodePacketContainer packet = Decode(Harp2(Pc, Syringe, HarpTransportableProtocol.Hoi2, (byte)request.Action, HoiDecoder2.GetBytes(request)));

            DecodeSummary summary = PicoPacketDecoder.PicoDecoder.DecodeToSummary(packet);
            // mType joins the direction with the decoded method name. mCol1a is the source, mCol2a
            // the destination, and mCol4 the method id.
            Assert.Equal("Send: AspirateVolume", summary.mType);
            Assert.Equal("0x0002.0x0010.0xFFFF", summary.mCol1a);
            Assert.Equal("0x0001.0x0001.0x0101", summary.mCol2a);
            Assert.Equal("5", summary.mCol4);
            string details = Text(PicoPacketDecoder.PicoDecoder.DecodeToDetails2(packet));
            Assert.Contains("(CommandRequest)", details);
            Assert.Contains("Volume", details);
        }

        [Fact]
        public void J20_DecodePanel_TakesTheSizeOfTheDetails()
        {
            // A status request for id 22 with no arguments.
            HoiPacket2 request = new HoiPacket2(1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, null, null);
            DecodeDetails2 details = PicoPacketDecoder.PicoDecoder.DecodeToDetails2(Decode(
                Harp2(Pc, Syringe, HarpTransportableProtocol.Hoi2, (byte)request.Action, HoiDecoder2.GetBytes(request))));
            // The form hosts the panel so it can lay itself out. Both using blocks dispose them
            // afterwards.
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            using (DecodePanel panel = new DecodePanel())
            {
                form.Controls.Add(panel);
                panel.SetDecodeDetails(details);
                // Counts one line per '\n', so the panel must be tall enough to show every detail
                // line at its font height.
                int lines = Text(details).Split('\n').Length;
                Assert.True(panel.Height >= lines * panel.Font.Height, panel.Size.ToString());
                Assert.True(panel.Width > 30 * 5, panel.Size.ToString());
            }
        }

        [Fact]
        public void J20_ResponseAndException()
        {
            // The response goes the other way, from Syringe to Pc, and carries 600.
            HoiPacket2 response = new HoiPacket2(1, HoiPacket2Constants.Hoi2Action.StatusResponse, 22, new object[] { 600u }, null);
            string details = Text(PicoPacketDecoder.PicoDecoder.DecodeToDetails2(Decode(
                Harp2(Syringe, Pc, HarpTransportableProtocol.Hoi2, (byte)response.Action, HoiDecoder2.GetBytes(response)))));
            Assert.Contains("StatusResponse", details);
            Assert.Contains("600", details);

            // The exception carries a result code and a location text, which the details must show
            // word for word.
            HoiPacket2 refusal = new HoiPacket2(1, HoiPacket2Constants.Hoi2Action.CommandException, 8,
                new object[] { (HcResult)0x0F07, "0x0001.0x0001.0x0102:0x01,0x0008,0x0F07" }, null);
            details = Text(PicoPacketDecoder.PicoDecoder.DecodeToDetails2(Decode(
                Harp2(Syringe, Pc, HarpTransportableProtocol.Hoi2, (byte)refusal.Action, HoiDecoder2.GetBytes(refusal)))));
            Assert.Contains("CommandException", details);
            Assert.Contains("0x0001.0x0001.0x0102:0x01,0x0008,0x0F07", details);
        }

        [Fact]
        public void J20_ConnectionAndRegistration()
        {
            ConnectionPacket2 connection = new ConnectionPacket2();
            // A connection packet carrying a controller-intent fragment, framed straight in IP
            // with no Harp layer.
            connection.AddConnectionPacketFragment(ConnectionProtocol2.CreateConnectionIntentPacket(ConnectionIntent.Controller));
            DecodePacketContainer packet = Decode(Ip2(ConnectionProtocol2Decoder.GetBytes(connection), TransportableProtocol.Connection2));
            Assert.NotNull(PicoPacketDecoder.PicoDecoder.DecodeToSummary(packet));
            Assert.Contains("Intent", Text(PicoPacketDecoder.PicoDecoder.DecodeToDetails2(packet)));

            RegistrationPacket2 registration = new RegistrationProtocol2().CreateRegistrationPacket(0x10);
            // A registration goes over Harp to FirmwareConstants2.RegistrationServer with action
            // byte 3. Its destination column is expected to be the address below.
            packet = Decode(Harp2(Pc, FirmwareConstants2.RegistrationServer, HarpTransportableProtocol.Registration2, 3, RegistrationDecoder2.GetBytes(registration)));
            Assert.Equal("0x0000.0x0000.0xFFFE", PicoPacketDecoder.PicoDecoder.DecodeToSummary(packet).mCol2a);
            Assert.Contains("RegistrationRequest", Text(PicoPacketDecoder.PicoDecoder.DecodeToDetails2(packet)));
        }

        /// <summary>Takes what a first-generation protocol sends, in first-generation IP framing.</summary>
        class Capture : ITransport
        {
            /// <summary>
            /// Holds only the last frame sent; each Send replaces it.
            /// </summary>
            internal byte[] Bytes;
            public void Introduce(ITransportable transportable) { transportable.Introduce(this); }
            /// <summary>
            /// Frames the data under the sender's own protocol id with first-generation IpDecoder.
            /// </summary>
            public void Send(ITransportable sender, byte[] data, int timeout) { Bytes = IpDecoder.GetBytes(new IpPacket(data, sender.Protocol)); }
            public void OnReceive(byte[] data) { }
        }

        [Fact]
        public void J20_FirstGenerationConnection()
        {
            Capture capture = new Capture();
            ConnectionProtocol protocol = new ConnectionProtocol();
            // Capture hands itself to the protocol. The test then reads capture.Bytes, so it
            // relies on the protocol's Send reaching Capture.Send.
            capture.Introduce(protocol);
            protocol.Send(new System.Collections.Generic.List<ConnectionPacket> { protocol.CreateNodeIdRequestPacket() }, 0);
            DecodePacketContainer packet = Decode(capture.Bytes);
            Assert.Equal(TransportableProtocol.Connection, packet.Protocol);
            Assert.Contains("NodeId", Text(PicoPacketDecoder.PicoDecoder.DecodeToDetails2(packet)));
        }

        [Fact]
        public void J20_FirstGenerationConnection_WithAShortRecord_StillDecodes()
        {
            // A three-byte payload gives no connection packets, yet the frame-level details are
            // still expected.
            DecodePacketContainer packet = Decode(IpDecoder.GetBytes(new IpPacket(new byte[] { 1, 2, 3 }, TransportableProtocol.Connection)));
            Assert.Empty(packet.ConnectionPackets);
            Assert.Contains("Frame ID", Text(PicoPacketDecoder.PicoDecoder.DecodeToDetails2(packet)));
        }

        [Fact]
        public void J20_SummaryTime_IsTheSameWhereCommaIsTheDecimalSeparator()
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // German formatting uses a comma as the decimal separator, which the summary time must
            // not pick up.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                DecodePacketContainer packet = Decode(new byte[] { 5, 0, 0xEE, 0x10, 1, 2, 3 });
                // The time comes from the container's timestamp, and its fraction is expected with
                // a period whatever the culture.
                Assert.Equal("10:00:00.000_000", PicoPacketDecoder.PicoDecoder.DecodeToSummary(packet).mAbsTime);
            }
            finally
            {
                // Restores the culture so later tests on this thread are not affected.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void J20_UnknownBytes_HaveNoProtocolDecode()
        {
            // Size 5, protocol 0xEE, version 1.0, then three bytes.
            DecodePacketContainer packet = Decode(new byte[] { 5, 0, 0xEE, 0x10, 1, 2, 3 });
            DecodeSummary summary = PicoPacketDecoder.PicoDecoder.DecodeToSummary(packet);
            // Protocol 0xEE has no decoder, so the column stays empty and mType is only the
            // direction.
            Assert.Equal(string.Empty, summary.mCol1);
            Assert.Equal("Send", summary.mType);
            Assert.Contains("Protocol", Text(PicoPacketDecoder.PicoDecoder.DecodeToDetails2(packet)));
        }
    }
}
