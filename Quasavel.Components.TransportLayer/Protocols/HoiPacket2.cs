/*
 * Holds one HOI message: header fields, an ordered list of DataFragments and a context object
 * carried along with the packet. HoiDecoder2.Convert builds packets through the internal
 * constructor and Add, while callers build outgoing packets from parameter values. HoiEventArgs2
 * wraps a packet for event delivery.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Represents the layer two abstraction for the Quasavel-bus.
    /// </summary>
    public class HoiPacket2
    {
        private byte mInterfaceID;
        private HoiPacket2Constants.Hoi2Action mAction;
        private UInt16 mActionID;
        private Version mVersion;
        private byte mNumberOfFragments;
        private List<DataFragment> mFragments;
        /// <summary>
        /// HoiPacket2 neither reads nor changes this value. It is exposed internally through
        /// Context so that whoever created the packet can get its own object back.
        /// </summary>
        private object mContext;

        /// <summary>
        /// Starts empty, with action StatusRequest, action id 0 and the current LatestVersion.
        /// Convert then sets the interface id, action, action id and version, and adds the
        /// fragments.
        /// </summary>
        internal HoiPacket2(object context)
        {
            mVersion = new Version(HoiDecoder2.LatestVersion);
            mFragments = new List<DataFragment>();
            mAction = HoiPacket2Constants.Hoi2Action.StatusRequest;
            mActionID = 0;
            mContext = context;
        }

        public HoiPacket2(byte interfaceID, HoiPacket2Constants.Hoi2Action action, UInt16 actionID, object[] parameters, object context)
        {
            mVersion = new Version(HoiDecoder2.LatestVersion);
            mFragments = new List<DataFragment>();
            mInterfaceID = interfaceID;
            mAction = action;
            mActionID = actionID;
            // A null parameter array gives a packet with no fragments. Otherwise each value
            // becomes one fragment, in array order.
            if (parameters != null)
            {
                foreach (object parameter in parameters)
                {
                    this.Add(new DataFragment(parameter, true));
                }
            }
            mContext = context;
        }

        /// <summary>
        /// The InterfaceID of the object being invoked.
        /// </summary>
        public byte InterfaceID
        {
            get
            {
                return mInterfaceID;
            }
            internal set
            {
                mInterfaceID = value;
            }
        }

        /// <summary>
        /// The type of request or response being issued.
        /// </summary>
        public HoiPacket2Constants.Hoi2Action Action
        {
            get
            {
                return mAction;
            }
            internal set
            {
                mAction = value;
            }
        }

        /// <summary>
        /// The ActionID of the method being invoked, or the property being queried.
        /// </summary>
        public UInt16 ActionID
        {
            get
            {
                return mActionID;
            }
            internal set
            {
                mActionID = value;
            }
        }

        /// <summary>
        /// The packet version to be used.
        /// </summary>
        public Version Version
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
        /// The number of fragments included in the request or response.
        /// </summary>
        public byte NumberOfFragments
        {
            get
            {
                return mNumberOfFragments;
            }
            internal set
            {
                mNumberOfFragments = value;
            }
        }

        /// <summary>
        /// The fragments.
        /// </summary>
        public ReadOnlyCollection<DataFragment> Fragments
        {
            // Returns a read-only wrapper over the live list. Callers cannot add fragments except
            // through Add, but fragments added later do show up in it.
            get
            {
                return mFragments.AsReadOnly();
            }
        }

        internal void Add(DataFragment fragment)
        {
            mFragments.Add(fragment);
            // Recounted from the list after every add, so the header count stays equal to the
            // fragments GetBytes writes.
            mNumberOfFragments = (byte)mFragments.Count;
        }

        internal object Context
        {
            get
            {
                return mContext;
            }
        }
    }

    /// <summary>
    /// Carries one HoiPacket2 as event data, storing the packet reference as given.
    /// </summary>
    public class HoiEventArgs2 : EventArgs
    {
        private HoiPacket2 mPacket;

        public HoiEventArgs2(HoiPacket2 packet)
        {
            this.mPacket = packet;
        }

        public HoiPacket2 Packet
        {
            get
            {
                return mPacket;
            }
        }
    }
}
