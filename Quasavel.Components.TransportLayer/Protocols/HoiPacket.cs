using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// A HOI packet receved from the device.
    /// </summary>
    public class HoiPacket
    {
        ushort mDispatchID;
        List<DataFragment> mFragments;

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="dispatchID">The dispatch ID from the HARP address.</param>
        /// <param name="parameters">The parameters.</param>
        public HoiPacket(ushort dispatchID, object[] parameters)
        {
            mFragments = new List<DataFragment>();
            mDispatchID = dispatchID;
            if (parameters != null)
            {
                foreach (object data in parameters)
                {
                    mFragments.Add(new DataFragment(data, false));
                }
            }
        }

        /// <summary>
        /// Gets the dispatch ID.
        /// </summary>
        /// <value>The dispatch ID.</value>
        public ushort DispatchID
        {
            get
            {
                return mDispatchID;
            }
        }

        /// <summary>
        /// Gets a readonly collection of DataFragments
        /// </summary>
        /// <value>The fragments.</value>
        public ReadOnlyCollection<DataFragment> Fragments
        {
            get
            {
                // This is a read-only view, so callers cannot change the fragments; Add is
                // internal to the assembly.
                return mFragments.AsReadOnly();
            }
        }

        internal void Add(DataFragment fragment)
        {
            mFragments.Add(fragment);
        }
    }
}
