/*
 * Carries registration packets over HARP and pairs each reply with the request that caused it.
 * Introduce must supply the HARP protocol before anything can be sent. SendRecv calls Send, which
 * registers the source object id as a key in the base Synchronizer and then sends the encoded
 * bytes, and then blocks in Recv on that key. OnReceive decodes incoming bytes and signals the key
 * given by the destination's object id, so a reply only reaches a waiter if its destination object
 * id matches the request's source object id.
 */
using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class RegistrationProtocol
        : Synchronizer<RegistrationPacket>, IHarpable
    {
        private IHarpProtocol mHarpProtocol;

        public RegistrationProtocol()
            : base()
        {
            // It stays null until Introduce is called, and Send throws ProtocolErrorMsg5 until
            // then.
            mHarpProtocol = null;
        }

        #region IHarpable Members

        public HarpTransportableProtocol ProtocolType
        {
            get { return HarpTransportableProtocol.Registration; }
        }

        public void Introduce( IHarpProtocol harpProtocol )
        {
            if ( harpProtocol == null )
            {
                throw new ArgumentNullException( "harpProtocol" );
            }

            mHarpProtocol = harpProtocol;
        }

        /// <summary>
        /// The key argument plays no part here; the waiter is chosen by dstAddress.ObjectID
        /// instead.
        /// </summary>
        public virtual void OnReceive( 
                                HarpAddress srcAddress, HarpAddress dstAddress,
                                ushort key, Byte[] data, Object context )
        {
            // Missing addresses raise a plain Exception with a message from Strings, while missing
            // data raises an ArgumentNullException.
            if ( srcAddress == null )
            {
                throw new Exception( Strings.NoSrcAddr );
            }

            if ( dstAddress == null )
            {
                throw new Exception( Strings.NoDstAddr );
            }

            if ( data == null )
            {
                throw new ArgumentNullException( "data" );
            }

            RegistrationPacket packet;
            try
            {
                packet = RegistrationDecoder.Convert( data, 0 );
            }
            catch ( Exception )
            {
                // A packet that fails to decode is dropped without signalling anyone, so a waiting
                // Recv gets nothing from it.
                return;
            }

            SignalSender( dstAddress.ObjectID, packet );
        }
        #endregion

        internal ushort Send(HarpAddress srcAddress, HarpAddress dstAddress,
                             RegistrationPacket packet, Int32 timeout)
        {
            if ( srcAddress == null )
            {
                throw new Exception( Strings.NoSrcAddr );
            }

            if ( dstAddress == null )
            {
                throw new Exception( Strings.NoDstAddr );
            }

            if ( packet == null )
            {
                throw new Exception( Strings.NoDataToSend );
            }

            if ( mHarpProtocol == null )
            {
                throw new Exception( Strings.ProtocolErrorMsg5 );
            }

            // The key is inserted before the bytes go out, so it already exists by the time
            // OnReceive can signal a reply to it.
            InsertKey( srcAddress.ObjectID );

            mHarpProtocol.Send( this, 
                                srcAddress, dstAddress, 
                                HcResult.Success, 
                                1, false,
                                RegistrationDecoder.GetBytes( packet ),
                                timeout, null );


            // The returned key is simply the source object id, so two sends that are pending at
            // once from the same object share one key.
            return ( srcAddress.ObjectID );
        }


        internal RegistrationPacket Recv( ushort key, Int32 timeout )
        {
            return GetT( key, timeout );
        }

        public RegistrationPacket SendRecv( HarpAddress srcAddress, 
                                            HarpAddress dstAddress,
                                            RegistrationPacket packet, 
                                            Int32 timeout )
        {
            // The same timeout is passed both to the send and to the wait for the reply.
            ushort key = Send( srcAddress, dstAddress, packet, timeout );

            return Recv( key, timeout );
        }

        /// <summary>
        /// This method builds packets to act as a 'helper'.
        /// </summary>
        /// <param name="nodeId">
        /// This parameter specifies the NodeID.
        /// </param>
        /// <returns>
        /// This method returns a registration packet.
        /// </returns>
        public RegistrationPacket CreateRegistrationPacket( ushort nodeId )
        {
            // The module id comes from FirmwareConstants.PcBridge and the object id is 0. The
            // response code and response address keep their defaults.
            RegistrationPacket packet = new RegistrationPacket();
            packet.RequestedAddress =
                new HarpAddress( FirmwareConstants.PcBridge.ModuleID, nodeId, 0 );
            packet.ActionCode = RegistrationActionCode.RegistrationRequest;

            return packet;
        }


        /// <summary>
        /// This method builds packets to act as a 'helper'.
        /// </summary>
        /// <param name="module">
        /// This parameter specifies the ModuleId.
        /// </param>
        /// <param name="node">
        /// This parameter specifies the NodeId.
        /// </param>
        /// <returns>
        /// This method returns a registration packet.
        /// </returns>
        public RegistrationPacket CreateDeregistrationPacket( ushort module, ushort node)
        {
            // Unlike CreateRegistrationPacket, the caller supplies the module id here. The object
            // id is still 0.
            RegistrationPacket packet = new RegistrationPacket();
            packet.RequestedAddress = new HarpAddress( module, node, 0 );
            packet.ActionCode = RegistrationActionCode.DeregistrationRequest;

            return packet;
        }

    }
}
