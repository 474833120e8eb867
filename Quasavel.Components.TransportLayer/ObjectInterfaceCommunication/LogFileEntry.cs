/*
 * Holds one log record and turns it into a length-prefixed binary block. The record has a type, a
 * timestamp, a thread ID, a Guid and a payload, where the payload is either an ASCII-encoded
 * string or raw bytes.
 */
using System;
using System.Text;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    internal class LogFileEntry
    {
        #region Private member variables
        /// <summary>
        /// Written into the version byte of each record so readers can tell the layout apart.
        /// </summary>
        private const sbyte mCurrentVersion = 0;
        private sbyte mVersion;
        private Guid mGuid;
        private DateTime mTimeStamp;
        private LogFileEntryType mType;
        private int mThreadID;
        private byte[] mData;
        #endregion

        #region Class Methods

        internal LogFileEntry(LogFileEntryType type, DateTime time, int threadID, string data, Guid guid)
        {
            mVersion = mCurrentVersion;
            mGuid = guid;
            mTimeStamp = time;
            mType = type;
            mThreadID = threadID;
            // ASCII encoding replaces any non-ASCII character with '?'.
            mData = Encoding.ASCII.GetBytes(data);
        }

		internal LogFileEntry(LogFileEntryType type, DateTime time, int threadID, byte[] data, Guid guid)
        {
            mVersion = mCurrentVersion;
            mGuid = guid;
            mTimeStamp = time;
            mType = type;
            mThreadID = threadID;
            // Keeps a reference to the caller's array, so later changes to that array show up in
            // Serialize.
            mData = data;
        }

        /// <summary>
        /// Lays fields out as size(2), version(1), Guid(16), ticks(8), type(1), thread ID(4), data
        /// length(2) and data. That is 34 bytes plus the payload. The size prefix excludes itself,
        /// so for a 5-byte payload the block is 39 bytes and the prefix holds 37. Multi-byte values
        /// use the machine byte order of BitConverter. Any failure while copying returns a zeroed
        /// block of the full size.
        /// </summary>
        internal byte[] Serialize()
        {
            int serializedSize = 2 + 1 + 16 + 8 +
                1 + 4 + 2 + mData.Length;
            byte[] data = new byte[serializedSize];
            byte[] converted = BitConverter.GetBytes((short)(serializedSize-2));
            try 
            {
                int offset = 0;
                // Size
                Array.Copy(converted, 0, data, offset, converted.Length);
                offset += converted.Length;
                // Version
                converted = new byte[] { (byte)mVersion };
                Array.Copy(converted, 0, data, offset, converted.Length);
                offset += converted.Length;
                // Guid
                converted = mGuid.ToByteArray();
                Array.Copy(converted, 0, data, offset, converted.Length);
                offset += converted.Length;
                // TimeStamp
                converted = BitConverter.GetBytes(mTimeStamp.Ticks);
                Array.Copy(converted, 0, data, offset, converted.Length);
                offset += converted.Length;
                // Type
                converted = new byte[] { (byte)mType };
                Array.Copy(converted, 0, data, offset, converted.Length);
                offset += converted.Length;
                // ThreadID
                converted = BitConverter.GetBytes(mThreadID);
                Array.Copy(converted, 0, data, offset, converted.Length);
                offset += converted.Length;
                // Data Length
                converted = BitConverter.GetBytes((UInt16)mData.Length);
                Array.Copy(converted, 0, data, offset, converted.Length);
                offset += converted.Length;
                // Data
                converted = mData;
                Array.Copy(converted, 0, data, offset, converted.Length);
                offset += converted.Length;
            } 
            catch (Exception)
            {
                Array.Clear(data, 0, data.Length);
            }
            return data;
        }
        #endregion
    }
}
