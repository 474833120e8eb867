/*
 * Declares two exception types that carry a HoiResult without setting a message. It also declares
 * a single shared RegistrationServer whose NewRootObject builds a root object at object ID 1 for a
 * given Guid and address.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;


namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    internal class ConnectionProtocolException : System.Exception
    {
        internal HoiResult mResult;
        public ConnectionProtocolException(HoiResult result)
        {
            mResult = result;
        }
    }

    internal class RegistrationProtocolException : System.Exception
    {
        internal HoiResult mResult;
        public RegistrationProtocolException(HoiResult result)
        {
            mResult = result;
        }
    }

    internal class RegistrationServer
    {
        #region Class Methods
        private RegistrationServer()
        { }

        internal static RegistrationServer GetRegistrationServer()
        {
            return mRegistrationServer;
        }

        internal RootObject NewRootObject(Guid guid, HarpAddress address)
        {
            // Setting the object ID to 1 makes the root's RequestAddress hand out IDs 2, 3 and so
            // on.
            address.ObjectID = 1;
            RootObject root = new RootObject(guid, address);
            return root;
        }
        #endregion

        #region Class Member Variables
        /// <summary>
        /// The static initializer creates the only instance, and the private constructor prevents
        /// any other.
        /// </summary>
        static RegistrationServer mRegistrationServer = new RegistrationServer();

        #endregion
    }
}
