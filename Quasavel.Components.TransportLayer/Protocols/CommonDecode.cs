using System;
using System.Xml;

namespace Quasavel.Components.TransportLayer.Protocols
{
    internal class CommonDecode
    {
        /// <summary>
        /// Returns the IN and OUT members of the method information provided. Any member can be blank.
        /// </summary>
        /// <param name="address">The Address of the object that was used.</param>
        /// <param name="methodID">The MethodID of the method that was invoked.</param>
        /// <param name="inList">Paramter list for provide-able parameters</param>
        /// <param name="outList">Parameter list for returned parameters.</param>
        internal static void GetParameters(string address, string methodID, out XmlNodeList inList, out XmlNodeList outList, XmlNode moduleNode)
        {
            inList = null;
            outList = null;

            // The address and methodID are put straight into the XPath. A value containing a
            // single quote breaks the query.
            XmlNode objectNode = moduleNode.SelectNodes("//Object[@Address='" + address + "']")[0];
            if (objectNode == null) { return; }

            XmlNode methodNode = objectNode.SelectNodes("Method[@DispatchId='" + methodID + "']")[0];
            if (methodNode == null) { return; }

            // INOUT parameters appear in both lists. RETVAL appears only in the output list.
            inList = methodNode.SelectNodes("Parameter[@Direction='IN'] | Parameter[@Direction='INOUT']");
            outList = methodNode.SelectNodes("Parameter[@Direction='OUT'] | Parameter[@Direction='INOUT'] | Parameter[@Direction='RETVAL']");
        }
    }
}
