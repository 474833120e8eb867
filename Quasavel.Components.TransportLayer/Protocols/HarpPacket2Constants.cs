/*
 * Enumerations for values stored in Harp2 frames. Members number from 0 in declaration order, and
 * those numbers are the bytes that are written and read.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
    public class HarpPacket2Constants
    {
        public enum ResponseRequired : int
        {
            No,
            Yes
        }

        /// <summary>
        /// Values run from 0 to 12, all fitting the Action byte's 4-bit payload field.
        /// </summary>
        public enum PayloadDescription : int
        {
            StatusRequest,
            StatusResponse,
            StatusException,
            CommandRequest,
            CommandResponse,
            CommandException,
            CommandAck,
            UpStreamSystemEvent,
            DownStreamSystemEvent,
            Event,
            InvalidActionResponse,
            StatusWarning,
            CommandWarning
        }

        public enum Option : int
        {
            Reserved,
            RoutingError,
            IncompatibleVersion,
            UnsupportedOptions
        }
    }
}
