using System;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Conversion values between byte pointers and native types.
    /// </summary>
    /// <remarks>Since C# already provides a bitconverter class, this class is named
    /// ProtocolBitConverter to avoid confusion using the built-in-class. They
    /// serve the same global purpose, are just customized to simplify using the
    /// Quasavel protocols.</remarks>
    public sealed class ProtocolBitConverter
    {
        private ProtocolBitConverter() { }

        #region ToNative data

        /// <summary>
        /// Bytes to protocol bool.
        /// </summary>
        /// <param name="destination">The value to receive the byte.</param>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        /// <returns>Number of bytes consumed.</returns>
        public static int BytesToBool(out bool destination, byte[] data, int offset)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            destination = (data[offset] != 0);
            return 2;
        }

        /// <summary>
        /// Bytes to protocol byte.
        /// </summary>
        /// <param name="destination">The value to receive the byte.</param>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        /// <returns>Number of bytes consumed</returns>
        public static int BytesToUInt8(out byte destination, byte[] data, int offset)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            destination = data[offset];
            return 1;
        }

        /// <summary>
        /// Bytes to protocol UShort.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset</param>
        /// <returns>Number of bytes consumed</returns>
        public static int BytesToUInt16(out ushort destination, byte[] data, int offset)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            // BitConverter uses the machine's byte order, little-endian on Windows x86/x64.
            destination = BitConverter.ToUInt16(data, offset);
            return 2;
        }

        /// <summary>
        /// Bytes to protocol UInt32.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        /// <returns></returns>
        public static int BytesToUInt32(out uint destination, byte[] data, int offset)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            destination = BitConverter.ToUInt32(data, offset);
            return 4;
        }

        /// <summary>
        /// Bytes to protocol Int8.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        /// <returns>Number of bytes consumed</returns>
        public static int BytesToInt8(out sbyte destination, byte[] data, int offset)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            destination = (sbyte)data[offset];
            return 1;
        }

        /// <summary>
        /// Bytes to protocol Short.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        /// <returns>Number of bytes consumed</returns>
        public static int BytesToInt16(out short destination, byte[] data, int offset)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            destination = BitConverter.ToInt16(data, offset);
            return 2;
        }

        /// <summary>
        /// Bytes to protocol Int32.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        /// <returns>Number of bytes consumed</returns>
        public static int BytesToInt32(out int destination, byte[] data, int offset)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            destination = BitConverter.ToInt32(data, offset);
            return 4;
        }
        #endregion

        #region ToProtocolBytes
        /// <summary>
        /// Bytes to protocol UInt8.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="data">The data.</param>
        /// <returns>Number of bytes converted</returns>
        public static int UInt8ToBytes(byte[] destination, int offset, byte data)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            destination[offset] = (byte)(data & 0xFF);
            return 1;
        }

        /// <summary>
        /// Bytes to protocol UInt16.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="data">The data.</param>
        /// <returns>Number of bytes converted</returns>
        public static int UInt16ToBytes(byte[] destination, int offset, ushort data)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            byte[] temp = BitConverter.GetBytes(data);
            Array.Copy(temp, 0, destination, offset, 2);
            return 2;
        }

        /// <summary>
        /// Bytes to protocol UInt32.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="data">The data.</param>
        /// <returns>Number of bytes converted</returns>
        public static int UInt32ToBytes(byte[] destination, int offset, uint data)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            byte[] temp = BitConverter.GetBytes(data);
            Array.Copy(temp, 0, destination, offset, 4);
            return 4;
        }

        /// <summary>
        /// Bytes to protocol Int8.
        /// </summary>
        public static int Int8ToBytes(byte[] destination, int offset, sbyte data)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            destination[offset] = (byte)(data & 0xFF);
            return 1;
        }

        /// <summary>
        /// Bytes to protocol Int16.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="data">The data.</param>
        /// <returns>Number of bytes converted</returns>
        public static int Int16ToBytes(byte[] destination, int offset, short data)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            byte[] temp = BitConverter.GetBytes(data);
            Array.Copy(temp, 0, destination, offset, 2);
            return 2;
        }

        /// <summary>
        /// Bytes to protocol Int32.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="data">The data.</param>
        /// <returns>Number of bytes converted</returns>
        public static int Int32ToBytes(byte[] destination, int offset, int data)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            byte[] temp = BitConverter.GetBytes(data);
            Array.Copy(temp, 0, destination, offset, 4);
            return 4;
        }
        #endregion

        #region Array Conversion
        /// <summary>
        /// Copies data into array of ubytes.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="destinationOffset">The destination offset.</param>
        /// <param name="source">The source.</param>
        /// <param name="sourceOffset">The source offset.</param>
        /// <param name="length">The length.</param>
        /// <returns>Number of bytes copied</returns>
        public static int BytesToBytes(byte[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Need to exit with an invalid pointer index, due to Array.Copy null parameter checking
            try
            {
                Array.Copy(source, sourceOffset, destination, destinationOffset, length);
            }
            catch (Exception)
            {
                return 0;
            }
            return length;
        }

        /// <summary>
        /// Copies data into array of sbytes.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="destinationOffset">The destination offset.</param>
        /// <param name="source">The source.</param>
        /// <param name="sourceOffset">The source offset.</param>
        /// <param name="length">The length.</param>
        /// <returns>Number of bytes copied</returns>
        public static int BytesToSBytes(sbyte[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            for (int i = 0; i < length; i++)
            {
                destination[destinationOffset + i] = (sbyte)source[sourceOffset + i];
            }
            return length;
        }

        /// <summary>
        /// Forms array of 16-bit integers received from array of bytes
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="destinationOffset">The destination offset.</param>
        /// <param name="source">The source.</param>
        /// <param name="sourceOffset">The source offset.</param>
        /// <param name="length">The length.</param>
        /// <returns>Returns the number of bytes retrieved.</returns>
        public static int BytesToInt16Array(short[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            short temp = 0;
            for (int i = 0; i < length; i++)
            {
                ProtocolBitConverter.BytesToInt16(out temp, source, sourceOffset + (i * 2));
                destination[destinationOffset + i] = (short)temp;
            }
            return length;
        }

        /// <summary>
        /// Forms array of 16-bit unsigned integers received from array of bytes
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="destinationOffset">The destination offset.</param>
        /// <param name="source">The source.</param>
        /// <param name="sourceOffset">The source offset.</param>
        /// <param name="length">The length.</param>
        /// <returns>Returns the number of bytes retrieved.</returns>
        public static int BytesToUInt16Array(ushort[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ushort temp = 0;
            for (int i = 0; i < length; i++)
            {
                ProtocolBitConverter.BytesToUInt16(out temp, source, sourceOffset + (i * 2));
                destination[destinationOffset + i] = (ushort)temp;
            }
            return length;
        }

        /// <summary>
        /// Forms array of 32-bit integers received from array of bytes.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="destinationOffset">The destination offset.</param>
        /// <param name="source">The source.</param>
        /// <param name="sourceOffset">The source offset.</param>
        /// <param name="length">The length.</param>
        /// <returns>The number of bytes retrieved.</returns>
        public static int BytesToInt32Array(int[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            int temp = 0;
            for (int i = 0; i < length; i++)
            {
                ProtocolBitConverter.BytesToInt32(out temp, source, sourceOffset + (i * 4));
                destination[destinationOffset + i] = (int)temp;
            }
            return length;
        }

        /// <summary>
        /// Forms array of 32-bit unsigned
        /// integers received from array of bytes
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="destinationOffset">The destination offset.</param>
        /// <param name="source">The source.</param>
        /// <param name="sourceOffset">The source offset.</param>
        /// <param name="length">The length.</param>
        /// <returns>The number of bytes retrieved.</returns>
        public static int BytesToUInt32Array(uint[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            uint temp = 0;
            for (int i = 0; i < length; i++)
            {
                ProtocolBitConverter.BytesToUInt32(out temp, source, sourceOffset + (i * 4));
                destination[destinationOffset + i] = (uint)temp;
            }
            return length;
        }

        /// <summary>
        /// Forms array of bools received from array of bytes.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="destinationOffset">The destination offset.</param>
        /// <param name="source">The source.</param>
        /// <param name="sourceOffset">The source offset.</param>
        /// <param name="length">The length.</param>
        /// <returns>Number of bytes retrieved.</returns>
        public static int BytesToBoolArray(bool[] destination, int destinationOffset, byte[] source, int sourceOffset, int length, bool newProtocols)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ushort temp = 0;
            for (int i = 0; i < length; i++)
            {
                if (newProtocols)
                {
                    temp = source[sourceOffset + i];
                }
                else
                {
                    ProtocolBitConverter.BytesToUInt16(out temp, source, sourceOffset + (i * 2));
                }
                destination[destinationOffset + i] = temp > 0;
            }
            return length;
        }
        #endregion

        #region Parse
        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="src">The source string.</param>
        /// <param name="dst">The destination variable.</param>
        /// <returns>Value indicating whether the conversion succeeded.</returns>
        public static bool TryParse(string src, out bool dst)
        {
            try
            {
                dst = Boolean.Parse(src);
            }
            catch (Exception)
            {
                dst = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="src">The source string.</param>
        /// <param name="numberStyle">The number style. Note: Passed to Parse(" string number ", NumberStyle), see Remarks on supported modes.</param>
        /// <param name="dst">The destination variable.</param>
        /// <returns>Value indicating whether the conversion succeeded.</returns>
        /// <remarks>Only exact Enum "matches" are supported, e.g. Hex numerals with Hex-Flag and possibly Decimal-Flag. If neither or both are specified an exception occurs.</remarks>
        public static bool TryParse(string src, System.Globalization.NumberStyles numberStyle, out byte dst)
        {
            try
            {
                dst = Byte.Parse(StripHex(src, numberStyle), numberStyle);
            }
            catch (Exception)
            {
                dst = 0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="src">The source string.</param>
        /// <param name="numberStyle">The number style. Note: Passed to Parse(" string number ", NumberStyle), see Remarks on supported modes.</param>
        /// <param name="dst">The destination variable.</param>
        /// <returns>Value indicating whether the conversion succeeded.</returns>
        /// <remarks>Only exact Enum "matches" are supported, e.g. Hex numerals with Hex-Flag and possibly Decimal-Flag. If neither or both are specified an exception occurs.</remarks>
        public static bool TryParse(string src, System.Globalization.NumberStyles numberStyle, out ushort dst)
        {
            try
            {
                dst = UInt16.Parse(StripHex(src, numberStyle), numberStyle);
            }
            catch (Exception)
            {
                dst = 0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="src">The source string.</param>
        /// <param name="numberStyle">The number style. Note: Passed to Parse(" string number ", NumberStyle), see Remarks on supported modes.</param>
        /// <param name="dst">The destination variable.</param>
        /// <returns>Value indicating whether the conversion succeeded.</returns>
        /// <remarks>Only exact Enum "matches" are supported, e.g. Hex numerals with Hex-Flag and possibly Decimal-Flag. If neither or both are specified an exception occurs.</remarks>
        public static bool TryParse(string src, System.Globalization.NumberStyles numberStyle, out uint dst)
        {
            try
            {
                dst = UInt32.Parse(StripHex(src, numberStyle), numberStyle);
            }
            catch (Exception)
            {
                dst = 0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="src">The source string.</param>
        /// <param name="numberStyle">The number style. Note: Passed to Parse(" string number ", NumberStyle), see Remarks on supported modes.</param>
        /// <param name="dst">The destination variable.</param>
        /// <returns>Value indicating whether the conversion succeeded.</returns>
        /// <remarks>Only exact Enum "matches" are supported, e.g. Hex numerals with Hex-Flag and possibly Decimal-Flag. If neither or both are specified an exception occurs.</remarks>
        public static bool TryParse(string src, System.Globalization.NumberStyles numberStyle, out sbyte dst)
        {
            try
            {
                dst = SByte.Parse(StripHex(src, numberStyle), numberStyle);
            }
            catch (Exception)
            {
                dst = 0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="src">The source string.</param>
        /// <param name="numberStyle">The number style. Note: Passed to Parse(" string number ", NumberStyle), see Remarks on supported modes.</param>
        /// <param name="dst">The destination variable.</param>
        /// <returns>Value indicating whether the conversion succeeded.</returns>
        /// <remarks>Only exact Enum "matches" are supported, e.g. Hex numerals with Hex-Flag and possibly Decimal-Flag. If neither or both are specified an exception occurs.</remarks>
        public static bool TryParse(string src, System.Globalization.NumberStyles numberStyle, out short dst)
        {
            try
            {
                dst = Int16.Parse(StripHex(src, numberStyle), numberStyle);
            }
            catch (Exception)
            {
                dst = 0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the specified string.
        /// </summary>
        /// <param name="src">The source string.</param>
        /// <param name="numberStyle">The number style. Note: Passed to Parse(" string number ", NumberStyle), see Remarks on supported modes.</param>
        /// <param name="dst">The destination variable.</param>
        /// <returns>Value indicating whether the conversion succeeded.</returns>
        /// <remarks>Only exact Enum "matches" are supported, e.g. Hex numerals with Hex-Flag and possibly Decimal-Flag. If neither or both are specified an exception occurs.</remarks>
        public static bool TryParse(string src, System.Globalization.NumberStyles numberStyle, out int dst)
        {
            try
            {
                dst = Int32.Parse(StripHex(src, numberStyle), numberStyle);
            }
            catch (Exception)
            {
                dst = 0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes "0x" and "0X" anywhere in the string, not only as a prefix. A null src throws
        /// here, which the callers catch.
        /// </summary>
        private static string StripHex(string src, System.Globalization.NumberStyles numberStyle)
        {
            if (numberStyle == System.Globalization.NumberStyles.HexNumber)
            {
                return src.Replace("0x", string.Empty).Replace("0X", string.Empty);
            }
            return src;
        }

        #endregion
    }
}
