using System;
using System.Text;
using System.Drawing;
using System.Globalization;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// This class maps a Harp address into a tree structure.
    /// </summary>
    public class HarpAddress
    {

        //--------------
        // private vars
        //--------------



        /// <summary>
        /// Array containing the components of the address.
        /// Use the three indeces below to specifically access the three
        /// components of an address: moduleID, nodeID, objectID.
        /// Access any through the address's property getter and setters.
        /// </summary>
        private ushort[] mAddress = new ushort[HarpAddressSize / ObjectComponentSize];
        /// <summary>
        /// Index for ModuleID.
        /// </summary>
        private const byte mModuleIdIndex = 0;
        /// <summary>
        /// Index for NodeID.
        /// </summary>
        private const byte mNodeIdIndex = 1;
        /// <summary>
        /// Index for ObjectID.
        /// </summary>
        private const byte mObjectIdIndex = 2;
        /// <summary>
        /// Max size of object component
        /// 2 bytes.
        /// </summary>
        static private ushort ObjectComponentSize = 2;
        /// <summary>
        /// Total address size.
        /// 3 uint16 fields.
        /// </summary>
        static private ushort HarpAddressSize = 6;

        //------------------
        // public properties
        //------------------
          
        /// <summary>
        /// Constructor.
        /// </summary>
        public HarpAddress()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public HarpAddress(ushort moduleID,
                           ushort nodeID,
                           ushort objectID)
        {
            ModuleID = moduleID;
            NodeID = nodeID;
            ObjectID = objectID;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public HarpAddress(string address)
        {
            // Hex prefixes are stripped first so Convert.ToUInt16 with base 16 receives bare
            // digits; "0x8000.0x0017.0xA123" becomes "8000.0017.A123".
            address = address.Replace("0x", "");
            address = address.Replace("0X", "");

            // Fewer than three dot-separated parts throws IndexOutOfRangeException, and any extra
            // parts after the third are ignored. A component above FFFF throws OverflowException.
            string[] components = address.Split('.');
            ModuleID = Convert.ToUInt16(components[0], 16);
            NodeID = Convert.ToUInt16(components[1], 16);
            ObjectID = Convert.ToUInt16(components[2], 16);
        }

        public ushort ModuleID
        {
            get { return mAddress[mModuleIdIndex]; }
            set { mAddress[mModuleIdIndex] = value; }
        }

        public ushort NodeID
        {
            get { return mAddress[mNodeIdIndex]; }
            set { mAddress[mNodeIdIndex] = value; }
        }

        public ushort ObjectID
        {
            get { return mAddress[mObjectIdIndex]; }
            set { mAddress[mObjectIdIndex] = value; }
        }

        /// <summary>
        /// Gets the total size of the address, which is three 
        /// objects of the same size.
        /// </summary>
        internal static ushort Size
        {
            get
            {
                return HarpAddressSize;
            }

        }

        /// <summary>
        /// Get bytes representing the address to avoid casting.
        /// </summary>
        /// <returns></returns>
        internal virtual byte[] GetBytes()
        {
            // Allocate array to be returned
            byte[] temp = new byte[Size];

            // Copy address components
            for (int i = 0; i < mAddress.Length; i++)
            {
                // BitConverter writes each component in the host byte order, which is
                // little-endian on the Windows platforms this runs on, so 0x8000 becomes the bytes
                // 00 80.
                byte[] addressBytes = BitConverter.GetBytes(mAddress[i]);
                // Each component lands at i * 2, giving moduleID at bytes 0-1, nodeID at bytes 2-3
                // and objectID at bytes 4-5.
                Array.Copy(addressBytes, 0, temp, i * ObjectComponentSize, addressBytes.Length);
            }

            return temp;
        }

        /// <summary>
        /// Set the data with the same layout as GetBytes will generate.
        /// </summary>
        internal int SetData(byte[] data, int offset)
        {
            // Test arguments
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            // This checks only that the bytes remaining after offset can hold the six address
            // bytes; a negative offset is not rejected here.
            if ((data.Length - offset) < Size)
            {
                throw new ArgumentException("\"data\" is not of the correct size", "data");
            }

            // Copy address components
            for (int i = 0; i < mAddress.Length; i++)
            {
                // Components are read back in the same order and at the same two-byte spacing that
                // GetBytes writes them.
                ProtocolBitConverter.BytesToUInt16(out mAddress[i], data, offset + i * ObjectComponentSize);
            }

            // The return value is the number of bytes consumed, so callers can advance their read
            // offset by it.
            return Size;
        }

        /// <summary>
        /// Try parsing the address.
        /// usually a string like 0x8000.0x0017.0xA123
        /// </summary>
        public bool TryParse(string address)
        {
            // Unlike the string constructor, only the lowercase "0x" prefix is removed here, so
            // "0X8000" leaves an X in the text and parsing fails.
            string proccessedAddress = address.Replace("0x", string.Empty);
            string[] dotSeparators = proccessedAddress.Split('.');

            if (dotSeparators.Length != 3)
            {
                return false;
            }

            bool error = false;
            ushort moduleID;
            ushort nodeID;
            ushort objectID;

            // All three parts are always attempted and the failures are OR-ed together, so a
            // single bad part fails the whole address.
            error |= !ProtocolBitConverter.TryParse(dotSeparators[0], NumberStyles.HexNumber, out moduleID);
            error |= !ProtocolBitConverter.TryParse(dotSeparators[1], NumberStyles.HexNumber, out nodeID);
            error |= !ProtocolBitConverter.TryParse(dotSeparators[2], NumberStyles.HexNumber, out objectID);

            // Check for errors
            if (error)
            {
                // On any failure the address is reset to 0.0.0 rather than left partly updated.
                this.ModuleID = 0;
                this.NodeID = 0;
                this.ObjectID = 0;

                return false;
            }
            else
            {
                this.ModuleID = moduleID;
                this.NodeID = nodeID;
                this.ObjectID = objectID;

                return true;
            }
        }

        /// <summary>
        /// String representation of the address.
        /// </summary>
        public override string ToString()
        {
            // Each component is padded to four uppercase hex digits, so 0x17 prints as 0x0017.
            // This output parses back with both TryParse and the string constructor.
            return string.Format(
                "0x{0}.0x{1}.0x{2}",
                string.Format(CultureInfo.InvariantCulture, "{0:X4}", ModuleID),
                string.Format(CultureInfo.InvariantCulture, "{0:X4}", NodeID),
                string.Format(CultureInfo.InvariantCulture, "{0:X4}", ObjectID));
        }

        /// <summary>
        /// Comparison.
        /// </summary>
        public bool IsEqual(HarpAddress address)
        {
            // The argument must not be null; no null check is made before its properties are read.
            return ModuleID == address.ModuleID && NodeID == address.NodeID && ObjectID == address.ObjectID;
        }
    }
}
