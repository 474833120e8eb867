/*
 * Defines the option codes for IpPacket2, each written as a single byte.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
    public class IpPacket2Constants
    {
        public enum Option
        {
            Reserved = 0x00,
            IncompatibleVersion = 0x01,
            UnsupportedOptions = 0x02
        }; //Must be one byte long
    }
}
