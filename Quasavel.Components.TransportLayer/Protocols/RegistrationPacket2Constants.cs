/*
 * Defines the registration action codes carried in a packet's first two bytes and the option type
 * codes carried in each option's type byte.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Registration action and response constants
    /// </summary>
    public class RegistrationPacket2Constants
    {
       public RegistrationPacket2Constants() { }

        public enum RegistrationActionCode2 : ushort
        {
            RegistrationRequest     = 0, 
            RegistrationResponse    = 1,
            DeregistrationRequest   = 2, 
            DeregistrationResponse  = 3,
            NodeResetIndication     = 4, 
            BridgeRegistrationRequest = 5,
            StartNodeIdentification = 6,
            StartNodeIdentificationResponse = 7,
            StopNodeIdentification = 8,
            StopNodeIdentificationResponse = 9
        }

        /// <summary>
        /// Declared as ushort, but the encoder writes only the low byte and the decoder reads one
        /// byte into it, so values above 255 do not survive a round trip.
        /// </summary>
        public enum Option : ushort
        {
            Reserved                = 0, 
            IncompatibleVersion     = 1,
            UnsupportedOptions      = 2,
            StartNodeIdentification = 3            
        }
    } // class RegistrationPacket2Constants
}
