using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Represents a packe from the the Quasavel connection protocol.
    /// </summary>
    public class ConnectionPacket2
    {
        private Version mVersion;
        private byte mSequenceNumber;
        private byte mNumberOfFragments;
        private byte mReserved;
        /// <summary>
        /// The internal storage of the fragments of this packet.
        /// </summary>
        private List<Protocols.ConnectionPacketFragment> mFragments;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionPacket2"/> class.
        /// </summary>
        public ConnectionPacket2()
        {
            mVersion = new Version(ConnectionProtocol2Decoder.LatestVersion);
            mFragments = new List<Protocols.ConnectionPacketFragment>();
        }

        #region Public Member Properties

        /// <summary>
        /// The version of the packet prtocol.
        /// </summary>
        public Version Version
        {
            get
            {
                return mVersion;
            }
            internal set
            {
                mVersion = value;
            }
        }

        /// <summary>
        /// The sequence number of the packet.
        /// </summary>
        public byte SequenceNumber
        {
            get
            {
                return mSequenceNumber;
            }
            internal set
            {
                mSequenceNumber = value;
            }
        }

        /// <summary>
        /// Number of fragments in the packet.
        /// </summary>
        public byte NumberOfFragments
        {
            get
            {
                return mNumberOfFragments;
            }
            set
            {
                mNumberOfFragments = value;
            }
        }

        /// <summary>
        /// Gets/sets the reserve data.
        /// </summary>
        public byte Reserved
        {
            get
            {
                return mReserved;
            }
            set
            {
                mReserved = value;
            }
        }

        /// <summary>
        /// The sequence of fragments making up the packet.
        /// </summary>
        public ReadOnlyCollection<Protocols.ConnectionPacketFragment> Fragments
        {
            get
            {
                return mFragments.AsReadOnly();
            }
        }

        #endregion

        #region Public Member functions

        public void AddConnectionPacketFragment(Protocols.ConnectionPacketFragment fragment)
        {
            mFragments.Add(fragment);
            // The count is incremented rather than taken from the list, and it wraps at 256.
            mNumberOfFragments++;
        }

        #endregion
    }

    public class ConnectionPacketFragment
    {
        private ConnectionCommand mCommand;
        private ConnectionType mType;
        private ResponseCode mResponseCode;
        private UInt16 mDataValue;

        public ConnectionCommand Command
        {
            get
            {
                return mCommand;
            }
            internal set
            {
                mCommand = value;
            }
        }

        public ConnectionType Type
        {
            get
            {
                return mType;
            }
            internal set
            {
                mType = value;
            }
        }

        public ResponseCode ResponseCode
        {
            get
            {
                return mResponseCode;
            }
            internal set
            {
                mResponseCode = value;
            }
        }

        public UInt16 DataValue
        {
            get
            {
                return mDataValue;
            }
            internal set
            {
                mDataValue = value;
            }
        }
    }
}
