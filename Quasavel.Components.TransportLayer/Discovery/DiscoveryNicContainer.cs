using System.Net;
using System.Threading;


namespace Quasavel.Components.TransportLayer.Discovery
{
    /// <summary>Custom strcture for Discover Server arguments.</summary>
    class DiscoveryNicContainer
    {
        /// <summary>Discovery server</summary>
        internal Thread mDiscoveryServerThread;

        /// <summary>Signal to discovery server that it must terminate.</summary>
        internal AutoResetEvent mEvent;

        /// <summary>Network interface ip address</summary>
        internal IPAddress mAddress;

        /// <summary>Netmask for the network interface.</summary>
        internal IPAddress mNetMask;

        /// <summary>Broadcast address for the network interface.</summary>
        internal IPAddress mBroadcastAddress;

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="address">Network interface address.</param>
        internal DiscoveryNicContainer(IPAddress address)
        {
            // Mask, broadcast address, thread and event are filled in later by NetworkInterfaces
            // and Discovery.
            mAddress = address;
        }
    }
}
