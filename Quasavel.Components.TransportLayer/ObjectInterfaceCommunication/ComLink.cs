/*
 * Connects a client to an instrument server over TCP, registers it, and then runs remote methods
 * on instrument objects, walks their object tree and downloads firmware to CPU objects. Connect
 * tries the legacy protocol stack first, falls back to the newer one, and NewProtocols then
 * selects the stack for later requests. Registration sets mRoot, which requests need. Firmware
 * events from protocol callbacks are queued and raised through ComLinkEvent by a dedicated thread.
 * A download thread streams the file after waiting on mDownloadEvent, which monitor threads set
 * when transition events arrive.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.DorvaZa;

#endregion

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// Owns one IpInterfaceEx with both protocol stacks attached to it. Nearly every request builds
    /// its result or error from mRoot, so Connect must succeed before SendAndReceive, enumeration
    /// or download calls. State is shared between the caller's thread, the firmware event thread,
    /// the keep-alive thread, the download thread and short-lived monitor threads. Only mEvents is
    /// guarded by a lock.
    /// </summary>
    public class ComLink : IDisposable
    {
        #region Downloader Objects

        /// <summary>
        /// Holds fixed millisecond timeouts for the download steps. The struct has no fields, so a
        /// default value and one made with new behave the same. DownloadQuerey reuses the 5000 ms
        /// registration timeout. TransitionTimeOut is the 10000 ms wait for a reboot transition
        /// event.
        /// </summary>
        private struct DownloadTimeOuts
        {
            internal int DownloadInitiateDownloadTimeOut
            {
                get { return 15000; }
            }
            internal int DownloadComplete
            {
                get { return 15000; }
            }
            internal int DownloadBuffer
            {
                get { return 15000; }
            }
            internal int DownloadQuerey
            {
                get { return mRegistrationProtocolTimeout; }
            }
            internal int TransitionTimeOut
            {
                get { return 10000; }
            }
        }

        /// <summary>
        /// Replaced by a fresh instance on each enumeration, so the download list and state start
        /// empty. The download thread and the monitor threads read and write its fields without
        /// locking.
        /// </summary>
        private DownloadMembers mDownloadMembers = new DownloadMembers();
        /// <summary>
        /// Tells the target whether to keep or discard the written image. The legacy path sends the
        /// value cast to int, so Abort is 0 and Commit is 1, the C# defaults for this declaration
        /// order.
        /// </summary>
        private enum DownloadCompletion
        {
            Abort,
            Commit
        }

        #endregion
        #region Download File ThreadA

        /// <summary>
        /// Bundles all per-download state, so one assignment in an enumeration method resets the
        /// flag, the state, the collected list, the event and the DHCP values together.
        /// </summary>
        private class DownloadMembers
        {
            /// <summary>
            /// Stays false until the first chunk has been accepted, so the "Target flash area
            /// erased" event is raised once per download.
            /// </summary>
            internal bool mApplicationErased;
            internal DownloadInfo mDownloadInfo;
            /// <summary>
            /// CancelDownload writes this from the caller's thread. The download loop polls it
            /// before each chunk, and the monitor threads test it to decide what a transition event
            /// means.
            /// </summary>
            internal DownloadState mDownloadState;
            internal List<DownloadInfo> mDownloadInfoList;
            /// <summary>
            /// A ManualResetEvent that monitor threads set and DownloadFileThread waits on. The
            /// download thread resets it after each wait so that one signal satisfies only one
            /// wait.
            /// </summary>
            internal ManualResetEvent mDownloadEvent;
            internal DownloadTimeOuts mDownloadTimeOuts;

            /// <summary>
            /// Filled only by InitiateDownload for targets that need a disconnect. mDhcpTimeout
            /// starts at TransitionTimeOut, 10000 ms. It serves as both the first wait in
            /// DownloadFileThread and the total retry budget in Reconnect.
            /// </summary>
            internal bool mDhcpEnabled;
            internal int mDhcpTimeout;

            internal DownloadMembers()
            {
                mApplicationErased = false;
                mDownloadInfo = new DownloadInfo();
                mDownloadState = DownloadState.None;
                mDownloadInfoList = new List<DownloadInfo>();
                mDownloadEvent = new ManualResetEvent(false);
                mDownloadTimeOuts = new DownloadTimeOuts();

                mDhcpEnabled = false;
                mDhcpTimeout = mDownloadTimeOuts.TransitionTimeOut;
            }
        }

        /// <summary>
        /// Returns null when not connected. Otherwise it walks the instrument tree from the
        /// new-protocol root object or the legacy system controller and returns the top TreeNode,
        /// with CPU nodes tagged with their DownloadInfo. Non-ComLinkException failures are wrapped
        /// with mRoot's address.
        /// </summary>
        public TreeNode EnumerateDownloadableObjects()
        {
            if(Connected == false)
                return null;

            // Resetting the members empties mDownloadInfoList, so repeated enumerations do not add
            // the same CPUs twice. It also drops any DHCP timeout kept from an earlier
            // InitiateDownload.
            mDownloadMembers = new DownloadMembers();

            ObjectAddress systemControllerAddress;
            if (NewProtocols)
                systemControllerAddress = new ObjectAddress(FirmwareConstants2.RootObject);
            else
                systemControllerAddress = new ObjectAddress(FirmwareConstants.SystemController);
            try
            {   
                return EnumerateObject(systemControllerAddress, (TreeNode)null);
            }
            catch (ComLinkException comLinkEx)
            {
                throw comLinkEx;
            }
            catch (Exception ex)
            {
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkReferToInnerException), ex);
            }
        }

        /// <summary>
        /// Runs the same walk as EnumerateDownloadableObjects but throws the TreeNode away. It
        /// returns the flat list of DownloadInfo that EnumerateObject appended for each CPU found,
        /// in depth-first order.
        /// </summary>
        public List<DownloadInfo> EnumerateDownloadableObjects2()
        {
            if (Connected == false)
                return null;

            mDownloadMembers = new DownloadMembers();

            ObjectAddress systemControllerAddress;
            if (NewProtocols)
                systemControllerAddress = new ObjectAddress(FirmwareConstants2.RootObject);
            else
                systemControllerAddress = new ObjectAddress(FirmwareConstants.SystemController);
            try
            {
                EnumerateObject(systemControllerAddress, null);
            }
            catch (ComLinkException comLinkEx)
            {
                throw comLinkEx;
            }
            catch (Exception ex)
            {
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkReferToInnerException), ex);
            }

            return mDownloadMembers.mDownloadInfoList;
        }

        /// <summary>
        /// Recursive depth-first walk. It fetches the object's name and subobject count (no methods
        /// or subobject addresses), builds a node and attaches it to the parent before recursing,
        /// so that node.Parent is set when CPU ancestors are expanded. It then visits each
        /// subobject index in turn.
        /// </summary>
        private TreeNode EnumerateObject(ObjectAddress address, TreeNode parentNode)
        {
            ObjectInformation objInfo = GetObjectInformation(address, false, false, false);
            TreeNode node = new TreeNode(objInfo.mName);

            if (parentNode != null)
                parentNode.Nodes.Add(node);

            bool isCpu;
            if (NewProtocols)
                isCpu = FirmwareConstants2.ObjectIds.IsCpuId(address.ObjectID);
            else
            {
                // The legacy stack treats object id 3 as a CPU, or any object whose name contains
                // "cpu" in any letter case. For example, "Main CPU" lowers to "main cpu" and
                // matches.
                isCpu = (address.ObjectID == 3);
                if (!isCpu)
                {
                    string nodeStrToLowerCase = node.Text.ToLower();
                    isCpu = nodeStrToLowerCase.IndexOf("cpu") > -1;
                }
            }

            if (isCpu)
            {
                // Each CPU costs several extra requests: the version query with up to three
                // attempts, then the boot state and download-info queries.
                DownloadInfo downloadInfo = GetDownloadInfo(address, node.Text);
                if (parentNode != null)
                    downloadInfo.mParentObjectName = parentNode.Text;

                // CPU nodes are drawn green and bold and get the version appended, so "CPU" with
                // version "1.2" becomes "CPU 1.2". Tag keeps the DownloadInfo for the caller to
                // pass to InitiateDownload.
                node.ForeColor = Color.Green;
                node.NodeFont = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Bold);
                node.Text = node.Text + " " + downloadInfo.mVersion;
                node.Tag = downloadInfo;
                mDownloadMembers.mDownloadInfoList.Add(downloadInfo);

                // Expands every ancestor so that each CPU node is visible when the tree is shown.
                for (TreeNode node2 = node.Parent; node2 != null; node2 = node2.Parent)
                    node2.Expand();
            }

            // A failure anywhere in a child's subtree, including its own information query, is
            // swallowed here. Siblings are still visited, and that child's subtree is left partial
            // or missing.
            for (UInt16 i = 0; i < objInfo.mNumberOfSubobjects; i++)
            {
                try
                {
                    ObjectAddress childAddress = GetSubobjectInformation(address, i);
                    TreeNode child = EnumerateObject(childAddress, node);
                }
                catch (Exception) { }
            }

            return node;
        }

        /// <summary>
        /// Builds a DownloadInfo by querying the CPU version, then its boot state, then its buffer
        /// size and file filter. If a reply fails validation, it returns early with the later
        /// fields left at their defaults and mRequiresDisconnect left unset. Exceptions from the
        /// boot or download-info requests propagate.
        /// </summary>
        private DownloadInfo GetDownloadInfo(ObjectAddress address, string objName)
        {
            DownloadInfo downloadInfo = new DownloadInfo();
            downloadInfo.mAddress = address;
            downloadInfo.mObjectName = objName;

            object[] inParameters = null;
            // GetCpuVersion writes mVersion through the ref parameter. Its return value, "CPU ???"
            // after three failures, is not used here, so mVersion keeps its default in that case.
            GetCpuVersion(ref downloadInfo, address);
            Convert.ToString(downloadInfo.mVersion);

            object[] outParameters;
            if (NewProtocols)
            {
                SendAndReceiveEx(address, FirmwareConstants2.CpuInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, FirmwareConstants2.CpuInterface.IsInBoot.MethodId,
                    ref inParameters, out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadQuerey);

                if (FirmwareConstants2.CpuInterface.IsInBoot.IsValidResponse(outParameters) == false)
                    return downloadInfo;

                // mCpuVersion repeats the version only while the CPU is in boot, and is empty
                // otherwise. The completion event reports both strings.
                downloadInfo.mInBoot = (bool)outParameters[0];
                if (downloadInfo.mInBoot == true)
                    downloadInfo.mCpuVersion = downloadInfo.mVersion;
                else
                    downloadInfo.mCpuVersion = string.Empty;

                SendAndReceiveEx(address, FirmwareConstants2.CpuInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, FirmwareConstants2.CpuInterface.DownloadInfo.MethodId,
                    ref inParameters, out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadQuerey);

                if (FirmwareConstants2.CpuInterface.DownloadInfo.IsValidResponse(outParameters) == false)
                    return downloadInfo;

                // mBufferSize later sets the chunk size in DownloadFileThread. mFileFilter is a
                // string passed through to callers.
                downloadInfo.mBufferSize = Convert.ToInt32(outParameters[0]);
                downloadInfo.mFileFilter = Convert.ToString(outParameters[1]);

            }
            else
            {
                // The legacy path sends command id 10 with no parameters and validates the reply
                // against the legacy IsInBoot descriptor. It does not set mInBoot.
                SendAndReceiveEx(address, (ushort)10,
                    ref inParameters, out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadQuerey);

                if (FirmwareConstants.CpuInterface.IsInBoot.IsValidResponse(outParameters) == false)
                    return downloadInfo;

                if ((bool)outParameters[0] == true)
                    downloadInfo.mCpuVersion = downloadInfo.mVersion;
                else
                    downloadInfo.mCpuVersion = string.Empty;

                SendAndReceiveEx(address, FirmwareConstants.CpuInterface.DownloadInfo.MethodId, ref inParameters,
                    out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadQuerey);

                if (FirmwareConstants.CpuInterface.DownloadInfo.IsValidResponse(outParameters) == false)
                    return downloadInfo;

                downloadInfo.mBufferSize = Convert.ToInt32(outParameters[0]);
                downloadInfo.mFileFilter = Convert.ToString(outParameters[1]);
            }

            
            // Decides whether the download target takes the link down with it. The new stack asks
            // FirmwareConstants2 about the object id. The legacy stack requires the module, node
            // and object ids to all equal those of the system controller CPU. InitiateDownload,
            // the monitor thread and DownloadFileThread branch on this value.
            if (NewProtocols)
                downloadInfo.mRequiresDisconnect = FirmwareConstants2.ObjectIds.RequiresDisconnect(downloadInfo.mAddress.ObjectID);
            else
                downloadInfo.mRequiresDisconnect = (downloadInfo.mAddress.ModuleID == FirmwareConstants.SystemControllerCpu.ModuleID) &&
                                                   (downloadInfo.mAddress.NodeID == FirmwareConstants.SystemControllerCpu.NodeID) &&
                                                   (downloadInfo.mAddress.ObjectID == FirmwareConstants.SystemControllerCpu.ObjectID);

            return downloadInfo;
        }

        /// <summary>
        /// Makes at most three attempts and returns as soon as a reply passes validation. An
        /// invalid reply retries at once. A ComLinkException whose first result code is 514 sleeps
        /// 1, 2 and then 3 seconds before the next attempt. Other ComLinkExceptions retry at once,
        /// and other exception types propagate.
        /// </summary>
        private string GetCpuVersion(ref DownloadInfo downloadInfo, ObjectAddress address)
        {
            object[] inParameters = null;

            for (int tryCount = 0; tryCount < 3; tryCount++)
            {
                try
                {
                    object[] outParameters;
                    if (NewProtocols)
                    {
                        SendAndReceiveEx(address, FirmwareConstants2.CpuInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, FirmwareConstants2.CpuInterface.Version.MethodId,
                            ref inParameters, out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadQuerey);

                        if (FirmwareConstants2.CpuInterface.Version.IsValidResponse(outParameters))
                        {
                            downloadInfo.mVersion = outParameters[0].ToString();
                            return downloadInfo.mVersion;
                        }
                    }
                    else
                    {
                        SendAndReceiveEx(address, (ushort)9,
                            ref inParameters, out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadQuerey);

                        if (FirmwareConstants.CpuInterface.Version.IsValidResponse(outParameters))
                        {
                            downloadInfo.mVersion = outParameters[0].ToString();
                            return downloadInfo.mVersion;
                        }
                    }
                }
                catch (ComLinkException comLinkEx)
                {
                    if (comLinkEx.HoiResult != null && comLinkEx.HoiResult.Count > 0 &&
                        (int)comLinkEx.HoiResult[0].Result == 514)
                    {
                        Thread.Sleep((tryCount + 1) * 1000);
                    }
                }
            }

            return "CPU ???";
        }

        /// <summary>
        /// Stores the chosen target, checks that the file exists, and sends the initiate command.
        /// It then starts DownloadFileThread, which does the actual transfer. The missing-file
        /// exception is thrown unwrapped, before any state changes. Errors while initiating reset
        /// the state to None and propagate, but a failed thread start is only reported through
        /// ComLinkEvent.
        /// </summary>
        public void InitiateDownload(DownloadInfo downloadInfo)
        {
            mDownloadMembers.mDownloadInfo = downloadInfo;
            mDownloadMembers.mApplicationErased = false;

            // The same file is opened again on the download thread, so this check does not
            // guarantee the later open succeeds.
            if (File.Exists(mDownloadMembers.mDownloadInfo.mFileName) == false)
                throw new FileNotFoundException(String.Format("File Not Found: {0}",
                    mDownloadMembers.mDownloadInfo.mFileName));

            try
            {
                if (mDownloadMembers.mDownloadInfo.mRequiresDisconnect == true)
                {
                    // Reads the DHCP settings from the first object named "Ethernet". With no such
                    // object, the index throws ArgumentOutOfRangeException, which the general
                    // catch below wraps as a ComLinkException. The timeout gets 30000 ms added, so
                    // a reported 60000 gives a 90000 ms wait and reconnect budget.
                    ObjectInformation ethernetObject = GetObjects("Ethernet")[0];
                    mDownloadMembers.mDhcpEnabled = GetDhcpEnable(ethernetObject);
                    mDownloadMembers.mDhcpTimeout = GetDhcpTimeout(ethernetObject) + 30000;
                }

                object[] inParameters = null;
                object[] outParameters;

                // Set before the command so that a RuntimeToBootTransitioned event, handled on a
                // monitor thread, finds Initiated and moves the state to Started, which releases
                // the download thread.
                mDownloadMembers.mDownloadState = DownloadState.Initiated;

                if (NewProtocols)
                {
                    SendAndReceiveEx(mDownloadMembers.mDownloadInfo.mAddress, FirmwareConstants2.CpuInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, FirmwareConstants2.CpuInterface.DownloadInitiate.MethodId,
                        ref inParameters, out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadInitiateDownloadTimeOut);
                }
                else
                {
                    SendAndReceiveEx(mDownloadMembers.mDownloadInfo.mAddress, FirmwareConstants.CpuInterface.DownloadInitiate.MethodId,
                        ref inParameters, out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadInitiateDownloadTimeOut);
                }

                // The first download event carries the Initiated state as its only argument.
                ComLinkEventArgs args = new ComLinkEventArgs(ComLinkEventType.Download,
                    "Initiating firmware download");
                args.AppendEventArgument(mDownloadMembers.mDownloadState);
                SendEvent(args);
            }
            catch (ComLinkException cleEx)
            {
                mDownloadMembers.mDownloadState = DownloadState.None;
                throw cleEx;
            }
            catch (Exception ex)
            {
                mDownloadMembers.mDownloadState = DownloadState.None;
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkReferToInnerException), ex);
            }

            // The new thread blocks first on mDownloadEvent, so no data is sent until a transition
            // event has been handled.
            Thread downloadThread = new Thread(new ThreadStart(DownloadFileThread));
            downloadThread.Name = "DownloadThread";
            try
            {
                downloadThread.Start();
            }
            catch (System.Exception)
            {
                ComLinkEventArgs args = new ComLinkEventArgs(ComLinkEventType.Download, "Failed to start the download thread");
                args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                args.AppendEventArgument("Failed to start the download thread.");
                SendEvent(args);
            }
        }

        /// <summary>
        /// Only sets a flag. The download loop sees it before the next chunk, sends
        /// DownloadComplete with Abort, and reports Canceled at the end. A chunk already being sent
        /// finishes first, and the flag does not shorten the first wait in DownloadFileThread.
        /// </summary>
        public void CancelDownload()
        {
            mDownloadMembers.mDownloadState = DownloadState.Canceling;
        }

        /// <summary>
        /// Carries the link and one event's arguments onto a new thread. Handling a transition can
        /// reconnect or send requests, which then does not block the thread that raised
        /// ComLinkEvent.
        /// </summary>
        private class CeDownloadHelperThread
        {
            private ComLink mComLink;
            private ComLinkEventArgs mEventArgs;

            internal CeDownloadHelperThread(ComLink comLink, ComLinkEventArgs e)
            {
                mComLink = comLink;
                mEventArgs = e;
            }

            /// <summary>
            /// Acts only on the three transition event types. Every other ComLinkEvent, including
            /// the download events this class raises, passes through the switch unchanged.
            /// </summary>
            internal void DownloadMonitorThread()
            {
                ComLinkEventArgs args;

                try
                {
                    switch (mEventArgs.EventType)
                    {
                        case ComLinkEventType.RuntimeToBootTransitioning:
                            // When the target drops the link, the link is rebuilt first and the
                            // event is then handled as if RuntimeToBootTransitioned had arrived,
                            // by changing its type and calling this method once more. Without a
                            // disconnect nothing happens here, and the real transitioned event is
                            // awaited.
                            if (mComLink.mDownloadMembers.mDownloadInfo.mRequiresDisconnect == true)
                            {
                                mComLink.Reconnect();
                                mEventArgs.EventType = ComLinkEventType.RuntimeToBootTransitioned;
                                DownloadMonitorThread();
                            }
                            break;

                        case ComLinkEventType.RuntimeToBootTransitioned:
                            args = new ComLinkEventArgs(ComLinkEventType.Download,
                                "Download target has transitioned to boot");
                            args.AppendEventArgument(DownloadState.CpuVersion);
                            // Queries the CPU version again after the transition. It is reported
                            // with the CpuVersion state before the download state is examined.
                            args.AppendEventArgument(mComLink.GetCpuVersion(ref mComLink.mDownloadMembers.mDownloadInfo,
                                mComLink.mDownloadMembers.mDownloadInfo.mAddress));
                            mComLink.SendEvent(args);

                            // The Initiated state means this is the boot transition that
                            // InitiateDownload asked for, so the state moves to Started and the
                            // waiting download thread is released.
                            if (mComLink.mDownloadMembers.mDownloadState == DownloadState.Initiated)
                            {
                                mComLink.mDownloadMembers.mDownloadState = DownloadState.Started;
                                mComLink.mDownloadMembers.mDownloadEvent.Set();
                            }
                            else if (mComLink.mDownloadMembers.mDownloadState == DownloadState.PendingReboot)
                            {
                                if (mComLink.mDownloadMembers.mDownloadInfo.mDownloadType == DownloadType.ReturnAsApplication)
                                {
                                    args = new ComLinkEventArgs(ComLinkEventType.Download,
                                        "Download target failed to transition to the runtime");
                                    args.AppendEventArgument(mComLink.mDownloadMembers.mDownloadState = DownloadState.Failed);
                                    args.AppendEventArgument("Boot did not transition to runtime.");
                                    mComLink.SendEvent(args);
                                    mComLink.mDownloadMembers.mDownloadEvent.Set();
                                }
                                else
                                {
                                    if (!mComLink.mDownloadMembers.mDownloadEvent.Set())
                                    {
                                        args = new ComLinkEventArgs(ComLinkEventType.Download,
                                            "Download target has transitioned to boot");
                                        args.AppendEventArgument(DownloadState.Failed);
                                        args.AppendEventArgument("Unable to set the \"RuntimeToBootTransitioned\" event.");
                                        mComLink.SendEvent(args);
                                    }
                                }
                            }
                            break;

                        case ComLinkEventType.BootToRuntimeTransitioned:
                            // Setting the event ends whichever wait DownloadFileThread is in. Set
                            // returns false only when the event could not be signalled, which is
                            // then reported as a failed download.
                            if (!mComLink.mDownloadMembers.mDownloadEvent.Set())
                            {
                                args = new ComLinkEventArgs(ComLinkEventType.Download,
                                    "Download target has transitioned to the runtime");
                                args.AppendEventArgument(DownloadState.Failed);
                                args.AppendEventArgument("Unable to set the \"BootToRuntimeTransitioned\" event.");
                                mComLink.SendEvent(args);
                            }
                            break;
                    }
                }
                catch (Exception)
                {
                    args = new ComLinkEventArgs(ComLinkEventType.Download, "Download Exception");
                    args.AppendEventArgument(mComLink.mDownloadMembers.mDownloadState = DownloadState.Failed);
                    args.AppendEventArgument(string.Format("Failed during {0}", mEventArgs.EventType.ToString()));
                    mComLink.SendEvent(args);
                }
            }
        }

        /// <summary>
        /// Subscribed in the constructor, so it runs for every ComLinkEvent, each time on a new
        /// thread. It returns at once, leaving the thread raising the event free.
        /// </summary>
        private void DownloadMonitor(object sender, ComLinkEventArgs e)
        {
            CeDownloadHelperThread ceDownloadHelperThread = new CeDownloadHelperThread(this, e);

            Thread ceDownloadThread = new Thread(new ThreadStart(ceDownloadHelperThread.DownloadMonitorThread));
            ceDownloadThread.Name = "DownloadMonitorThread";
            ceDownloadThread.Start();
        }

        /// <summary>
        /// Runs the transfer in phases: wait for the boot transition, stream the file in chunks,
        /// send DownloadComplete with Commit or Abort, report the reboot, then either reconnect or
        /// wait for the next transition, and finally report Canceled or Completed. Each failure
        /// sets the state to Failed and raises one download event.
        /// </summary>
        private void DownloadFileThread()
        {
            ComLinkEventArgs args;
            object[] inParameters = null;
            object[] outParameters;
            DownloadCompletion downloadCompletion;
            FileStream stream = null;
            Int64 size, remainingLength, transferredLength;
            int bufferLength, prevPercentDone;
            // Waits up to mDhcpTimeout ms, 10000 unless InitiateDownload raised it. The reset that
            // follows keeps this signal from also satisfying the post-reboot wait.
            bool eventReceived = mDownloadMembers.mDownloadEvent.WaitOne(mDownloadMembers.mDhcpTimeout, mExitContext);
            mDownloadMembers.mDownloadEvent.Reset();

            // Giving up here returns before any chunk or DownloadComplete is sent.
            if (eventReceived == false)
            {
                args = new ComLinkEventArgs(ComLinkEventType.Download, "Timeout, no response from download target");
                args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                args.AppendEventArgument("Timed out after 30 seconds while waiting on the the \"BootToRuntimeTransitioned\" event.");
                SendEvent(args);
                return;
            }

            // Stays Abort unless every chunk is sent without a cancel request, so any failure or
            // cancel tells the target to discard the image.
            downloadCompletion = DownloadCompletion.Abort;

            try
            {
                // Failing to open the file ends the thread after one Failed event, without sending
                // DownloadComplete.
                stream = new FileStream(mDownloadMembers.mDownloadInfo.mFileName, FileMode.Open, FileAccess.Read);
            }
            catch (System.Exception fileException)
            {
                args = new ComLinkEventArgs(ComLinkEventType.Download, fileException.Message);
                args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                args.AppendEventArgument(fileException.Message);
                SendEvent(args);
                return;
            }

            // The file length is read once. An empty file skips the loop entirely, sends Commit,
            // and avoids the percentage division.
            size = stream.Length;
            remainingLength = stream.Length;
            transferredLength = 0;
            bufferLength = 0;


            try
            {
                prevPercentDone = 0;
                while (remainingLength > 0 && mDownloadMembers.mDownloadState != DownloadState.Canceling)
                {
                    // Each chunk is mBufferSize bytes, taken from the target's download info, and
                    // the last chunk holds the remainder. For example, 10000 bytes with a buffer
                    // size of 4096 gives 4096, 4096 and 1808. A buffer size of 0 or less fails
                    // the download, because no bytes could be sent.
                    if (mDownloadMembers.mDownloadInfo.mBufferSize <= 0)
                        throw new InvalidOperationException("The download target reported no buffer size.");
                    if (remainingLength >= mDownloadMembers.mDownloadInfo.mBufferSize)
                        bufferLength = mDownloadMembers.mDownloadInfo.mBufferSize;
                    else
                        bufferLength = (int)remainingLength;

                    // A new buffer sized to this chunk is sent whole as the single in-parameter.
                    byte[] buffer = new byte[bufferLength];

                    stream.Read(buffer, 0, bufferLength);
                    inParameters = new object[] { buffer };
                    if (NewProtocols)
                    {
                        SendAndReceiveEx(mDownloadMembers.mDownloadInfo.mAddress, FirmwareConstants2.CpuInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, FirmwareConstants2.CpuInterface.DownloadWrite.MethodId,
                            ref inParameters, out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadBuffer);
                    }
                    else
                    {
                        SendAndReceiveEx(mDownloadMembers.mDownloadInfo.mAddress, FirmwareConstants.CpuInterface.DownloadWrite.MethodId,
                            ref inParameters, out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadBuffer);
                    }


                    // The counters move only after the target has accepted the chunk. A failed
                    // send jumps to the catch, with the chunk not counted.
                    remainingLength -= bufferLength;
                    transferredLength += bufferLength;

                    // Raised once, after the first accepted chunk, and it sets the state to
                    // Started. Cancel requests made before this point are overwritten by that
                    // assignment.
                    if (mDownloadMembers.mApplicationErased == false)
                    {
                        args = new ComLinkEventArgs(ComLinkEventType.Download, "Target flash area erased");
                        args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Started);
                        args.AppendEventArgument(string.Empty);
                        SendEvent(args);
                        mDownloadMembers.mApplicationErased = true;
                    }

                    // Whole percent, truncated. For 10000 bytes in 4096-byte chunks this gives 40,
                    // 81 and then 100. An event is raised only when the value changes, so small
                    // chunks do not flood subscribers.
                    int percentDone = (int)(transferredLength * 100d / size);
                    if (prevPercentDone != percentDone)
                    {
                        args = new ComLinkEventArgs(ComLinkEventType.Download, "Firmware downloading");
                        args.AppendEventArgument(DownloadState.Update);
                        args.AppendEventArgument(prevPercentDone = percentDone);
                        SendEvent(args);
                    }
                }

                // A cancel seen between chunks leaves Abort in place, even when every chunk had
                // already been sent.
                if (mDownloadMembers.mDownloadState != DownloadState.Canceling)
                    downloadCompletion = DownloadCompletion.Commit;
            }
            catch (System.Exception ex)
            {
                args = new ComLinkEventArgs(ComLinkEventType.Download, ex.Message);
                args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                args.AppendEventArgument(ex.Message);
                // Only an exception of exactly type ComLinkException adds its first result code as
                // the third event argument.
                if (ex.GetType() == typeof(ComLinkException))
                {
                    ComLinkException cle = (ComLinkException)ex;
                    if (cle.HoiResult != null && cle.HoiResult.Count > 0)
                        args.AppendEventArgument(cle.HoiResult[0].Result);
                }
                SendEvent(args);
            }

            stream.Close();

            // DownloadComplete is sent even after a failure in the loop, so the target always
            // learns whether to keep the image. The new stack sends a bool, and the legacy stack
            // sends the enum as an int.
            try
            {
                outParameters = null;
                if (NewProtocols)
                {
                    inParameters = new object[] { downloadCompletion == DownloadCompletion.Commit };
                    SendAndReceiveEx(mDownloadMembers.mDownloadInfo.mAddress, FirmwareConstants2.CpuInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, FirmwareConstants2.CpuInterface.DownloadComplete.MethodId,
                        ref inParameters, out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadComplete);
                }
                else
                {
                    inParameters = new object[] { (int)downloadCompletion };
                    SendAndReceiveEx(mDownloadMembers.mDownloadInfo.mAddress, FirmwareConstants.CpuInterface.DownloadComplete.MethodId,
                        ref inParameters, out outParameters, mDownloadMembers.mDownloadTimeOuts.DownloadComplete);
                }
            }
            catch (ComLinkException cleEx)
            {
                // A failed completion message turns the download into Failed and records Abort.
                args = new ComLinkEventArgs(ComLinkEventType.Download, cleEx.Message);
                args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                args.AppendEventArgument(cleEx.Message);
                SendEvent(args);
                downloadCompletion = DownloadCompletion.Abort;
            }

            // Failed from the loop or the completion message ends the thread here, with no reboot
            // event or wait.
            if (mDownloadMembers.mDownloadState == DownloadState.Failed)
                return;

            // PendingReboot is the state the monitor thread checks when the next transition event
            // arrives.
            if (mDownloadMembers.mDownloadState == DownloadState.Canceling)
            {
                args = new ComLinkEventArgs(ComLinkEventType.Download, "Canceling firmware download");
                args.AppendEventArgument(mDownloadMembers.mDownloadState);
            }
            else
            {
                args = new ComLinkEventArgs(ComLinkEventType.Download, "Rebooting download target");
                args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.PendingReboot);
            }
            SendEvent(args);

            // A target that drops the link is reached again through Reconnect, with no event wait.
            // A NoReturn download that drops the link skips both the reconnect and the wait.
            if (mDownloadMembers.mDownloadInfo.mRequiresDisconnect &&
                mDownloadMembers.mDownloadInfo.mDownloadType != DownloadType.NoReturn)
            {
                Exception ex = Reconnect();
                if (ex != null)
                {
                    args = new ComLinkEventArgs(ComLinkEventType.Download, "Failed to reconnect to the instrument.");
                    args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                    SendEvent(args);
                }
            }
            else if (mDownloadMembers.mDownloadState != DownloadState.Canceling)
            {
                // Waits up to TransitionTimeOut, 10000 ms, for a monitor thread to signal the
                // transition after the reboot.
                eventReceived = mDownloadMembers.mDownloadEvent.WaitOne(mDownloadMembers.mDownloadTimeOuts.TransitionTimeOut, mExitContext);
                mDownloadMembers.mDownloadEvent.Reset();

                switch (mDownloadMembers.mDownloadInfo.mDownloadType)
                {
                    // Both returning types expect a transition. No event within the timeout is a
                    // failure. For ReturnAsApplication, landing in boot was already marked Failed
                    // by the monitor thread.
                    case DownloadType.ReturnAsBoot:
                    case DownloadType.ReturnAsApplication:
                        {
                            if (eventReceived == false)
                            {
                                args = new ComLinkEventArgs(ComLinkEventType.Download, "Timeout, no response from download target");
                                args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                                args.AppendEventArgument("Timed out after 30 seconds while waiting on the the \"BootToRuntimeTransitioned\" event.");
                                SendEvent(args);
                            }
                        }
                        break;

                    // NoReturn expects the target not to come back. Receiving the event counts as
                    // failure, while the timeout is the normal outcome.
                    case DownloadType.NoReturn:
                        {
                            if (eventReceived == true)
                            {
                                args = new ComLinkEventArgs(ComLinkEventType.Download, "Timeout, no response from download target");
                                args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                                args.AppendEventArgument("Timed out after 30 seconds while waiting on the the \"BootToRuntimeTransitioned\" event.");
                                SendEvent(args);
                            }
                        }
                        break;
                }
            }

            // Canceling always ends as Canceled, even if the reconnect or wait above reported
            // Failed.
            if (mDownloadMembers.mDownloadState == DownloadState.Canceling)
            {
                args = new ComLinkEventArgs(ComLinkEventType.Download, "Firmware download canceled");
                args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Canceled);
                SendEvent(args);
                return;
            }
            else if (downloadCompletion == DownloadCompletion.Commit)
            {
                if (mDownloadMembers.mDownloadState == DownloadState.Failed)
                    return;

                // NoReturn cannot query the target, so the completion event carries the
                // placeholder "CPU ???" instead of a version.
                if (mDownloadMembers.mDownloadInfo.mDownloadType == DownloadType.NoReturn)
                {
                    args = new ComLinkEventArgs(ComLinkEventType.Download, "Firmware download completed");
                    args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Completed);
                    args.AppendEventArgument("CPU ???");
                    SendEvent(args);
                    return;
                }
                else
                {
                    args = new ComLinkEventArgs(ComLinkEventType.Download, "Firmware download completed");
                    args.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Completed);

                    // Re-reads the target's download info. The completion event arguments are, in
                    // order: state, "CPU " plus version, buffer size, CPU version, file filter,
                    // object name and version. If the query fails, only the exception message
                    // follows the state.
                    try
                    {
                        DownloadInfo downloadInfo = GetDownloadInfo(mDownloadMembers.mDownloadInfo.mAddress,
                            mDownloadMembers.mDownloadInfo.mObjectName);

                        args.AppendEventArgument("CPU " + downloadInfo.mVersion);
                        args.AppendEventArgument(downloadInfo.mBufferSize);
                        args.AppendEventArgument(downloadInfo.mCpuVersion);
                        args.AppendEventArgument(downloadInfo.mFileFilter);
                        args.AppendEventArgument(downloadInfo.mObjectName);
                        args.AppendEventArgument(downloadInfo.mVersion);
                    }
                    catch (ComLinkException comLinkEx)
                    {
                        args.AppendEventArgument(comLinkEx.Message);
                    }
                    SendEvent(args);
                }
            }
        }

        /// <summary>
        /// Closes the current link, waits, builds fresh protocol objects and retries Connect until
        /// one succeeds or mDhcpTimeout ms are used up. Each round's duration, including its 5000
        /// ms pause, is subtracted from the budget. With a 90000 ms budget and 1000 ms failed
        /// attempts, about 15 attempts are made. It returns null on success, or the last attempt's
        /// exception.
        /// </summary>
        private Exception Reconnect()
        {
            string addr = string.Empty;
            int port = 0;

            try
            {
                addr = mIpInterface.RemoteEP;
                // RemoteEP is split as "host:port". Any failure while parsing or closing is
                // absorbed by a 10000 ms sleep, and the retries then go on with whatever addr and
                // port hold.
                string[] parts = mIpInterface.RemoteEP.Split(new char[] { ':' });
                addr = parts[0];
                port = Convert.ToInt32(parts[1]);

                if (Connected == true)
                {
                    if (!NewProtocols)
                    {
                        // The legacy stack waits the registration timeout before Close sends its
                        // deregistration.
                        Thread.Sleep(mRegistrationProtocolTimeout);
                    }
                    Close();
                }
            }
            catch (System.Exception) { Thread.Sleep(10000); }


            // CreateCommunicationObjects replaces mIpInterface, so the closed interface is never
            // reused. Connect below negotiates the protocol stack again from the legacy one.
            Thread.Sleep(mRegistrationProtocolTimeout);
            CreateCommunicationObjects();

            Exception exception = null;


            // A budget of zero or less makes no attempt and returns null.
            for (int ms = mDownloadMembers.mDhcpTimeout; ms > 0; )
            {
                exception = null;
                DateTime start = DateTime.Now;
                try
                {
                    // Uses the public overload, so the link comes back with intent Service,
                    // keep-alive rate 300 and the same Guid, since mGuid's string form parses back
                    // unchanged.
                    Connect(mGuid.ToString(), addr, port);
                    break;
                }
                catch (System.Exception ex)
                {
                    exception = ex;
                }
                Thread.Sleep(mRegistrationProtocolTimeout);
                DateTime startPlus = DateTime.Now;
                TimeSpan span = startPlus - start;
                ms -= (int)span.TotalMilliseconds;
            }

            return exception;
        }
        #endregion
        #region Private Members

        private const int mWaitTime = 1000;
        /// <summary>
        /// Serves as the registration reply timeout, as the pause between reconnect steps, and
        /// through DownloadQuerey as the CPU query timeout.
        /// </summary>
        private const int mRegistrationProtocolTimeout = 5000;
        /// <summary>
        /// Timeout for connection-protocol packets, including each keep-alive send and each receive
        /// attempt.
        /// </summary>
        private const int mConnectionProtocolTimeout = 1000;

        /// <summary>
        /// Timeout in ms for every object-tree, method and subobject query.
        /// </summary>
        private int Timeout2 = 1000;
        private ushort mKeepAliveRate = 1000;

        /// <summary>
        /// Cached tree filled by BuildObjectTree. It stays null until GetObjects or BuildObjectTree
        /// runs, and it is not cleared on reconnect.
        /// </summary>
        private ObjectInformation mObjectTree = null;

        private Thread mKeepAliveThread = null;
        private ManualResetEvent mKeepAliveThreadTerminateEvent = null;
        /// <summary>
        /// Read only through NewProtocols. It is false until the legacy registration fails in
        /// Connect.
        /// </summary>
        private bool mNewProtocols = false;
        /// <summary>
        /// Identifies this link to ComLinkLoggerClient in every log call. Connect sets it from the
        /// caller's string when that parses as a Guid.
        /// </summary>
        private Guid mGuid = System.Guid.Empty;

        /// <summary>
        /// Passed as the exitContext argument of every WaitOne call in this class.
        /// </summary>
        private bool mExitContext = true;
        /// <summary>
        /// True only while Close is shutting the socket, so OnTcpConnectionEvent does not start a
        /// second Close.
        /// </summary>
        private bool mManualClose = false;
        /// <summary>
        /// While false, as during RegisterPC's cleanup, any Close that runs skips the EndSession
        /// entry and the log thread shutdown.
        /// </summary>
        private bool mCloseComLinkLoggerConnection = true;
        /// <summary>
        /// Set by RegisterPC2 only after registration succeeds. Requests take their source address
        /// from it, and many error paths build their HoiResult from mRoot.Address.
        /// </summary>
        private RootObject mRoot = null;
        /// <summary>
        /// Created anew during each connection negotiation. LaunchKeepAliveThread starts a thread
        /// only when IsCompatible is true.
        /// </summary>
        private ServerVersion mInstrumentVersion = null;

        /// <summary>
        /// Queue of firmware events, filled by protocol callbacks and drained by
        /// FirmwareEventThread. All access is under lock on the list itself. mThreadEvent wakes the
        /// thread or tells it to stop.
        /// </summary>
        private List<ComLinkEventArgs> mEvents = null;
        private Thread mFirmwareEventThread = null;
        private FirmwareEventThreadEvent mThreadEvent = null;

        private IpInterfaceEx mIpInterface = null;

        /// <summary>
        /// The legacy and new stacks are always built together on the same mIpInterface, and
        /// NewProtocols decides which one each request uses.
        /// </summary>
        private ConnectionProtocol mConnection = null;
        private HarpProtocol mHarp = null;
        private HoiProtocol mHoi = null;
        private RegistrationProtocol mRegistration = null;

        private ConnectionProtocol2 mConnection2 = null;
        private HarpProtocol2 mHarp2 = null;
        private HoiProtocol2 mHoi2 = null;
        private RegistrationProtocol2 mRegistration2 = null;

        #endregion

        #region Events (public, subscribe)

        /// <summary>
        /// Raised synchronously by SendEvent on whichever thread calls it. The constructor
        /// subscribes DownloadMonitor first.
        /// </summary>
        public event EventHandler<ComLinkEventArgs> ComLinkEvent;

        /// <summary>
        /// Forwards transport events to subscribers after OnTcpConnectionEvent has handled a server
        /// close.
        /// </summary>
        public event EventHandler<TcpConnectionEventArgs> TcpConnectionEvent;

        #endregion

        #region Friend Methods

        /// <summary>
        /// The setter also updates mIpInterface, so it must run after CreateCommunicationObjects.
        /// An interface built later takes the current value in its constructor.
        /// </summary>
        internal bool NewProtocols
        {
            set
            {
                mIpInterface.NewProtocols = mNewProtocols = value;
            }
            get { return mNewProtocols; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Builds both protocol stacks at once, while NewProtocols is still false. It also hooks
        /// DownloadMonitor so that transition events drive any download in progress.
        /// </summary>
        public ComLink()
        {
            CreateCommunicationObjects();

            ComLinkEvent += new EventHandler<ComLinkEventArgs>(DownloadMonitor);
            mExitContext = true;
            mManualClose = false;
            mCloseComLinkLoggerConnection = true;
        }

        #endregion

        #region Disposing & Destructors

        /// <summary>
        /// This dispose MUST be used and ONLY if this!=null
        /// </summary>
        public void Dispose()
        {
            // No deregistration is sent, so Close should be called first on a registered link. The
            // helper threads are stopped, and a link still open gives up its log thread.
            KillKeepAliveThread();
            KillFirmwareEventThread();
            if (mIpInterface.Connected)
                ComLinkLoggerClient.KillLogThread(mGuid);
            mIpInterface.Close();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This method creates a connection to the instrument server. This method is thread safe.
        /// USAGE:
        ///   Connect("example-client-pc", "192.168.1.100", 2000);
        ///   Connect("00", "10.0.0.100", 2000)
        /// </summary>
        /// <param name="guid">Unique id for this connection. This should match your application name plus the computer name.</param>
        /// <param name="addr">IP address of the server to connect to.</param>
        /// <param name="port">Port of the server to connect to.</param>
        public void Connect(string guid, string addr, int port)
        {
            // Uses intent Service and the five-argument overload's keep-alive rate of 300.
            Connect(guid, addr, port, ConnectionIntent.Service);
        }

        /// <summary>
        /// This method creates a connection to the instrument server. This method is thread safe.
        /// USAGE:
        ///   Connect("example-client-pc", "192.168.1.100", 2000);
        ///   Connect("00", "10.0.0.100", 2000)
        /// </summary>
        /// <param name="guid">Unique id for this connection. This should match your application name plus the computer name.</param>
        /// <param name="addr">IP address of the server to connect to.</param>
        /// <param name="port">Port of the server to connect to.</param>
        /// <param name="intent">Value indicating the intent of the connection. <see cref="ConnectionIntent"/></param>
        public void Connect(string guid, string addr, int port, ConnectionIntent intent)
        {
            // Defaults the keep-alive rate to 300. Only the new-protocol fallback uses it, since
            // the legacy attempt registers with 0.
            Connect(guid, addr, port, intent, 300);
        }

        /// <summary>
        /// This method creates a connection to the instrument server. This method is thread safe.
        /// USAGE:
        ///   Connect("example-client-pc", "192.168.1.100", 2000);
        ///   Connect("00", "10.0.0.100", 2000)
        /// </summary>
        /// <param name="guid">Unique id for this connection. This should match your application name plus the computer name.</param>
        /// <param name="addr">IP address of the server to connect to.</param>
        /// <param name="port">Port of the server to connect to.</param>
        /// <param name="intent">Value indicating the intent of the connection. <see cref="ConnectionIntent"/></param>
        public void Connect(string guid, string addr, int port, ConnectionIntent intent, ushort keepAliveRate)
        {
            // Null or empty arguments, and an already connected interface, are all reported as
            // GenericInvalidParameter, with the specific exception as the inner one.
            try
            {
                if (guid == null)
                    throw new ArgumentNullException("guid");
                if (guid.Length == 0)
                    throw new ArgumentOutOfRangeException("guid");
                if (addr == null)
                    throw new ArgumentNullException("addr");
                if (addr.Length == 0)
                    throw new ArgumentOutOfRangeException("addr");
                if (mIpInterface != null && mIpInterface.Connected)
                    throw new SocketException((int)SocketError.AlreadyInProgress);
            }
            catch (Exception ex)
            {
                throw new ComLinkException(new HoiResult(HcResult.GenericInvalidParameter), ex);
            }

            // A string that is not a GUID gets a random Guid, so the same caller string yields a
            // different logger identity on each Connect.
            try { mGuid = new Guid(guid); }
            catch (Exception) { mGuid = System.Guid.NewGuid(); }
            mIpInterface.Guid = mGuid;

            // Legacy first: the TCP link is opened and registration runs with keep-alive rate 0,
            // which starts no keep-alive thread.
            Connect(addr, port);
            try
            {
                NewProtocols = false;
                RegisterPC(intent, 0);
            }
            catch (ConnectionProtocolException cpEx)
            {
                throw new ComLinkException(cpEx.mResult);
            }
            catch (RegistrationProtocolException rpEx)
            {
                throw new ComLinkException(rpEx.mResult);
            }
            catch (Exception)
            {
                // Any failure of the legacy attempt that reaches this catch switches to the new
                // stack. The socket is opened again because RegisterPC closed it, and registration
                // runs with the requested keep-alive rate. A failure here propagates to the
                // caller.
                NewProtocols = true;
                Connect(addr, port);
                RegisterPC(intent, keepAliveRate);
            }

            ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Message,
                string.Format(CultureInfo.InvariantCulture, "Connected to {0}.", mIpInterface.RemoteEP), mGuid);

            return;
        }

        /// <summary>
        /// Starts the log thread, opens the socket under a lock on mIpInterface, and then starts
        /// the firmware event thread. Only ConnectionException is caught, which stops both threads
        /// and becomes ComLinkTcpConnectionFailed. Other exceptions propagate unchanged, with the
        /// log thread left running.
        /// </summary>
        private void Connect(string addr, int port)
        {

            string exceptionMessage;

            try
            {
                ComLinkLoggerClient.LaunchLogThread(mGuid);
                lock (mIpInterface)
                {
                    // This clears the manual-close flag, so a later ConnectionClosedByServer event
                    // from the transport again triggers Close.
                    mManualClose = false;
                    mIpInterface.Connect(addr, port);
                    ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Information,
                        string.Format(CultureInfo.InvariantCulture, "Connected to {0}.",
                        mIpInterface.RemoteEP), mGuid);
                }

                LaunchFirmwareEventThread();
            }
            catch (ConnectionException ex)
            {
                KillFirmwareEventThread();

                exceptionMessage = string.Format(CultureInfo.InvariantCulture,
                    "Connection attempt to server failed. See the following exception message:\n{0}.", ex.Message);
                ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error, exceptionMessage, mGuid);
                ComLinkLoggerClient.KillLogThread(mGuid);

                // Every ConnectionException is reported with the ComLinkTcpConnectionFailed
                // result code.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkTcpConnectionFailed), ex);
            }
        }

        /// <summary>
        /// This method closes the connection to the server. This method is thread safe.
        /// </summary>
        public void Close()
        {
            // Deregisters first, then stops the helper threads, then closes the socket, and
            // finally ends the logger session. The finally blocks make the socket close run even
            // when deregistration throws.
            string exceptionMessage = string.Empty;

            try
            {
                if (mIpInterface.Connected)
                    DeregisterPC();
            }
            catch (NullReferenceException) { }
            catch (System.Exception ex)
            {
                exceptionMessage = "Hoi deregistration failed. See the following exception message:\n";
                exceptionMessage += ex.Message;
                ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error, exceptionMessage, mGuid);

                throw new ComLinkException(new HoiResult(HcResult.ComLinkHarpAddressDeregistrationFailed), ex);
            }
            finally
            {
                string addr = string.Empty;
                try
                {
                    addr = mIpInterface.RemoteEP;
                    // The helper threads are stopped before the socket closes, so the keep-alive
                    // thread does not send on a closed link.
                    KillKeepAliveThread();
                    KillFirmwareEventThread();

                    if (mIpInterface.Connected)
                    {
                        // mManualClose is set so the ConnectionClosedByServer event raised by this
                        // close does not call Close again from OnTcpConnectionEvent.
                        mManualClose = true;
                        mIpInterface.Close();
                        exceptionMessage = string.Format(CultureInfo.InvariantCulture, "Disconnecting from {0}.", addr);
                        ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Information, exceptionMessage, mGuid);
                        ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Disconnect, exceptionMessage, mGuid);
                    }
                }
                catch (ConnectionException ex)
                {
                    exceptionMessage = string.Format(CultureInfo.InvariantCulture,
                        "Connection attempt to {0} failed. See the following exception message:\n{1}",
                        addr, ex.Message);
                    ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error, exceptionMessage, mGuid);

                    throw new ComLinkException(new HoiResult(HcResult.ComLinkFailedToCloseConnectionProperly), ex);
                }
                finally
                {
                    if (mCloseComLinkLoggerConnection)
                    {
                        ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.ComLinkLogger, "EndSession", mGuid);
                        ComLinkLoggerClient.KillLogThread(mGuid);
                    }

                    // Cleared so that a later ConnectionClosedByServer again triggers Close.
                    mManualClose = false;
                }
            }
        }

        /// <summary>
        /// This method disconnects the ComLink from the instrument server
        /// </summary>
        public void Disconnect()
        {
            Close();
        }

        /// <summary>
        /// This method sends a HOI packet to the specified instrument object and waits for a response.
        /// This method may cause long delays; more time may be needed for the
        /// instrument to complete its operations. This method is thread safe.
        /// If the client request was invalid, communication errors occurred, or the server
        /// request was not what the client expected, the call will throw a ComLinkException.
        /// 
        /// Important. If the remote procedure call request is invalid, or the work
        /// performed by the instrument object was not completed within the allotted time,
        /// the remote procedure call may report its failure some time later. When this
        /// happens, instrument objects may be left inconsistent. Because of the potential
        /// for such failures, consider all remote procedure failures to be
        /// unrecoverable and restart the instrument.
        /// </summary>
        /// <param name="address">Instrument object to call the remote procedure on.</param>
        /// <param name="cmdID">Specifies the function to be called on the instrument.</param>
        /// <param name="inParameters">Pass the list of input parameters for the function being called.
        ///  The data is serialized and dispatched to the instrument object.</param>
        /// <param name="outParameters">Out parameter used to retrieve the list of output parameters.</param>
        /// <param name="timeout">Specifies the amount of time to allow for a response from 
        /// the remote control target before timing out, measured in milliseconds.</param>
        [Obsolete("This method uses the old protocol interface.")]
        public void SendAndReceive(ObjectAddress address, ushort cmdID, ref object[] inParameters,
            out object[] outParameters, int timeout)
        {
            // With the new stack, the legacy command id is split. The top nibble 0x0000 means a
            // status request and 0x1000 a command request, and the low 12 bits give the method id
            // on interface 0. For example, 0x1023 becomes CommandRequest 0x023. Any other top
            // nibble throws.
            if(NewProtocols)
            {
                HoiPacket2Constants.Hoi2Action action;
                ushort methodID;
                byte interfaceID = 0x00;

                switch (cmdID & 0xF000)
                {
                    case 0x0000:
                        action = HoiPacket2Constants.Hoi2Action.StatusRequest;
                        break;
                    case 0x1000:
                        action = HoiPacket2Constants.Hoi2Action.CommandRequest;
                        break;
                    default:
                        throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkProtocolActionConversionFailed));
                }

                methodID = (ushort)(cmdID & 0x0FFF);
                // Reaches the public overload, which passes straight to the new-protocol
                // SendAndReceiveEx because NewProtocols is true.
                SendAndReceive(address, interfaceID, action, methodID, ref inParameters, out outParameters, timeout);
            }
            else
            {
                SendAndReceiveEx(address, cmdID, ref inParameters, out outParameters, timeout);
            }
        }

        /// <summary>
        /// Legacy request path. It rejects a null address or any null in-parameter, sends a
        /// HoiPacket through mHoi from mRoot's request address, and copies each reply fragment's
        /// data into outParameters in order. A null reply counts as a timeout. An exception packet
        /// throws its decoded result.
        /// </summary>
        private void SendAndReceiveEx(ObjectAddress address, ushort cmdID, ref object[] inParameters,
            out object[] outParameters, int timeout)
        {
            try
            {
                if (null == address)
                    throw new ArgumentNullException("address");

                if (inParameters != null)
                {
                    foreach (object obj in inParameters)
                    {
                        if (obj == null)
                            throw new ArgumentNullException("inParameters");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ComLinkException(new HoiResult(mRoot.Address,
                    HcResult.GenericInvalidParameter), ex);
            }

            HarpAddress destAddr = new HarpAddress(address.ModuleID, address.NodeID, address.ObjectID);
            outParameters = null;

            HoiPacket request = new HoiPacket(cmdID, inParameters);

            try
            {
                request = mHoi.SendRecv(mRoot.RequestAddress(), destAddr, request, timeout);
            }
            catch (Exception ex)
            {
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkUnableToSendOrReceive), ex);
            }

            // A null reply is reported as ComLinkTimeout, with the timeout value as the inner
            // exception's message.
            if (request == null)
            {
                ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error, "Receive operation timed out.", mGuid);
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkTimeout), new TimeoutException(timeout.ToString()));
            }

            if (HoiDecoder.IsException(request))
            {
                HoiResult hoiResult = new HoiResult(request);
                ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.InstrumentError, hoiResult.ToString(), mGuid);
                throw new ComLinkException(hoiResult);
            }

            outParameters = new object[request.Fragments.Count];

            int i = 0;
            foreach (DataFragment frag in request.Fragments)
            {
                outParameters[i] = frag.FragmentData;
                i++;
            }
        }

        /// <summary>
        /// With the new stack this goes straight to the new path. Otherwise it rebuilds a legacy
        /// command id: a status request uses actionID as it stands, and a command request sets bit
        /// 0x1000, so 0x023 becomes 0x1023. interfaceID is not used on the legacy path.
        /// </summary>
        public void SendAndReceive(ObjectAddress address, byte interfaceID, HoiPacket2Constants.Hoi2Action action,
            ushort actionID, ref object[] inParameters, out object[] outParameters, int timeout)
        {
            HoiResult warnings;

            if(NewProtocols)
            {
                SendAndReceiveEx(address, interfaceID, action, actionID, ref inParameters, out outParameters,
                    out warnings, timeout);
                return;
            }

            ushort cmdID;

            switch (action)
            {
                case HoiPacket2Constants.Hoi2Action.StatusRequest:
                    cmdID = actionID;
                    break;
                case HoiPacket2Constants.Hoi2Action.CommandRequest:
                    cmdID = (ushort)(actionID | 4096);
                    break;
                default:
                    throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkProtocolActionConversionFailed));
            }

            // Calls the legacy public overload, which sends through the legacy SendAndReceiveEx
            // because NewProtocols is false.
            SendAndReceive(address, cmdID, ref inParameters, out outParameters, timeout);
        }

        /// <summary>
        /// This method sends a HOI packet to the specified instrument object and waits for a response.
        /// This method may cause long delays; more time may be needed for the
        /// instrument to complete its operations. This method is thread safe.
        /// If the client request was invalid, communication errors occurred, or the server
        /// request was not what the client expected, the call will throw a ComLinkException.
        /// 
        /// Important. If the remote procedure call request is invalid, or the work
        /// performed by the instrument object was not completed within the allotted time,
        /// the remote procedure call may report its failure some time later. When this
        /// happens, instrument objects may be left inconsistent. Because of the potential
        /// for such failures, consider all remote procedure failures to be
        /// unrecoverable and restart the instrument.
        /// </summary>
        /// <param name="address">Instrument object to call the remote procedure on.</param>
        /// <param name="inParameters">Pass the list of input parameters for the function being called.
        ///  The data is serialized and dispatched to the instrument object.</param>
        /// <param name="outParameters">Out parameter used to retrieve the list of output parameters.</param>
        /// <param name="timeout">Specifies the amount of time to allow for a response from 
        /// the remote control target before timing out, measured in milliseconds.</param>
        public void SendAndReceive(ObjectAddress address, byte interfaceID, HoiPacket2Constants.Hoi2Action action,
            ushort actionID, ref object[] inParameters, out object[] outParameters, out HoiResult warnings, int timeout)
        {
            // Unlike the overload above, this one always uses the new protocol stack, whatever
            // NewProtocols holds.
            SendAndReceiveEx(address, interfaceID, action, actionID, ref inParameters, out outParameters,
                out warnings, timeout);
        }

        /// <summary>
        /// Convenience form for internal callers that do not need warnings.
        /// </summary>
        private void SendAndReceiveEx(ObjectAddress address, byte interfaceID, HoiPacket2Constants.Hoi2Action action,
            ushort actionID, ref object[] inParameters, out object[] outParameters, int timeout)
        {
            HoiResult warnings;
            SendAndReceiveEx(address, interfaceID, action, actionID, ref inParameters, out outParameters,
                out warnings, timeout);
        }

        /// <summary>
        /// New request path. It checks arguments as the legacy path does, then sends a HoiPacket2
        /// through mHoi2 from mRoot.Address with result Success. A null reply is explained, in
        /// order, by a HarpProtocolException recorded for this thread, then an IpProtocolException,
        /// and otherwise a timeout. Exception replies throw, and warning replies set warnings.
        /// </summary>
        private void SendAndReceiveEx(ObjectAddress address, byte interfaceID, HoiPacket2Constants.Hoi2Action action,
            ushort actionID, ref object[] inParameters, out object[] outParameters, out HoiResult warnings, int timeout)
        {
            try
            {
                if (null == address)
                    throw new ArgumentNullException("address");

                if (inParameters != null)
                {
                    foreach (object obj in inParameters)
                    {
                        if (obj == null)
                            throw new ArgumentNullException("inParameters");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ComLinkException(new HoiResult(mRoot.Address,
                    HcResult.GenericInvalidParameter), ex);
            }

            HarpAddress destAddr = new HarpAddress(address.ModuleID, address.NodeID, address.ObjectID);
            outParameters = null;
            warnings = null;

            HoiPacket2 request = new HoiPacket2(interfaceID, action, actionID, inParameters, null);

            try
            {
                request = mHoi2.SendRecv(mRoot.Address, destAddr, HcResult.Success, request, timeout);
            }
            catch (Exception ex)
            {
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkUnableToSendOrReceive), ex);
            }

            if (request == null)
            {
                HarpProtocolException hpEx = HarpProtocolException.GetException(Thread.CurrentThread.ManagedThreadId);
                if (hpEx != null)
                {
                    ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error, hpEx.Message, mGuid);
                    throw new ComLinkException(new HoiResult(hpEx.SourceAddress, hpEx.Error), hpEx);
                }

                IpProtocolException ipEx = IpProtocolException.GetException(0);
                if (ipEx != null)
                {
                    ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error, ipEx.Message, mGuid);
                    throw new ComLinkException(new HoiResult(ipEx.Error), ipEx);
                }

                ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error, "Receive operation timed out.", mGuid);
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkTimeout), new TimeoutException(timeout.ToString()));
            }

            if (HoiDecoder2.IsException(request))
            {
                HoiResult hoiResult = new HoiResult(request);
                ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.InstrumentError, hoiResult.ToString(), mGuid);
                throw new ComLinkException(hoiResult);
            }

            if (HoiDecoder2.IsWarning(request))
            {
                warnings = new HoiResult(request);
                ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Warning, warnings.ToString(), mGuid);
            }

            // A warning reply has its first two fragments reserved for the warning, so they are
            // skipped. For example, five fragments give three out parameters, taken from fragments
            // 2 to 4.
            outParameters = new object[request.Fragments.Count - (HoiDecoder2.IsWarning(request) ? 2 : 0)];

            int i = 0;
            for (int j = HoiDecoder2.IsWarning(request) ? 2 : 0; j < request.Fragments.Count; j++)
            {
                DataFragment frag = request.Fragments[j];
                outParameters[i] = frag.FragmentData;
                i++;
            }
        }
        #endregion

        #region Overrides & Events

        public override string ToString()
        {
            if (mIpInterface.Connected == true)
                return mIpInterface.ToString();
            return "Not Connected!";
        }

        #endregion

        #region Event Handlers (private)
        /// <summary>
        /// Callback given to IpInterfaceEx. It logs every transport event, runs Close on a
        /// server-side close unless Close started it, then forwards the event to subscribers and
        /// swallows their exceptions.
        /// </summary>
        private void OnTcpConnectionEvent(object sender, TcpConnectionEventArgs e)
        {
            ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Message, "Event from TcpConnection: " + e.EventType.ToString(), mGuid);

            switch (e.EventType)
            {
                case TcpConnectionEventType.ConnectionClosedByServer:
                    // A transport ConnectionClosedByServer event triggers a full Close unless Close
                    // itself started the shutdown.
                    if (mManualClose == false)
                        Close();
                    break;
            }

            try
            {
                EventHandler<TcpConnectionEventArgs> tcpEvent = TcpConnectionEvent;
                if (tcpEvent != null)
                    tcpEvent(this, e);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on the protocol's callback thread and only queues the event, so the callback
        /// returns without waiting for subscribers.
        /// </summary>
        private void OnHoiEvent(object sender, HoiEventArgs e)
        {
            RaiseFirmwareEvent(e.Packet);
        }

        private void OnHoiEvent2(object sender, HoiEventArgs2 e)
        {
            RaiseFirmwareEvent(e.Packet);
        }

        #endregion

        #region Public High-Level Methods

        /// <summary>
        /// This method retrieves the MAC address of the instrument. We get the value
        /// from the Ethernet object implemented in the instrument firmware.
        /// </summary>
        /// <returns>Returns the instrument's MAC address as a string.</returns>
        public string GetMacAddress()
        {
            ComLinkException ex = null;
            // GetObjects builds and caches the object tree on first use, so the first call can
            // take many requests.
            List<ObjectInformation> ethernetObjects = GetObjects("Ethernet");
            if(ethernetObjects.Count == 0)
                return string.Empty;

            ObjectInformation ethernetObject = ethernetObjects[0];
            try
            {
                MethodInformation methodInfo = null;
                ethernetObject = GetObjectInformation(ethernetObject.mAddress, true, false, false);
                if (ethernetObject != null)
                {
                    for(int i=0; i<ethernetObject.mMethods.Count; i++)
                    {
                        if (ethernetObject.mMethods[i].mAction == HoiPacket2Constants.Hoi2Action.StatusRequest &&
                            ethernetObject.mMethods[i].mName == "GetMacAddress")
                        {
                            methodInfo = ethernetObject.mMethods[i];
                            break;
                        }
                    }
                }
                if (methodInfo == null)
                    ex = new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkEthernetObjectNotFound), null);
                else
                {
                    object[] inParams = null;
                    object[] outParams = null;
                    SendAndReceive(ethernetObject.mAddress, methodInfo.mInterfaceID, methodInfo.mAction,
                        methodInfo.mMethodID, ref inParams, out outParams, 1000);
                    return outParams[0].ToString();
                }
            }
            catch (ComLinkException cleEx)
            {
                ex = cleEx;
            }

            if (ex != null)
                throw ex;

            return string.Empty;
        }

        /// <summary>
        /// Finds the status method "GetDhcpEnable" on the given Ethernet object and returns its
        /// first out parameter, which must be a boxed bool. A missing method throws
        /// ComLinkEthernetObjectNotFound, and only ComLinkException is caught and rethrown.
        /// </summary>
        private bool GetDhcpEnable(ObjectInformation ethernetObject)
        {
            if (ethernetObject == null)
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.GenericInvalidParameter),
                    new ArgumentNullException("ethernetObject"));

            ComLinkException ex = null;
            MethodInformation methodInfo = null;
            try
            {
                ethernetObject = GetObjectInformation(ethernetObject.mAddress, true, false, false);
                if (ethernetObject != null)
                {
                    for (int i = 0; i < ethernetObject.mMethods.Count; i++)
                    {
                        if (ethernetObject.mMethods[i].mAction == HoiPacket2Constants.Hoi2Action.StatusRequest &&
                            ethernetObject.mMethods[i].mName == "GetDhcpEnable")
                        {
                            methodInfo = ethernetObject.mMethods[i];
                            break;
                        }
                    }
                }
                if (methodInfo == null)
                    ex = new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkEthernetObjectNotFound));
                else
                {
                    object[] inParams = null;
                    object[] outParams = null;
                    SendAndReceive(ethernetObject.mAddress, methodInfo.mInterfaceID, methodInfo.mAction,
                        methodInfo.mMethodID, ref inParams, out outParams, 1000);
                    return (bool)outParams[0];
                }
            }
            catch (ComLinkException cleEx)
            {
                ex = cleEx;
            }

            if (ex != null)
                throw ex;

            return false;
        }

        /// <summary>
        /// Works like GetDhcpEnable with the method "GetDhcpTimeout". The first out parameter must
        /// be a boxed int, because unboxing any other type throws InvalidCastException, which is
        /// not caught here. InitiateDownload adds 30000 ms to the value.
        /// </summary>
        private int GetDhcpTimeout(ObjectInformation ethernetObject)
        {
            if (ethernetObject == null)
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.GenericInvalidParameter),
                    new ArgumentNullException("ethernetObject"));

            ComLinkException ex = null;
            MethodInformation methodInfo = null;
            try
            {
                ethernetObject = GetObjectInformation(ethernetObject.mAddress, true, false, false);
                if (ethernetObject != null)
                {
                    for (int i = 0; i < ethernetObject.mMethods.Count; i++)
                    {
                        if (ethernetObject.mMethods[i].mAction == HoiPacket2Constants.Hoi2Action.StatusRequest &&
                            ethernetObject.mMethods[i].mName == "GetDhcpTimeout")
                        {
                            methodInfo = ethernetObject.mMethods[i];
                            break;
                        }
                    }
                }
                if (methodInfo == null)
                    ex = new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkEthernetObjectNotFound));
                else
                {
                    object[] inParams = null;
                    object[] outParams = null;
                    SendAndReceive(ethernetObject.mAddress, methodInfo.mInterfaceID, methodInfo.mAction,
                        methodInfo.mMethodID, ref inParams, out outParams, 1000);
                    return (int)outParams[0];
                }
            }
            catch (ComLinkException cleEx)
            {
                ex = cleEx;
            }

            if (ex != null)
                throw ex;

            return 0;
        }

        #endregion

        #region Object Tree Helper Methods

        /// <summary>
        /// Fetches the whole tree from the root, with subobjects but without method lists, and
        /// caches it in mObjectTree. An invalid root throws ComLinkNoRootObjectFound while
        /// connected, and ComLinkTimeout with an empty HarpAddress otherwise.
        /// </summary>
        public void BuildObjectTree()
        {
            try
            {
                mObjectTree = GetObjectInformation(false, false, true);
            }
            catch (ComLinkException)
            {
                throw;
            }

            if (!mObjectTree.IsValid)
            {
                if (Connected)
                    throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkNoRootObjectFound));
                throw new ComLinkException(new HoiResult(new HarpAddress(), HcResult.ComLinkTimeout));
            }
        }

        /// <summary>
        /// On the first call mObjectTree is null, so IsValid throws and the catch builds the tree.
        /// A valid cached tree is reused without asking the instrument again. Names match exactly
        /// and case-sensitively, and results come in depth-first order with the root first.
        /// </summary>
        public List<ObjectInformation> GetObjects(string objectName)
        {
            try
            {
                if (!mObjectTree.IsValid)
                    BuildObjectTree();
            }
            catch (Exception)
            {
                BuildObjectTree();
            }

            List<ObjectInformation> foundObjects = new List<ObjectInformation>();
            if (mObjectTree.mName == objectName)
                foundObjects.Add(mObjectTree);
            foundObjects.AddRange(GetObjects(mObjectTree, objectName));

            return foundObjects;
        }

        /// <summary>
        /// Pre-order recursion: each matching subobject is added before the matches found beneath
        /// it.
        /// </summary>
        private List<ObjectInformation> GetObjects(ObjectInformation objectInformation, string objectName)
        {
            List<ObjectInformation> foundObjects = new List<ObjectInformation>();
            foreach (ObjectInformation obj in objectInformation.mSubobjects)
            {
                if (obj.mName == objectName)
                    foundObjects.Add(obj);
                foundObjects.AddRange(GetObjects(obj, objectName));
            }
            return foundObjects;
        }

        #endregion

        #region Methods that are being considered for deprecation

        /// <summary>
        /// Uses a throw-away ComLink to send one identification start request with the given time.
        /// Errors surface as ComLinkException after the link is closed.
        /// </summary>
        public static void IdentifyStart(string addr, int port, ushort time)
        {
            ComLink comLink = new ComLink();

            RegistrationPacket2 txPacket =
                comLink.mRegistration2.CreateIdentificationStartRequest(time);

            SendIdentifyRequest(comLink, addr, port, txPacket);
        }

        /// <summary>
        /// Same as IdentifyStart, but sends the stop request.
        /// </summary>
        public static void IdentifyStop(string addr, int port)
        {
            ComLink comLink = new ComLink();

            RegistrationPacket2 txPacket =
                comLink.mRegistration2.CreateIdentificationStopRequest();

            SendIdentifyRequest(comLink, addr, port, txPacket);
        }

        /// <summary>
        /// Connects with a random Guid and keep-alive rate 300. The identification packet is sent
        /// only if the link ended up on the new stack. A link that registered with the legacy stack
        /// is just closed again, with no error.
        /// </summary>
        private static void SendIdentifyRequest(ComLink comLink, string addr, int port, RegistrationPacket2 txPacket)
        {
            comLink.Connect(Guid.NewGuid().ToString(), addr, port, ConnectionIntent.Service, 300);

            RegistrationPacket2 rxPacket = null;
            ComLinkException comLinkException = null;
            if (comLink.NewProtocols)
            {
                try
                {
                    rxPacket = comLink.mRegistration2.SendRecv(comLink.mRoot.Address,
                        FirmwareConstants2.RegistrationServer, txPacket, mRegistrationProtocolTimeout);
                }
                catch (Exception ex)
                {
                    comLinkException = new ComLinkException(new HoiResult(comLink.mRoot.Address,
                        HcResult.ComLinkFailedToSendIdentificationRequest), ex);
                }

                // A null reply is first explained by a HarpProtocolException recorded for this
                // thread, and otherwise reported as no response from the registration server.
                if (comLinkException == null && rxPacket == null)
                {
                    int threadId = Thread.CurrentThread.ManagedThreadId;
                    HarpProtocolException hpEx = HarpProtocolException.GetException(threadId);
                    if (hpEx != null)
                        comLinkException = new ComLinkException(new HoiResult(hpEx.SourceAddress, hpEx.Error), hpEx);
                }

                if (comLinkException == null && rxPacket == null)
                    comLinkException = new ComLinkException(new HoiResult(comLink.mRoot.Address,
                        HcResult.ComLinkNoResponseFromInstrumentRegistrationServer));
                else if (comLinkException == null && rxPacket.ResponseCode != HcResult.Success)
                {
                    HcResult hcResult = HcResult.Success;
                    // The options are checked first because the response code alone
                    // does not tell all of the possible cases apart:
                    // 1. The server may not support the protocol version.
                    // 2. The server may be out of resources.
                    // 3. The local network may have failed.
                    if (rxPacket.Options.Count > 0)
                    {
                        foreach (RegistrationPacket2.PacketOption option in rxPacket.Options)
                        {
                            if (RegistrationDecoder2.IsIncompatibleVersion(option) == true)
                            {
                                hcResult = HcResult.ComLinkInvalidProtocolVersion;
                                break;
                            }
                        }
                    }
                    // The response code overrides the option scan: 0x020F maps to
                    // AllocatedResources and LocalNetworkFail to NoLocalNetworkConnection. Any
                    // other code keeps the version result, or Success when no option flagged a
                    // version problem.
                    if ((int)rxPacket.ResponseCode == 0x020F)
                        hcResult = HcResult.AllocatedResources;
                    else if (rxPacket.ResponseCode == HcResult.LocalNetworkFail)
                        hcResult = HcResult.NoLocalNetworkConnection;

                    comLinkException = new ComLinkException(new HoiResult(comLink.mRoot.Address, hcResult));
                }
            }

            // Logging and closing errors are swallowed so that the identification result, not a
            // cleanup error, is what the caller sees.
            try
            {
                if (comLinkException != null)
                    ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error,
                        comLinkException.Message, comLink.mGuid);
                comLink.Close();
            }
            catch { }

            if (comLinkException != null)
                throw comLinkException;
        }

        /// <summary>
        /// A rate of 0, which the legacy registration uses, starts no thread. Otherwise the rate is
        /// stored for KeepAliveThread, and a thread with a fresh terminate event starts only when
        /// the server version is compatible.
        /// </summary>
        private void LaunchKeepAliveThread(ushort keepAliveRate)
        {
            if(keepAliveRate == 0)
                return;

            mKeepAliveRate = keepAliveRate;
            if (mInstrumentVersion.IsCompatible)
            {
                mKeepAliveThreadTerminateEvent = new ManualResetEvent(false);
                mKeepAliveThread = new Thread(new ThreadStart(KeepAliveThread));
                mKeepAliveThread.Name = "KeepAliveThread";
                mKeepAliveThread.Start();
            }
        }

        /// <summary>
        /// Signals the thread and joins it, so when this returns no keep-alive send is running. The
        /// terminate event is left set, and the next launch creates a new one.
        /// </summary>
        private void KillKeepAliveThread()
        {
            if (mKeepAliveThread != null)
            {
                mKeepAliveThreadTerminateEvent.Set();
                try
                {
                    mKeepAliveThread.Join();
                }
                catch (System.Exception) { }
                mKeepAliveThread = null;
            }
        }

        /// <summary>
        /// Waits half the keep-alive rate, counted in seconds, in 100 slices so that a stop request
        /// is noticed quickly. Rate 300 gives 150000 ms, checked every 1500 ms. It then sends a
        /// GetKeepAlive under a lock on mConnection2. The loop goes on while a reply arrives within
        /// 1000 ms, or while RecoverMissingResponse reports that it recovered one.
        /// </summary>
        private void KeepAliveThread()
        {
            int divisor = 100;
            int msTimeToWait = (mKeepAliveRate * 1000) / 2;
            ushort key;
            int i;
            ConnectionPacket2 txPacket;
            do
            {
                for (i = 0; i < divisor; i++)
                {
                    if (mKeepAliveThreadTerminateEvent.WaitOne(msTimeToWait / divisor, mExitContext))
                        return;
                }

                txPacket = new ConnectionPacket2();
                txPacket.AddConnectionPacketFragment(ConnectionProtocol2.CreateGetKeepAlivePacket());

                lock (mConnection2)
                {
                    // A failed send drops the link at once through KeepAliveCloseConnection and
                    // ends the thread.
                    try { key = mConnection2.Send(txPacket, mConnectionProtocolTimeout); }
                    catch (Exception) { KeepAliveCloseConnection(); break; }
                }
            }
            while (mConnection2.Recv(key, mConnectionProtocolTimeout) != null ||
                RecoverMissingResponse(key, txPacket) == false);
        }

        /// <summary>
        /// This method is to be called when we miss a keepAlive response. It will
        /// then send a new keepAlive and wait for the originals response. If the
        /// original response was lost, there is a race condition that can occur between
        /// this thread and the response receiver.
        /// </summary>
        private bool RecoverMissingResponse(ushort key, ConnectionPacket2 txPacket)
        {
            ConnectionPacket2 packet = null;
            const int loop = 15;

            ComLinkEventArgs e = new ComLinkEventArgs(ComLinkEventType.NoResponseFromServer, string.Empty);

            for (int i = 60 / loop, j = 0; j < i; j++)
            {
                // Wait for the original response for 15 seconds...
                for (int k = 0; k < loop; k++)
                {
                    packet = mConnection2.Recv(key, mConnectionProtocolTimeout);

                    if (packet == null)
                    {
                        int elapsedSeconds = (1 + (j * loop)) + k;
                        e.Message = string.Format("No response from server after {0} seconds.", elapsedSeconds);
                        SendEvent(e);
                    }
                    else
                    {
                        SendEvent(new ComLinkEventArgs(ComLinkEventType.RecoveredResponseFromServer,string.Empty));
                        return false; // The original sequence key has been received.
                    }
                }

                // It was likely lost, so try again....

                if (j < i - 1)
                {
                    // After each of the first three rounds the keep-alive is sent again, and the
                    // receives that follow wait for that new key.
                    try { key = mConnection2.Send(txPacket, mConnectionProtocolTimeout); }
                    catch (Exception) { }
                }
            }
            KeepAliveCloseConnection();
            return true;
        }

        /// <summary>
        /// Raises ConnectionDropped, replaces every protocol object with fresh ones, and stops the
        /// firmware event thread and the log thread. The link must then be reopened with Connect.
        /// </summary>
        private void KeepAliveCloseConnection()
        {
            SendEvent(new ComLinkEventArgs(ComLinkEventType.ConnectionDropped, string.Empty));
            CreateCommunicationObjects();

            KillFirmwareEventThread();
            ComLinkLoggerClient.KillLogThread(mGuid);
        }

        #endregion

        #region Sockets (private, internal methods & properties)

        /// <summary>
        /// Reads the current mIpInterface, so after CreateCommunicationObjects it reports on the
        /// new, unconnected interface.
        /// </summary>
        public bool Connected
        {
            get
            {
                return mIpInterface.Connected;
            }
        }

        #endregion

        #region Send Events (private methods)

        /// <summary>
        /// Ignores null. It logs the event type and message, then invokes the handlers on the
        /// current thread through a local copy, so an unsubscribe at the same moment cannot cause a
        /// null call. A throwing handler is swallowed, and the remaining handlers are not called
        /// for that event.
        /// </summary>
        private void SendEvent(ComLinkEventArgs args)
        {
            if (args == null)
                return;

            ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Information,
                string.Format("{0}: {1}", args.EventType.ToString(), args.Message), mGuid);
            try
            {
                EventHandler<ComLinkEventArgs> firmwareEvent = ComLinkEvent;
                if (firmwareEvent != null)
                    firmwareEvent(this, args);
            }
            catch (Exception) { }
        }
        #endregion

        #region Higher-level Support methods

        /// <summary>
        /// This method enumerates the objects on the instrument.
        /// </summary>
        /// <returns>Returns the object information of the root object, including its methods,
        /// parameters and subobjects.</returns>
        public ObjectInformation Enumerate()
        {
            // Fetches methods, parameters and subobjects for the whole tree, one request per
            // object, method and subobject index.
            return GetObjectInformation(true, true, true);
        }

        #endregion

        #region Protocol Level Methods

        /// <summary>
        /// This method gets information about a specified object on the instrument.
        /// </summary>
        /// <param name="getMethods"> pass <i>true</i> to retrieve the method descriptions of the class.</param>
        /// <param name="getParameters">pass <i>true</i> to retrieve the parameter descriptions of
        /// the information for all methods returned.</param>
        /// <param name="getSubobjectAddresses">pass <i>true</i> to retrieve the subobject addresses of
        /// the instrument object.</param>
        /// <returns>An object information structure containing information about the object.</returns>
        public ObjectInformation GetObjectInformation(
            bool getMethods,
            bool getParameters,
            bool getSubobjectAddresses
            )
        {
            // In the new stack, every method reply carries its parameter descriptions, so
            // getParameters has no effect there.
            if(NewProtocols)
                return GetObjectInformationNew(getMethods, getParameters, getSubobjectAddresses);

            return GetObjectInformationOld(getMethods, getParameters, getSubobjectAddresses);
        }

        /// <summary>
        /// This method gets information about a specified object on the instrument.
        /// </summary>
        /// <param name="address">Instrument object whose object information is to be returned</param>
        /// <param name="getMethods">pass <i>true</i> to retrieve the method descriptions of the class.</param>
        /// <param name="getParameters">pass <i>true</i> to retrieve the parameter descriptions of the
        /// information for all methods returned.</param>
        /// <param name="getSubobjectAddresses">pass <i>true</i> to retrieve the subobject addresses of
        /// the instrument object.</param>
        /// <returns>An object information structure containing information about the object.</returns>
        public ObjectInformation GetObjectInformation(
            ObjectAddress address,
            bool getMethods,
            bool getParameters,
            bool getSubobjectAddresses
            )
        {
            if(NewProtocols)
                return GetObjectInformationNew(address, getMethods, getParameters, getSubobjectAddresses);

            return GetObjectInformationOld(address, getMethods, getParameters, getSubobjectAddresses);
        }

        /// <summary>
        /// This method gets information about one of the methods of the given object on the instrument.
        /// </summary>
        /// <param name="address">Instrument object whose method information is to be retrieved</param>
        /// <param name="methodIndex">Enumeration index of the method whose method information is to be retrieved.</param>
        /// <param name="getParameters">pass <i>true</i> to retrieve the parameter information of the method.</param>
        /// <returns>A method information structure containing information about the method.</returns>
        public MethodInformation GetMethodInformation(
            ObjectAddress address,
            UInt32 methodIndex,
            bool getParameters
            )
        {
            if(NewProtocols)
                return GetMethodInformationNew(address, methodIndex, getParameters);

            return GetMethodInformationOld(address, (int)methodIndex, getParameters);
        }

        /// <summary>
        /// This method gets information about one of the parameters of the given method on the instrument.
        /// </summary>
        /// <param name="address">Instrument object whose parameter information is to be retrieved.</param>
        /// <param name="methodIndex">Enumeration index of the method whose parameter information is to be retrieved.</param>
        /// <param name="parameterIndex">Enumeration index of the parameter whose parameter information is to be retrieved.</param>
        /// <returns>A parameter information structure containing information about the parameter.</returns>
        public ParameterInformation GetParameterInformation(
            ObjectAddress address,
            UInt32 methodIndex,
            Byte parameterIndex
            )
        {
            // Always takes the legacy descriptor path. It works on a new-protocol link too,
            // because it calls the public SendAndReceive, which converts the command id when
            // NewProtocols is set.
            return GetParameterInformationOld(address, (int)methodIndex, parameterIndex);
        }

        /// <summary>
        /// This method gets the address of one of the subobjects of the current instrument object.
        /// </summary>
        /// <param name="address">Instrument object whose subobject information is to be retrieved</param>
        /// <param name="objectIndex">Enumeration index of the subobject to be retrieved</param>
        /// <returns>An instrument object address.</returns>
        public ObjectAddress GetSubobjectInformation(
            ObjectAddress address,
            UInt16 objectIndex
            )
        {
            if(NewProtocols)
                return GetSubobjectInformationNew(address, objectIndex);

            return GetSubobjectInformationOld(address, objectIndex);
        }
        #endregion

        #region New Protocol Methods

        /// <summary>
        /// Queries the root object with interface 0, method 1 as a status request. Its first four
        /// out values are name, version, method count and subobject count. A failed request or an
        /// invalid reply returns an object marked invalid, not null. Methods that cannot be read
        /// are left out of mMethods.
        /// </summary>
        private ObjectInformation GetObjectInformationNew(
            bool getMethods,
            bool getParameters,
            bool getSubobjectAddresses
            )
        {
            ObjectInformation objectInformation = new ObjectInformation();
            objectInformation.mAddress = new ObjectAddress(FirmwareConstants2.RootObject);

            object[] inParameters = null;
            object[] outParameters;

            try
            {
                SendAndReceiveEx(objectInformation.mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest,
                    1, ref inParameters, out outParameters, Timeout2);
            }
            catch (Exception)
            {
                objectInformation.mValid = false;
                return objectInformation;
            }

            if (FirmwareConstants2.DefaultMethodsInterface.GetObjectInformation.IsValidResponse(outParameters)
                == false)
            {
                objectInformation.mValid = false;
                return objectInformation;
            }

            objectInformation.mName = outParameters[0].ToString();
            objectInformation.mVersion = outParameters[1].ToString();
            objectInformation.mNumberOfMethods = Convert.ToInt32(outParameters[2]);
            objectInformation.mNumberOfSubobjects = Convert.ToUInt16(outParameters[3]);

            if (getMethods)
            {
                for (uint i = 0; i < objectInformation.mNumberOfMethods; i++)
                {
                    MethodInformation methodInformation =
                        GetMethodInformationNew(objectInformation.mAddress, i, getParameters);
                    if (methodInformation != null)
                        objectInformation.mMethods.Add(methodInformation);
                }
            }

            if (getSubobjectAddresses)
            {
                List<ObjectAddress> addresses = new List<ObjectAddress>();

                // Subobjects on the same module and node as mRoot.Address are left out, and the
                // count is lowered to match. For example, 4 subobjects with one on mRoot's module
                // and node give 3. A subobject whose address query fails is skipped but still
                // counted.
                int numberOfSubobjects = objectInformation.mNumberOfSubobjects;
                for (ushort i = 0; i < objectInformation.mNumberOfSubobjects; i++)
                {
                    ObjectAddress address = GetSubobjectInformationNew(objectInformation.mAddress, i);
                    if (address != null)
                    {
                        if (address.ModuleID != mRoot.Address.ModuleID ||
                            address.NodeID != mRoot.Address.NodeID)
                            addresses.Add(address);
                        else
                            numberOfSubobjects--;
                    }
                }
                objectInformation.mNumberOfSubobjects = numberOfSubobjects;

                // Each kept address is queried in full, and subobjects whose reply is invalid come
                // back null and are skipped.
                foreach (ObjectAddress address in addresses)
                {
                    ObjectInformation subobjectInformation = GetObjectInformationNew(address, getMethods,
                        getParameters, getSubobjectAddresses);
                    if (subobjectInformation != null)
                        objectInformation.mSubobjects.Add(subobjectInformation);
                }
            }

            objectInformation.mValid = true;
            return objectInformation;
        }

        /// <summary>
        /// Same queries as the root overload, for any address, without filtering subobjects.
        /// </summary>
        private ObjectInformation GetObjectInformationNew(
            ObjectAddress address,
            bool getMethods,
            bool getParameters,
            bool getSubobjectAddresses
            )
        {
            ObjectInformation objectInformation = new ObjectInformation();
            objectInformation.mAddress = address;

            object[] inParameters = null;
            object[] outParameters;

            try
            {
                SendAndReceiveEx(objectInformation.mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest,
                    1, ref inParameters, out outParameters, Timeout2);
            }
            catch (Exception)
            {
                objectInformation.mValid = false;
                return objectInformation;
            }

            if (FirmwareConstants2.DefaultMethodsInterface.GetObjectInformation.IsValidResponse(outParameters)
                == false)
            {
                objectInformation.mValid = false;
                // An answer that is not valid returns null, unlike the root overload, which
                // returns an invalid object. Callers that add the result to mSubobjects skip
                // nulls.
                return null;
            }

            objectInformation.mName = outParameters[0].ToString();
            objectInformation.mVersion = outParameters[1].ToString();
            objectInformation.mNumberOfMethods = Convert.ToInt32(outParameters[2]);
            objectInformation.mNumberOfSubobjects = Convert.ToUInt16(outParameters[3]);

            if (getMethods)
            {
                for (uint i = 0; i < objectInformation.mNumberOfMethods; i++)
                {
                    MethodInformation methodInformation =
                        GetMethodInformationNew(objectInformation.mAddress, i, getParameters);
                    if (methodInformation != null)
                        objectInformation.mMethods.Add(methodInformation);
                }
            }

            if (getSubobjectAddresses)
            {
                List<ObjectAddress> addresses = new List<ObjectAddress>();

                for (ushort i = 0; i < objectInformation.mNumberOfSubobjects; i++)
                {
                    ObjectAddress subObjectAddress = GetSubobjectInformationNew(objectInformation.mAddress, i);
                    if(subObjectAddress != null)
                        addresses.Add(subObjectAddress);
                }

                foreach (ObjectAddress subobjectAddress in addresses)
                {
                    ObjectInformation subobjectInformation = GetObjectInformationNew(subobjectAddress, getMethods,
                        getParameters, getSubobjectAddresses);
                    if (subobjectInformation != null)
                        objectInformation.mSubobjects.Add(subobjectInformation);
                }
            }

            objectInformation.mValid = true;
            return objectInformation;
        }

        /// <summary>
        /// Asks for method details with interface 0, method 2 and the index as a status request.
        /// The six out values are interface id, action, method id, name, a string whose characters
        /// index the parameter type and direction tables, and comma-separated parameter names. Any
        /// exception, including an index outside those tables, returns null.
        /// </summary>
        private MethodInformation GetMethodInformationNew(
            ObjectAddress address,
            uint methodIndex,
            bool getParameters
            )
        {
            MethodInformation methodInformation = new MethodInformation();

            object[] inParameters = new object[] { methodIndex };
            object[] outParameters;

            try
            {
                SendAndReceiveEx(address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 2,
                    ref inParameters, out outParameters, Timeout2);

                if (FirmwareConstants2.DefaultMethodsInterface.GetMethodInformation.IsValidResponse(outParameters)
                    == false)
                    return null;

                methodInformation.mInterfaceID = (byte)outParameters[0];
                methodInformation.mAction = (HoiPacket2Constants.Hoi2Action)(byte)outParameters[1];
                methodInformation.mMethodID = Convert.ToUInt16(outParameters[2]);
                methodInformation.mName = (string)outParameters[3];

                char[] parameterDirectionsBytes = ((string)outParameters[4]).ToCharArray();
                string[] parameterNames = ((string)outParameters[5]).Split(new char[] { (char)',' });

                // One parameter is built per name, and an empty type string yields none. With
                // types of length 2 and names "a,b", two parameters are built. A type string
                // shorter than the name list throws, and the method returns null.
                for (int i = 0; i < parameterNames.Length && parameterDirectionsBytes.Length > 0; i++)
                {
                    ParameterInformation parameterInformation = new ParameterInformation();
                    parameterInformation.mType = FirmwareConstants2.FirmwareTypes.mParameterTypes[(byte)parameterDirectionsBytes[i]];
                    // A direction value matching no case leaves mDirection at its default.
                    switch (FirmwareConstants2.FirmwareTypes.mHoiParameterTypeAttributes[(byte)parameterDirectionsBytes[i]])
                    {
                        case FirmwareConstants2.FirmwareTypes.Direction.In: parameterInformation.mDirection = Direction.In; break;
                        case FirmwareConstants2.FirmwareTypes.Direction.Out: parameterInformation.mDirection = Direction.Out; break;
                        case FirmwareConstants2.FirmwareTypes.Direction.InOut: parameterInformation.mDirection = Direction.InOut; break;
                        case FirmwareConstants2.FirmwareTypes.Direction.RetVal: parameterInformation.mDirection = Direction.RetVal; break;
                    }
                    parameterInformation.mName = parameterNames[i];

                    methodInformation.mParameters.Add(parameterInformation);
                }
            }
            catch (Exception)
            { return null; }

            return methodInformation;
        }

        /// <summary>
        /// Interface 0, method 3 returns module, node and object ids for the subobject at the given
        /// index. A failed request or an invalid reply returns null.
        /// </summary>
        private ObjectAddress GetSubobjectInformationNew(ObjectAddress address, ushort objectIndex)
        {
            object[] inParameters = new object[] { objectIndex };
            object[] outParameters;

            try
            {
                SendAndReceiveEx(address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3,
                    ref inParameters, out outParameters, Timeout2);
            }
            catch (Exception) { return null; }

            if (FirmwareConstants2.DefaultMethodsInterface.GetSubobjectInformation.IsValidResponse(outParameters)
                == false)
                return null;

            return new ObjectAddress(
                Convert.ToUInt16(outParameters[0]),
                Convert.ToUInt16(outParameters[1]),
                Convert.ToUInt16(outParameters[2]));
        }

        #endregion

        #region Older Protocol Methods

        /// <summary>
        /// Legacy counterpart of the root query, sent to the system controller. Unlike the new
        /// path, exceptions from method and subobject queries are not caught here, and null results
        /// from them are added to the lists as they are.
        /// </summary>
        private ObjectInformation GetObjectInformationOld(
            bool getMethods,
            bool getParameters,
            bool getSubobjectAddresses
            )
        {
            ObjectInformation objectInformation = new ObjectInformation();
            objectInformation.mAddress = new ObjectAddress(FirmwareConstants.SystemController);

            object[] inParameters = null;
            object[] outParameters;

            try
            {
                SendAndReceiveEx(objectInformation.mAddress, FirmwareConstants.DefaultMethodsInterface.GetObjectInformation.Method,
                    ref inParameters, out outParameters, Timeout2);
            }
            catch (Exception)
            {
                objectInformation.mValid = false;
                return objectInformation;
            }

            if (FirmwareConstants.DefaultMethodsInterface.GetObjectInformation.IsValidResponse(outParameters)
                == false)
            {
                objectInformation.mValid = false;
                return objectInformation;
            }

            objectInformation.mName = outParameters[0].ToString();
            objectInformation.mVersion = outParameters[1].ToString();
            objectInformation.mNumberOfMethods = Convert.ToInt32(outParameters[2]);
            objectInformation.mNumberOfSubobjects = Convert.ToUInt16(outParameters[3]);

            if (getMethods)
            {
                for (uint i = 0; i < objectInformation.mNumberOfMethods; i++)
                {
                    objectInformation.mMethods.Add(GetMethodInformationOld(objectInformation.mAddress,
                        (int)i, getParameters));
                }
            }

            if (getSubobjectAddresses)
            {
                List<ObjectAddress> addresses = new List<ObjectAddress>();

                for (ushort i = 0; i < objectInformation.mNumberOfSubobjects; i++)
                    addresses.Add(GetSubobjectInformationOld(objectInformation.mAddress, i));

                foreach (ObjectAddress address in addresses)
                {
                    ObjectInformation subobjectInformation = GetObjectInformationOld(address, getMethods,
                        getParameters, getSubobjectAddresses);
                    if (subobjectInformation != null)
                        objectInformation.mSubobjects.Add(subobjectInformation);
                }
            }

            objectInformation.mValid = true;
            return objectInformation;
        }

        /// <summary>
        /// Returns null for an invalid reply but an invalid object for a failed request, matching
        /// the new-protocol per-address overload.
        /// </summary>
        private ObjectInformation GetObjectInformationOld(
            ObjectAddress address,
            bool getMethods,
            bool getParameters,
            bool getSubobjectAddresses
            )
        {
            ObjectInformation objectInformation = new ObjectInformation();
            objectInformation.mAddress = address;

            object[] inParameters = null;
            object[] outParameters;

            try
            {
                SendAndReceiveEx(objectInformation.mAddress, FirmwareConstants.DefaultMethodsInterface.GetObjectInformation.Method,
                    ref inParameters, out outParameters, Timeout2);
            }
            catch (Exception)
            {
                objectInformation.mValid = false;
                return objectInformation;
            }

            if (FirmwareConstants.DefaultMethodsInterface.GetObjectInformation.IsValidResponse(outParameters)
                == false)
            {
                objectInformation.mValid = false;
                return null;
            }

            objectInformation.mName = outParameters[0].ToString();
            objectInformation.mVersion = outParameters[1].ToString();
            objectInformation.mNumberOfMethods = Convert.ToInt32(outParameters[2]);
            objectInformation.mNumberOfSubobjects = Convert.ToUInt16(outParameters[3]);

            if (getMethods)
            {
                for (uint i = 0; i < objectInformation.mNumberOfMethods; i++)
                {
                    objectInformation.mMethods.Add(GetMethodInformationOld(objectInformation.mAddress, (int)i, getParameters));
                }
            }

            if (getSubobjectAddresses)
            {
                List<ObjectAddress> addresses = new List<ObjectAddress>();

                for (ushort i = 0; i < objectInformation.mNumberOfSubobjects; i++)
                    addresses.Add(GetSubobjectInformationOld(objectInformation.mAddress, i));

                foreach (ObjectAddress subobjectAddress in addresses)
                {
                    ObjectInformation subobjectInformation =
                        GetObjectInformationOld(subobjectAddress, getMethods, getParameters, getSubobjectAddresses);
                    if (subobjectInformation != null)
                        objectInformation.mSubobjects.Add(subobjectInformation);
                }
            }

            objectInformation.mValid = true;
            return objectInformation;
        }

        /// <summary>
        /// The first out value is a legacy command id. Its top nibble picks the action (0x0000
        /// status, 0x1000 command, and any other value leaves the default) and its low 12 bits give
        /// the method id. For example, 0x1023 becomes CommandRequest 0x023. Parameters are fetched
        /// one request at a time, and only when asked for.
        /// </summary>
        private MethodInformation GetMethodInformationOld(
            ObjectAddress address,
            int methodIndex,
            bool getParameters
            )
        {
            MethodInformation methodInformation = new MethodInformation();

            object[] inParameters = new object[] { methodIndex };
            object[] outParameters;

            SendAndReceiveEx(address, FirmwareConstants.DefaultMethodsInterface.GetMethodInformation.Method,
                ref inParameters, out outParameters, Timeout2);

            if (FirmwareConstants.DefaultMethodsInterface.GetMethodInformation.IsValidResponse(outParameters)
                == false)
                return null;

            methodInformation.mInterfaceID = 0;
            switch ((int)outParameters[0] & 0xF000)
            {
                case 0x0000:
                    methodInformation.mAction = HoiPacket2Constants.Hoi2Action.StatusRequest;
                    break;
                case 0x1000:
                    methodInformation.mAction = HoiPacket2Constants.Hoi2Action.CommandRequest;
                    break;
            }
            methodInformation.mMethodID = (ushort)(int)outParameters[0];
            methodInformation.mMethodID &= 0x0FFF;
            methodInformation.mNumberOfParameters = (ushort)(int)outParameters[1];
            methodInformation.mName = (string)outParameters[2];

            if (getParameters)
            {
                for (byte i = 0; i < methodInformation.mNumberOfParameters; i++)
                {
                    methodInformation.mParameters.Add(GetParameterInformationOld(address, methodIndex, i));
                }
            }

            return methodInformation;
        }

        /// <summary>
        /// Sends the method and parameter indexes and casts the three out values to type, direction
        /// and name. Each must be a boxed int or string as cast. An invalid reply returns null.
        /// </summary>
        private ParameterInformation GetParameterInformationOld(
            ObjectAddress address,
            int methodIndex,
            int parameterIndex
            )
        {
            ParameterInformation parameterInformation = new ParameterInformation();

            object[] inParameters;
            object[] outParameters;

            inParameters = new object[2];
            inParameters[0] = methodIndex;
            inParameters[1] = parameterIndex;

            SendAndReceive(address, FirmwareConstants.DefaultMethodsInterface.GetParameterInformation.Method,
                ref inParameters, out outParameters, Timeout2);

            if (FirmwareConstants.DefaultMethodsInterface.GetParameterInformation.IsValidResponse(outParameters)
                == false)
                return null;

            parameterInformation.mType = (Parameter.ParameterTypes)(int)outParameters[0];
            parameterInformation.mDirection = (Direction)(int)outParameters[1];
            parameterInformation.mName = (string)outParameters[2];

            return parameterInformation;
        }

        /// <summary>
        /// Legacy counterpart of GetSubobjectInformationNew. Request exceptions propagate, and an
        /// invalid reply returns null.
        /// </summary>
        private ObjectAddress GetSubobjectInformationOld(ObjectAddress address, int objectIndex)
        {
            object[] inParameters = new object[] { objectIndex };
            object[] outParameters;

            SendAndReceiveEx(address, FirmwareConstants.DefaultMethodsInterface.GetSubobjectInformation.Method,
                ref inParameters, out outParameters, Timeout2);

            if (FirmwareConstants.DefaultMethodsInterface.GetSubobjectInformation.IsValidResponse(outParameters)
                == false)
                return null;

            return new ObjectAddress(
                Convert.ToUInt16(outParameters[0]),
                Convert.ToUInt16(outParameters[1]),
                Convert.ToUInt16(outParameters[2]));
        }

        #endregion

        #region Protocol Wrappers (private methods)

        #region RegistrationProtocol Wrappers (registration server)

        /// <summary>
        /// Runs negotiation and registration, then starts the keep-alive thread. Any failure,
        /// including one from the keep-alive launch, stops the event thread, closes the socket with
        /// the logger flag cleared, logs the error details and ends the log session, then throws a
        /// ComLinkException. Connect relies on the closed socket before its fallback.
        /// </summary>
        private void RegisterPC(ConnectionIntent intent, ushort keepAliveRate)
        {
            try
            {
                RegisterPC2(intent, keepAliveRate);
                LaunchKeepAliveThread(keepAliveRate);
            }
            catch (Exception e)
            {
                string exceptionMessage = string.Empty;
                KillFirmwareEventThread();

                try
                {
                    ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Information,
                        string.Format(CultureInfo.InvariantCulture, "Disconnecting from {0}.", mIpInterface.RemoteEP), mGuid);
                    mCloseComLinkLoggerConnection = false;
                    mIpInterface.Close();
                }
                catch (ConnectionException cex)
                {
                    exceptionMessage += string.Format("Failed to close our connection. Server: {0}. Exception Message: {1}\n\n",
                        mIpInterface.RemoteEP, cex.Message);
                    ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error, exceptionMessage, mGuid);
                }

                exceptionMessage += "Hoi registration failed. See the following exception message:\n";
                exceptionMessage += e.Message;
                ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error, exceptionMessage, mGuid);
                if (e.InnerException != null)
                    ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error,
                        e.InnerException.ToString() + ": " + e.InnerException.Message, mGuid);
                ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Error, e.StackTrace, mGuid);

                ComLinkLoggerClient.KillLogThread(mGuid);
                mCloseComLinkLoggerConnection = true;

                // An exact type match keeps the protocol's own result code. Other errors become
                // ComLinkHarpAddressRegistrationFailed.
                if (typeof(ConnectionProtocolException) == e.GetType())
                    throw new ComLinkException(((ConnectionProtocolException)e).mResult, e);
                else if (typeof(RegistrationProtocolException) == e.GetType())
                    throw new ComLinkException(((RegistrationProtocolException)e).mResult, e);
                else
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkHarpAddressRegistrationFailed), e);
            }
        }

        /// <summary>
        /// Negotiates a node id with the connection protocol, then registers the PC bridge address
        /// with that node id at the registration server. mRoot is created from the returned address
        /// only after registration succeeds.
        /// </summary>
        private void RegisterPC2(ConnectionIntent intent, ushort keepAliveRate)
        {
            ushort nodeID;
            if (NewProtocols)
                nodeID = ExecuteConnectionProtocol2(intent, keepAliveRate);
            else
                nodeID = ExecuteConnectionProtocol(intent, keepAliveRate);

            HarpAddress src;
            HarpAddress dst;
            GetAddresses(out src, out dst, nodeID);

            SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress,
                string.Format(CultureInfo.InvariantCulture, "Registering with {0}.", mIpInterface.RemoteEP)));

            HarpAddress registeredAddress;
            try
            {
                if (NewProtocols)
                    registeredAddress = RegisterPCNew(nodeID, src, dst);
                else
                    registeredAddress = RegisterPCOld(nodeID, src, dst);

                mRoot = (RootObject)RegistrationServer.GetRegistrationServer().NewRootObject(mGuid, registeredAddress);
            }
            catch (RegistrationProtocolException rpEx)
            {
                ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Information, rpEx.Message, mGuid);
                throw;
            }
            catch (ComLinkException cleEx)
            {
                ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Information, cleEx.Message, mGuid);
                throw;
            }
        }
        
        /// <summary>
        /// Sends a registration request for the node id and checks the reply against the requested
        /// and server addresses. The returned address equals src, because verification requires the
        /// requested, response and source addresses to match.
        /// </summary>
        private HarpAddress RegisterPCNew(ushort nodeID, HarpAddress src, HarpAddress dst)
        {
            RegistrationPacket2 request = mRegistration2.CreateRegistrationPacket(nodeID);

            try
            {
                request = mRegistration2.SendRecv(src, dst, request, mRegistrationProtocolTimeout);
            }
            catch (Exception ex)
            {
                SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress,
                    "Failed to register during attempt."));
                // mRoot is still null on a first registration, so building this result throws
                // NullReferenceException. RegisterPC then wraps that as ComLinkHarpAddressRegistrationFailed.
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkHarpAddressRegistrationFailed), ex);
            }

            // A null reply with no recorded HarpProtocolException reaches
            // VerifyRegistrationResponse, which throws ArgumentNullException for the packet.
            if (request == null)
            {
                HarpProtocolException hpEx =
                    HarpProtocolException.GetException(Thread.CurrentThread.ManagedThreadId);
                if (hpEx != null)
                {
                    SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, hpEx.Message));
                    throw new ComLinkException(new HoiResult(hpEx.SourceAddress,
                        hpEx.Error), hpEx);
                }
            }

            VerifyRegistrationResponse(request, src, dst);
            SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteredAddress,
                string.Format(CultureInfo.InvariantCulture, "Registered as {0}.", dst.ToString())));

            return request.ResponseAddress;
        }

        /// <summary>
        /// Legacy registration. It has no null-reply check of its own, so a null reply is also
        /// rejected by VerifyRegistrationResponse.
        /// </summary>
        private HarpAddress RegisterPCOld(ushort nodeID, HarpAddress src, HarpAddress dst)
        {
            RegistrationPacket request = mRegistration.CreateRegistrationPacket(nodeID);

            try
            {
                request = mRegistration.SendRecv(src, dst, request, mRegistrationProtocolTimeout);
            }
            catch (Exception ex)
            {
                SendEvent(new ComLinkEventArgs(ComLinkEventType.UnregisteredAddress,
                    "Failed to register during attempt."));
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkHarpAddressRegistrationFailed), ex);
            }

            VerifyRegistrationResponse(request, src, dst);
            SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteredAddress,
                string.Format(CultureInfo.InvariantCulture, "Registered as {0}.", dst.ToString())));

            return request.ResponseAddress;
        }

        /// <summary>
        /// Checks in order: the reply exists, it is a registration response, the server reported
        /// success, it echoes the requested address, and its response address equals that requested
        /// address. Any mismatch throws RegistrationProtocolException.
        /// </summary>
        private static void VerifyRegistrationResponse(RegistrationPacket packet, HarpAddress requestedAddress,
            HarpAddress serverAddress)
        {
            if (packet == null)
                throw new ArgumentNullException("packet");
            if (requestedAddress == null)
                throw new ArgumentNullException("requestedAddress");

            if (packet.ActionCode != RegistrationActionCode.RegistrationResponse)
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkInvalidRegistrationAction));

            if (packet.ResponseCode != HcResult.Success)
                throw new RegistrationProtocolException(new HoiResult(serverAddress, packet.ResponseCode));

            if (packet.RequestedAddress.IsEqual(requestedAddress) == false)
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkUnexpectedRequestedHarpAddressReturned));

            if (packet.RequestedAddress.IsEqual(packet.ResponseAddress) == false)
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkUnexpectedRequestedHarpAddressReturned));
        }

        /// <summary>
        /// On a non-success code, the first option that signals an incompatible version or an
        /// unsupported option throws a ComLinkException for it. With no such option, the server's
        /// code is reported as a RegistrationProtocolException. The address checks then match the
        /// legacy overload.
        /// </summary>
        private static void VerifyRegistrationResponse(RegistrationPacket2 packet, HarpAddress requestedAddress,
            HarpAddress serverAddress)
        {
            if (packet == null)
                throw new ArgumentNullException("packet");
            if (requestedAddress == null)
                throw new ArgumentNullException("requestedAddress");
            if (serverAddress == null)
                throw new ArgumentNullException("serverAddress");

            if (packet.ActionCode != RegistrationPacket2Constants.RegistrationActionCode2.RegistrationResponse)
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkInvalidRegistrationAction));

            if (packet.ResponseCode != HcResult.Success)
            {
                foreach (RegistrationPacket2.PacketOption regPackOption in packet.Options)
                {
                    if (RegistrationDecoder2.IsIncompatibleVersion(regPackOption))
                        throw new ComLinkException(new HoiResult(HcResult.ComLinkInvalidProtocolVersion));

                    if (RegistrationDecoder2.IsUnsupportedOption(regPackOption))
                        throw new ComLinkException(new HoiResult(
                            HcResult.ComLinkUnsupportedOptionsDetectedByServer));
                }
                throw new RegistrationProtocolException(new HoiResult(serverAddress, packet.ResponseCode));
            }

            if (packet.RequestedAddress.IsEqual(requestedAddress) == false)
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkUnexpectedRequestedHarpAddressReturned));

            if (packet.RequestedAddress.IsEqual(packet.ResponseAddress) == false)
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkUnexpectedRequestedHarpAddressReturned));
        }

        /// <summary>
        /// The source address is rebuilt by GetAddresses from the PC bridge constant and mRoot's
        /// node id, so the starting value from mRoot.Address only supplies that node id.
        /// </summary>
        private void DeregisterPC()
        {
            HarpAddress src = mRoot.Address;
            HarpAddress dst;
            GetAddresses(out src, out dst, src.NodeID);

            SendEvent(new ComLinkEventArgs(ComLinkEventType.UnregisteringAddress,
                string.Format(CultureInfo.InvariantCulture, "Deregistering {0}.", src.ToString())));

            if (NewProtocols)
                DeregisterPCNew(src, dst);
            else
                DeregisterPCOld(src, dst);

            SendEvent(new ComLinkEventArgs(ComLinkEventType.UnregisteredAddress,
                string.Format(CultureInfo.InvariantCulture, "Deregistered {0}.", src.ToString())));
        }

        /// <summary>
        /// Sends a deregistration for the node id. A null reply without a recorded Harp exception
        /// is rejected by VerifyDeregistrationResponse.
        /// </summary>
        private void DeregisterPCNew(HarpAddress src, HarpAddress dst)
        {
            RegistrationPacket2 request = mRegistration2.CreateDeregistrationPacket(src.NodeID);

            try
            {
                request = mRegistration2.SendRecv(src, dst, request, mRegistrationProtocolTimeout);
            }
            catch (Exception ex)
            {
                SendEvent(new ComLinkEventArgs(ComLinkEventType.UnregisteredAddress, "Failed to deregister during attempt."));
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkHarpAddressDeregistrationFailed), ex);
            }

            if (request == null)
            {
                HarpProtocolException hpEx = HarpProtocolException.GetException(Thread.CurrentThread.ManagedThreadId);
                if (hpEx != null)
                {
                    SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, hpEx.Message));
                    throw new ComLinkException(new HoiResult(hpEx.SourceAddress, hpEx.Error), hpEx);
                }
            }

            VerifyDeregistrationResponse(request, dst);
        }

        /// <summary>
        /// The legacy deregistration carries both module and node id.
        /// </summary>
        private void DeregisterPCOld(HarpAddress src, HarpAddress dst)
        {
            RegistrationPacket request = mRegistration.CreateDeregistrationPacket(src.ModuleID, src.NodeID);

            try
            {
                request = mRegistration.SendRecv(src, dst, request, mRegistrationProtocolTimeout);
            }
            catch (Exception ex)
            {
                SendEvent(new ComLinkEventArgs(ComLinkEventType.UnregisteredAddress, "Failed to deregister during attempt."));
                throw new ComLinkException(new HoiResult(mRoot.Address, HcResult.ComLinkHarpAddressDeregistrationFailed), ex);
            }

            VerifyDeregistrationResponse(request, dst);
        }

        /// <summary>
        /// Checks only that the reply exists, has the right action code and reports success. The
        /// address is used only in the error result.
        /// </summary>
        private static void VerifyDeregistrationResponse(RegistrationPacket packet, HarpAddress address)
        {
            if (packet == null)
                throw new ArgumentNullException("packet");


            // The old deregistration reply must echo the DeregistrationResponse action code, not RegistrationResponse.
            if (packet.ActionCode != RegistrationActionCode.DeregistrationResponse)
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkInvalidRegistrationAction));

            if (packet.ResponseCode != HcResult.Success)
                throw new RegistrationProtocolException(new HoiResult(address, packet.ResponseCode));
        }

        /// <summary>
        /// New-protocol counterpart, with the same three checks.
        /// </summary>
        private static void VerifyDeregistrationResponse(RegistrationPacket2 packet, HarpAddress address)
        {
            if (packet == null)
                throw new ArgumentNullException("packet");

            if (packet.ActionCode != RegistrationPacket2Constants.RegistrationActionCode2.DeregistrationResponse)
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkInvalidRegistrationAction));

            if (packet.ResponseCode != HcResult.Success)
                throw new RegistrationProtocolException(new HoiResult(address, packet.ResponseCode));
        }

        #endregion

        #region ConnectionProtocol Wrappers (connection server)

        /// <summary>
        /// The legacy negotiation does not use keepAliveRate. It resets mInstrumentVersion, which
        /// the negotiation below fills in.
        /// </summary>
        private ushort ExecuteConnectionProtocol(ConnectionIntent intent, ushort keepAliveRate)
        {
            mInstrumentVersion = new ServerVersion();

            ushort nodeId;

            SendConnectionProtocolVersion1Requests(out nodeId, intent);
            return nodeId;
        }

        /// <summary>
        /// Sends the node id request and the connection intent together. A null reply list is
        /// explained by an IpProtocolException when one is recorded, and otherwise reported as a
        /// timeout. Reply commands other than NodeId and Intent are ignored, and without a NodeId
        /// reply the node id stays 0.
        /// </summary>
        private void SendConnectionProtocolVersion1Requests(out ushort nodeID, ConnectionIntent intent)
        {
            nodeID = 0;

            List<ConnectionPacket> txPacketList = new List<ConnectionPacket>();
            txPacketList.Add(mConnection.CreateNodeIdRequestPacket());
            txPacketList.Add(mConnection.CreateConnectionIntentPacket(intent));

            List<ConnectionPacket> rxPacketList;

            try
            {
                rxPacketList = mConnection.SendRecv(txPacketList, mConnectionProtocolTimeout);
            }
            catch (Exception ex)
            {
                SendEvent(new ComLinkEventArgs(ComLinkEventType.UnregisteredAddress,
                    "Failed to send a ConnectionPacket."));
                throw new ComLinkException(new HoiResult(HcResult.ComLinkFailedToSendConnectionPacket), ex);
            }

            if (rxPacketList == null)
            {
                IpProtocolException ipEx = IpProtocolException.GetException(0);
                if (ipEx != null)
                {
                    SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, ipEx.Message));
                    throw new ComLinkException(new HoiResult(ipEx.Error), ipEx);
                }

                throw new ComLinkException(new HoiResult(HcResult.ComLinkTimeout));
            }

            // The version is taken from the interface after the reply arrives, before the replies
            // are checked.
            mInstrumentVersion.SetVersion(mIpInterface.Version);

            foreach (ConnectionPacket rxPacket in rxPacketList)
            {
                switch (rxPacket.Command)
                {
                    case ConnectionCommand.NodeId:
                        if (rxPacket.Type != ConnectionType.Response)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkNodeIdNegotiationFailure));
                        if (rxPacket.ResponseCode == ResponseCode.NoError)
                            nodeID = rxPacket.DataValue;
                        else
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkNodeIdNegotiationFailure));
                        break;

                    case ConnectionCommand.Intent:
                        if (rxPacket.Type != ConnectionType.Response)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkConnectionIntentError));
                        // The intent reply must echo the requested intent value, be a response and
                        // report NoError.
                        if (rxPacket.DataValue != (ushort)intent)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkConnectionIntentError));
                        if (rxPacket.ResponseCode != ResponseCode.NoError)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkConnectionIntentError));
                        break;
                }
            }
        }

        /// <summary>
        /// Sends node id, intent and keep-alive timeout requests in one packet and checks each
        /// reply fragment. The keep-alive reply must echo the rate exactly, so a request for 300
        /// needs a reply value of 300.
        /// </summary>
        private ushort ExecuteConnectionProtocol2(ConnectionIntent intent, ushort keepAliveRate)
        {
            mInstrumentVersion = new ServerVersion();

            ushort nodeId = 0;

            ConnectionPacket2 txPacket = new ConnectionPacket2();
            txPacket.AddConnectionPacketFragment(ConnectionProtocol2.CreateNodeIdRequestPacket());
            txPacket.AddConnectionPacketFragment(ConnectionProtocol2.CreateConnectionIntentPacket(intent));
            txPacket.AddConnectionPacketFragment(ConnectionProtocol2.CreateKeepAliveTimeoutPacket(keepAliveRate));

            ConnectionPacket2 rxPacket;

            try
            {
                rxPacket = mConnection2.SendRecv(txPacket, mConnectionProtocolTimeout);
            }
            catch (Exception ex)
            {
                SendEvent(new ComLinkEventArgs(ComLinkEventType.UnregisteredAddress,
                    "Failed to send a ConnectionPacket."));
                throw new ComLinkException(new HoiResult(HcResult.ComLinkFailedToSendConnectionPacket), ex);
            }

            if (rxPacket == null)
            {
                IpProtocolException ipEx = IpProtocolException.GetException(0);
                if (ipEx != null)
                {
                    SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, ipEx.Message));
                    throw new ComLinkException(new HoiResult(ipEx.Error), ipEx);
                }

                throw new ComLinkException(new HoiResult(HcResult.ComLinkTimeout));
            }

            mInstrumentVersion.SetVersion(mIpInterface.Version);

            foreach (ConnectionPacketFragment packet in rxPacket.Fragments)
            {
                switch (packet.Command)
                {
                    case ConnectionCommand.NodeId:
                        // Response code NoError is the only one that carries a usable node id. A
                        // version mismatch gets its own code, and all other codes fail.
                        if (packet.ResponseCode == ResponseCode.NoError)
                            nodeId = packet.DataValue;

                        else if (packet.ResponseCode == ResponseCode.InvalidVersion)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkInvalidProtocolVersion));

                        else if (packet.Type != ConnectionType.Response)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkNodeIdNegotiationFailure));
                        else
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkNodeIdNegotiationFailure));
                        break;

                    case ConnectionCommand.Intent:
                        if (packet.Type != ConnectionType.Response)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkConnectionIntentError));
                        if (packet.DataValue != (ushort)intent)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkConnectionIntentError));
                        if (packet.ResponseCode != ResponseCode.NoError)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkConnectionIntentError));
                        break;

                    case ConnectionCommand.KeepAliveTimeout:
                        if (packet.Type != ConnectionType.Response)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkUnableToConfigureKeepAlive));
                        if (packet.DataValue != keepAliveRate)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkUnableToConfigureKeepAlive));
                        if (packet.ResponseCode != ResponseCode.NoError)
                            throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkUnableToConfigureKeepAlive));
                        break;
                }
            }

            // If the reply has no NodeId fragment, node id 0 is returned.
            return nodeId;
        }

        #endregion

        #region Address Decision

        /// <summary>
        /// The source is the PC bridge constant of the active stack, with its node id replaced. The
        /// destination is that stack's registration server.
        /// </summary>
        private void GetAddresses(out HarpAddress src, out HarpAddress dst, ushort nodeID)
        {
            if (NewProtocols)
            {
                src = FirmwareConstants2.PcBridge;
                src.NodeID = nodeID;
                dst = FirmwareConstants2.RegistrationServer;
            }
            else
            {
                src = FirmwareConstants.PcBridge;
                src.NodeID = nodeID;
                dst = FirmwareConstants.RegistrationServer;
            }
        }

        #endregion

        #region Firmware Event Thread

        /// <summary>
        /// This method launches the firmware event thread. This thread is responsible for
        /// sending firmware events to the client.
        /// </summary>
        private void LaunchFirmwareEventThread()
        {
            // Each launch creates a new queue and wake event, so events queued for an earlier
            // thread are not carried over.
            mEvents = new List<ComLinkEventArgs>();

            mThreadEvent = new FirmwareEventThreadEvent();

            mFirmwareEventThread = new Thread(new ThreadStart(FirmwareEventThread));
            mFirmwareEventThread.Name = "FirmwareEventThread";
            mFirmwareEventThread.Start();
        }

        /// <summary>
        /// This method terminates the firmware event thread.
        /// </summary>
        private void KillFirmwareEventThread()
        {
            // The check skips the stop when called on the event thread itself, for example from a
            // handler that calls Close, since that thread would wait for itself in Join forever.
            if (mFirmwareEventThread != null &&
                mFirmwareEventThread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                mThreadEvent.Set(FirmwareEventThreadEvent.EventType.Terminate);
                try
                {
                    mFirmwareEventThread.Join();
                }
                catch (System.Exception)
                {
                }
                mFirmwareEventThread = null;
            }
        }

        /// <summary>
        /// This method raises the firmware event sent by the instrument. It does not
        /// send the event to the client! This method causes the firmware event thread
        /// to wake up to send the event.
        /// </summary>
        /// <param name="packet">Firmware event packet received from the instrument.</param>
        private void RaiseFirmwareEvent(HoiPacket packet)
        {
            // Only the low 12 bits of the dispatch id select the event type, so 0x1FF5 and 0x0FF5
            // both give RuntimeToBootTransitioned. Any other value leaves the default event type.
            // Fragment data become the event arguments in order.
            if (packet == null)
                return;

            ComLinkEventArgs args = new ComLinkEventArgs();
            switch (packet.DispatchID & 0x0FFF)
            {
                case 0x0FF0:
                    args.EventType = ComLinkEventType.Aborting;
                    break;
                case 0x0FF1:
                    args.EventType = ComLinkEventType.Aborted;
                    break;
                case 0x0FF2:
                    args.EventType = ComLinkEventType.Pausing;
                    break;
                case 0x0FF3:
                    args.EventType = ComLinkEventType.Paused;
                    break;
                case 0x0FF4:
                    args.EventType = ComLinkEventType.RuntimeToBootTransitioning;
                    break;
                case 0x0FF5:
                    args.EventType = ComLinkEventType.RuntimeToBootTransitioned;
                    break;
                case 0x0FF6:
                    args.EventType = ComLinkEventType.BootToRuntimeTransitioning;
                    break;
                case 0x0FF7:
                    args.EventType = ComLinkEventType.BootToRuntimeTransitioned;
                    break;
                case 0x0FF8:
                    args.EventType = ComLinkEventType.PauseRequest;
                    break;
                case 0x0FF9:
                    args.EventType = ComLinkEventType.PauseResume;
                    break;
            }

            foreach (DataFragment dataFragment in packet.Fragments)
                args.AppendEventArgument(dataFragment.FragmentData);

            // Queues the event and wakes the event thread. Delivery happens later on that thread,
            // not on this callback thread.
            lock (mEvents)
            {
                mEvents.Add(args);
            }
            mThreadEvent.Set(FirmwareEventThreadEvent.EventType.FirmwareEvent);
        }

        private void RaiseFirmwareEvent(HoiPacket2 packet)
        {
            if (packet == null)
                return;

            ComLinkEventArgs args = new ComLinkEventArgs();
            // The new stack uses the action id directly: 7 to 10 map to the four transitions, and
            // 3 and 6 to pause request and resume. Other ids leave the default type.
            switch (packet.ActionID)
            {
                case 7:
                    args.EventType = ComLinkEventType.RuntimeToBootTransitioning;
                    break;
                case 8:
                    args.EventType = ComLinkEventType.RuntimeToBootTransitioned;
                    break;
                case 9:
                    args.EventType = ComLinkEventType.BootToRuntimeTransitioning;
                    break;
                case 10:
                    args.EventType = ComLinkEventType.BootToRuntimeTransitioned;
                    break;
                case 3:
                    args.EventType = ComLinkEventType.PauseRequest;
                    break;
                case 6:
                    args.EventType = ComLinkEventType.PauseResume;
                    break;
            }

            foreach (DataFragment dataFragment in packet.Fragments)
                args.AppendEventArgument(dataFragment.FragmentData);

            lock (mEvents)
            {
                mEvents.Add(args);
            }
            mThreadEvent.Set(FirmwareEventThreadEvent.EventType.FirmwareEvent);
        }

        /// <summary>
        /// This thread waits to be woken up by the main thread. It sends firmware events
        /// to the client.
        /// </summary>
        private void FirmwareEventThread()
        {
            List<ComLinkEventArgs> copyList;
            while (true)
            {
                // Waits without a time limit. Terminate ends the thread, and any other result
                // leads to another wait.
                FirmwareEventThreadEvent.EventType e = mThreadEvent.WaitOne(-1, mExitContext);
                if (e == FirmwareEventThreadEvent.EventType.Terminate)
                    return;
                else if (e == FirmwareEventThreadEvent.EventType.FirmwareEvent)
                {
                    lock (mEvents)
                    {
                        // The queue is copied and cleared under the lock, and the events are
                        // raised outside it, so callbacks can keep queuing while handlers run.
                        // Events are delivered in arrival order.
                        copyList = new List<ComLinkEventArgs>(mEvents);
                        mEvents.Clear();
                    }

                    foreach (ComLinkEventArgs eventArgs in copyList)
                        SendEvent(eventArgs);
                }
            }
        }
        #endregion

        #region Protocol Stack Management (private)

        /// <summary>
        /// This method creates all of the protocol objects.
        /// </summary>
        private void CreateCommunicationObjects()
        {
            // Replaces the IP interface along with both stacks. The old objects are dropped
            // without being closed here, and the new interface takes the current NewProtocols
            // value.
            mIpInterface = new IpInterfaceEx(new TcpConnectionEventCallBack(OnTcpConnectionEvent), NewProtocols);

            CreateLegacyCommunicationObjects();
            CreateNewCommunicationObjects();
        }

        private void CreateLegacyCommunicationObjects()
        {
            mConnection = new ConnectionProtocol();
            mHarp = new HarpProtocol();
            mHoi = new HoiProtocol(new HoiEventCallBack(OnHoiEvent));
            mRegistration = new RegistrationProtocol();

            // Attaches the Harp and connection protocols to the interface, then the Hoi and
            // registration protocols to Harp. Each failure is reported as a ComLinkException with
            // the matching introduction result.
            try { mIpInterface.Introduce(mHarp); }
            catch (System.Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkTransportTransportableIntroductionFailure), ex); }
            try { mIpInterface.Introduce(mConnection); }
            catch (System.Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkTransportTransportableIntroductionFailure), ex); }
            try { HarpProtocol.Introduce(mHarp, mHoi); }
            catch (System.Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkHarpHarpableIntroductionFailure), ex); }
            try { HarpProtocol.Introduce(mHarp, mRegistration); }
            catch (System.Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkHarpHarpableIntroductionFailure), ex); }
        }

        private void CreateNewCommunicationObjects()
        {
            // The same wiring for the new stack, on the same interface.
            mConnection2 = new ConnectionProtocol2(false);
            mHarp2 = new HarpProtocol2();
            mHoi2 = new HoiProtocol2(new HoiEventCallBack2(OnHoiEvent2));
            mRegistration2 = new RegistrationProtocol2();

            try { mIpInterface.Introduce(mHarp2); }
            catch (Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkTransportTransportableIntroductionFailure), ex); }
            try { mIpInterface.Introduce(mConnection2); }
            catch (Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkTransportTransportableIntroductionFailure), ex); }
            try { HarpProtocol2.Introduce(mHarp2, mHoi2); }
            catch (Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkHarpHarpableIntroductionFailure), ex); }
            try { HarpProtocol2.Introduce(mHarp2, mRegistration2); }
            catch (Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkHarpHarpableIntroductionFailure), ex); }
        }
        #endregion

        #endregion
    }
}
