/*
 * Holds one registration message: action and response codes, version, reserved byte, requested and
 * response addresses, and a list of options with their total encoded size in OptionsLength.
 * RegistrationDecoder2.Convert fills it from bytes and GetBytes serializes it, while
 * RegistrationProtocol2's factory methods build outgoing ones. Setters are internal and options
 * are added only through AddOption, which adds each option's OptionLength to OptionsLength.
 */
using System;
using System.Collections.Generic;

using IpProtoRegP2Constants = Quasavel.Components.TransportLayer.Protocols.RegistrationPacket2Constants;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class RegistrationPacket2
    {
        #region constructors
        public RegistrationPacket2(object context)
        {
            this.mRequestedAddress = new HarpAddress();
            this.mResponseAddress = new HarpAddress();
            // A new packet defaults to LatestVersion, so outgoing packets carry the version this
            // side accepts.
            this.mVersion = new Version(RegistrationDecoder2.LatestVersion);
            this.mOptions = new List<PacketOption>();
            // The context travels with the packet; RegistrationProtocol2.Send passes it on to
            // HarpProtocol.Send.
            this.mContext = context;
        }
        #endregion

        #region instance members
        public IpProtoRegP2Constants.RegistrationActionCode2 ActionCode
        {
            get { return this.mActionCode; }			
            internal set { this.mActionCode = value; }
        }

        public byte Reserved
        {
            get { return this.mReserved; }
            internal set { this.mReserved = value; }
        }

        public Version Version
        {
            get { return this.mVersion; }
            internal set { this.mVersion = value; }
        }

        public HcResult ResponseCode
        {
             get	{ return this.mResponseCode; }			
             internal set { this.mResponseCode = value; }
        }

        public HarpAddress RequestedAddress
        {
            get { return this.mRequestedAddress; }			
            internal set { this.mRequestedAddress = value; }
        }

        public HarpAddress ResponseAddress
        {
            get { return this.mResponseAddress; }			
            internal set { this.mResponseAddress = value; }
        }

        public UInt16 OptionsLength
        {
            get			{ return this.mOptionsLength; }
        }

        /// <summary>
        /// Read-only list of options
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<PacketOption> Options    
        {
            // AsReadOnly wraps the live list, so callers see later additions but cannot add or
            // remove options themselves.
            get	{ return this.mOptions.AsReadOnly(); }
        }

        #endregion

        #region instance data
        private Version mVersion;
        private byte mReserved;
        private IpProtoRegP2Constants.RegistrationActionCode2 mActionCode;
        private HcResult mResponseCode;
        private HarpAddress mRequestedAddress;
        private HarpAddress mResponseAddress;
        private ushort mOptionsLength;
        private List<PacketOption> mOptions;
        private object mContext;
        #endregion

        /// <summary>
        /// Adds an option to the packet and update the options length info.
        /// </summary>
        /// <param name="option">A registration packet option</param>
        internal void AddOption( PacketOption option )
        {
            // OptionLength reads Data.Length, so Data must be set before the option is added; a
            // null Data throws NullReferenceException here after the option is already in the
            // list.
            this.mOptions.Add( option );
            this.mOptionsLength += option.OptionLength;
        }


        internal object Context
        {
            get
            {
                return this.mContext;
            }
        }

        /// <summary>
        /// One option: a type, a length byte and its data bytes, taking 2 + data length bytes on
        /// the wire.
        /// </summary>
        public class PacketOption 
        {
            #region instance members
            public IpProtoRegP2Constants.Option Option
            {
                get { return this.mOption; }			
                internal set { this.mOption = value; }
            }

            /// <summary>
            /// Length of Data Field
            /// </summary>
            public byte Length
            {
                get { return this.mLength; }			
                internal set { this.mLength = value; }
            }

            public byte[] Data
            {
                get { return this.mData; }			
                internal set { this.mData = value; }
            }

            /// <summary>
            /// Length of the packet option.  Option Length = Data Length + 2.
            /// </summary>
            public ushort OptionLength
            {
                get
                {
                    // Derived from Data.Length, not from the Length byte; for example, 2 data
                    // bytes give 4.
                    return (ushort)(2 + this.mData.Length); 
                }
            }
            #endregion
        
            #region instance data
            private IpProtoRegP2Constants.Option mOption;
            private byte mLength;
            private byte[] mData;
            #endregion
        }
    } // class RegistrationPacket2
}
