/*
 * Keeps a root's Guid and address and hands out new addresses on the same module and node by
 * counting up the object ID.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
	internal class RootObject
    {
        #region Private member variables
        private HarpAddress mAddress;
        private Guid mGuid;
        #endregion

        #region Class Methods
        internal RootObject(Guid guid, HarpAddress address)
        {
            mGuid = guid;
            mAddress = address;
        }

        /// <summary>
        /// Increments the stored object ID before building the result, so a root starting at 1
        /// returns 2, then 3.
        /// </summary>
        internal HarpAddress RequestAddress()
        {
            return new HarpAddress(mAddress.ModuleID, mAddress.NodeID, ++mAddress.ObjectID);
        }
        #endregion

        #region Class Properties
        internal HarpAddress Address
        {
            get { return mAddress; }
            set { mAddress = value; }
        }
        #endregion
    }
}
