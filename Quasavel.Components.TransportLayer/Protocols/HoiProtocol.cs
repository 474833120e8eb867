using System;
using System.Text;
using Quasavel.Components.TransportLayer;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Concrete implementation for the HOI protocol.
    /// Supports introduction to a HARP driver implementation with callback
    /// routines used by the HARP driver.
    /// </summary>
    public class HoiProtocol : Synchronizer<HoiPacket>, IHarpable
    {
        /// <summary>
        /// Stays null until Introduce is called; Send throws until then.
        /// </summary>
        private IHarpProtocol mHarpProtocol;
        private HoiEventCallBack mHoiEventCallBack;

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="asynchronousEventHandler">The event callback for asynchronous events.</param>
        public HoiProtocol(HoiEventCallBack asynchronousEventHandler)
        {
            mHarpProtocol = null;

            if (asynchronousEventHandler != null)
            {
                // A null handler is skipped, so indications are simply dropped when no callback is
                // given.
                mHoiEventCallBack += asynchronousEventHandler;
            }
        }

        #region IHarpable Members

        /// <summary>
        /// Gets the HARP transportable protocol type.
        /// </summary>
        /// <value>The protocol type.</value>
        public HarpTransportableProtocol ProtocolType
        {
            get
            {
                return HarpTransportableProtocol.Hoi;
            }
        }

        /// <summary>
        /// Introduces to the harpprotocol.
        /// </summary>
        /// <param name="harpProtocol">The harp driver.</param>
        public void Introduce(IHarpProtocol harpProtocol)
        {
            if (harpProtocol == null)
            {
                throw new ArgumentNullException("harpProtocol");
            }
            mHarpProtocol = harpProtocol;
        }

        /// <summary>
        /// Called by the HARP driver when data is received.
        /// </summary>
        /// <param name="srcAddress">The source address.</param>
        /// <param name="dstAddress">The destination address.</param>
        /// <param name="key">The key</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        public virtual void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context)
        {
            HoiPacket packet;
            // Convert the received bytes from the device into a usable packet.
            try
            {
                // Malformed data is dropped here so one bad packet cannot stop reception.
                packet = HoiDecoder.Convert(data, 0);
            }
            catch (Exception)
            {
                // abort decoding of the HOI packet, should not happen, but/and keep hoi protocol running
                return;
            }
            // Check whether this packet is an asynchronous indication from the device.
            if (HoiDecoder.IsIndication(packet) && (mHoiEventCallBack != null))
            {
                // If this is an indication, invoke the user callback with the packet.
                mHoiEventCallBack(this, new HoiEventArgs(packet));
            }
            // If this is not an Ack, then signal the waiting thread from the user
            // with the packet.
            else if (!HoiDecoder.IsAck(packet))
            {
                // Keyed by the destination object ID, which matches the source ID that Send
                // registered.
                SignalSender(dstAddress.ObjectID, packet);
            }
        }

        #endregion

         #region Internal to the dll

        /// <summary>
        /// Registers the wait key before handing the packet to the driver, so a reply arriving
        /// quickly still finds its handle. Returns the key to pass to Recv.
        /// </summary>
        internal ushort Send(HarpAddress srcAddress, HarpAddress dstAddress, HoiPacket packet, int timeout)
        {
            // Make sure we have a source address.
            if (srcAddress == null)
            {
                throw new Exception("No source address.");
            }
            // Make sure we have a destination address.
            if (dstAddress == null)
            {
                throw new Exception("No destination address.");
            }
            // Make sure we have a valid harpprotocol instance.
            if (mHarpProtocol == null)
            {
                throw new Exception("HARP protocol not introduced.");
            }
            // Insert the address key so that we can wait for a response.
            InsertKey(srcAddress.ObjectID);

            if (packet == null)
            {
                // Empty packet, sent with the exception flags.
                byte flags = 8;
                // A null packet goes out with no payload and flag value 8.
                mHarpProtocol.Send(this,
                                   srcAddress,
                                   dstAddress,
                                   HcResult.Success,
                                   flags,
                                   false,
                                   null,
                                   timeout,
                                   null);
            }
            else
            {
                // Calculate the received flags from the packet header.
                byte flags = (byte)(packet.DispatchID >> 12);
                // The transport flags are the top four bits of the dispatch ID, e.g. 0x3005 gives
                // flags 3.
                mHarpProtocol.Send(this,
                                   srcAddress,
                                   dstAddress,
                                   HcResult.Success,
                                   flags,
                                   false,
                                   GetBytes(packet),
                                   timeout,
                                   null);
            }
            // The source object ID is the key the reply is matched on.
            return srcAddress.ObjectID;
        }

        internal HoiPacket Recv(ushort key, int timeout)
        {
            // Return the block until a packet is received or a timeout occurs.
            return GetT(key, timeout);
        }

        /// <summary>
        /// Uses the HOI protocol to send the HoiPacket over HARP, and wait for a reply.
        /// </summary>
        /// <param name="srcAddress">The source address.</param>
        /// <param name="dstAddress">The destination address.</param>
        /// <param name="packet">The packet.</param>
        /// <param name="timeout">The timeout.</param>
        public HoiPacket SendRecv(HarpAddress srcAddress, HarpAddress dstAddress, HoiPacket packet, int timeout)
        {
            // The timeout applies twice, once to the send and once to the wait, so the worst case
            // is about double.
            return Recv(Send(srcAddress, dstAddress, packet, timeout), timeout);
        }



        #endregion

        #region Private Members

        /// <summary>
        /// Serializes as the 2-byte dispatch ID followed by each fragment with its header.
        /// </summary>
        private byte[] GetBytes(HoiPacket packet)
        {
            // scan over fragments, add up their lengths
            if (packet == null)
            {
                throw new ArgumentNullException("packet");
            }
            ushort count = 0;
            if (packet.Fragments != null)
            {
                foreach (DataFragment fragment in packet.Fragments)
                {
                    // The total is held in a ushort, so fragment lengths summing past 65535 wrap
                    // and the array comes out too small.
                    count = (ushort)(count + fragment.Length + DataFragment.HeaderSize);
                }
            }

            byte[] data = new byte[count + HoiDecoder.PacketLength];
            // increment through packet writing data to sequential-read byte array
            {
                int index = 0;
                index += ProtocolBitConverter.UInt16ToBytes(data, index, packet.DispatchID);
                if (packet.Fragments != null)
                {
                    foreach (DataFragment fragment in packet.Fragments)
                    {
                        byte[] fragmentData = fragment.GetBytes(false);
                        index += ProtocolBitConverter.BytesToBytes(data, index, fragmentData, 0, fragmentData.Length);
                    }
                }
                return data;
            }
        }

        #endregion
    }
}
