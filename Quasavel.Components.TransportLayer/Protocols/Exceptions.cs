/*
 * Exception types for protocol version problems. The registration and HOI types serialize the
 * offending packet to bytes when constructed and keep those bytes in mData.
 */
using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class HarpVersionException : Exception
    {
    }

    public class RegistrationVersionException : Exception
    {
        internal byte[] mData;
        internal RegistrationVersionException(RegistrationPacket2 packet)
        {
            mData = RegistrationDecoder2.GetBytes(packet);
        }
    }

    public class HoiVersionException : Exception
    {
        internal byte[] mData;
        internal HoiVersionException(HoiPacket2 packet)
        {
            mData = HoiDecoder2.GetBytes(packet);
        }
    }
}
