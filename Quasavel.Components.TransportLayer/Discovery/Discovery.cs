using System;
using System.Collections.Generic;
using System.Text;

using System.Threading;

using System.Xml;

using System.Net;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;

using System.Net.Sockets;



namespace Quasavel.Components.TransportLayer.Discovery
{
    /// <summary>
    /// Class responsible for tracking network interfaces and the discovery process.
    /// </summary>
    class Discovery : IDisposable
    {
        /// <summary>UDP discovery server port number.</summary>
        internal const int DiscoveryServerPort = UdpInterface.DiscoveryServerPort;
        /// <summary>TCP discovery server port number.</summary>
        private const int TcpServerPort = UdpInterface.DiscoveryServerPort + 1;

        #region Communications Event.

        /// <summary>Device detected event.</summary>
        public event EventHandler<DiscoveryEventArgs> DiscoveryEvent;

        /// <summary>Device detected event.</summary>
        /// <param name="args">Event arguments.</param>
        private void SendEvent(DiscoveryEventArgs args)
        {
            try
            {
                if (DiscoveryEvent != null)
                {
                    Delegate[] del = DiscoveryEvent.GetInvocationList();

                    object[] parm = new object[] { this, args };
                    for (int i = 0; i < del.Length; i++)
                        del[i].DynamicInvoke(parm);
                }
            }
            catch (Exception) { }
        }
        #endregion


        /// <summary>
        /// Custom class for adding network interfaces to the udp packet container.
        /// </summary>
        internal class UdpInterfaceContainer
        {
            /// <summary>IP address of network interface.</summary>
            internal IPAddress mAddress;

            /// <summary>broadcast address of the network interface.</summary>
            internal IPAddress mBroadcastAddress;

            /// <summary>Protocol Instance</summary>
            internal XmlProtocol mXmlProtocolUdp;

            /// <summary>UDP Interface instance.</summary>
            internal UdpInterface mUdpInterface;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="address">IP address of NIC.</param>
            /// <param name="broadcastAddress">Broadcast IP address of the NIC.</param>
            internal UdpInterfaceContainer(IPAddress address, IPAddress broadcastAddress)
            {
                mAddress = address;
                mBroadcastAddress = broadcastAddress;

                mXmlProtocolUdp = new XmlProtocol();
                mUdpInterface = new UdpInterface(mBroadcastAddress);
                mUdpInterface.Introduce(mXmlProtocolUdp);
            }
        }

        /// <summary>List of udp containers.</summary>
        List<UdpInterfaceContainer> mUdpContainer;

        /// <summary>TCPIP client.</summary>
        TcpInterface mTcpInterface;

        /// <summary>XML Protocol instance used by TCP interface.</summary>
        XmlProtocol mXmlProtocolTcp;

        /// <summary>
        /// Constructor.
        /// </summary>
        internal Discovery()
        {
            // setup udp packet containers.
            mUdpContainer = new List<UdpInterfaceContainer>();
            foreach (DiscoveryNicContainer dNic in NetworkInterfaces.GetNetworkIntrfaces().mNicContainer)
            {
                mUdpContainer.Add(new UdpInterfaceContainer(dNic.mAddress, dNic.mBroadcastAddress));
            }
        }

        /// <summary>
        /// Dispose of the discovery object.
        /// </summary>
        public void Dispose()
        {
            KillDiscoveryServers();
        }

        /// <summary>Would the discovery class detect and use any interfaces to discover
        /// instruments if we ran discovery.</summary>
        public bool CanDiscover
        {
            // Decided once, when the interface list is built.
            get { return (NetworkInterfaces.GetNetworkIntrfaces().mNicContainer.Count > 0); }
        }

        /// <summary>
        /// Generate a discover query message.
        /// </summary>
        /// <param name="address">Address to filter.</param>
        /// <returns>Discovery Query message.</returns>
        private string DiscoverQueryMessage(IPAddress address)
        {
            // The reply is asked for at the given local address on TcpServerPort; a null address
            // throws here.
            return string.Format(Strings.mDiscoveryQuery,
                address.ToString(),
                TcpServerPort.ToString());
        }

        /// <summary>
        /// Start the discovery process.
        /// </summary>
        internal void Discover()
        {
            Discover(DiscoveryServerPort);
        }

        /// <summary>
        /// Start the discovery process.
        /// </summary>
        /// <param name="port">User specified broadcast port that we try to discover on.</param>
        internal void Discover(int port)
        {
            // Listeners start before any request goes out, so no early reply is missed.
            LaunchDiscoveryServers();

            foreach (UdpInterfaceContainer unc in mUdpContainer)
            {
                XmlPacket xmlPacket = new XmlPacket();
                xmlPacket.mXmlData = DiscoverQueryMessage(unc.mAddress);

                // The port argument is not used; UdpInterface always sends to DiscoveryServerPort.
                unc.mXmlProtocolUdp.Send(xmlPacket, 0);
            }
        }

        /// <summary>
        /// Perform a single discovery.
        /// </summary>
        /// <param name="hostName">Host name to discover.</param>
        /// <param name="port">Port to discover on.</param>
        internal void Discover(string hostName, int port)
        {
            LaunchDiscoveryServers();

            // Determine which network interface to use.
            IPAddress[] ipAddresses = Dns.GetHostAddresses(hostName);
            IPAddress ipAddress = null;

            foreach (DiscoveryNicContainer nic in NetworkInterfaces.GetNetworkIntrfaces().mNicContainer)
            {
                byte[] networkAddress = nic.mAddress.GetAddressBytes();
                byte[] networkMask = nic.mNetMask.GetAddressBytes();
                uint net = BitConverter.ToUInt32(networkAddress, 0);
                uint mask = BitConverter.ToUInt32(networkMask, 0);

                byte[] hostNetAddress = ipAddresses[0].GetAddressBytes();
                uint host = BitConverter.ToUInt32(hostNetAddress, 0);

                // The local interface on the same subnet as the host is the one that gets the
                // reply. If none matches, ipAddress stays null and no query is sent.
                if ((net & mask) == (host & mask))
                {
                    ipAddress = nic.mAddress;
                    break;
                }
            }

            if (ipAddress == null)
                return;

            mXmlProtocolTcp = new XmlProtocol();
            mTcpInterface = new TcpInterface();
            mTcpInterface.Introduce(mXmlProtocolTcp);

            try
            {
                mTcpInterface.Connect(hostName, port);
            }
            catch
            {
                // A connection failure ends the call quietly; the listeners keep running until
                // Stop.
                return;
            }
            
            XmlPacket xmlPacket = new XmlPacket();
            xmlPacket.mXmlData = DiscoverQueryMessage(ipAddress);

            mXmlProtocolTcp.Send(xmlPacket, 0);
            
            try
            {
                mTcpInterface.Close();
            }
            catch { }
        }

        /// <summary>
        /// Stop the discover operation.
        /// </summary>
        internal void Stop()
        {
            KillDiscoveryServers();
        }

        /// <summary>
        /// Kickoff the discover servers that are listening for tcpip packets.
        /// </summary>
        private void LaunchDiscoveryServers()
        {
            int index = 0;

            // Start one server for each network interface.
            foreach (DiscoveryNicContainer discoveryNicContainer in NetworkInterfaces.GetNetworkIntrfaces().mNicContainer)
            {
                if (discoveryNicContainer.mDiscoveryServerThread != null)
                {
                    discoveryNicContainer.mEvent.Set();
                    discoveryNicContainer.mDiscoveryServerThread.Join();
                }
                discoveryNicContainer.mEvent = new AutoResetEvent(false);
                discoveryNicContainer.mDiscoveryServerThread = new Thread(TcpDiscoveryServer);
                discoveryNicContainer.mDiscoveryServerThread.Name = "DiscoveryServer " + index.ToString();
                discoveryNicContainer.mDiscoveryServerThread.Start(discoveryNicContainer);
                
                index++;
            }

            // Started is signalled before the threads are listening.
            SendEvent(new DiscoveryEventArgs(null, true, false));
        }

        /// <summary>
        /// Kill anry active threads listening for tcp/ip packets.
        /// </summary>
        private void KillDiscoveryServers()
        {
            foreach (DiscoveryNicContainer discoveryNicContainer in NetworkInterfaces.GetNetworkIntrfaces().mNicContainer)
            {
                if (discoveryNicContainer.mDiscoveryServerThread != null)
                {
                    discoveryNicContainer.mEvent.Set();
                    // Join waits up to about 1 ms of polling for each listener to notice the
                    // event.
                    discoveryNicContainer.mDiscoveryServerThread.Join();
                    discoveryNicContainer.mDiscoveryServerThread = null;
                }
            }

            SendEvent(new DiscoveryEventArgs(null, false, true));
        }

        /// <summary>
        /// Discover server used to implement the discover processing for one network interface.
        /// </summary>
        /// <param name="param">Discovery Container.</param>
        private void TcpDiscoveryServer(object param)
        {
            DiscoveryNicContainer discoveryNicContainer = param as DiscoveryNicContainer;

            byte[] header = new byte[2];
            byte[] packet = null;
            TcpListener tcpListener = null;

            try
            {
                tcpListener = new
                    TcpListener(discoveryNicContainer.mAddress, TcpServerPort);
                tcpListener.Start();

                while (true)
                {
                    // A 1 ms poll lets the loop both watch for the stop signal and accept clients.
                    if (discoveryNicContainer.mEvent.WaitOne(1))
                        break;

                    if (tcpListener.Pending())
                    {
                        TcpClient tcpClient = tcpListener.AcceptTcpClient();
                        NetworkStream netStream = tcpClient.GetStream();

                        int size = 0;
                        try
                        {
                            // The two-byte size header is read in one call; a shorter read is not
                            // retried.
                            size = netStream.Read(header, 0, header.Length);
                        }
                        catch (Exception) { }

                        if (size > 0)
                        {
                            // The payload length is taken in machine byte order from the header.
                            ushort payloadSize = BitConverter.ToUInt16(header, 0);

                            packet = new byte[header.Length + payloadSize];

                            Array.Copy(header, packet, header.Length);

                            try
                            {
                                // Read calls are repeated until the whole payload has arrived.
                                int offset = header.Length;
                                while (offset < packet.Length)
                                {
                                    size = netStream.Read(packet, offset, packet.Length - offset);
                                    if (size <= 0)
                                    {
                                        packet = null;
                                        break;
                                    }
                                    offset += size;
                                }
                            }
                            catch (Exception)
                            {
                                packet = null;
                            }
                        }

                        tcpClient.Client.Shutdown(SocketShutdown.Both);
                        tcpClient.Client.Close();
                        tcpClient.Close();

                        // packet is not reset between clients, so an empty connection makes the
                        // previous packet be handled again.
                        if (packet != null)
                        {
                            HandleMessage(packet);
                        }
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                // If the listener could not be created, tcpListener is null and this throws.
                tcpListener.Stop();
            }
        }

        /// <summary>
        /// Process the discovery response message.
        /// </summary>
        /// <param name="message">Discover message.</param>
        private void HandleMessage(byte[] message)
        {
            byte[] payloadBytes;
            // Attempt to decode the message.
            try
            {
                // The second encoding is tried first, and the first encoding only if the second
                // fails to decode.
                Protocols.IpPacket2 ipPacket = Protocols.IpDecoder2.Convert(message);
                if (ipPacket.Protocol != Protocols.TransportableProtocol.Xml)
                    return;
                payloadBytes = ipPacket.Payload;
            }
            catch (Exception)
            {
                try
                {
                    Protocols.IpPacket ipPacket = Protocols.IpDecoder.Convert(message);
                    if (ipPacket.Protocol != Protocols.TransportableProtocol.Xml)
                        return;
                    payloadBytes = ipPacket.Payload;
                }
                catch (Exception) { return; }
            }

            // Parse the strings to an object.
            try
            {
                string c = System.Text.Encoding.ASCII.GetString(payloadBytes, 0, payloadBytes.Length);

                XmlDocument xmlDocument = new XmlDocument();
                // External resources are not loaded while the XML is parsed.
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(c);

                XmlNode xmlNode = xmlDocument.SelectSingleNode(global::Quasavel.Components.TransportLayer.Discovery.Strings.TagCommand);
                if (xmlNode == null)
                    return;

                XmlAttribute xmlAttr = xmlNode.Attributes[global::Quasavel.Components.TransportLayer.Discovery.Strings.TagCommand];
                if (xmlAttr == null)
                    return;

                if (Strings.ValDiscover != xmlAttr.Value)
                    return;

                SendEvent(new DiscoveryEventArgs(xmlDocument, false, false));
            }
            catch (Exception) { }
        }
    }
}
