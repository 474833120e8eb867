/*
 * Byte-sized action codes carried in the HOI header. Status and command each have request,
 * response, exception and warning codes, and command adds an acknowledgement. The rest are
 * upstream and downstream system events, a generic event and an invalid-action response.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
    public class HoiPacket2Constants
    {
        #region Action enums

        /// <summary>
        /// HOI actions.
        /// </summary>
        public enum Hoi2Action
        {
            StatusRequest = 0x0000,
            StatusResponse = 0x0001,
            StatusException = 0x0002,

            CommandRequest = 0x0003,
            CommandResponse = 0x0004,
            CommandException = 0x0005,
            CommandAck = 0x0006,

            UpStreamSystemEvent = 0x0007,
            DownStreamSystemEvent = 0x0008,

            Event = 0x0009,

            InvalidActionResponse = 0x000A,

            StatusWarning = 0x000B,
            CommandWarning = 0x000C
        }

        #endregion
    }
}
