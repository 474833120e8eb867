using System;
using System.Text;

using System.Net;
using System.Net.Sockets;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.Discovery
{
    /// <summary>
    /// Interface responsible for communicating with a UDP transportable.
    /// </summary>
    class UdpInterface : Protocols.ITransport
    {
        /// <summary>Well known local port that the Quasavel discover server must
        /// listen on in order to be discovered.</summary>
        internal const int DiscoveryServerPort = 2000;
        /// <summary>Number of bytes in the protocol size field.</summary>
        private const int SizeOfSizeField = 2;
        /// <summary>Size of the IP header in bytes.</summary>
        private const int SizeOfHeader = 4;

        /// <summary>Associate transportables.</summary>
        Protocols.ITransportable[] mTransportable;

        /// <summary>Instance that will cliently transmit the UDP packets.</summary>
        UdpClient mUdpClient = new UdpClient() { EnableBroadcast = true };

        /// <summary>IP Address to send packets to.</summary>
        IPAddress mBroadcastAddress;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="broadcastAddress">Broadcast address to persistently bind the UDP client to.</param>
        public UdpInterface(IPAddress broadcastAddress)
        {
            // The address is fixed for the life of this instance; every Send goes to it on
            // DiscoveryServerPort, not to the port passed to Discovery.Discover.
            mBroadcastAddress = broadcastAddress;
            mTransportable = new Protocols.ITransportable[8];
        }

        /// <summary>
        /// Introduce the UDP object to a protocol object.
        /// </summary>
        /// <param name="transportable">Protocol object.</param>
        public void Introduce(Protocols.ITransportable transportable)
        {
            // The slot is chosen by the protocol's enum value, so a protocol whose value is 8 or
            // more throws here; a later transportable with the same protocol replaces the earlier
            // one. The protocol is read before the null check below, so a null argument throws
            // rather than being skipped.
            mTransportable[(int)transportable.Protocol] = transportable;
            if (transportable != null)
                transportable.Introduce(this);
        }

        /// <summary>
        /// Send method used by protocols.
        /// </summary>
        /// <param name="sender">Who is sending the packet.</param>
        /// <param name="data">Data to send.</param>
        public void Send(Protocols.ITransportable sender, byte[] data, int timeout)
        {
            // Each request goes out twice, once in each packet encoding, so a server that
            // understands only one of them still gets a request it can read.
            Protocols.IpPacket ipPacket = new Protocols.IpPacket(data, sender.Protocol);
            byte[] destinationZeroData = Protocols.IpDecoder.GetBytes(ipPacket);

            Protocols.IpPacket2 ipPacket2 = new Protocols.IpPacket2(data, sender.Protocol);
            byte[] destinationOneData = Protocols.IpDecoder2.GetBytes(ipPacket2);

            IPEndPoint ipEndPoint = new IPEndPoint(mBroadcastAddress, DiscoveryServerPort);

            // Send failures are swallowed; a broadcast that cannot be sent simply yields no
            // replies within the discovery window.
            try
            {
                mUdpClient.Send(destinationZeroData, destinationZeroData.Length, ipEndPoint);
                mUdpClient.Send(destinationOneData, destinationOneData.Length, ipEndPoint);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Receive data.
        /// </summary>
        /// <param name="data">Received data.</param>
        public void OnReceive(byte[] data)
        {
        }
    }
}
