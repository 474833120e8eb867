/*
 * Base class for a transport that wraps protocol payloads in an IP-style header and routes
 * received payloads to registered handlers. Handlers are stored by protocol number and linked both
 * ways by Introduce. Send builds an IpPacket2 or an IpPacket depending on NewProtocols and passes
 * the bytes to the subclass's OnSend. OnReceive parses the header the same way, lets the subclass
 * claim the packet through OnDecodedPacket, strips the header, hands the rest to the handler for
 * the packet's protocol, and reports handler exceptions through OnReceiveError.
 */
using System;
using System.Text;
using Quasavel.Components.TransportLayer;

namespace Quasavel.Components.TransportLayer.Protocols
{
   public abstract class IpInterface : ITransport
   {
      protected const int SizeOfSizeField = 2;
      protected const int SizeOfHeader = 4;

      protected bool mNewProtocols;
      /// <summary>
      /// The last parsed incoming packet of each format, kept for subclasses to inspect; OnReceive
      /// overwrites them on every call.
      /// </summary>
      protected IpPacket mCurrentRxIpPacket;
      protected IpPacket2 mCurrentRxIpPacket2;
      private ITransportable[] mTransportable;

      public IpInterface(bool newProtocols)
      {
         this.NewProtocols = newProtocols;
         // Eight slots, indexed by the protocol value cast to byte.
         mTransportable = new ITransportable[8];
      }

      public void Introduce(ITransportable transportable)
      {
         // Registering replaces any handler already in that protocol's slot, then gives the
         // handler this transport so it can send.
         this.mTransportable[(byte)transportable.Protocol] = transportable;
         if(transportable != null) { transportable.Introduce(this); }
      }

      public void Send(ITransportable sender, byte[] data, int timeout)
      {
         byte[] bytes;

         if(this.NewProtocols)
         {
            IpPacket2 packet = new IpPacket2(data, sender.Protocol);
            bytes = IpDecoder2.GetBytes(packet);
         }
         else
         {
            IpPacket packet = new IpPacket(data, sender.Protocol);
            bytes = IpDecoder.GetBytes(packet);
         }

         this.OnSend(bytes);
      }
      protected abstract void OnSend(byte[] data);

      public void OnReceive(byte[] data)
      {
         int headerLength;
         try
         {
            if(this.NewProtocols)
            {
               mCurrentRxIpPacket2 = IpDecoder2.Convert(data);
               // A packet whose version is newer than IpDecoder2.LatestVersion is answered with a
               // bare packet carrying an invalid-version option and is not delivered.
               if(IsCompatible(mCurrentRxIpPacket2.Version) == false)
               {
                  IpPacket2 packet = new IpPacket2();
                  packet.AddOption(IpDecoder2.CreateInvalidVersionOption());
                  this.OnSend(IpDecoder2.GetBytes(packet));
                  return;
               }

               if(OnDecodedPacket(mCurrentRxIpPacket2))
               { // handled in inherited instance
                  return;
               }

               // The payload starts after the fixed header plus the options, so option bytes are
               // never passed on.
               headerLength = IpDecoder2.HeaderLength + mCurrentRxIpPacket2.OptionsLength;
               foreach(IpPacket2.PacketOption option in mCurrentRxIpPacket2.Options)
               {
                  // The first option found incompatible or unsupported records an exception under
                  // key 0 and drops the packet.
                  if(IpDecoder2.IsIncompatibleVersion(option))
                  {
                     IpProtocolException.AddException(0, new IpProtocolException(HcResult.NetworkIncompatibleProtocolVersion));
                     return;
                  }
                  else if(IpDecoder2.IsUnsupportedOption(option))
                  {
                     IpProtocolException.AddException(0, new IpProtocolException(HcResult.GenericInvalidData));
                     return;
                  }
               }
            }
            else
            {
               mCurrentRxIpPacket = IpDecoder.Convert(data);
               headerLength = IpDecoder.HeaderLength;
            }
         }
         catch(Exception)
         { // not an ip packet so thrash it
            // Any parse failure drops the packet without reporting it.
            return;
         }

         // pass it to the transportables for unpacking
         if(headerLength > data.Length)
         { // header longer than the packet, so thrash it
            return;
         }
         // The payload is copied into its own array; when headerLength equals data.Length, an
         // empty payload is still delivered.
         byte[] actualData = new byte[data.Length - headerLength];
         Array.Copy(data, headerLength, actualData, 0, actualData.Length);
         try
         {
            if(NewProtocols)
            {
               // A protocol value of 8 or more, or an empty slot, throws here and reaches
               // OnReceiveError just as a handler exception does.
               mTransportable[(byte)mCurrentRxIpPacket2.Protocol].OnReceive(actualData);
            }
            else
            {
               mTransportable[(byte)mCurrentRxIpPacket.Protocol].OnReceive(actualData);
            }
         }
         catch(Exception ex)
         {
            OnReceiveError(ex);
            StringBuilder message = new StringBuilder();
            message.Append(string.Format("Exception caught:\n\n{0}\n", ex.Message));
            message.Append(ex.StackTrace);
         }
      }
      protected abstract bool OnDecodedPacket(IpPacket2 packet);
      protected abstract void OnReceiveError(Exception ex);

      #region EXTENDED PROPERTIES
      public bool NewProtocols
      {
         get { return this.mNewProtocols; }
         set { this.mNewProtocols = value; }
      }
      #endregion

      #region HELPERS
      internal static bool IsCompatible(Version version)
      {
         // Accepts any version at or below LatestVersion by comparing the combined major/minor
         // value; with a latest value of 3, packets at 1, 2 and 3 pass and 4 is rejected.
         return (IpDecoder2.LatestVersion >= version.MajorMinor);
      }
      #endregion
   }
}
