/*
 * Decodes one captured frame into its protocol layers and keeps them alongside the frame's raw
 * bytes, timestamp, type text, frame id and a link to the previously decoded container. The
 * constructor reads the version byte, picks the IpDecoder or IpDecoder2 header layout, and lets
 * that header's protocol choose one transport-layer decoder. For Harp or Harp2 it decodes one more
 * layer inside. Any layer that is absent or not decoded stays null, and the read-only properties
 * return those fields directly. Protocol and HighestDecoded are derived from which fields are
 * non-null, so they show only what the constructor managed to decode.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class DecodePacketContainer
    {
        #region Private Variables

        /// <summary>
        /// Only one of mPacket (older layout) and mPacket2 (major version 3 or higher) is set for a
        /// frame; both stay null when the constructor gets null bytes.
        /// </summary>
        private IpPacket                mPacket;
        /// <summary>
        /// ConnectionDecoder.Convert returns a list, so the older layout can give several
        /// connection packets per frame, while the newer layout keeps a single ConnectionPacket2.
        /// </summary>
        private List<ConnectionPacket>  mConnectionPackets;
        private HarpPacket              mHarpPacket;
        private RegistrationPacket      mRegistrationPacket;
        private HoiPacket               mHoiPacket;

        private IpPacket2 mPacket2;
        private ConnectionPacket2       mConnectionPacket2;
        private HarpPacket2             mHarpPacket2;
        private RegistrationPacket2     mRegistrationPacket2;
        private HoiPacket2              mHoiPacket2;

        /// <summary>
        /// The caller's array is stored, not copied, so later changes the caller makes to it show
        /// through Data.
        /// </summary>
        private byte[]          mData;
        private DateTime        mTimeStamp;
        private DecodePacketContainer mPrevDecodedPacket;
        private string  mType;
        private string  mText;
        private int     mFrameID;
        #endregion //Private Variables

        internal DecodeDetailComponent mPadding;

        #region Public Methods
        /// <summary>
        /// bytes may be null, which leaves every layer null; otherwise it must hold at least four
        /// bytes, because index 3 is read for the version. Exceptions from the IP decoder or the
        /// first transport-layer decoder reach the caller. Exceptions from the Registration and Hoi
        /// decoders are swallowed.
        /// </summary>
        public DecodePacketContainer(byte[] bytes, string timeStamp, DecodePacketContainer prevPacket, string type, int fid)
        {
            mData = bytes;
            mPacket = null;
            mConnectionPackets = null;
            mHarpPacket = null;
            mRegistrationPacket = null;
            mHoiPacket = null;
            mPacket2 = null;
            mConnectionPacket2 = null;
            mHarpPacket2 = null;
            mRegistrationPacket2 = null;
            mHoiPacket2 = null;
            mPadding = null;
            if (bytes != null)
            {
                // Index 3 is the version byte in the IpDecoder2 layout (two-byte Size, one-byte
                // Protocol, then Version), and its major number decides which header decoder runs.
                Version version = new Version(bytes[3]);
                TransportableProtocol protocol;
                // This is the starting offset for the older layout; the version-3 branch replaces
                // it with IpDecoder2.HeaderLength.
                int offset = IpDecoder.HeaderLength;
                if (version.Major >= 3)
                {
                    mPacket2 = IpDecoder2.Convert(bytes);
                    protocol = mPacket2.Protocol;
                    offset = IpDecoder2.HeaderLength; //Options length is processed after protocol is known.
                }
                else
                {
                    mPacket = IpDecoder.Convert(bytes);
                    protocol = mPacket.Protocol;
                }

                switch (protocol)
                {
                    case (TransportableProtocol.Connection):
                        mConnectionPackets = ConnectionDecoder.Convert(bytes, offset);
                        break;
                    case (TransportableProtocol.Connection2):
                        mConnectionPacket2 = ConnectionProtocol2Decoder.Convert(bytes, offset);
                        break;
                    case (TransportableProtocol.Harp):
                        // The Harp header starts right after the IP header, and its own Protocol
                        // field selects the inner decoder below.
                        mHarpPacket = HarpDecoder.Convert(bytes, offset);
                        // A failure in the inner decoder is ignored, so the container still
                        // carries the IP and Harp layers; the Registration or Hoi field then stays
                        // null.
                        try
                        {
                            switch (mHarpPacket.Protocol)
                            {
                                case (HarpTransportableProtocol.Registration):
                                    // The inner packet begins HarpDecoder.PacketLength bytes after
                                    // the start of the Harp header.
                                    mRegistrationPacket = RegistrationDecoder.Convert(bytes, offset + HarpDecoder.PacketLength);
                                    break;
                                case (HarpTransportableProtocol.Hoi):
                                    mHoiPacket = HoiDecoder.Convert(bytes, offset + HarpDecoder.PacketLength);
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    case (TransportableProtocol.Harp2):
                        // This is the only place that adds the IP options length, so the Harp2
                        // header is read after the fixed IP header and its options. It needs
                        // mPacket2, which only the version-3 branch sets.
                        mHarpPacket2 = HarpDecoder2.Convert(bytes, offset + mPacket2.OptionsLength);
                        // With an incompatible Harp2 version only the Harp2 header is kept, so
                        // HighestDecoded reports "Harp2".
                        if (HarpDecoder2.IsCompatible(mHarpPacket2.Version) == true)
                        {
                            try
                            {
                                switch (mHarpPacket2.Protocol)
                                {
                                    case (HarpTransportableProtocol.Registration2):
                                        mRegistrationPacket2 = RegistrationDecoder2.Convert(bytes, offset + HarpDecoder2.PacketLength + mHarpPacket2.OptionsLength, null);
                                        break;
                                    case (HarpTransportableProtocol.Hoi2):
                                        mHoiPacket2 = HoiDecoder2.Convert(bytes, offset + HarpDecoder2.PacketLength + mHarpPacket2.OptionsLength, null);
                                        break;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                }
            }

            //TryParse avoids an exception on timestamps that cannot be parsed.
            DateTime.TryParse(timeStamp, out mTimeStamp);
            // The reference is stored as given; when callers pass the previous container each
            // time, following PrevDecodedPacket walks back through earlier frames.
            mPrevDecodedPacket = prevPacket;
            mType = type;
            mFrameID = fid;
        }

        #endregion //Public Methods

        #region Public Properties

        /// <summary>
        /// Returns the older header's protocol when present, otherwise the newer header's, and
        /// Invalid when the constructor got null bytes.
        /// </summary>
        public TransportableProtocol Protocol
        {
            get
            {
                if (mPacket != null)
                    return mPacket.Protocol;
                else if (mPacket2 != null)
                    return mPacket2.Protocol;

                return TransportableProtocol.Invalid;
            }
        }

        public IpPacket Packet
        {
            get { return mPacket; }
        }

        public IpPacket2 Packet2
        {
            get { return mPacket2; }
        }

        public List<ConnectionPacket> ConnectionPackets
        {
            get { return mConnectionPackets; }
        }

        public ConnectionPacket2 ConnectionPackets2
        {
            get { return mConnectionPacket2; }
        }
        public HarpPacket HarpPacket
        {
            get { return mHarpPacket; }
        }

        public HarpPacket2 HarpPacket2
        {
            get { return mHarpPacket2; }
        }
        public RegistrationPacket RegistrationPacket
        {
            get { return mRegistrationPacket; }
        }

        public RegistrationPacket2 RegistrationPacket2
        {
            get { return mRegistrationPacket2; }
        }
        public HoiPacket HoiPacket
        {
            get { return mHoiPacket; }
        }

        public HoiPacket2 HoiPacket2
        {
            get { return mHoiPacket2; }
        }

        public byte[] Data
        {
            get { return mData; }
        }

        /// <summary>
        /// Holds DateTime.MinValue when the constructor's timestamp string could not be parsed,
        /// because TryParse writes that value on failure.
        /// </summary>
        public DateTime TimeStamp
        {
            get { return mTimeStamp; }
        }

        public DecodePacketContainer PrevDecodedPacket
        {
            get { return mPrevDecodedPacket; }
        }
        public string Type
        {
            get { return mType; }
        }

        public int FrameID
        {
            get { return mFrameID; }
        }

        /// <summary>
        /// This is the only settable property; the constructor never assigns it, so it stays null
        /// until a caller sets it.
        /// </summary>
        public string Text
        {
            set { mText = value; }
            get { return mText; }
        }

        /// <summary>
        /// Checks the innermost layers first, so the first non-null field names the deepest layer
        /// decoded. For example, a Harp2 frame whose Hoi2 payload failed to decode returns "Harp2".
        /// A frame built from null bytes returns an empty string.
        /// </summary>
        public string HighestDecoded
        {
            get
            {
                if (mHoiPacket != null)
                    return "Hoi";
                if (mHoiPacket2 != null)
                    return "Hoi2";
                if (mRegistrationPacket != null)
                    return "Harp Registration";
                if (mRegistrationPacket2 != null)
                    return "Harp Registration2";
                if (mHarpPacket != null)
                    return "Harp";
                if (mHarpPacket2 != null)
                    return "Harp2";
                if (mConnectionPackets != null)
                    return "Connection";
                if (mConnectionPacket2 != null)
                    return "Connection2";
                if (mPacket2 != null)
                    return "IP2";
                if (mPacket != null)
                    return "IP";
                
                return string.Empty;
            }
        }

        #endregion //Public Properties
    }
}
