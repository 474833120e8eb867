using System;

namespace Quasavel.Components.TransportLayer.Discovery
{
    /// <summary>Enumerated static string table.</summary>
    class Strings
    {
        /// <summary>Unable to get local host IP addresses.</summary>
        internal const string mNoLocalIpAddresses = @"Unable to get local host IP addresses.";

        /// <summary>Querry the registry for network interface information.</summary>
        internal const string mInterfacesKey = @"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters\Interfaces";
        /// <summary>GetNetMask registry value.</summary>
        internal const string mEnableDhcpValue = @"EnableDHCP";
        /// <summary>GetNetMask registry value.</summary>
        internal const string mIpAddressValue = @"IPAddress";
        /// <summary>GetNetMask registry value.</summary>
        internal const string mSubnetMaskValue = @"SubnetMask";
        /// <summary>GetNetMask registry value.</summary>
        internal const string mDhcpIpAddressValue = @"DhcpIPAddress";
        /// <summary>GetNetMask registry value.</summary>
        internal const string mDhcpSubnetMaskValue = @"DhcpSubnetMask";

        /// <summary>Format String for discovery query.</summary>
        internal const string mDiscoveryQuery = @"<?xml version=""1.0"" encoding=""utf-8""?><cmd cmd=""discover"" type=""req""><version major=""0"" minor=""0""></version><client address=""{0}"" port=""{1}""></client></cmd>";

        /// <summary>Unable to start, or hang while starting discovery server.</summary>
        internal const string mNoStartDiscoveryServer = @"Unable to start discovery server.";
        /// <summary>Thread is aborted.</summary>
        internal const string mDiscoveryServerAborted = @"DiscoveryServer aborted.";

        /// <summary>The XML parent tag.</summary>
        internal const string TagCommand = @"cmd";
        /// <summary>The server tag.</summary>
        internal const string TagServer = @"server";
        /// <summary>The address ipv4 string.</summary>
        internal const string AttAddress = @"address";
        /// <summary>The discover command vaeu.</summary>
        internal const string ValDiscover = @"discover";

        /// <summary>Do not allow instances of class to be constructed.</summary>
        private Strings() { }
    }
}
