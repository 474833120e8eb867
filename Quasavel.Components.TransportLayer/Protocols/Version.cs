namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Represents Quasavel connection management protocol version.
    /// </summary>
    public class Version
    {
        private byte mVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="Version"/> class.
        /// </summary>
        /// <param name="version">The single byte value of the version represented.</param>
        public Version(byte version)
        {
            mVersion = version;
        }

        /// <summary>
        /// Gets/sets the Major version.
        /// </summary>
        /// <value>Major version</value>
        public byte Major
        {
            get
            {
                // The high nibble is the major version and the low nibble the minor, so 0x21 is
                // shown as "2.1".
                return (byte)((mVersion >> 4) & 0x0F);
            }
            internal set
            {
                // Only the low four bits of value are kept, so a major version above 15 is
                // truncated.
                mVersion = (byte)((mVersion & 0x0F) | ((value << 4) & 0xF0));
            }
        }

        /// <summary>
        /// Gets/sets the Minor version.
        /// </summary>
        /// <value>Minor version</value>
        public byte Minor
        {
            get
            {
                return (byte)(mVersion & 0x0F);

            }
            internal set
            {
                mVersion = (byte)((mVersion & 0xF0) | (value & 0x0F));
            }
        }

        /// <summary>
        /// Gets/returns the version as a single byte.
        /// </summary>
        /// <value>Single ubyte value representing the version.</value>
        public byte MajorMinor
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
        /// Convert this object into a human readable string.
        /// </summary>
        /// <returns>N human readbale string representing this object.</returns>
        public override string ToString()
        {
            return string.Format("{0}.{1}", Major, Minor);
        }
    }
}
