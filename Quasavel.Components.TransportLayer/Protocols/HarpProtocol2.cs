/*
 * Runs the Harp 2 protocol between one transport and up to four handlers, each stored by its
 * protocol type. Send builds a HarpPacket2 header and sets its sequence number: requests get a new
 * one, responses reuse the one from the packet passed as context. It may add a routing error
 * option, ties the sequence number to the calling thread, and hands the encoded bytes to the
 * transport. OnReceive decodes incoming bytes and records version and routing errors as
 * HarpProtocolException entries keyed by sequence number. It then passes the payload that follows
 * the header and options to the matching handler. Introduce(ITransport) must be called first,
 * because sequence numbering and receive bookkeeping lock on the transport object.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class HarpProtocol2 : IHarpProtocol, ITransportable
    {
        #region "Member Variables"
        private ITransport mTransport;
        /// <summary>
        /// Handlers are indexed by their ProtocolType cast to byte, and the array has four slots,
        /// so only types 0 to 3 can be stored.
        /// </summary>
        private IHarpable[] mIHarpable;
        /// <summary>
        /// Static, so every instance draws from one shared counter, while the outstanding list it
        /// is checked against belongs to each instance.
        /// </summary>
        private static byte mNextSequenceNumber;
        /// <summary>
        /// Sequence numbers handed out that have not yet come back; GetNextSequenceNumber skips
        /// them and OnReceive removes one when a packet carrying it arrives.
        /// </summary>
        private List<byte> mOutstandingSequenceNumbers;
        #endregion
        #region "Constructor"
        public HarpProtocol2()
        {
            mTransport = null;
            mIHarpable = new IHarpable[4];
            mOutstandingSequenceNumbers = new List<byte>();
        }
        #endregion
        #region "Public Methods"
        public TransportableProtocol Protocol
        {
            get
            {
                return TransportableProtocol.Harp2;
            }
        }

        public void Introduce(ITransport transport)
        {
            if (transport == null)
            {
                throw new ArgumentNullException("transport");
            }

            mTransport = transport;
        }

        public virtual void OnReceive(byte[] data)
        {
            HarpPacket2 harpPacket;
            try
            {
                // Any decode failure drops the frame without notice, so malformed data never
                // reaches a handler.
                harpPacket = HarpDecoder2.Convert(data, 0);
            }
            catch (Exception)
            {
                return;
            }

            if (!HarpDecoder2.IsCompatible(harpPacket.Version))
            {
                // The exception is stored under this sequence number's key for whoever sent that
                // request, and then the throw stops processing before any handler is called.
                int key = HarpProtocolException.GetProtocolExceptionKey(harpPacket.SequenceNumber);
                HarpProtocolException.AddException(key, new HarpProtocolException(harpPacket.SrcAddress, HcResult.NetworkIncompatibleProtocolVersion));
                throw new HarpVersionException();
            }

            byte harpable = (byte)harpPacket.Protocol;
            // Protocol values past the array give a null receiver instead of an index error, so
            // such packets are checked but never delivered.
            IHarpable receiver = (harpable < mIHarpable.Length) ? mIHarpable[harpable] : null;

            foreach (HarpPacket2.PacketOption option in harpPacket.Options)
            {
                // Only the first error option found is acted on; the handler then gets null data
                // plus the packet and no payload.
                if (HarpDecoder2.IsIncompatibleVersion(option))
                {
                    int key = HarpProtocolException.GetProtocolExceptionKey(harpPacket.SequenceNumber);
                    HarpProtocolException.AddException(key, new HarpProtocolException(harpPacket.SrcAddress, HcResult.NetworkIncompatibleProtocolVersion));
                    if (receiver != null)
                    {
                        receiver.OnReceive(harpPacket.SrcAddress, harpPacket.DstAddress, harpPacket.SequenceNumber, null, harpPacket);
                    }
                    return;
                }

                if (HarpDecoder2.IsRoutingError(option))
                {
                    int key = HarpProtocolException.GetProtocolExceptionKey(harpPacket.SequenceNumber);
                    ushort result;
                    // Reads the result from bytes 6 and 7 of the option data, the layout
                    // CreateRoutingErrorOption writes: six address bytes followed by two result
                    // bytes.
                    ProtocolBitConverter.BytesToUInt16(out result, option.Data, 6);
                    HarpProtocolException.AddException(key, new HarpProtocolException(harpPacket.SrcAddress, (HcResult)result));
                    if (receiver != null)
                    {
                        receiver.OnReceive(harpPacket.SrcAddress, harpPacket.DstAddress, harpPacket.SequenceNumber, null, harpPacket);
                    }
                    return;
                }

                HarpDecoder2.IsUnsupportedOption(option);
            }
     
            // Same bound as the receiver lookup; the removal takes the transport lock that
            // GetNextSequenceNumber also holds, so the outstanding list is not changed by both at
            // once.
            if (mIHarpable.Length > harpable)
            {
                lock (mTransport)
                {
                    mOutstandingSequenceNumbers.Remove(harpPacket.SequenceNumber);
                }

                // The payload is whatever follows the header and options; if PacketLength were 16
                // with 6 option bytes, a 30-byte frame would yield 8 payload bytes.
                byte[] harpData = new byte[data.Length - (HarpDecoder2.PacketLength + harpPacket.OptionsLength)];
                Array.Copy(data, HarpDecoder2.PacketLength + harpPacket.OptionsLength, harpData, 0, harpData.Length);
                if (receiver != null)
                {
                    receiver.OnReceive(harpPacket.SrcAddress, harpPacket.DstAddress, harpPacket.SequenceNumber, harpData, harpPacket);
                }
            }
        }

        public void Introduce(IHarpable harpable)
        {
            if (harpable == null)
            {
                throw new ArgumentNullException("harpable");
            }

            // A later handler with the same protocol type replaces the earlier one.
            mIHarpable[(byte)harpable.ProtocolType] = harpable;
        }

        public ushort Send(IHarpable harpable, HarpAddress srcAddress, HarpAddress dstAddress, HcResult result, byte action, bool responseRequired, byte[] data, int timeout, object context)
        {
            if (mTransport == null)
            {
                throw new Exception("No transport defined.");
            }

            if (harpable == null)
            {
                throw new Exception("No Harpable Implementation Specified");
            }

            if (srcAddress == null)
            {
                throw new Exception("No source address.");
            }

            if (dstAddress == null)
            {
                throw new Exception("No destination address.");
            }

            HarpPacket2 harpPacket = new HarpPacket2();
            harpPacket.SrcAddress = srcAddress;
            harpPacket.DstAddress = dstAddress;
            harpPacket.Protocol = (HarpTransportableProtocol)harpable.ProtocolType;
            harpPacket.ActionField = new HarpPacket2.Action(0);
            // Only the low four bits of action choose the payload description, so 0x23 becomes 3.
            harpPacket.ActionField.PayloadDescription = (HarpPacket2Constants.PayloadDescription)(action & 0x0F);
            harpPacket.ActionField.ResponseRequired = (responseRequired == true) ? HarpPacket2Constants.ResponseRequired.Yes : HarpPacket2Constants.ResponseRequired.No;

            // Response, exception and warning kinds reuse the sequence number of the request given
            // as context. The check needs the exact HarpPacket2 type; otherwise the number stays
            // as the new packet set it. Every other kind draws a fresh number.
            switch (harpPacket.ActionField.PayloadDescription)
            {
                case HarpPacket2Constants.PayloadDescription.StatusResponse:
                case HarpPacket2Constants.PayloadDescription.StatusException:
                case HarpPacket2Constants.PayloadDescription.CommandResponse:
                case HarpPacket2Constants.PayloadDescription.CommandException:
                case HarpPacket2Constants.PayloadDescription.InvalidActionResponse:
                case HarpPacket2Constants.PayloadDescription.StatusWarning:
                case HarpPacket2Constants.PayloadDescription.CommandWarning:
                    if ((context != null) && (context.GetType() == typeof(HarpPacket2)))
                    {
                        harpPacket.SequenceNumber = ((HarpPacket2)context).SequenceNumber;
                    }

                    break;
                default:
                    harpPacket.SequenceNumber = GetNextSequenceNumber();
                    break;
            }

            // Only these two results add a routing error option; any other result sends no option.
            switch (result)
            {
                case HcResult.NetworkNotRegistered:
                case HcResult.NetworkNoDestination:
                    harpPacket.AddOption(CreateRoutingErrorOption(dstAddress, result));
                    break;
            }

            if (data == null)
            {
                // The length counts header, options and payload, cast to ushort.
                harpPacket.Length = (ushort)(HarpDecoder2.PacketLength + harpPacket.OptionsLength);
            }
            else
            {
                harpPacket.Length = (ushort)(data.Length + HarpDecoder2.PacketLength + harpPacket.OptionsLength);
            }

            // Records which thread owns this sequence number before the bytes go out, so
            // exceptions added under its key on receive can be matched to that thread.
            HarpProtocolException.AddProtocolExceptionKey(harpPacket.SequenceNumber, Thread.CurrentThread.ManagedThreadId);
            mTransport.Send(this, HarpDecoder2.GetBytes(harpPacket, data), timeout);

            // Returns the number actually used, whether new or echoed from the context.
            return harpPacket.SequenceNumber;
        }

        /// <summary>
        /// Passes raw bytes to the transport with no Harp header added.
        /// </summary>
        public void Send(byte[] data, int timeout)
        {
            if (mTransport == null)
            {
                throw new Exception("No transport defined.");
            }

            mTransport.Send(this, data, timeout);
        }

        /// <summary>
        /// Increments the shared counter and lets it wrap from 255 to 0, but skips 0. Example: the
        /// counter at 255 becomes 0, so both counter and value are set to 1. If 1 is still
        /// outstanding, the loop moves on to 2. The number chosen is then marked outstanding.
        /// </summary>
        public byte GetNextSequenceNumber()
        {
            byte value;

            // Locking on mTransport means Introduce(ITransport) must have run first; a null lock
            // target throws.
            lock (mTransport)
            {
                do
                {
                    value = (byte)(++mNextSequenceNumber);

                    if (value == 0)
                    {
                        mNextSequenceNumber = (byte)++value;
                    }
                }
                while (mOutstandingSequenceNumbers.Contains(value));

                mOutstandingSequenceNumbers.Add(value);
            }

            return value;
        }

        /// <summary>
        /// Wires both directions: the protocol stores the handler by type, and the handler gets a
        /// reference back to the protocol.
        /// </summary>
        public static void Introduce(IHarpProtocol harpProtocol, IHarpable harpable)
        {
            if (harpProtocol == null)
            {
                throw new ArgumentNullException("harpProtocol");
            }

            if (harpable == null)
            {
                throw new ArgumentNullException("harpable");
            }

            harpProtocol.Introduce(harpable);
            harpable.Introduce(harpProtocol);
        }

        /// <summary>
        /// Creates a routing error option that will be inserted into a packet
        /// </summary>
        /// <param name="address">The address in the packet of where the routing error occured</param>
        /// <param name="result">The result of the command that was attempting to reach the destination address in the packet</param>
        /// <returns>Packet Option containing the routing error information</returns>
        public static HarpPacket2.PacketOption CreateRoutingErrorOption(HarpAddress address, HcResult result)
        {
            HarpPacket2.PacketOption option = new HarpPacket2.PacketOption();
            option.Option = HarpPacket2Constants.Option.RoutingError;
            option.Length = 8;
            option.Data = new byte[option.Length];
            // The first six bytes of the option are the first six bytes of the address.
            Array.Copy(address.GetBytes(), 0, option.Data, 0, 6);
            // The result is stored as two bytes in the platform's byte order, as BitConverter
            // produces them.
            Array.Copy(BitConverter.GetBytes((ushort)result), 0, option.Data, 6, 2);
            return option;
        }

        /// <summary>
        /// Builds a two-byte option whose first byte carries HarpDecoder2.LatestVersion; the second
        /// byte stays zero.
        /// </summary>
        public static HarpPacket2.PacketOption CreateIncompatibleVersionOption(HarpAddress address)
        {
            HarpPacket2.PacketOption option = new HarpPacket2.PacketOption();
            option.Option = HarpPacket2Constants.Option.IncompatibleVersion;
            option.Length = 2;
            option.Data = new byte[option.Length];
            option.Data[0] = HarpDecoder2.LatestVersion;
            return option;
        }
        #endregion
    }
}
