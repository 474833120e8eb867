/*
 * Turns an address into a dotted property path by walking an object graph with reflection, depth
 * first. The search stops at the first object whose string Address property equals the address.
 */
using System;

using System.Collections.Generic;
using System.Reflection;

namespace Quasavel.MicroLab.Components
{
    public static class HOINameLookup
    {
        const string ADDRESS = "Address";

        public static string LookupObjectName(string address, Object o)
        {
            string objectName = ParseMember(address, o, "");
            // Each level adds "." plus its property name, so a match at o.A.B comes back as ".A.B"
            // and is trimmed to "A.B". A match on the root itself, or no match, gives "".
            if (!String.IsNullOrEmpty(objectName) && objectName.Length > 0 && objectName[0] == '.') objectName = objectName.Remove(0, 1);
            if (objectName == null) objectName = "";
            return objectName;
        }

        static string ParseMember(string address, Object o, string propertyName)
        {
            string name = null;

            PropertyInfo[] properties = o.GetType().GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {
                // An Address that does not match does not stop the loop, so the object's other
                // properties are still searched.
                if (properties[i].Name == ADDRESS && properties[i].PropertyType == typeof(string))
                {
                    string addressString = (string)properties[i].GetValue(o, null);
                    if (address == addressString)
                    {
                        name = propertyName;
                        break;
                    }
                }
                else
                {
                    // Indexed properties are skipped because GetValue without index arguments
                    // cannot read them. The first child search that returns a non-empty path ends
                    // the loop.
                    if (properties[i].GetIndexParameters().Length == 0)
                    {
                        name = ParseMember(address, properties[i].GetValue(o, null), propertyName + "." + properties[i].Name);
                        if (!String.IsNullOrEmpty(name)) break;
                    }
                }
            }
            
            return name;
        }
    }
}
