using System;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// HARP object address with equality and hash code implementations.
    /// </summary>
    public class ObjectAddress : HarpAddress
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ObjectAddress() : base() { }
        /// <summary>
        /// Part Constructor.
        /// </summary>
        /// <param name="moduleID">Module ID.</param>
        /// <param name="nodeID">Node ID.</param>
        /// <param name="objectID">Object ID.</param>
        public ObjectAddress(ushort moduleID, ushort nodeID, ushort objectID)
            : base(moduleID, nodeID, objectID) { }
        /// <summary>
        /// Internal constructor to convert from HarpAddress to ObjectAddress. Do not expose publicly.
        /// </summary>
        /// <param name="address">HarpAddress to convert from.</param>
        internal  ObjectAddress(HarpAddress address)
            : base(address.ModuleID, address.NodeID, address.ObjectID)
        { }

        /// <summary>
        /// Internal conversion between ObjectAddress and HarpAddress. Do not expose publicly.
        /// </summary>
        /// <returns>HarpAddress converted from ObjectAddress.</returns>
        internal HarpAddress FromObjectAddressToHarpAddress()
        {
            // Returns a separate HarpAddress instance built from the three parts.
            return new HarpAddress(base.ModuleID, base.NodeID, base.ObjectID);
        }
        /// <summary>
        /// Overrides <c>Equals(Object)</c>.
        /// </summary>
        /// <param name="obj">Object to compare equivalence with.</param>
        /// <returns><c>true</c> if the two objects are the same.</returns>
        public override bool Equals(object obj)
        {
            // The exact type must match, so a plain HarpAddress or a subclass with the same three
            // parts is never equal to this one.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            //Go ahead and cast it.
            ObjectAddress other = (ObjectAddress)obj;

            if (ModuleID == other.ModuleID && NodeID == other.NodeID && ObjectID == other.ObjectID)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Overrides the == operator to compare two reference objects.
        /// </summary>
        /// <param name="left">Object with which to compare.</param>
        /// <param name="right">Object with which to compare.</param>
        /// <returns><c>true</c> if the two objects are equivalent.</returns>
        public static bool operator ==(ObjectAddress left, ObjectAddress right)
        {
            // This also covers both sides being null, which counts as equal.
            if (Object.ReferenceEquals(left, right))
            {
                return true;
            }
            
            // Casting to object makes these null checks use reference comparison instead of
            // calling this operator again.
            if (((object)left == null) || ((object)right == null))
            {
                return false;
            }

            if (left.ModuleID == right.ModuleID && left.NodeID == right.NodeID && left.ObjectID == right.ObjectID)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Overrides the != operator to compare two reference objects. Simply the complement of <c>==</c>.
        /// </summary>
        /// <param name="left">Object with which to compare.</param>
        /// <param name="right">Object with which to compare.</param>
        /// <returns><c>true</c> if the two objects are not equivalent.</returns>
        public static bool operator !=(ObjectAddress left, ObjectAddress right)
        {
            return !(left == right);
        }
        /// <summary>
        /// Override GetHashCode method for index classification.
        /// </summary>
        /// <returns>Integer as the hash.</returns>
        public override int GetHashCode()
        {
            // XOR keeps equal addresses on equal hashes, but reordered parts collide: (1,2,3) and
            // (3,2,1) both hash to 0.
            return (int)(ModuleID ^ NodeID ^ ObjectID);
        }
        /// <summary>
        /// Try to parse out the ObjectAddress from a string. Format should be AA.BB.CC, hexadecimal;
        /// </summary>
        /// <param name="address">Address text to parse.</param>
        /// <param name="objectAddress">Parsed address.</param>
        /// <returns><c>true</c> if the text could be parsed.</returns>
        public static bool TryParse(string address, out ObjectAddress objectAddress)
        {
            // The out value is never null; on failure the caller still gets a default-constructed
            // address.
            objectAddress = new ObjectAddress();
            string[] stringParts;
            ushort moduleId, nodeId, objectId;

            try
            {
                // "0x" is removed anywhere in the text, so "0x1A.0x02.FF" parses to 26, 2 and 255.
                address = address.Replace("0x", "");
                address = address.Replace("0X", "");
                stringParts = address.Split(new char[] { '.' });
                if (stringParts.Length != 3)
                {
                    // Any count other than three parts is routed to the catch so the method
                    // returns false.
                    throw new Exception();
                }
                // Values above FFFF or non-hex text throw, and the catch turns that into false.
                moduleId = Convert.ToUInt16(stringParts[0], 16);
                nodeId = Convert.ToUInt16(stringParts[1], 16);
                objectId = Convert.ToUInt16(stringParts[2], 16);

                // Parts are stored only after all three parsed, so a failed parse never leaves a
                // partly filled address.
                objectAddress.ModuleID = moduleId;
                objectAddress.NodeID = nodeId;
                objectAddress.ObjectID = objectId;
            }
            catch
            {
                // A null address string also ends up here.
                return false;
            }
            return true;
        }
    }
}
