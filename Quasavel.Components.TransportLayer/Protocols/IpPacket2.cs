/*
 * Represents a version-2 IP packet in memory, with header fields, a list of options and a payload.
 * Size counts every byte after the Size field: the 4 fixed header bytes, the options and the
 * payload. Example: a 10-byte payload and one option with 2 data bytes give 4 + 10 + 4 = 18.
 * OptionsLength starts at zero and grows only through AddOption, which keeps it and Size in step
 * with the option list. Setters are internal, so outside the assembly a packet is read-only.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using SD=System.Diagnostics;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class IpPacket2
    {
        /// <summary>
        /// Length is stored on its own and is not derived from Data. IpDecoder2 writes Length
        /// bytes, while OptionLength uses Data.Length, so callers keep the two equal.
        /// </summary>
        public class PacketOption
        {
            private IpPacket2Constants.Option mOption;
            private byte mLength;
            private byte[] mData;

            public IpPacket2Constants.Option Option
            {
                get { return mOption; }
                internal set { mOption = value; }
            }
            public byte Length
            {
                get { return mLength; }
                internal set { mLength = value; }
            }

            public byte[] Data
            {
                get { return mData; }
                internal set { mData = value; }
            }

            /// <summary>
            /// Two bytes for the code and length fields plus the data; it throws if Data has not
            /// been set.
            /// </summary>
            public ushort OptionLength
            {
                get { return (ushort)(2 + mData.Length); }
            }
        }

        #region Private Variables

        /// <summary>
        /// This starts at 4 (HeaderLength 6 minus SizeLength 2); the payload constructor and
        /// AddOption add to it.
        /// </summary>
        private ushort mSize;
        private TransportableProtocol mProtocol;
        private Version mVersion;

        private ushort mOptionsLength;
        private List<PacketOption> mOptions;

        private byte[] mPayload;
        #endregion //Private Variables

        public IpPacket2()
        {
            // The default packet has an empty payload, no options and LatestVersion, while
            // Protocol keeps the enum's default value.
            mSize = (ushort)(IpDecoder2.HeaderLength - IpDecoder2.SizeLength);
            mVersion = new Version(IpDecoder2.LatestVersion);
            mPayload = new byte[0];
            mOptions = new List<PacketOption>();
        }

        public IpPacket2(byte[] payload, TransportableProtocol protocol)
        {
            mSize = (ushort)(IpDecoder2.HeaderLength - IpDecoder2.SizeLength);
            mProtocol = protocol;
            mPayload = payload;
            if (mPayload != null)
                mSize += (ushort)payload.Length;
            else
                mPayload = new byte[0];
            mVersion = new Version(IpDecoder2.LatestVersion);
            mOptions = new List<PacketOption>();
        }

        #region Public Properties
        public ushort Size
        {
            get { return mSize; }
            internal set { mSize = value; }
        }
        public TransportableProtocol Protocol
        {
            get { return mProtocol; }
            internal set { mProtocol = value; }
        }
        public Version Version
        {
            get { return mVersion; }
            internal set { mVersion = value; }
        }
        public ushort OptionsLength
        {
            get { return mOptionsLength; }
        }

        public ReadOnlyCollection<IpPacket2.PacketOption> Options
        {
            get
            {
                return mOptions.AsReadOnly();
            }
        }
        /// <summary>
        /// Adds the option's full encoded size to both OptionsLength and Size, so the option must
        /// have Data set before it is added.
        /// </summary>
        internal void AddOption(IpPacket2.PacketOption option)
        {
            mOptions.Add(option);
            mOptionsLength += option.OptionLength;
            mSize += option.OptionLength;
        }

        /// <summary>
        /// The getter returns a new copy on every read, so changing the returned array never alters
        /// the packet. The setter stores the array it is given as is.
        /// </summary>
        public byte[] Payload
        {
            get
            {
                byte[] ret = new byte[mPayload.Length];
                Array.Copy(mPayload, ret, mPayload.Length);
                return ret;
            }
            internal set
            {
                mPayload = value;
            }
        }

        #endregion //Public Properties
    }
}
