using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Arguments passed to callback routines when the HOI interface asynchronously
    /// receives an event from the device.
    /// </summary>
    public class HoiEventArgs : EventArgs
    {
        private HoiPacket mPacket;

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="packet">The packet of data from the device.</param>
        public HoiEventArgs(HoiPacket packet)
        {
            // The packet is kept as given, without copying.
            mPacket = packet;
        }

        /// <summary>
        /// Gets the packet.
        /// </summary>
        /// <value>The packet.</value>
        public HoiPacket Packet
        {
            get
            {
                return mPacket;
            }
        }
    }
}
