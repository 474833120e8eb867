using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

using Microsoft.Win32;

namespace Quasavel.Components.TransportLayer.Discovery
{
    /// <summary>Contains a list of DiscoveryNicContainers to use durring discovery.</summary>
    class NetworkInterfaces
    {
        /// <summary>The NIC container.</summary>
        internal List<DiscoveryNicContainer> mNicContainer;

        /// <summary>
        /// Do not allow this class to be constructed.
        /// </summary>
        private NetworkInterfaces()
        {
            // Built once by the static field below, so interfaces added or changed later are not
            // seen.
            mNicContainer = new List<DiscoveryNicContainer>();

            IPAddress[] ipAddresses;

            try
            {
                ipAddresses = Dns.GetHostAddresses(Dns.GetHostName());
            }
            catch(Exception ex)
            {
                // A failure here happens inside the static initializer, so the caller sees it
                // wrapped in TypeInitializationException.
                throw new DiscoveryException(Strings.mNoLocalIpAddresses, ex);
            }

            List<IPAddress> ipV4Address = new List<IPAddress>();

            // Filter out everything but IPV4 addresses.
            foreach (IPAddress ip in ipAddresses)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    ipV4Address.Add(ip);
            }

            // Instantiate de structures and add them.
            DiscoveryNicContainer discoveryNicContainer;
            // An interface whose mask or broadcast address cannot be found throws and is left out
            // of the list.
            foreach(IPAddress ipAddress in ipV4Address)
            {
                try
                {
                    discoveryNicContainer = new DiscoveryNicContainer(ipAddress);
                    GetNetMask(discoveryNicContainer);
                    GetBroadcastAddress(discoveryNicContainer);
                    mNicContainer.Add(discoveryNicContainer);
                }
                catch (Exception) { }
            }
        }

        /// <summary>Singleton instance.</summary>
        static NetworkInterfaces mNetworkInterfaces = new NetworkInterfaces();

        /// <summary>
        /// Static instance wrapper.
        /// </summary>
        /// <returns>NetworkInterfaces instance.</returns>
        internal static NetworkInterfaces GetNetworkIntrfaces()
        {
            return mNetworkInterfaces;
        }

        /// <summary>
        /// Calculate the broadcast address of a network interface when given a
        /// DiscoveryNicContainer that has a valid IP address and a valid
        /// network mask.
        /// </summary>
        /// <param name="nicContainer">Discover nic container.</param>
        private static void GetBroadcastAddress(DiscoveryNicContainer nicContainer)
        {
            if (nicContainer == null)
                return;

            // ip address
            uint ui32_ip = BitConverter.ToUInt32(nicContainer.mAddress.GetAddressBytes(), 0);
            // net mask
            uint ui32_nm = BitConverter.ToUInt32(nicContainer.mNetMask.GetAddressBytes(), 0);

            ui32_ip &= ui32_nm;  // Clears the host bits.
            ui32_ip |= ~ui32_nm; // Set all host bits.

            // A null mask throws earlier, so only interfaces with a mask reach this point.
            nicContainer.mBroadcastAddress = new IPAddress((long)ui32_ip);
        }

        /// <summary>
        /// Get the network mask for a particular network interface.
        /// </summary>
        /// <param name="nicContainer">Network interface container.</param>
        private static void GetNetMask(DiscoveryNicContainer nicContainer)
        {
            // The interface key is assumed to exist; a null key throws and the address is skipped
            // by the caller.
            RegistryKey keyParametersInterfaces =
                Registry.LocalMachine.OpenSubKey(Strings.mInterfacesKey);

            string[] interfaceSubKeys = keyParametersInterfaces.GetSubKeyNames();

            foreach (String subKey in interfaceSubKeys)
            {
                RegistryKey keyTemp = keyParametersInterfaces.OpenSubKey(subKey);
                object tempObj = keyTemp.GetValue(Strings.mEnableDhcpValue);
                if (tempObj != null)
                {
                    string netMask = string.Empty;

                    object subKeyIp = null;
                    object subKeyNm = null;
                    string ip = Strings.mIpAddressValue;
                    string nm = Strings.mSubnetMaskValue;

                    // A non-zero EnableDHCP means the address and mask are taken from the DHCP
                    // values, not the static ones.
                    if (0 != (int)tempObj)
                    {
                        ip = Strings.mDhcpIpAddressValue;
                        nm = Strings.mDhcpSubnetMaskValue;
                    }

                    subKeyIp = keyTemp.GetValue(ip);
                    if (subKeyIp == null)
                        continue;

                    subKeyNm = keyTemp.GetValue(nm);
                    if (subKeyNm == null)
                        continue;

                    IPAddress stop;

                    // Static values are multi-string lists, while DHCP values are single strings;
                    // only the first entry is read.
                    if (subKeyIp.GetType() == typeof(string))
                        IPAddress.TryParse(subKeyIp as string, out stop);
                    else
                        IPAddress.TryParse((subKeyIp as string[])[0], out stop);

                    // A value that cannot be parsed leaves stop null, and the key is skipped.
                    if (stop == null || !stop.Equals(nicContainer.mAddress))
                        continue;

                    if (subKeyNm.GetType() == typeof(string))
                        netMask = subKeyNm as string;
                    else
                        netMask = (subKeyNm as string[])[0];

                    IPAddress.TryParse(netMask, out nicContainer.mNetMask);
                }
                keyTemp.Close();

                // Stops at the first interface key whose address matches this one.
                if (nicContainer.mNetMask != null)
                    break;
            }

            keyParametersInterfaces.Close();
        }
    }
}
