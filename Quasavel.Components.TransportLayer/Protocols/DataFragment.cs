/*
 * Wraps one typed value as a protocol fragment: a four-byte header holding a format byte, a flags
 * byte and a 16-bit payload length, then the payload, then an optional zero pad byte that keeps
 * the payload length even. One constructor builds a fragment from a CLR value, taking the format
 * from Parameter.GetType and the payload length from the value's runtime type. The other
 * constructor parses a fragment out of a byte buffer at an offset and rebuilds the value from its
 * format. GetBytes writes that same layout back out. The newProtocols switch sizes bools at one
 * byte each when true and two bytes each when false, and both ends must use the same setting.
 */
using System;
using System.Globalization;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Its fields are set only by the two constructors and by the IsPadded setter; the serializing
    /// and formatting members only read them.
    /// </summary>
    public class DataFragment
    {
        /// <summary>
        /// Values of the header's flags byte. Only Padded is tested in this class; Unused6 and
        /// Unused7 share the numeric values of Padded and Unused2.
        /// </summary>
        [Flags]
        public enum BitField
        {
            None = 0,
            Padded = 1,
            Unused2 = 2,
            Unused3 = 4,
            Unused4 = 0x10,
            Unused5 = 0x10000,
            Unused6 = 1,
            Unused7 = 2,
        };

        /// <summary>
        /// Byte offsets inside the header: format at 0, flags at 1, the 16-bit length at 2 and 3,
        /// and the payload from 4.
        /// </summary>
        private const int FormatPosition = 0;
        private const int FlagsPosition = 1;
        internal const int LengthPosition = 2;
        private const int DataPosition = 4;
        /// <summary>
        /// Equals DataPosition, so the header is exactly the bytes before the payload; the parsing
        /// constructor rejects buffers with fewer than this many bytes past the offset.
        /// </summary>
        internal static readonly UInt16 HeaderSize = 4;

        /// <summary>
        /// Wire format of the held value; it also selects the decode, serialize and formatting
        /// branches.
        /// </summary>
        private Parameter.ParameterTypes mFormat;
        private BitField mFlags;
        /// <summary>
        /// Payload byte count as carried in the header, including the pad byte when Padded is set,
        /// excluding the header itself.
        /// </summary>
        private UInt16 mLength;
        /// <summary>
        /// The value as a boxed scalar, an array, a string or an HcResult, depending on mFormat;
        /// null when the constructor was given null or the parsed format is unknown.
        /// </summary>
        private object mFragmentData;


        /// <summary>
        /// Scalars use their size, arrays use element count times element size, and strings use
        /// their character count plus one for the zero byte GetBytes appends. Bools take one byte
        /// each with newProtocols and two without. A type matched by no branch keeps length zero.
        /// mLength is 16 bits, so a payload is described correctly only up to 65535 bytes.
        /// </summary>
        public DataFragment(object data, bool newProtocols)
        {

            // Runs before the null check, so a null value still gets a format from
            // Parameter.GetType.
            mFormat = Parameter.GetType(data);

            Type dataType = (data != null) ? data.GetType() : null;

            mFragmentData = data;

            // A null value leaves the length at zero and the flags at None, so no padding is
            // added.
            if (data == null)
                return;

            // For example, true with newProtocols gives 1, which is padded below to 2; without
            // newProtocols it gives 2 and no padding.
            if (dataType == typeof(bool))
            {
                if (newProtocols)
                {
                    mLength = 1; //sizeof(byte)
                }
                else
                {
                    mLength = 2; //sizeof(ushort)
                }
            }
            else if (dataType == typeof(byte))
                mLength = 1;
            else if (dataType == typeof(UInt16))
                mLength = 2;
            else if (dataType == typeof(UInt32))
                mLength = 4;
            else if (dataType == typeof(UInt64))
                mLength = 8;
            else if (dataType == typeof(sbyte))
                mLength = 1;
            else if (dataType == typeof(Int16))
                mLength = 2;
            else if (dataType == typeof(Int32))
                mLength = 4;
            else if (dataType == typeof(Int64))
                mLength = 8;
            else if (dataType == typeof(string))
                mLength = (UInt16)((data as string).Length + 1);
            else if (dataType == typeof(HcResult))
                mLength = 2;
            else if (dataType == typeof(byte[]))
                mLength = (UInt16)(data as byte[]).Length;
            else if (dataType == typeof(bool[]))
            {
                // For example, five bools take 5 bytes with newProtocols, padded to 6, or 10 bytes
                // without.
                if (newProtocols)
                {
                    mLength = (UInt16)((data as bool[]).Length); //sizeof(byte)
                }
                else
                {
                    mLength = (UInt16)((data as bool[]).Length * 2); //sizeof(ushort)
                }
            }
            else if (dataType == typeof(sbyte[]))
                mLength = (UInt16)(data as sbyte[]).Length;
            else if (dataType == typeof(Int16[]))
                mLength = (UInt16)((data as Int16[]).Length * 2);
            else if (dataType == typeof(UInt16[]))
                mLength = (UInt16)((data as UInt16[]).Length * 2);
            else if (dataType == typeof(Int32[]))
                mLength = (UInt16)((data as Int32[]).Length * 4);
            else if (dataType == typeof(UInt32[]))
                mLength = (UInt16)((data as UInt32[]).Length * 4);

            // Odd payloads are marked Padded so a zero byte can be appended. For example, the
            // string "ab" needs 3 bytes (two characters plus the terminator), so it is padded.
            mFlags = (mLength % 2 == 1) ? BitField.Padded : BitField.None;

            // The pad byte is counted in the stored length, so "ab" ends up with length 4. Even
            // lengths, such as Int16 values or Int32 arrays, are never padded.
            if (IsPadded)
                mLength ++;
        }

        /// <summary>
        /// Parses a fragment that starts at offset in data. The header is read first, the declared
        /// payload length is checked against the bytes left in the buffer, and the payload is then
        /// decoded by format. A flagged pad byte stays counted in Length but is dropped from byte,
        /// sbyte, bool array and string payloads. newProtocols must match the sender's setting,
        /// because it decides how bool array lengths are read.
        /// </summary>
        internal DataFragment(byte[] data, int offset, bool newProtocols)
        {
            byte temp = 0;

            // Test arguments
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            // At least HeaderSize bytes must remain from offset onward; for example, a 10-byte
            // buffer accepts offsets 0 to 6.
            if (offset < 0 || offset > data.Length || (data.Length - offset) < HeaderSize)
            {
                throw new ArgumentException("\"data\" is not of the correct size", "data");
            }

            // Format and flags are raw bytes cast straight to their enums, so unknown values pass
            // through here and reach the default branch below.
            ProtocolBitConverter.BytesToUInt8(out temp, data, offset + FormatPosition);
            mFormat = (Parameter.ParameterTypes)temp;
            ProtocolBitConverter.BytesToUInt8(out temp, data, offset + FlagsPosition);
            mFlags = (BitField)(temp);
            // The 16-bit length is read with ProtocolBitConverter, which also decodes every
            // payload value below.
            ProtocolBitConverter.BytesToUInt16(out mLength, data, offset + LengthPosition);

            // The whole declared payload must fit in the buffer; for example, offset 2 in a
            // 12-byte buffer leaves 6 payload bytes, so a length of 8 is rejected.
            if ((data.Length - offset - DataPosition) < mLength)
            {
                throw new ArgumentException("\"data\" is not of the correct size", "data");
            }
            // A padded fragment must contain at least the pad byte, so the pad decrements for byte
            // arrays and strings below never go negative.
            if (IsPadded && mLength == 0)
            {
                throw new ArgumentException("\"data\" contains an invalid fragment length", "data");
            }

            UInt16 tempU16 = 0;
            switch (mFormat)
            {
                // Scalars are read from the payload start; the pad byte after a one-byte value is
                // not read.
                case Parameter.ParameterTypes.Int8Bit:
                    sbyte value = 0;
                    ProtocolBitConverter.BytesToInt8(out value, data, offset + DataPosition);
                    mFragmentData = (sbyte)value;
                    break;
                case Parameter.ParameterTypes.UInt8Bit:
                    byte uValue = 0;
                    ProtocolBitConverter.BytesToUInt8(out uValue, data, offset + DataPosition);
                    mFragmentData = (byte)uValue;
                    break;
                // The pad byte is not part of the array: a 3-element array arrives with length 4
                // and Padded set, and is read back as 3 elements.
                case Parameter.ParameterTypes.Int8Array:
                    int length = mLength;
                    if (IsPadded)
                        --length;
                    sbyte[] ints = new sbyte[length];
                    ProtocolBitConverter.BytesToSBytes(ints, 0, data, offset + DataPosition, length);
                    mFragmentData = ints;
                    break;
                case Parameter.ParameterTypes.UInt8Array:
                    int lengthInBytes = mLength;
                    if (IsPadded)
                        --lengthInBytes;
                    byte[] uints = new byte[lengthInBytes];
                    ProtocolBitConverter.BytesToBytes(uints, 0, data, offset + DataPosition, lengthInBytes);
                    mFragmentData = uints;
                    break;
                case Parameter.ParameterTypes.Int16Bit:
                    Int16 value16 = 0;
                    ProtocolBitConverter.BytesToInt16(out value16, data, offset + DataPosition);
                    mFragmentData = (Int16)value16;
                    break;
                case Parameter.ParameterTypes.UInt16Bit:
                    tempU16 = 0;
                    ProtocolBitConverter.BytesToUInt16(out tempU16, data, offset + DataPosition);
                    mFragmentData = (UInt16)tempU16;
                    break;
                // 16- and 32-bit arrays are sized by dividing the length by the element size. The
                // value constructor never pads them, because their lengths are always even.
                case Parameter.ParameterTypes.Int16Array:
                    Int16[] ints16 = new Int16[mLength / 2];
                    ProtocolBitConverter.BytesToInt16Array(ints16, 0, data, offset + DataPosition, mLength / 2);
                    mFragmentData = ints16;
                    break;
                case Parameter.ParameterTypes.UInt16Array:
                    UInt16[] uints16 = new UInt16[mLength / 2];
                    ProtocolBitConverter.BytesToUInt16Array(uints16, 0, data, offset + DataPosition, mLength / 2);
                    mFragmentData = uints16;
                    break;
                case Parameter.ParameterTypes.Int32Bit:
                    int value32 = 0;
                    ProtocolBitConverter.BytesToInt32(out value32, data, offset + DataPosition);
                    mFragmentData = value32;
                    break;
                case Parameter.ParameterTypes.UInt32Bit:
                    uint uValue32 = 0;
                    ProtocolBitConverter.BytesToUInt32(out uValue32, data, offset + DataPosition);
                    mFragmentData = uValue32;
                    break;
                case Parameter.ParameterTypes.Int32Array:
                    int[] ints32 = new int[mLength / 4];
                    ProtocolBitConverter.BytesToInt32Array(ints32, 0, data, offset + DataPosition, mLength / 4);
                    mFragmentData = ints32;
                    break;
                case Parameter.ParameterTypes.UInt32Array:
                    uint[] uints32 = new uint[mLength / 4];
                    ProtocolBitConverter.BytesToUInt32Array(uints32, 0, data, offset + DataPosition, mLength / 4);
                    mFragmentData = uints32;
                    break;
                case Parameter.ParameterTypes.Bool:
                    bool boolValue = false;
                    ProtocolBitConverter.BytesToBool(out boolValue, data, offset + DataPosition);
                    mFragmentData = boolValue;
                    break;
                case Parameter.ParameterTypes.BoolArray:
                    int length2 = mLength;
                    // Without newProtocols each bool takes two bytes, so the element count is half
                    // the length; for example, length 6 gives 3 bools.
                    if (!newProtocols)
                    {
                        length2 = mLength/2;
                    }

                    // With newProtocols, five bools arrive as length 6 with Padded set and give 6
                    // - 1 = 5 elements.
                    if (IsPadded)
                        --length2;

                    // Stops a negative array size. For example, length 1 with Padded set and
                    // without newProtocols gives 1 / 2 - 1 = -1, which is rejected here.
                    if (length2 < 0)
                    {
                        throw new ArgumentException("\"data\" contains an invalid fragment length", "data");
                    }

                    bool[] boolsU8 = new bool[length2];
                    ProtocolBitConverter.BytesToBoolArray(boolsU8, 0, data, offset + DataPosition, length2, newProtocols);
                    mFragmentData = boolsU8;
                    break;
                // The payload holds the characters, one terminating zero and possibly a pad byte;
                // both trailing bytes are left out of the decoded text.
                case Parameter.ParameterTypes.String:
                    string value2 = string.Empty;
                    int count = mLength;

                    //don't count the padding character at the end
                    if (IsPadded)
                        --count;

                    // An unpadded length of 0, or a padded length of 1 (only the pad), gives count
                    // 0 and an empty string. This also keeps GetString from being called with a
                    // count of -1.
                    if (count == 0)
                    {
                        mFragmentData = string.Empty;
                        break;
                    }

                    // count - 1 drops the terminator. For example, "ab" arrives as length 4 with
                    // Padded set, count becomes 3, and two ASCII characters are decoded.
                    mFragmentData = Encoding.ASCII.GetString(data, offset + DataPosition, count - 1);

                    break;
                // HcResult travels as a 16-bit value and is cast back after reading.
                case Parameter.ParameterTypes.HcResult:
                    tempU16 = 0;
                    ProtocolBitConverter.BytesToUInt16(out tempU16, data, offset + DataPosition);
                    mFragmentData = (HcResult)tempU16;
                    break;
                // Unknown formats keep their header fields but hold a null value, and GetBytes
                // returns null for them.
                default:
                    mFragmentData = null;
                    break;
            }
        }

        internal UInt16 Length
        {
            get
            {
                return mLength;
            }
        }

        internal BitField Flags
        {
            get
            {
                return mFlags;
            }
        }

        public Parameter.ParameterTypes Format
        {
            get
            {
                return mFormat;
            }
        }

        public object FragmentData
        {
            get
            {
                return mFragmentData;
            }
        }

        /// <summary>
        /// Arrays render as "[...]". Signed scalars, strings, bools and HcResult use their own
        /// ToString. Unsigned scalars render as uppercase hex with a trailing space, so byte 171
        /// gives "AB ". Any format not listed gives an empty string.
        /// </summary>
        public override string ToString()
        {
            string value = string.Empty;

            switch (mFormat)
            {
                case Parameter.ParameterTypes.UInt8Array:
                case Parameter.ParameterTypes.Int8Array:
                case Parameter.ParameterTypes.Int16Array:
                case Parameter.ParameterTypes.UInt16Array:
                case Parameter.ParameterTypes.Int32Array:
                case Parameter.ParameterTypes.UInt32Array:
                case Parameter.ParameterTypes.BoolArray:
                    value = "[...]";

                    break;
                case Parameter.ParameterTypes.Int8Bit:
                case Parameter.ParameterTypes.Int16Bit:
                case Parameter.ParameterTypes.Int32Bit:
                case Parameter.ParameterTypes.String:
                case Parameter.ParameterTypes.Bool:
                case Parameter.ParameterTypes.HcResult:
                    value = mFragmentData.ToString();
                    break;
                case Parameter.ParameterTypes.UInt8Bit:
                    value = string.Format(CultureInfo.InvariantCulture, "{0:X2} ", mFragmentData);
                    break;
                case Parameter.ParameterTypes.UInt16Bit:
                    value = string.Format(CultureInfo.InvariantCulture, "{0:X4} ", mFragmentData);
                    break;
                case Parameter.ParameterTypes.UInt32Bit:
                    value = string.Format(CultureInfo.InvariantCulture, "{0:X8} ", mFragmentData);
                    break;
            }

            return value;

        }

        /// <summary>
        /// Same as ToString, but the same are pointers to arrays are
        /// prinited rather than the data.
        /// </summary>
        /// <returns>String representation of the fragment.</returns>
        internal string DecodeToString()
        {
            // Unlike ToString, this shows unsigned scalars in decimal.
            string value = string.Empty;

            switch (mFormat)
            {
                case Parameter.ParameterTypes.UInt8Array:
                case Parameter.ParameterTypes.Int8Array:
                case Parameter.ParameterTypes.Int16Array:
                case Parameter.ParameterTypes.UInt16Array:
                case Parameter.ParameterTypes.Int32Array:
                case Parameter.ParameterTypes.UInt32Array:
                case Parameter.ParameterTypes.BoolArray:
                    value = "[...]";

                    break;
                case Parameter.ParameterTypes.Int8Bit:
                case Parameter.ParameterTypes.Int16Bit:
                case Parameter.ParameterTypes.Int32Bit:
                case Parameter.ParameterTypes.UInt8Bit:
                case Parameter.ParameterTypes.UInt16Bit:
                case Parameter.ParameterTypes.UInt32Bit:
                case Parameter.ParameterTypes.String:
                case Parameter.ParameterTypes.Bool:
                case Parameter.ParameterTypes.HcResult:
                    value = mFragmentData.ToString();
                    break;
            }

            // For example, a fragment built from byte 171 gives "2, UInt8Bit, 171", because its
            // padded length is 2.
            return string.Format(CultureInfo.InvariantCulture, "{0}, {1}, {2}", mLength, mFormat.ToString(), value);
        }

        /// <summary>
        /// Print the array specifically (either hex or decimal) and the 
        /// length.
        /// </summary>
        /// <param name="hex"></param>
        /// <param name="newProtocols"></param>
        /// <returns></returns>
        internal string ArrayAsString(bool hex, bool newProtocols)
        {
            // Lists every element of an array fragment, in hex with a 0x prefix or in decimal,
            // after the format name and a count. The count is Length divided by the element size,
            // not the array's length, so a padded byte array shows one more than it holds: bytes
            // 1, 2, 3 in hex give "UInt8Array[4], [0x01, 0x02, 0x03]". Non-array formats give the
            // format name, a count of 0 and no list.
            string value = string.Empty;
            int length = 0;

            switch (mFormat)
            {
                case Parameter.ParameterTypes.Int8Array:
                    length = mLength / sizeof(SByte);
                    SByte[] values8 = (SByte[])mFragmentData;
                    value = "[";
                    for (int i = 0; i < values8.Length; i++)
                    {
                        if (hex)
                        {
                            // Negative values print as their two's-complement byte, so -1 gives
                            // 0xFF.
                            value += "0x" + values8[i].ToString("X2");
                        }
                        else
                        {
                            value += values8[i].ToString(string.Empty);
                        }

                        if (i + 1 < values8.Length)
                        {
                            value += ", ";
                        }
                    }
                    value += "]";
                    break;
                case Parameter.ParameterTypes.UInt8Array: // Byte
                    length = mLength / sizeof(Byte);
                    Byte[] uvalues8 = (Byte[])mFragmentData;
                    value = "[";
                    for (int i = 0; i < uvalues8.Length; i++)
                    {
                        if (hex)
                        {
                            value += "0x" + uvalues8[i].ToString("X2");
                        }
                        else
                        {
                            value += uvalues8[i].ToString(string.Empty);
                        }

                        if (i + 1 < uvalues8.Length)
                        {
                            value += ", ";
                        }
                    }
                    value += "]";
                    break;
                case Parameter.ParameterTypes.Int16Array:
                    length = mLength / sizeof(Int16);
                    Int16[] values16 = (Int16[])mFragmentData;
                    value = "[";
                    for (int i = 0; i < values16.Length; i++)
                    {
                        if (hex)
                        {
                            value += "0x" + values16[i].ToString("X4");
                        }
                        else
                        {
                            value += values16[i].ToString(string.Empty);
                        }

                        if (i + 1 < values16.Length)
                        {
                            value += ", ";
                        }
                    }
                    value += "]";
                    break;
                case Parameter.ParameterTypes.UInt16Array:
                    length = mLength / sizeof(UInt16);
                    UInt16[] uvalues16 = (UInt16[])mFragmentData;
                    value = "[";
                    for (int i = 0; i < uvalues16.Length; i++)
                    {
                        if (hex)
                        {
                            value += "0x" + uvalues16[i].ToString("X4");
                        }
                        else
                        {
                            value += uvalues16[i].ToString(string.Empty);
                        }

                        if (i + 1 < uvalues16.Length)
                        {
                            value += ", ";
                        }
                    }
                    value += "]";
                    break;
                case Parameter.ParameterTypes.Int32Array:
                    length = mLength / sizeof(Int32);
                    Int32[] values32 = (Int32[])mFragmentData;
                    value = "[";
                    for (int i = 0; i < values32.Length; i++)
                    {
                        if (hex)
                        {
                            value += "0x" + values32[i].ToString("X8");
                        }
                        else
                        {
                            value += values32[i].ToString(string.Empty);
                        }

                        if (i + 1 < values32.Length)
                        {
                            value += ", ";
                        }
                    }
                    value += "]";
                    break;
                case Parameter.ParameterTypes.UInt32Array:
                    length = mLength / sizeof(UInt32);
                    UInt32[] uvalues32 = (UInt32[])mFragmentData;
                    value = "[";
                    for (int i = 0; i < uvalues32.Length; i++)
                    {
                        if (hex)
                        {
                            value += "0x" + uvalues32[i].ToString("X8");
                        }
                        else
                        {
                            value += uvalues32[i].ToString(string.Empty);
                        }

                        if (i + 1 < uvalues32.Length)
                        {
                            value += ", ";
                        }
                    }
                    value += "]";
                    break;
                // Bools print as their wire bytes, not as true or false: 0x01 or 0x00 with
                // newProtocols, and with an extra 00 byte without it, such as 0x0100.
                case Parameter.ParameterTypes.BoolArray:
                    if (newProtocols)
                    {
                        length = mLength;
                    }
                    else
                    {
                        length = mLength / 2;
                    }
                    
                    bool[] bvalues = (bool[])mFragmentData;
                    value = "[";
                    for (int i = 0; i < bvalues.Length; i++)
                    {
                        if (bvalues[i])
                        {
                            value = value + "0x01";

                        }
                        else
                        {
                            value = value + "0x00";

                        }

                        if (!newProtocols)
                        {
                            value = value + "00";
                        }
                        
                        if (i + 1 < bvalues.Length)
                        {
                            value += ", ";

                            // With newProtocols, items are separated by a comma and three spaces,
                            // and two spaces come before the closing bracket: true, false gives
                            // "[0x01,   0x00  ]". Without newProtocols the same array gives
                            // "[0x0100, 0x0000]".
                            if (newProtocols)
                            {
                                value += "  ";
                            }
                        }
                    }

                    if (newProtocols)
                    {
                        value += "  ";
                    }
                    value += "]";
                    break;
            }

            // The result has the shape Format[count], list.
            return string.Format(CultureInfo.InvariantCulture, "{0}[{1}], {2}", mFormat.ToString(), length,value);
        }

        /// <summary>
        /// Return an array of bytes representing the fragment.
        /// </summary>
        internal Byte[] GetBytes(bool newProtocols)
        {
            // Writes the format byte, the flags byte, the two length bytes, the payload, then a
            // zero pad byte when Padded is set. This is the layout the parsing constructor reads.
            // The length is taken from the header field, not recomputed from the payload, and
            // BitConverter writes it in the host's byte order.
            Byte[] length = BitConverter.GetBytes(Length);
            Byte[] format = new Byte[] {(byte)(Parameter.ParameterTypes)Format};
            Byte[] flags = new Byte[] {(byte)Flags};
            Byte[] value;

            switch (Format)
            {
                // Without newProtocols a bool takes two bytes: the value in the first and zero in
                // the second, matching the length of 2 the value constructor sets.
                case Parameter.ParameterTypes.Bool:
                    if (newProtocols)
                    {
                        value = new Byte[]{ BitConverter.GetBytes((bool)FragmentData)[0] };
                    }
                    else
                    {
                        value = new Byte[2]; //2 to make it sizeof(USHORT)
                        value[0] = BitConverter.GetBytes((bool)FragmentData)[0];
                    }
                    break;
                // Each bool becomes one byte with newProtocols or two bytes without, as laid out
                // by FromBoolArrayToUInt8Array.
                case Parameter.ParameterTypes.BoolArray:
                    length = BitConverter.GetBytes(Length);
                    value = FromBoolArrayToUInt8Array(FragmentData as bool[], newProtocols);
                    break;
                case Parameter.ParameterTypes.Int8Bit:
                    // The cast to byte keeps the bit pattern, so -1 is written as 0xFF.
                    sbyte test = (sbyte)FragmentData;
                    value = new Byte[]{(byte)test};
                    break;
                case Parameter.ParameterTypes.UInt8Bit:
                    value = new Byte[]{(byte)FragmentData};
                    break;
                case Parameter.ParameterTypes.Int8Array:
                    Byte[] tempArray = new Byte[((sbyte[])FragmentData).Length];
                    for (int i = 0; i < tempArray.Length; i++)
                        tempArray[i] = (byte)((sbyte[])FragmentData)[i];
                    value = tempArray;
                    break;
                case Parameter.ParameterTypes.UInt8Array:
                    // The fragment's own array is the payload; it is copied into the result below.
                    value = (byte[])FragmentData;
                    break;
                case Parameter.ParameterTypes.Int16Bit:
                    value = BitConverter.GetBytes((Int16)FragmentData);
                    break;
                case Parameter.ParameterTypes.UInt16Bit:
                    value = BitConverter.GetBytes((UInt16)FragmentData);
                    break;
                case Parameter.ParameterTypes.Int16Array:
                    value = FromInt16ArrayToUInt8Array(FragmentData as Int16[]);
                    break;
                case Parameter.ParameterTypes.UInt16Array:
                    value = FromUInt16ArrayToUInt8Array(FragmentData as UInt16[]);
                    break;
                case Parameter.ParameterTypes.Int32Bit:
                    value = BitConverter.GetBytes((Int32)FragmentData);
                    break;
                case Parameter.ParameterTypes.UInt32Bit:
                    value = BitConverter.GetBytes((UInt32)FragmentData);
                    break;
                case Parameter.ParameterTypes.Int32Array:
                    value = FromInt32ArrayToUInt8Array(FragmentData as Int32[]);
                    break;
                case Parameter.ParameterTypes.UInt32Array:
                    value = FromUInt32ArrayToUInt8Array(FragmentData as UInt32[]);
                    break;
                case Parameter.ParameterTypes.HcResult:
                    value = BitConverter.GetBytes((UInt16)FragmentData);
                    break;
                // The payload is the ASCII bytes plus one more slot, which stays zero as the
                // terminator. Encoding.ASCII writes characters outside ASCII as '?'.
                case Parameter.ParameterTypes.String:
                    string placeholder = (string)FragmentData + "\0";
                    byte[] valueData = Encoding.ASCII.GetBytes((string)FragmentData);
                    value = new Byte[valueData.Length + 1];
                    for (int i = 0; i < valueData.Length; i++)
                        value.SetValue(valueData[i], i);
                    break;
                // Formats with no serializer, including any unknown parsed format, produce no
                // bytes at all.
                default:
                    return null;
            }

            // Stays empty unless Padded is set, so the total size is 4 plus the payload, plus 1
            // when padded.
            Byte[] padFieldBytes = new Byte[0];

            if (IsPadded)
            {
                Byte[] padField = { 0x00 };
                padFieldBytes = padField;
            }

            // For example, the string "ab" gives 4 header bytes, 3 payload bytes and 1 pad byte, 8
            // bytes in all.
            Byte[] temp = new Byte[length.Length + format.Length + flags.Length + value.Length + padFieldBytes.Length]; 
            int index = 0;
            // The field order here must match the parsing constructor's offsets: format, flags,
            // length, payload.
            index += ProtocolBitConverter.BytesToBytes(temp, index, format, 0, format.Length);
            index += ProtocolBitConverter.BytesToBytes(temp, index, flags, 0, flags.Length);
            index += ProtocolBitConverter.BytesToBytes(temp, index, length, 0, length.Length);
            index += ProtocolBitConverter.BytesToBytes(temp, index, value, 0, value.Length);
            index += ProtocolBitConverter.BytesToBytes(temp, index, padFieldBytes, 0, padFieldBytes.Length);
            return temp;
        }

        /// <summary>
        /// Places each element's BitConverter bytes back to back, two bytes per element in host
        /// byte order; three Int16 values give 6 bytes.
        /// </summary>
        private byte[] FromInt16ArrayToUInt8Array(Int16[] array)
        {
            Byte[] temp = new Byte[array.Length * sizeof(Int16)];
            for (int i = 0; i < array.Length; i++)
            {
                BitConverter.GetBytes(array[i]);
                ProtocolBitConverter.BytesToBytes(temp, i * sizeof(Int16), 
                                                  BitConverter.GetBytes(array[i]),
                                                  0,
                                                  sizeof(Int16));
            }
            return temp;
        }

        private byte[] FromUInt16ArrayToUInt8Array(UInt16[] array)
        {
            Byte[] temp = new Byte[array.Length * sizeof(UInt16)];
            for (int i = 0; i < array.Length; i++)
            {
                BitConverter.GetBytes(array[i]);
                ProtocolBitConverter.BytesToBytes(temp, i * sizeof(UInt16),
                                                  BitConverter.GetBytes(array[i]),
                                                  0,
                                                  sizeof(UInt16));
            }
            return temp;
        }

        private byte[] FromInt32ArrayToUInt8Array(Int32[] array)
        {
            Byte[] temp = new Byte[array.Length * sizeof(Int32)];
            for (int i = 0; i < array.Length; i++)
            {
                BitConverter.GetBytes(array[i]);
                ProtocolBitConverter.BytesToBytes(temp, i * sizeof(Int32),
                                                  BitConverter.GetBytes(array[i]),
                                                  0,
                                                  sizeof(Int32));
            }
            return temp;
        }

        private byte[] FromUInt32ArrayToUInt8Array(UInt32[] array)
        {
            Byte[] temp = new Byte[array.Length * sizeof(UInt32)];
            for (int i = 0; i < array.Length; i++)
            {
                BitConverter.GetBytes(array[i]);
                ProtocolBitConverter.BytesToBytes(temp, i * sizeof(UInt32),
                                                  BitConverter.GetBytes(array[i]),
                                                  0,
                                                  sizeof(UInt32));
            }
            return temp;
        }

        /// <summary>
        /// Writes each bool's single BitConverter byte (1 for true, 0 for false) at a stride of one
        /// byte, or two bytes without newProtocols. In the two-byte case the second byte of each
        /// pair stays zero, so true, false gives 01 00 00 00.
        /// </summary>
        private byte[] FromBoolArrayToUInt8Array(bool[] array, bool newProtocols)
        {
            int size = sizeof(byte);
            if (!newProtocols)
            {
                size = sizeof(UInt16);
            }
            Byte[] temp = new Byte[array.Length * size];
            for (int i = 0; i < array.Length; i++)
            {
                BitConverter.GetBytes(array[i]);
                ProtocolBitConverter.BytesToBytes(temp, i * size,
                                                  BitConverter.GetBytes(array[i]),
                                                  0,
                                                  sizeof(byte));
            }
            return temp;
        }


        /// <summary>
        /// Reads and sets only the Padded bit. Setting it does not change Length, so a caller who
        /// changes it must keep Length and the pad byte consistent.
        /// </summary>
        internal bool IsPadded
        {
            get
            {
                return ((mFlags & BitField.Padded) == BitField.Padded);
            }
            set
            {
                if (value)
                    mFlags |= BitField.Padded;
                else
                    mFlags &= ~BitField.Padded;
            }
        }

        /// <summary>
        /// True for scalar integer formats, HcResult and any format not listed, including unknown
        /// ones; false for strings, bools and every array format.
        /// </summary>
        internal bool IsNumeric
        {
            get
            {
                switch (Format)
                {
                    case Parameter.ParameterTypes.String:
                    case Parameter.ParameterTypes.UInt8Array:
                    case Parameter.ParameterTypes.Bool:
                    case Parameter.ParameterTypes.Int8Array:
                    case Parameter.ParameterTypes.Int16Array:
                    case Parameter.ParameterTypes.UInt16Array:
                    case Parameter.ParameterTypes.Int32Array:
                    case Parameter.ParameterTypes.UInt32Array:
                    case Parameter.ParameterTypes.BoolArray:
                        return false;
                    default:
                        return true;
                }
            }
        }

        /// <summary>
        /// Matches the same seven array formats that ToString and DecodeToString render as "[...]".
        /// </summary>
        internal bool IsArray
        {
            get
            {
                switch (mFormat)
                {
                    case Parameter.ParameterTypes.UInt8Array:
                    case Parameter.ParameterTypes.Int8Array:
                    case Parameter.ParameterTypes.Int16Array:
                    case Parameter.ParameterTypes.UInt16Array:
                    case Parameter.ParameterTypes.Int32Array:
                    case Parameter.ParameterTypes.UInt32Array:
                    case Parameter.ParameterTypes.BoolArray:
                        return true;
                    default:
                        return false;
                }
            }
        }
    }
}
