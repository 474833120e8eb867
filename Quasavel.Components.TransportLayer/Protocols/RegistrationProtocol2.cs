using System;
using System.Diagnostics;
using System.Text;


using IpProtoRegP2Constants = Quasavel.Components.TransportLayer.Protocols.RegistrationPacket2Constants;
using IpProtoRegP2RegActionCode2 = Quasavel.Components.TransportLayer.Protocols.RegistrationPacket2Constants.RegistrationActionCode2;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class RegistrationProtocol2 : Synchronizer<RegistrationPacket2>, IHarpable
    {
        public RegistrationProtocol2() 
        {
            this.mHarpProtocol = null;            
        }
        #region IHarpable Members

        public HarpTransportableProtocol ProtocolType
        {
            get { return HarpTransportableProtocol.Registration2; }
        }

        public void Introduce(IHarpProtocol harpProtocol)
        {
            if (harpProtocol == null)
            {
                throw new ArgumentNullException("harpProtocol");
            }

            this.mHarpProtocol = harpProtocol;
        }
    
        public virtual void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context)
        {
            if (srcAddress == null)
            {
                throw new Exception("No source address.");
            }

            if (dstAddress == null)
            {
                throw new Exception("No destination address.");
            }

            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            RegistrationPacket2 packet;
            try
            {
                packet = RegistrationDecoder2.Convert(data, 0, context );
            }
            catch (System.Exception)
            {
#if DEBUG
                System.Diagnostics.Debug.Fail("Unable to decode packet"  );
#endif
                return;
            }
    
            // make sure it's version a compatible version           
            if (!RegistrationDecoder2.IsCompatible(packet.Version))
            {                
                // add the exception, and turn it into a value
                int keyValue = HarpProtocolException.GetProtocolExceptionKey( key );                
                HarpProtocolException.AddException( keyValue, new HarpProtocolException( srcAddress,
					HcResult.NetworkIncompatibleProtocolVersion) ); 

                // create the new packet. this will be returned in the exception
                RegistrationPacket2 response = new RegistrationPacket2( context );
                response.ActionCode = IpProtoRegP2RegActionCode2.RegistrationResponse;
                response.ResponseCode = HcResult.NetworkIncompatibleProtocolVersion;
                response.AddOption( CreateIncompatibleVersionOption() );

                // throw the exception to the hcbridge
                RegistrationVersionException exception = new RegistrationVersionException( response );
                throw exception;
            }
            
            // data is good, so signal the send thread
            this.SignalSender( key, packet );
        }    
        #endregion
        internal ushort Send(HarpAddress srcAddress, HarpAddress dstAddress,
            RegistrationPacket2 packet, int timeout)
        {
            if (srcAddress == null)
            {
                throw new Exception("No source address.");
            }

            if (dstAddress == null)
            {
                throw new Exception("No destination address.");
            }

            if (packet == null)
            {
                throw new Exception("No data to send.");
            }

            if (this.mHarpProtocol == null)
            {
                throw new Exception("HARP protocol not introduced.");
            }

            byte action = 0x03;
            switch (packet.ActionCode)
            {
                case ( IpProtoRegP2RegActionCode2.RegistrationResponse):
                case ( IpProtoRegP2RegActionCode2.DeregistrationResponse):
                case ( IpProtoRegP2RegActionCode2.StartNodeIdentificationResponse):
                case ( IpProtoRegP2RegActionCode2.StopNodeIdentificationResponse):
                    action = 0x04;
                    break;            
            }

            if (packet.ResponseCode == HcResult.NetworkInvalidAction)
            {
                action = 0x0A;
            }

            bool response = false;

            if ( packet.ActionCode == IpProtoRegP2RegActionCode2.StartNodeIdentification ||
                 packet.ActionCode == IpProtoRegP2RegActionCode2.StopNodeIdentification )
            {
                response = true;
            }           

            ushort key = this.mHarpProtocol.Send( this, srcAddress,
                dstAddress, HcResult.Success, action, response, RegistrationDecoder2.GetBytes(packet), timeout, packet.Context);

            InsertKey( key );
            return key;
        }

        internal RegistrationPacket2 Recv(ushort key, int timeout)
        {   
            return GetT( key, timeout );
        }

        public RegistrationPacket2 SendRecv(HarpAddress srcAddress, HarpAddress dstAddress,
            RegistrationPacket2 packet, int timeout)
        {
            return Recv( Send(srcAddress, dstAddress, packet, timeout), timeout );
        }

        public RegistrationPacket2 CreateRegistrationPacket( ushort nodeId )
        {
            RegistrationPacket2 packet = new RegistrationPacket2( null );
            packet.RequestedAddress = FirmwareConstants2.PcBridge;
            packet.RequestedAddress.NodeID = nodeId;
            packet.ActionCode = IpProtoRegP2RegActionCode2.RegistrationRequest;            
            return packet;
        }

        public RegistrationPacket2 CreateDeregistrationPacket( ushort nodeId )
        {
            RegistrationPacket2 packet = new RegistrationPacket2( null );
            packet.RequestedAddress = FirmwareConstants2.PcBridge;
            packet.RequestedAddress.NodeID = nodeId;
            packet.ActionCode = IpProtoRegP2RegActionCode2.DeregistrationRequest;
            return packet;
        }

        /// <summary>
        /// Creates a Start Node Identification request packet.
        /// </summary>
        /// <param name="time">Time in seconds that the ID test should last.  Time must be greater than zero seconds.</param>
        /// <returns></returns>
        public RegistrationPacket2 CreateIdentificationStartRequest( ushort time )
        {
            RegistrationPacket2 packet = new RegistrationPacket2( null );
            packet.ActionCode = IpProtoRegP2RegActionCode2.StartNodeIdentification;

            RegistrationPacket2.PacketOption option = new RegistrationPacket2.PacketOption();
            option.Option = IpProtoRegP2Constants.Option.StartNodeIdentification;
            option.Length = 2;
            option.Data = BitConverter.GetBytes( time );
            
            packet.AddOption( option );            
            return packet;         
        }

        /// <summary>
        /// Creates a Stop Node ID request packet.
        /// </summary>        
        /// <returns></returns>
        public RegistrationPacket2 CreateIdentificationStopRequest()
        {
            RegistrationPacket2 packet = new RegistrationPacket2( null );
            packet.ActionCode = IpProtoRegP2RegActionCode2.StopNodeIdentification;            
            return packet;
        }


        /// <summary>
        /// Creates an incompatible version option with the appropriate version number.
        /// </summary>
        /// <returns>A packet option containing an IncompatibleVersion option code.</returns>
        public static RegistrationPacket2.PacketOption CreateIncompatibleVersionOption()
        {
            RegistrationPacket2.PacketOption option = new RegistrationPacket2.PacketOption();
            option.Option = IpProtoRegP2Constants.Option.IncompatibleVersion;
            option.Length = 2;
            option.Data = new byte[option.Length];
            option.Data[0] = RegistrationDecoder2.LatestVersion;            
            return option;
        }

        #region instance data
        private IHarpProtocol mHarpProtocol;
        #endregion
    }
}
