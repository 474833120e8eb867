using System.Text;
using System.Net.Sockets;

namespace Quasavel.Components.TransportLayer.Discovery
{
    /// <summary>Interface responsible for communicating with a TCPIP transportable.</summary>
    class TcpInterface : Protocols.ITransport
    {
        /// <summary>Number of bytes in the protocol size field.</summary>
        private const int SizeOfSizeField = 2;
        /// <summary>Size of the IP header in bytes.</summary>
        private const int SizeOfHeader = 4;

        /// <summary>TCP/IP Client</summary>
        TcpClient mClient;

        /// <summary>Associated Transportable instance.</summary>
        Protocols.ITransportable[] mTransportable;

        /// <summary>
        /// Constructor
        /// </summary>
        public TcpInterface()
        {
            mTransportable = new Protocols.ITransportable[8];
        }

        /// <summary>
        /// Introduce a transportable to this instance.
        /// </summary>
        /// <param name="transportable">The transportable to introduce.</param>
        public void Introduce(Protocols.ITransportable transportable)
        {
            // Slots are chosen by protocol value, as in UdpInterface; a null argument throws here.
            mTransportable[(int)transportable.Protocol] = transportable;
            if (transportable != null)
                transportable.Introduce(this);
        }

        /// <summary>
        /// Send data to the remote device. This method will neer depend on the protocol of
        /// of the ITransportable. So, every ITransportable that uses this TCP client must
        /// have the same protocol.
        /// </summary>
        /// <param name="sender">Transportable sender</param>
        /// <param name="data">Data to send to the transportable</param>
        /// <param name="timeout">No suppport</param>
        public void Send(Protocols.ITransportable sender, byte[] data, int timeout)
        {
            // Sends both packet encodings, then closes the connection, so Send works only once for
            // each Connect.
            Protocols.IpPacket ipPacket = new Protocols.IpPacket(data, sender.Protocol);
            byte[] destinationZeroData = Protocols.IpDecoder.GetBytes(ipPacket);

            Protocols.IpPacket2 ipPacket2 = new Protocols.IpPacket2(data, sender.Protocol);
            byte[] destinationOneData = Protocols.IpDecoder2.GetBytes(ipPacket2);

            mClient.Client.Send(destinationZeroData);
            mClient.Client.Send(destinationOneData);
            // After this, Close still calls Close on the client a second time.
            mClient.Close();
        }

        /// <summary>OnReceive</summary>
        /// <param name="data">Ignore.</param>
        public void OnReceive(byte[] data) { }

        /// <summary>
        /// Connect to ip/port.
        /// </summary>
        /// <param name="hostName">The host name to connect to.</param>
        /// <param name="port">The port to connect on.</param>
        public void Connect(string hostName, int port)
        {
            mClient = new TcpClient();
            mClient.Connect(hostName, port);
        }

        /// <summary>
        /// Close on the connection.
        /// </summary>
        public void Close()
        {
            mClient.Close();
            mClient = null;
        }
    }
}
