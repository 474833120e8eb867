/*
 * Turns a discovery response document into an Instrument whose read-only properties hold the
 * server's type, host, address, port, location, comment and ID. The constructor sets defaults
 * first. It reads values only if the root cmd element carries a cmd attribute equal to discover
 * and has a server child. Any step that fails leaves the remaining fields at their defaults.
 * Callers outside the assembly build instances through the public factory, since the constructor
 * is internal.
 */
using System;

using System.Xml;

namespace Quasavel.Components.TransportLayer.Discovery
{
    /// <summary>Managed representation of the quasavel discovery server xml response. This class
    /// is a connivence class for interpreting the Quasavel Discovery server response.</summary>
    public class Instrument
    {
        /// <summary>Accessor for the instrument type.</summary>
        public string Type
        {
            get { return mType; }
        } string mType;

        /// <summary>Accessor for the host name.</summary>
        public string HostName
        {
            get { return mHostName; }
        } string mHostName;

        /// <summary>Accessor for the InstrumentSelector Address.</summary>
        public string Address
        {
            get { return mAddress; }
        } string mAddress;

        /// <summary>Accessor for the InstrumentSelector Port.</summary>
        public int Port
        {
            get { return mPort; }
        } int mPort;

        /// <summary>Accessor for the Instrumnet location.</summary>
        public string Location
        {
            get { return mLocation; }
        } string mLocation;

        /// <summary>Accessor for the Instrumnet Comment.</summary>
        public string Comment
        {
            get { return mComment; }
        } string mComment;

        /// <summary>Accessor for the instrument ID.</summary>
        public string InstrumentID
        {
            get { return mInstrumentID; }
        } string mInstrumentID;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="instrumentDocument">XML document of DS response.</param>
        internal Instrument(XmlDocument instrumentDocument)
        {
            // Defaults make every property safe to read: strings are empty rather than null, and a
            // null or unrecognised document yields an instance holding only these values.
            mType = string.Empty;
            mHostName = string.Empty;
            mAddress = string.Empty;
            // -1 marks a port that the response did not supply; a port attribute replaces it.
            mPort = -1;
            mLocation = string.Empty;
            mComment = string.Empty;
            mInstrumentID = string.Empty;

            if (instrumentDocument == null)
                return;
            
            // From the document node, the cmd path selects the root element only when it is named
            // cmd, as in <cmd cmd="discover" ...>; any other root name gives null and every
            // default stays.
            XmlNode xmlNode = instrumentDocument.SelectSingleNode(global::Quasavel.Components.TransportLayer.Discovery.Strings.TagCommand);

            if (xmlNode != null)
            {
                XmlAttribute xmlAttribute = xmlNode.Attributes[global::Quasavel.Components.TransportLayer.Discovery.Strings.TagCommand];

                if (xmlAttribute != null)
                {
                    // String equality is ordinal and case-sensitive, so a value such as "Discover"
                    // is rejected.
                    if (Strings.ValDiscover == xmlAttribute.Value)
                    {
                        // xmlNode is reused to point at the server child, so every later attribute
                        // and child lookup is relative to server, not cmd.
                        xmlNode = xmlNode.SelectSingleNode(global::Quasavel.Components.TransportLayer.Discovery.Strings.TagServer);
                        if (xmlNode != null)
                        {
                            xmlAttribute = xmlNode.Attributes["type"];
                            if (xmlAttribute != null)
                                mType = xmlAttribute.Value;

                            xmlAttribute = xmlNode.Attributes["host"];
                            if (xmlAttribute != null)
                                mHostName = xmlAttribute.Value;

                            xmlAttribute = xmlNode.Attributes["port"];
                            // Convert.ToInt32 turns "5025" into 5025, but throws FormatException
                            // for a value such as "abc" or an empty string; that exception leaves
                            // the constructor, so the caller gets no instance.
                            if (xmlAttribute != null)
                                mPort = Convert.ToInt32(xmlAttribute.Value);

                            xmlAttribute = xmlNode.Attributes[global::Quasavel.Components.TransportLayer.Discovery.Strings.AttAddress];
                            if (xmlAttribute != null)
                                mAddress = xmlAttribute.Value;
                        }

                        // If there is no server element, there is nothing more to read.
                        if (xmlNode == null)
                            return;
                        XmlNode xmlNodeTmp = xmlNode.SelectSingleNode("location");
                        if (xmlNodeTmp != null)
                        {
                            if (xmlNodeTmp.InnerText.Length > 0)
                            {
                                mLocation = xmlNodeTmp.InnerText;
                            }
                        }

                        // Unlike location, comment and instrumentID take InnerText without a
                        // length check; for an element with children, InnerText joins all their
                        // text.
                        xmlNodeTmp = xmlNode.SelectSingleNode("comment");
                        if (xmlNodeTmp != null)
                        {
                            mComment = xmlNodeTmp.InnerText;
                        }

                        xmlNodeTmp = xmlNode.SelectSingleNode("instrumentID");
                        if (xmlNodeTmp != null)
                        {
                            mInstrumentID = xmlNodeTmp.InnerText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Static factory method.
        /// </summary>
        /// <param name="instrumentDocument">XML Document.</param>
        /// <returns>Instrument instance.</returns>
        public static Instrument FromXmlDocumentToInstrument(XmlDocument instrumentDocument)
        {
            // Each call builds a new instance; a null document returns one holding only the
            // defaults.
            return new Instrument(instrumentDocument);
        }
    }
}
