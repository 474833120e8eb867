using System;

using System.Xml;


namespace Quasavel.Components.TransportLayer.Discovery
{
	/// <summary>
	/// Provides information about the DiscoveryEvent.
	/// </summary>
    public class DiscoveryEventArgs : EventArgs
    {
        /// <summary>Document</summary>
        public XmlDocument mDocument;

        /// <summary>flag</summary>
        public bool mStarted;

        /// <summary>flag</summary>
        public bool mEnded;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="document">Discovery response document.</param>
		/// <param name="started">Discovery started.</param>
		/// <param name="ended">Discovery ended.</param>
		public DiscoveryEventArgs(XmlDocument document, bool started, bool ended) 
		{
            // A document is present only for replies; start and end notices carry null.
            this.mDocument = document;
            this.mStarted = started;
            this.mEnded = ended;
		}
    }
}
