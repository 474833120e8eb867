using System;
using System.Collections.Generic;

using System.Threading;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;

using System.Xml;

using Microsoft.Win32;


namespace Quasavel.Components.TransportLayer.Discovery
{
    /// <summary>Resource browser that can be used to work with the Quasavel instrument
    /// discovery server.</summary>
    public class ResourceBrowser : IDisposable
    {
        #region Communications Event.

        /// <summary>Device detected event.</summary>
        public event EventHandler<DiscoveryEventArgs> DiscoveryEvent;

        /// <summary>Device detected event.</summary>
        /// <param name="sender">Sender device.</param>
        /// <param name="e">Event arguments.</param>
        private void OnDiscoveryEvent(object sender, DiscoveryEventArgs e)
        {
            // Handlers are called one at a time; an exception from any handler is swallowed and
            // stops the handlers after it for this event.
            try
            {
                if (DiscoveryEvent != null)
                {
                    Delegate[] del = DiscoveryEvent.GetInvocationList();

                    // The sender passed on is this browser, not the inner Discovery object that
                    // raised the event.
                    object[] parm = new object[] { this, e };
                    for (int i = 0; i < del.Length; i++)
                        del[i].DynamicInvoke(parm);
                }
            }
            catch (Exception) { }
        }
        #endregion

        /// <summary>Discovery server object.</summary>
        Discovery mDiscovery;

        /// <summary>List of responses.</summary>
        List<DiscoveryResponseWrapper> mDiscoveryResponses;

        /// <summary>Index of next response to be retreived.</summary>
        int mLastServer;

        /// <summary>Thread that runs the discover method.</summary>
        Thread mDiscoveryThread;

        /// <summary>Object used for synchronization to ensure that the thread
        /// is launched.</summary>
        ManualResetEvent mEvent;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ResourceBrowser()
        {
            mDiscovery = new Discovery();
            mDiscovery.DiscoveryEvent += new EventHandler<DiscoveryEventArgs>(OnDiscoveryResponse);
            mDiscoveryResponses = new List<DiscoveryResponseWrapper>();
            mEvent = null;
        }

        /// <summary>
        /// Dispose of the resource browser.
        /// </summary>
        public void Dispose()
        {
            mDiscovery.Dispose();
        }

        /// <summary>Start discovery on all network interfaces for default port.</summary>
        /// <param name="time">Amount of time in seconds to process discover responses.</param>
        public void Discover(ushort time)
        {
            // Seconds become milliseconds here; with the largest ushort, 65535 s gives 65,535,000
            // ms, which still fits in an int.
            LaunchDiscoveryThread(new DiscoveryParms(time * 1000));
        }

        /// <summary>Start discovery on all network interfaces for user specified port.</summary>
        /// <param name="port">User specified port to query.</param>
        /// <param name="time">Amount of time in seconds to process discover responses.</param>
        public void Discover(int port, ushort time)
        {
            LaunchDiscoveryThread(new DiscoveryParms(time * 1000, port));
        }

        /// <summary>Start discovery on a user specified network interface for a
        /// user specified port.</summary>
        /// <param name="hostName">Network interface to discover.</param>
        /// <param name="port">User specified port to query.</param>
        /// <param name="time">Amount of time in seconds to process discover responses.</param>
        public void Discover(string hostName, int port, ushort time)
        {
            LaunchDiscoveryThread(new DiscoveryParms(time * 1000, hostName, port));
        }

        /// <summary>Used internally for test purposes only.</summary>
        /// <param name="time">Amount of time in seconds to process discover responses.</param>
        internal void Discover2(ushort time)
        {
            // These variants pass the time straight through, so it is used as milliseconds, not
            // seconds.
            LaunchDiscoveryThread(new DiscoveryParms(time));
        }

        /// <summary>Used internally for test purposes only.</summary>
        /// <param name="port">User specified port to query.</param>
        /// <param name="time">Amount of time in seconds to process discover responses.</param>
        internal void Discover2(int port, ushort time)
        {
            LaunchDiscoveryThread(new DiscoveryParms(time, port));
        }

        /// <summary>Used internally for test purposes only.</summary>
        /// <param name="hostName">Network interface to discover.</param>
        /// <param name="port">User specified port to query.</param>
        /// <param name="time">Amount of time in seconds to process discover responses.</param>
        internal void Discover2(string hostName, int port, ushort time)
        {
            LaunchDiscoveryThread(new DiscoveryParms(time, hostName, port));
        }

        /// <summary>Launch the discover thread.</summary>
        /// <param name="discoveryParms">Discovery parameters.</param>
        private void LaunchDiscoveryThread(DiscoveryParms discoveryParms)
        {
            // This throws even when discoveryParms is null, so the interface check always comes
            // first.
            if (!mDiscovery.CanDiscover)
                throw new DiscoveryException("No interfaces to discover on.", null);

            if (discoveryParms == null)
                return;

            // Only one discovery may run at a time; the field is cleared by the worker thread when
            // its run ends.
            if (mDiscoveryThread == null)
            {
                mEvent = new ManualResetEvent(false);
                mDiscoveryThread = new Thread(DiscoveryThread);
                mDiscoveryThread.Name = "DiscoveryThread";
                mDiscoveryThread.Start(discoveryParms);

                // This waits up to 3 s for the worker to take the lock and signal, so a discovery
                // still holding the lock makes this call fail.
                bool result = mEvent.WaitOne(3000/*MSEC*/, false);
                if (!result)
                    throw new DiscoveryException(global::Quasavel.Components.TransportLayer.Discovery.Strings.mNoStartDiscoveryServer, null);
            }
            else
                throw new DiscoveryException("Cannot start more than one instance of the discovery server.", null);
        }

        /// <summary>
        /// The DiscoverThread run methed.
        /// </summary>
        /// <param name="data">DiscoveryParms.</param>
        private void DiscoveryThread(object data)
        {
            if (data == null)
                return;
            
            DiscoveryParms discoveryParms = (DiscoveryParms)data;

            // The lock on mDiscovery keeps Discover and Stop from overlapping with another run on
            // the same object.
            lock (mDiscovery)
            {
                try
                {
                    mEvent.Set();

                    // An empty host name means broadcast on every interface; otherwise a single
                    // host is queried over TCP.
                    if (discoveryParms.mHostName.Length == 0)
                        mDiscovery.Discover(discoveryParms.mPort);
                    else
                        mDiscovery.Discover(discoveryParms.mHostName, discoveryParms.mPort);
                }
                catch (DiscoveryException) { }

                // Replies arrive on the listener threads while this thread sleeps; Stop then ends
                // those listeners.
                Thread.Sleep(discoveryParms.mTime);

                try
                {
                    mDiscovery.Stop();
                }
                catch (Exception) { }
            }

            // Cleared only after Stop, so a new Discover during the sleep is refused.
            mDiscoveryThread = null;
        }

        /// <summary>
        /// On discovery response.
        /// </summary>
        /// <param name="sender">Discovery instance.</param>
        /// <param name="e">Discovery event args.</param>
        private void OnDiscoveryResponse(object sender, DiscoveryEventArgs e)
        {
            if (e == null)
                return;

            try
            {
                // Start and end notices carry no document; they skip the list and are only passed
                // on to the handlers.
                if (e.mDocument != null)
                {
                    XmlNode xmlNode = e.mDocument.SelectSingleNode(global::Quasavel.Components.TransportLayer.Discovery.Strings.TagCommand);
                    // A reply without a server element or address attribute throws here; the catch
                    // below then also drops the event for it.
                    XmlNode serverNode = xmlNode.SelectSingleNode(global::Quasavel.Components.TransportLayer.Discovery.Strings.TagServer);

                    XmlAttribute xmlAttribute = serverNode.Attributes[global::Quasavel.Components.TransportLayer.Discovery.Strings.AttAddress];

                    lock (mDiscoveryResponses)
                    {
                        // Replies are kept one per address; repeats are not stored but are still
                        // passed on as events.
                        bool found = false;
                        foreach (DiscoveryResponseWrapper response in mDiscoveryResponses)
                        {
                            if (response.mAddress == xmlAttribute.Value)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                            mDiscoveryResponses.Add(new DiscoveryResponseWrapper(xmlAttribute.Value, e.mDocument));
                    }
                }
                OnDiscoveryEvent(this, e);
            }
            catch (Exception) { }
        }

        /// <summary>Get the next discover response.</summary>
        /// <returns>XML response.</returns>
        public XmlDocument NextServer()
        {
            try
            {
                lock (mDiscoveryResponses)
                {
                    if (mLastServer < mDiscoveryResponses.Count)
                    {
                        // Each response is handed out once in arrival order; null means none are
                        // waiting yet.
                        return mDiscoveryResponses[mLastServer++].mDiscoveryResponse;
                    }
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>Clean up all of the server responses. This method should
        /// be called before attempting discovery.</summary>
        public void PurgeAllServers()
        {
            lock (mDiscoveryResponses)
            {
                // The read index is reset together with the list so it never points past the end.
                mDiscoveryResponses.Clear();
                mLastServer = 0;
            }
        }

        /// <summary>
        /// Discovery parameters.
        /// </summary>
        class DiscoveryParms
        {
            /// <summary>time</summary>
            internal int mTime;

            /// <summary>Host name</summary>
            internal string mHostName;

            /// <summary>Port number</summary>
            internal int mPort;

            /// <summary>
            /// Default port.
            /// </summary>
            /// <param name="time">Amount of time to process discover requests.</param>
            internal DiscoveryParms(int time)
            {
                mTime = time;
                mHostName = string.Empty;
                // This is the default UDP port; the port only matters for the single-host TCP
                // path.
                mPort = UdpInterface.DiscoveryServerPort;
            }

            /// <summary>
            /// Specific port for all NICs.
            /// </summary>
            /// <param name="time">Amount of time to process discover requests.</param>
            internal DiscoveryParms(int time, int port)
            {
                mTime = time;
                mHostName = string.Empty;
                mPort = port;
            }

            /// <summary>
            /// Specific port for a NIC.
            /// </summary>
            /// <param name="time">Amount of time to process discover requests.</param>
            internal DiscoveryParms(int time, string hostName, int port)
            {
                mTime = time;
                mHostName = hostName;
                mPort = port;
            }
        }

        /// <summary>
        /// Discovery response wrapper.
        /// </summary>
        class DiscoveryResponseWrapper
        {
            /// <summary>Address</summary>
            internal string mAddress;

            /// <summary>Discovery response</summary>
            internal XmlDocument mDiscoveryResponse;

            /// <summary>Constructor.</summary>
            /// <param name="address">XmlDocument source address</param>
            /// <param name="discoveryResponse">XmlDocument</param>
            internal DiscoveryResponseWrapper(string address, XmlDocument discoveryResponse)
            {
                mAddress = address;
                mDiscoveryResponse = discoveryResponse;
            }
        }
    }
}
