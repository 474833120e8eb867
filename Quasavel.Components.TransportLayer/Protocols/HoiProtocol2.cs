/*
 * Carries Hoi2 packets over an introduced Harp protocol and matches replies to requests by key
 * through the Synchronizer base. Send encodes a packet, hands it to the Harp layer and registers
 * the returned key, and Recv waits on that key. OnReceive gets incoming data with a key, decodes
 * it, and then raises the event callback, releases the waiting sender or throws a version
 * exception. Introduce must be called before Send.
 */
using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
    #region HoiLow2

	public class HoiProtocol2 : Synchronizer<HoiPacket2>, IHarpable
	{
		/// <summary>
		/// A null handler is allowed and leaves the event callback unset.
		/// </summary>
		public HoiProtocol2(HoiEventCallBack2 asynchronousEventHandler)
        {
            this.mHarpProtocol = null;

            if (asynchronousEventHandler != null)
            {
                mHoiEventCallBack += asynchronousEventHandler;
            }
		}

        public HarpTransportableProtocol ProtocolType
        {
            get
            {
                return HarpTransportableProtocol.Hoi2;
            }
        }

        private IHarpProtocol mHarpProtocol;
        public void Introduce(IHarpProtocol harpProtocol)
        {
            if (harpProtocol == null)
            {
                throw new ArgumentNullException("harpProtocol");
            }

            mHarpProtocol = harpProtocol;
        }

        private HoiEventCallBack2 mHoiEventCallBack;

        public virtual void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context)
        {
            HoiPacket2 hoiPacket = null;

            try
            {
                hoiPacket = HoiDecoder2.Convert(data, 0, context);

            }
            catch (Exception)
            {
                // The packet cannot be decoded.  Release the waiting sender without a packet.
                SignalSender(key, hoiPacket);
                return;
            }

            // A packet whose version the Hoi decoder rejects is answered by throwing
            // HoiVersionException, which carries a reply. StatusRequest becomes StatusException,
            // CommandRequest becomes CommandException, and other actions keep the Action the new
            // packet starts with. The ActionID is copied and the error code is added as data. The
            // waiting sender is not signalled on this path.
            if (!HoiDecoder2.IsCompatible(hoiPacket.Version))
            {
                // Make a copy of the incoming packet, but fill in the response data.
                HoiPacket2 hoiResponse = new HoiPacket2(context);

                switch (hoiPacket.Action)
                {
                    case HoiPacket2Constants.Hoi2Action.StatusRequest:
                    {
                        hoiResponse.Action = HoiPacket2Constants.Hoi2Action.StatusException;
                    }
                    break;
                    
                    case HoiPacket2Constants.Hoi2Action.CommandRequest:
                    {
                        hoiResponse.Action = HoiPacket2Constants.Hoi2Action.CommandException;
                    }
                    break;
                }

				hoiResponse.ActionID = hoiPacket.ActionID;

                // Comprise the data fragment with the error.
				hoiResponse.Add(new DataFragment((object)HcResult.NetworkIncompatibleProtocolVersion, true));

				throw new HoiVersionException(hoiResponse);
            }

            // System events go to the callback only if one is registered. Without one they fall
            // through and, unless they are acks, are signalled to the sender for that key as if
            // they were a response.
            if (HoiDecoder2.IsSystemEvent(hoiPacket) && mHoiEventCallBack != null)
            {
                // This is a Harp Object System Event.
                mHoiEventCallBack(this, new HoiEventArgs2(hoiPacket));

                return;
            }

            // Acks are not signalled to the sender waiting on this key.
            if (!HoiDecoder2.IsAck(hoiPacket))
            {
                // This HOI was a regular response to a request.  Send it back.
                SignalSender(key, hoiPacket);
            }
        }

        /// <summary>
        /// Checks the addresses and the introduced Harp protocol, then sends; a null packet goes
        /// out with action 0, no data and no context. The key returned by the Harp layer is
        /// registered with InsertKey so Recv can wait for the matching reply.
        /// </summary>
        internal ushort Send(HarpAddress srcAddress, HarpAddress dstAddress, HcResult result, HoiPacket2 packet, int timeout)
        {
            if (srcAddress == null)
            {
                throw new Exception("No source address.");
            }

            if (dstAddress == null)
            {
                throw new Exception("No destination address.");
            }

            if (mHarpProtocol == null)
            {
                throw new Exception("HARP protocol not introduced.");
            }
            
		    ushort key;
			
            if (packet == null)
            {
			    key = mHarpProtocol.Send(this, srcAddress, dstAddress, result, 0, false, null, timeout, null);				
            }
            else
            {
                key = mHarpProtocol.Send(this, srcAddress, dstAddress, result, (byte)packet.Action, true, HoiDecoder2.GetBytes(packet), timeout, packet.Context);	
            }
			
            InsertKey(key);

            return key;
        }

        internal HoiPacket2 Recv(ushort key, int timeout)
        {
            return GetT(key, timeout);
        }

        /// <summary>
        /// Uses the same timeout for the send and for the wait on the reply.
        /// </summary>
        public HoiPacket2 SendRecv(HarpAddress srcAddress, HarpAddress dstAddress, HcResult result, HoiPacket2 packet, int timeout)
        {
            return Recv(Send(srcAddress, dstAddress, result, packet, timeout), timeout);
        }
	}
		#endregion
}
