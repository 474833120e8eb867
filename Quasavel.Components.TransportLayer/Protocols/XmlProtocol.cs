using System;
using System.Collections.Generic;
using System.Text;

using SD = System.Diagnostics;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Implements a Protocol to transmit and receive Xml data without any "data formatting"
    /// Basically, this class takes the Xml data stream, convert it to bytes and sends it out.
    /// Similarly, it takes the response bytes and converts it to a string and returns it to 
    /// the sender.
    /// </summary>
    public class XmlProtocol : ITransportable
    {
        private ITransport mTransport;
        private List<XmlPacket> mReceivedPacketList;

        public XmlProtocol()
        {
            mReceivedPacketList = new List<XmlPacket>();
        }


        #region ITransportable Members

        public TransportableProtocol Protocol
        {
            get
            {
                return TransportableProtocol.Xml;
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

        /// <summary>
        /// Frames that cannot be converted are dropped. Kept frames are queued under a lock because
        /// Recv reads the queue from another thread.
        /// </summary>
        public virtual void OnReceive(byte[] data)
        {
            XmlPacket xmlPacket;
            try
            {
                xmlPacket = XmlProtocolDecoder.Convert(data, 0);
            }
            catch (Exception)
            {
                //Presumable the data was corrupt and couldn't be Converted. Throw it away.
                return;
            }
            lock (mReceivedPacketList)
            {
                mReceivedPacketList.Add(xmlPacket);
            }
        }

        public ushort Send(XmlPacket packet, int timeout)
        {
            if (mTransport == null)
                throw new Exception("No transport defined.");
            if (packet == null)
                throw new Exception("No data to send.");

            mTransport.Send(this, XmlProtocolDecoder.GetBytes(packet), timeout);
            return 0; //Xml packets carry no sequence number.
        }

        /// <summary>
        /// A dummy key: Actually ignored.
        /// </summary>
        /// <param name="key">The sequence number associated with sent data</param>
        /// <param name="timeout">In milliseconds</param>
        /// <returns>The decoded packet.</returns>
        public XmlPacket Recv(ushort key, int timeout)
        {
            XmlPacket packet = null;
            // At least 1 ms per step, so a small timeout still ends. Example: 25 ms polls every 2
            // ms.
            int increment = Math.Max(1, timeout / 10);
            while (timeout > 0)
            {
                lock (mReceivedPacketList)
                {
                    if (mReceivedPacketList.Count > 0)
                    {
                        packet = mReceivedPacketList[0];
                        mReceivedPacketList.RemoveAt(0);
                        break;
                    }
                }
                System.Threading.Thread.Sleep(increment);
                timeout -= increment;
            }
            return packet;
        }

        /// <summary>
        /// The same timeout is used for sending and again for waiting, so the total can reach about
        /// twice that value.
        /// </summary>
        public XmlPacket SendRecv(XmlPacket packet, int timeout)
        {
            return (Recv(Send(packet, timeout), timeout));
        }
        #endregion
    }
}
