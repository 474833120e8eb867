/*
 * Downloads a file to one CPU object over a ComLink, either through a link the caller supplies or
 * through one opened to a host and port. The public methods differ only in whether the CPU is
 * matched by object name or by address. The shared link method finds the matching downloadable
 * object, starts the download, and then blocks until the link's event handler reports the result.
 * The handler and the waiting call communicate only through the static wait handle and success
 * flag. Progress and status are passed on to subscribers of DownloadEvent.
 */
using System;
using System.Collections.Generic;

using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using System.Threading;

namespace Quasavel.MicroLab.Components
{
    /// <summary>
    /// All state here is static and shared. Only one download can run at a time in the process.
    /// </summary>
    public static class Downloader
    {

        /// <summary>
        /// Immutable payload holding the event kind, a message and a percent; the percent only
        /// carries meaning for DownloadPercent events.
        /// </summary>
        public class DownloadEventArgs : EventArgs
        {
            /// <summary>
            /// DownloadPercent is used for Update states, Configuring for other download states and
            /// for non-download link events, and Complete and Failed for the final result.
            /// </summary>
            public enum DownloadEventType
            {
                DownloadPercent,
                Configuring,
                Complete,
                Failed
            }

            string _message;
            int _downloadPercent;
            DownloadEventType _eventType;


            public DownloadEventArgs(DownloadEventType eventType, string Message, int DownloadPercent)
            {
                this._eventType = eventType;
                this._message = Message;
                this._downloadPercent = DownloadPercent;
            }
            /// <summary>
            /// Used for non-progress events, so the percent is left at 0.
            /// </summary>
            public DownloadEventArgs(DownloadEventType eventType, string Message)
            {
                this._eventType = eventType;
                this._message = Message;
                this._downloadPercent = 0;
            }
            public DownloadEventType EventType
            {
                get { return this._eventType; }
            }
            public string Message
            {
                get { return this._message; }
            }
            public int DownloadPercent
            {
                get { return this._downloadPercent; }
            }
        }
        /// <summary>
        /// A public delegate field rather than an event, so any caller can overwrite the whole
        /// invocation list; it is raised with a null sender from inside the ComLink handler.
        /// </summary>
        public static EventHandler<DownloadEventArgs> DownloadEvent = null;
        /// <summary>
        /// Exists only while a link download is in progress; the handler sets it to release the
        /// waiting Download call.
        /// </summary>
        private static System.Threading.EventWaitHandle m_evntDownloadComplete = null;
        /// <summary>
        /// Written by the handler before it sets the wait handle, and read by Download once the
        /// wait ends.
        /// </summary>
        private static bool _downloadSucceeded = false;

        /// <summary>
        /// Address overloads pass UseName false, so the given string is compared with
        /// Convert.ToString of each object's mAddress.
        /// </summary>
        public static bool DownloadByAddress(string HostName, string CpuAddress, string FileName, Int32 IpPort)
        {
            return Download(HostName, CpuAddress, FileName, IpPort, false);
        }
        public static bool DownloadByAddress(ComLink comlink, string CpuAddress, string FileName)
        {
            return Download(comlink, CpuAddress, FileName, false);
        }


        public static bool DownloadByName(string HostName, string CpuName, string FileName, Int32 IpPort)
        {
            return Download(HostName, CpuName, FileName, IpPort, true);
        }
        public static bool DownloadByName(ComLink comlink, string CpuName, string FileName)
        {
            return Download(comlink, CpuName, FileName, true);
        }

        /// <summary>
        /// Subscribes to the link, looks up the target, starts the download and waits; the finally
        /// blocks remove the handler and release the handle even when lookup or initiation throws.
        /// </summary>
        private static bool Download(ComLink comlink, string Name, string FileName, bool UseName)
        {

            // ManualReset keeps the signal set, so a completion that arrives before WaitOne is not
            // lost.
            m_evntDownloadComplete = new System.Threading.EventWaitHandle(false, System.Threading.EventResetMode.ManualReset);
            try
            {
                //Install our event handler
                comlink.ComLinkEvent += new EventHandler<ComLinkEventArgs>(cl_ComLinkEvent);
                try
                {
                    //Get a list of downloadable objects
                    List<DownloadInfo> downloadableObjects = comlink.EnumerateDownloadableObjects2();
                    
                    //Now find matching CPU
                    int idx = downloadableObjects.FindIndex(
                        delegate(DownloadInfo downloadableObject)
                        {
                            // Matches on mObjectName when UseName is true, otherwise on the string
                            // form of mAddress; FindIndex returns the first match, so with
                            // duplicate names or addresses the earliest entry is used.
                            return ((UseName && downloadableObject.mObjectName == Name) || (!UseName && Convert.ToString(downloadableObject.mAddress) == Name));
                        }                    
                    );

                    // An unmatched name leaves without a wait; the outer finally blocks still
                    // unsubscribe and close the handle.
                    if (idx == -1) throw new Exception("Unable to find CPU object: " + Name);

                    DownloadInfo info = downloadableObjects[idx];
                    // The target file name is attached to the found entry just before it is passed
                    // to InitiateDownload.
                    info.mFileName = FileName;
                    // The following WaitOne has no timeout, so this call returns only after the
                    // handler sets the handle for Completed or Failed.
                    comlink.InitiateDownload(info);

                    //Wait until we recieve our answering event
                    m_evntDownloadComplete.WaitOne();
                }
                finally
                {
                    //Now remove event handler
                    comlink.ComLinkEvent -= new EventHandler<ComLinkEventArgs>(cl_ComLinkEvent);
                }
            }
            finally
            {
                // Closed and cleared so that the next download starts with a fresh handle.
                m_evntDownloadComplete.Close();
                m_evntDownloadComplete = null;
            }
            // The result is the flag the event handler set last, read after the handle is closed.
            return _downloadSucceeded;
        }

        /// <summary>
        /// Opens a temporary link, using the string form of Guid.Empty as the first Connect
        /// argument, and then runs the link download.
        /// </summary>
        private static bool Download(string HostName, string Name, string FileName, Int32 IpPort, bool UseName)
        {
            //Establish connection to CPU to download
            ComLink comlink = new ComLink();
            // Connect is outside the try block, so if it throws, the exception propagates before
            // any download starts and no disconnect is attempted.
            comlink.Connect(Guid.Empty.ToString(), HostName, IpPort);
            bool ret = false;
            try
            {
                ret = Download(comlink, Name, FileName, UseName);
            }
            finally
            {
                // Only the temporary link that this overload opened is disconnected here.
                if (comlink.Connected) comlink.Disconnect();
            }
            return ret;
        }

        /// <summary>
        /// Maps ComLink events onto DownloadEvent and, for final states, records the result and
        /// releases the waiting download.
        /// </summary>
        private static void cl_ComLinkEvent(object sender, ComLinkEventArgs e)
        {
            string strMessage;
            switch (e.EventType)
            {
                case ComLinkEventType.Download:
                    // Each valid state returns early. A malformed payload falls through to the
                    // throw, which is raised on the ComLink event thread.
                    if (e.Data.Count > 0 && e.Data[0] is DownloadState)
                    {
                        // Data[0] carries the download state, and Data[1] carries the state's
                        // argument when there is one.
                        DownloadState state = (DownloadState)e.Data[0];
                        switch (state)
                        {
                            case DownloadState.Completed:
                                if (e.Data.Count > 1 && e.Data[1] is String)
                                {
                                    //Report update if one was found to comlink
                                    strMessage = "New Version: " + System.Convert.ToString(e.Data[1]);
                                    if (DownloadEvent != null) DownloadEvent(null, new DownloadEventArgs(DownloadEventArgs.DownloadEventType.Complete, strMessage));
                                    _downloadSucceeded = true;
                                    m_evntDownloadComplete.Set();
                                    return;
                                }
                                // A Completed event without a version string is an error. The
                                // download is marked failed and the handle is set, so the waiting
                                // download wakes up.
                                _downloadSucceeded = false;
                                m_evntDownloadComplete.Set();
                                throw new Exception("Invalid parameter in download completed event");

                            // For an Update, Data[1] must be an Int32 percent, for example 40,
                            // which is forwarded as a DownloadPercent event; any other payload
                            // throws.
                            case DownloadState.Update://Write out percent completed
                                if (e.Data.Count > 1 && e.Data[1] is Int32)
                                {
                                    Int32 percent = Convert.ToInt32(e.Data[1]);
                                    if (DownloadEvent != null) DownloadEvent(null, new DownloadEventArgs(DownloadEventArgs.DownloadEventType.DownloadPercent, "Download Percent", percent));
                                    return;
                                }
                                throw new Exception("Invalid parameter in download update event");

                            // Failed takes its text from the link event's message and needs no
                            // extra data.
                            case DownloadState.Failed:
                                strMessage = "Download Failed: " + e.Message;
                                _downloadSucceeded = false;
                                if (DownloadEvent != null) DownloadEvent(null, new DownloadEventArgs(DownloadEventArgs.DownloadEventType.Failed, strMessage));
                                m_evntDownloadComplete.Set();
                                return;

                            // For any other download state the label is the link event type, not
                            // the state, so the message reads "Download: " followed by the event
                            // message.
                            default:
                                //Display the current download state
                                strMessage = e.EventType.ToString() + ": " + e.Message;
                                if (DownloadEvent != null) DownloadEvent(null, new DownloadEventArgs(DownloadEventArgs.DownloadEventType.Configuring, strMessage));
                                return;

                        }
                        
                    }
                    // Reached when Data is empty or its first item is not a DownloadState.
                    throw new Exception("Invalid parameters in ComLink Download event");
                // Non-download link events are forwarded as Configuring and leave the wait handle
                // and the success flag untouched.
                default:
                    strMessage = e.EventType.ToString() + ": " + e.Message;
                    if (DownloadEvent != null) DownloadEvent(null, new DownloadEventArgs(DownloadEventArgs.DownloadEventType.Configuring, strMessage));
                    break;
            }
        }
    }
}
