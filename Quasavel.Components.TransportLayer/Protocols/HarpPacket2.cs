/*
 * Holds one Harp2 frame header, either decoded from bytes or built for encoding: the addresses,
 * the single-byte fields, the Action byte split into its three bit fields, the Length field, the
 * options and the version. Setters are internal, so only code in this assembly, such as
 * HarpDecoder2.Convert and GetTestOptions, fills a packet. OptionsLength has no setter and is kept
 * in step with the option list by AddOption.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Quasavel.Components.TransportLayer.Protocols
{
	#region HarpPacket2

	public class HarpPacket2
	{
        /// <summary>
        /// Create a new Harp packet.
        /// </summary>
        public HarpPacket2()
        {
            // New packets start with blank addresses, an undefined protocol, no options and the
            // current LatestVersion. ActionField stays null until assigned, and GetBytes and
            // DecodeToDetails both read it.
            mSrcAddress = new HarpAddress();
            mDstAddress = new HarpAddress();
            mProtocol = HarpTransportableProtocol.NotDefined;
            mOptions = new List<PacketOption>();
            mVersion = new Version(HarpDecoder2.LatestVersion);
        }

        private HarpAddress mSrcAddress;
        public HarpAddress SrcAddress
        {
            get
            {
                return mSrcAddress;
            }
            internal set
            {
                mSrcAddress = value;
            }
        }

        private HarpAddress mDstAddress;
        public HarpAddress DstAddress
        {
            get
            {
                return mDstAddress;
            }
            internal set
            {
                mDstAddress = value;
            }
        }

        private byte mSequenceNumber;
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

        private byte mReserved1;
        public byte Reserved1
        {
            get
            {
                return mReserved1;
            }
            internal set
            {
                mReserved1 = value;
            }
        }

        private HarpTransportableProtocol mProtocol;
        public HarpTransportableProtocol Protocol
        {
            get
            {
                return mProtocol;
            }
            internal set
            {
                mProtocol = value;
            }
        }

        private Action mAction;
        public Action ActionField
        {
            get
            {
                return mAction;
            }
            internal set
            {
                mAction = value;
            }
        }

        private ushort mLength;
        public ushort Length
        {
            get
            {
                return mLength;
            }
            internal set
            {
                mLength = value;
            }
        }

        /// <summary>
        /// Total wire size of all options, grown only by AddOption. After Convert it reflects the
        /// options actually parsed rather than the header value.
        /// </summary>
        private ushort mOptionsLength;
        public ushort OptionsLength
        {
            get
            {
                return mOptionsLength;
            }
        }

        private List<PacketOption> mOptions;
        /// <summary>
        /// A read-only view over the live list, so options added later appear in it too.
        /// </summary>
        public ReadOnlyCollection<PacketOption> Options
        {
            get
            {
                return mOptions.AsReadOnly();
            }
        }

        /// <summary>
        /// Each option adds 2 + Data.Length bytes; an option with 8 data bytes adds 10. There is no
        /// removal, so the total only grows.
        /// </summary>
        internal void AddOption(PacketOption option)
        {
            mOptions.Add(option);
            mOptionsLength += option.OptionLength;
        }

        private Version mVersion;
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

        private byte mReserved2;
        public byte Reserved2
        {
            get
            {
                return mReserved2;
            }
            internal set
            {
                mReserved2 = value;
            }
        }

        #region Nested Types

        /// <summary>
        /// One type-length-value option. Length is the value written to the wire and the count
        /// GetBytes copies from Data, while OptionLength is computed from Data.Length. Keeping
        /// Length equal to Data.Length makes the two sizes agree.
        /// </summary>
        public class PacketOption
        {
            private HarpPacket2Constants.Option mOption;
            public HarpPacket2Constants.Option Option
            {
                get
                {
                    return mOption;
                }
                internal set
                {
                    mOption = value;
                }
            }

            private byte mLength;
            public byte Length
            {
                get
                {
                    return mLength;
                }
                internal set
                {
                    mLength = value;
                }
            }

            private byte[] mData;
            public byte[] Data
            {
                get
                {
                    return mData;
                }
                internal set
                {
                    mData = value;
                }
            }

            /// <summary>
            /// Bytes this option takes in the frame: the type and length bytes plus the data.
            /// Throws NullReferenceException if Data was never set.
            /// </summary>
            public ushort OptionLength
            {
                get
                {
                    return (ushort)(2 + mData.Length);
                }
            }
        }

        /// <summary>
        /// The action byte: bits 7-5 are Reserved, bit 4 is ResponseRequired, and bits 3-0 are
        /// PayloadDescription.
        /// </summary>
        public class Action
        {
            /// <summary>
            /// These defaults encode as action byte 0.
            /// </summary>
            public Action()
            {
                mReserved = 0;
                mResponseRequired = HarpPacket2Constants.ResponseRequired.No;
                mPayloadDescription = HarpPacket2Constants.PayloadDescription.StatusRequest;
            }

            /// <summary>
            /// Splits the byte with the masks below. For 0x35: Reserved = (0x35 &amp; 0xE0)
            /// &gt;&gt; 5 = 1, bit 0x10 is set so ResponseRequired is Yes, and 0x35 &amp; 0x0F = 5,
            /// which is CommandException.
            /// </summary>
            public Action(byte action)
            {
                mReserved = (byte)((action & mReservedFieldMask) >> mReservedFieldShift);
                mResponseRequired = (HarpPacket2Constants.ResponseRequired)((((action & mResponseRequiredMask) == mResponseRequiredMask) ? 1 : 0));
                mPayloadDescription = (HarpPacket2Constants.PayloadDescription)(action & mPayloadDescriptionMask);
            }

            private byte mReserved;
            public byte Reserved
            {
                get
                {
                    return mReserved;
                }
                internal set
                {
                    mReserved = value;
                }
            }

            private HarpPacket2Constants.ResponseRequired mResponseRequired;
            public HarpPacket2Constants.ResponseRequired ResponseRequired
            {
                get
                {
                    return mResponseRequired;
                }
                internal set
                {
                    mResponseRequired = value;
                }
            }

            private HarpPacket2Constants.PayloadDescription mPayloadDescription;
            public HarpPacket2Constants.PayloadDescription PayloadDescription
            {
                get
                {
                    return mPayloadDescription;
                }
                internal set
                {
                    mPayloadDescription = value;
                }
            }

            /// <summary>
            /// Reassembles the byte from the three fields: 5 | 1 &lt;&lt; 4 | 1 &lt;&lt; 5 gives
            /// back 0x35. The round trip holds only while Reserved is at most 7 and
            /// PayloadDescription at most 15, since larger values are not masked.
            /// </summary>
            public byte AllFields
            {
                get
                {
                    return (byte)((byte)mPayloadDescription | (byte)((byte)mResponseRequired << mResponseRequiredShift) | (mReserved << mReservedFieldShift));
                }
            }

            private const byte mPayloadDescriptionMask = 0x0F;

            private const byte mResponseRequiredMask = 0x10;

            private const byte mReservedFieldMask = 0xE0;

            private const byte mResponseRequiredShift = 0x04;

            private const byte mReservedFieldShift = 0x05;
        }

        #endregion
    }

	#endregion
}
