using System;
using System.Collections.Generic;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// An exception class containing information regarding an IP protocol error in the
    /// theory component. This exception should only be used internally to components within the
    /// ComponentConnection_ Connection Manager category.
    /// </summary>
    public class IpProtocolException : Exception
    {
        private HcResult mError;
        /// <summary>
        /// Errors form one global FIFO queue shared by all threads. The threadID argument is
        /// ignored when adding and when getting.
        /// </summary>
        private static List<IpProtocolException> mErrors = new List<IpProtocolException>();

        /// <summary>
        /// Initializes a new instance of the <see cref="IpProtocolException"/> class.
        /// </summary>
        /// <param name="error">The error pertaining to this exception.</param>
        public IpProtocolException(HcResult error)
        {
            mError = error;
        }

        /// <summary>
        /// Gets the exception's error cause.
        /// </summary>
        /// <value>The exception's error cause.</value>
        public HcResult Error
        {
            get
            {
                return mError;
            }
        }

        internal static void AddException(int threadID, IpProtocolException error)
        {
            lock (mErrors)
            {
                mErrors.Add(error);
            }
        }

        public static IpProtocolException GetException(int threadID)
        {
            IpProtocolException exception = null;

            lock (mErrors)
            {
                if (mErrors.Count > 0)
                {
                    try
                    {
                        exception = mErrors[0];
                        mErrors.RemoveAt(0);
                    }
                    catch (Exception)
                    {
                        exception = null;
                    }
                }
            }

            return exception;
        }
    }

    /// <summary>
    /// An exception class containing information regarding a QUASAVEL Application RPC Protocol.
    /// This exception should only be used internally to components within the
    /// ComponentConnection_ Connection Manager category.
    /// </summary>
    public class HarpProtocolException : Exception
    {
        private HarpAddress mSourceAddress;
        private HcResult mError;

        private static Dictionary<int, HarpProtocolException> mErrors = new Dictionary<int, HarpProtocolException>();
        private static Dictionary<UInt16, int> mProtocolExceptionKeys = new Dictionary<UInt16, int>();

        /// <summary>
        /// Initializes a new instance of the <see cref="HarpProtocolException"/> class.
        /// </summary>
        /// <param name="error">The error pertaining to this exception.</param>
        public HarpProtocolException(HarpAddress sourceAddress, HcResult error)
        {
            mSourceAddress = sourceAddress;
            mError = error;
        }

        /// <summary>
        /// Gets the exception's source address.
        /// </summary>
        /// <value>The exception's source address.</value>
        public HarpAddress SourceAddress
        {
            get
            {
                return mSourceAddress;
            }
        }

        /// <summary>
        /// Gets the exception's error cause.
        /// </summary>
        /// <value>The exception's error cause.</value>
        public HcResult Error
        {
            get
            {
                return mError;
            }
        }

        /// <summary>
        /// Makes an exception.
        /// </summary>
        /// <param name="threadID">threadID to associate with exception.</param>
        /// <param name="error">The exception detail.</param>
        internal static void AddException(int threadID, HarpProtocolException error)
        {
            lock (mErrors)
            {
                // There is at most one pending error per thread. A newer error replaces an older
                // one that was never retrieved.
                mErrors.Remove(threadID);
                mErrors.Add(threadID, error);
            }
        }

        /// <summary>
        /// Retrieves an exception.
        /// </summary>
        /// <param name="threadID">threadID used when the exception was created.</param>
        /// <returns>An HarpProtocolException, or null if none exists.</returns>
        public static HarpProtocolException GetException(int threadID)
        {
            HarpProtocolException exception = null;

            lock (mErrors)
            {
                mErrors.TryGetValue(threadID, out exception);
                // Retrieving an error also consumes it, so a second call for the same thread
                // returns null.
                mErrors.Remove(threadID);
            }

            return exception;
        }

        /// <summary>
        /// Adds a ProtocolExceptionKey. This should be called on every outgoing HARP packet.
        /// <param name="sequenceNumber">Sequence number of the sent harp packet.</param>
        /// <param name="protocolExceptionKey">Same as the threadID used when deciding how to
        /// send down the packet.</param>
        /// </summary>
        internal static void AddProtocolExceptionKey(UInt16 sequenceNumber, int protocolExceptionKey)
        {
            lock (mProtocolExceptionKeys)
            {
                // A reused sequence number, for example after wraparound, overwrites the previous
                // key.
                mProtocolExceptionKeys.Remove(sequenceNumber);
                mProtocolExceptionKeys.Add(sequenceNumber, protocolExceptionKey);
            }
        }


        /// <summary>
        /// Gets and removes the protocolExceptionKey stored at SequenceNumber.
        /// </summary>
        /// <param name="sequenceNumber">The HARP header SequenceNumber to be checked.</param>
        /// <returns>Returns the stored key or 0 if not found.</returns>
        internal static int GetProtocolExceptionKey(UInt16 sequenceNumber)
        {
            int ret = 0;

            lock (mProtocolExceptionKeys)
            {
                // 0 is returned when the key is missing, so 0 cannot be told apart from a stored
                // key of 0.
                mProtocolExceptionKeys.TryGetValue(sequenceNumber, out ret);
                mProtocolExceptionKeys.Remove(sequenceNumber);
            }

            return ret;
        }
    }
}
