/*
 * Wraps a TcpClient in a blocking connection object that connects by endpoint, by numeric address
 * or by name, then sends, receives and closes, raising events around connect and close. Each of
 * the three Connect overloads ends in Connect(IPEndPoint), which builds a fresh configured client
 * and records the local and remote endpoint text. Send, Recv and Close lock the current client.
 * Every failure, including one thrown by an event handler, reaches the caller as a
 * ConnectionException carrying the local and remote endpoint text known at that moment. The Test
 * class shows the intended order: construct, Connect, Send and Recv, Close, Dispose.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Quasavel.Components.TransportLayer.DorvaZa
{


    /// <summary>
    /// Handler type stored in the connection's event; the constructor wraps a
    /// TcpConnectionEventCallBack of the same signature into one of these.
    /// </summary>
    public delegate void TcpConnectionEventHandler(object sender, TcpConnectionEventArgs e);
    public delegate void TcpConnectionEventCallBack(object sender, TcpConnectionEventArgs e);

    /// <summary>
    /// TcpConnection raises Connecting and Connected from Connect(IPEndPoint), and
    /// ConnectionClosing and ConnectionClosed from Close; it raises no other value here.
    /// </summary>
    public enum TcpConnectionEventType
    {
        None,
        Connecting,
        Connected,
        ConnectionClosing,
        ConnectionClosed,
        ConnectionClosedByServer
    }



    /// <summary>
    /// Summary description for TcpConnectionEventArgs.
    /// </summary>
    public class TcpConnectionEventArgs : EventArgs
    {
        private TcpConnectionEventType mEventType;

        public TcpConnectionEventArgs(TcpConnectionEventType eventType)
        {
            mEventType = eventType;
        }


        /// <summary>
        /// Settable because Connect and Close reuse one args object and change its type between the
        /// before and after events, so a handler that keeps the object sees the later value.
        /// </summary>
        public TcpConnectionEventType EventType
        {
            get { return mEventType; }
            set { mEventType = value; }
        }


    }

    /// <summary>
    /// Summary description for ConnectionException.
    /// </summary>
    public class ConnectionException : System.Exception
    {
        /// <summary>
        /// Local and Remote hold the endpoint text passed in by TcpConnection; before a connection
        /// succeeds both are the "Not established!" text.
        /// </summary>
        private string mLocal;
        private string mRemote;
        private string mStackTrace;
        public string Local
        {
            get { return mLocal; }
        }
        public string Remote
        {
            get { return mRemote; }
        }
        /// <summary>
        /// Returns the trace captured when the exception was constructed, not the trace captured
        /// when it was thrown; the parameterless constructor leaves it empty.
        /// </summary>
        public override string StackTrace
        {
            get { return mStackTrace; }
        }

        public ConnectionException()
        {
            mStackTrace = String.Empty;
        }
        public ConnectionException(
            string message, string local, string remote, Exception innerException) :
            base(message, innerException)
        {
            mLocal = local;
            mRemote = remote;
            SetStackTrace();
        }
        public ConnectionException(string message) : base(message)
        {
            SetStackTrace();
        }
        public ConnectionException(string message,
            Exception innerException) : base(message, innerException)
        {
            SetStackTrace();
        }
        /// <summary>
        /// Drops the first two lines of the current thread's trace, the frames for this method and
        /// the calling constructor, so the text starts at the code that created the exception.
        /// IndexOf returns -1 when no newline remains, which resets startOfStack to 0; with a
        /// one-line trace the second pass gives 0 and the whole trace is kept.
        /// </summary>
        private void SetStackTrace()
        {
            StackTrace trace = new StackTrace(Thread.CurrentThread, true);
            string traceString = trace.ToString();
            int startOfStack = 0;
            for (int i = 0; i < 2; i++)
            {
                startOfStack = traceString.IndexOf('\n', startOfStack) + 1;
            }
            if (startOfStack < traceString.Length)
            {
                mStackTrace = traceString.Substring(startOfStack);
            }
            else
            {
                mStackTrace = traceString;
            }
        }
    }
	
    /// <summary>
    /// Summary description for Strings.
    /// </summary>
    internal class Strings
    {
        internal const string CannotResolve =
            "The specified address resolves to no host.";
        internal const string CR = "\n";
        internal const string ExceptionInDelegate =
            "Unable to send event to a registered consumer.";
        internal const string NoData =
            "No data to send.";
        internal const string NoServerSpecified =
            "No server specified.";
        internal const string NoStorage =
            "No storage for received data.";
        internal const string NotEstablished =
            "Not established!";
        internal const string RemoteEndpointClosed =
            "Remote endpoint closed.";
        internal const string UnableToConnect =
            "Unable to connect.";

        // Constants used for exception Message.
        internal const string ConnectErrorMsg1 =
            "No valid IPV4 port available.";
        internal const string CommaSpace =
            ", ";

        /// <summary>
        /// The private constructor keeps this holder of message constants from being instantiated.
        /// </summary>
        private Strings()
        {
        }
    }


    public class TcpConnection : IDisposable
    {
        /// <summary>
        /// Replaced by every Connect and set to null by Close, so Send, Recv and Poll need a
        /// successful Connect after a Close.
        /// </summary>
        public TcpClient mClient;
        private EndPoint mLocalEndPoint;
        private string mLocalEP;
        private IPEndPoint mRemoteEndPoint;
        private string mRemoteEP;
        /// <summary>
        /// Set false at the start of each Connect, true only after the socket connects, and false
        /// again in Close.
        /// </summary>
        private bool mConnected;
        private TcpConnectionEventHandler mConnectionEvent;

        public string LocalEP { get { return mLocalEP; } }
        public string RemoteEP { get { return mRemoteEP; } }
        public bool Connected { get { return mConnected; } }

        /// <summary>
        /// A null handler is allowed; handlers can still be added later through TcpConnectionEvent.
        /// </summary>
        public TcpConnection(TcpConnectionEventCallBack
            asynchronousEventHandler)
        {
            mClient = new TcpClient();
            mConnected = false;
            mLocalEP = Strings.NotEstablished;
            mRemoteEP = Strings.NotEstablished;
            if (asynchronousEventHandler != null)
            {
                mConnectionEvent +=
                    new TcpConnectionEventHandler(
                    asynchronousEventHandler);
            }
        }
        /// <summary>
        /// Closes the client without raising events and ignores any error, so it can follow Close
        /// or a failed Connect; after Close, mClient is null and nothing is done.
        /// </summary>
        public void Dispose()
        {
            if (mClient != null)
            {
                try
                {
                    mClient.Close();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Blocking mode with 10000 ms send and receive timeouts means a Send or Receive that
        /// stalls longer fails instead of waiting forever. Buffers are 1500 bytes, and NoDelay
        /// turns off Nagle batching so small writes go out at once.
        /// </summary>
        private void CreateNewClient()
        {
            mClient = new TcpClient();
            lock (mClient)
            {
                mClient.Client.Blocking = true;
                mClient.SendTimeout = 10000;
                mClient.SendBufferSize = 1500;
                mClient.ReceiveTimeout = 10000;
                mClient.ReceiveBufferSize = 1500;
                mClient.NoDelay = true;
            }
        }
        /// <summary>
        /// A null endpoint fails before any event is raised.
        /// </summary>
        public void Connect(IPEndPoint serverAddr)
        {
            mConnected = false;
            if (serverAddr == null)
            {
                throw new ConnectionException(Strings.NoServerSpecified,
                    mLocalEP, mRemoteEP, new ArgumentNullException("serverAddr"));
            }
            TcpConnectionEventArgs
            args = new TcpConnectionEventArgs(TcpConnectionEventType.Connecting);
            // Handlers run synchronously here; if one throws, SendEvent's ConnectionException ends
            // the call before a client is created.
            SendEvent(args);
            try
            {
                // Create a new instance of a TcpClient object and connect.
                CreateNewClient();
                mRemoteEndPoint = serverAddr;
                lock (mClient)
                {
                    // On failure, mConnected stays false and the endpoint text keeps its previous
                    // values, which the exception below carries.
                    mClient.Connect(mRemoteEndPoint);
                    mConnected = true;
                    mRemoteEP = mRemoteEndPoint.ToString();
                    this.mLocalEndPoint = mClient.Client.LocalEndPoint;
                    this.mLocalEP = this.mLocalEndPoint.ToString();
                }
            }
            catch (Exception e)
            {
                throw new ConnectionException(Strings.UnableToConnect,
                    this.mLocalEP, this.mRemoteEP, e);
            }
            
            // Reached only after a successful connect, so a failed attempt raises Connecting but
            // never Connected.
            args.EventType = TcpConnectionEventType.Connected;
            SendEvent(args);
        }
        /// <summary>
        /// The IPEndPoint constructor rejects an address or port outside its valid range with
        /// ArgumentOutOfRangeException, which is rewrapped here before any event is raised.
        /// </summary>
        public void Connect(long addr, int port)
        {
            mConnected = false;
            IPEndPoint endpoint;
            try
            {
                endpoint = new IPEndPoint(addr, port);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ConnectionException(e.Message,
                    this.mLocalEP, this.mRemoteEP, e);
            }

            Connect(endpoint);
        }


        public void Connect(string addr, int port)
        {
            mConnected = false;
            if (addr == null)
            {
                throw new ConnectionException(Strings.NoServerSpecified,
                    this.mLocalEP, this.mRemoteEP, new ArgumentNullException("addr"));
            }

            // The address is parsed as an IP address first; if that fails,
            // GetHostEntry() resolves it as a host name via DNS.
            IPEndPoint endpoint = null;
            try
            {               
                IPHostEntry addresses;
                try
                {
                    IPAddress ipAddress = IPAddress.Parse(addr);
                    addresses = new IPHostEntry();
                    addresses.AddressList = new IPAddress[1];
                    addresses.AddressList[0] = ipAddress;
                }
                catch (Exception)
                {
                    // DNS failures propagate to the outer catch and are rewrapped with their own
                    // message.
                    addresses = Dns.GetHostEntry(addr);
                }
                if (addresses.AddressList.Length == 0)
                {
                    ConnectionException exc = new ConnectionException(
                        Strings.CannotResolve, this.mLocalEP, this.mRemoteEP, null);
                    throw exc;
                }

                IPAddress result = null;
                // Only the first InterNetwork (IPv4) address is used; IPv6 entries are skipped,
                // and a host with only IPv6 addresses fails with ConnectErrorMsg1.
                foreach (IPAddress  ip in addresses.AddressList)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        result = ip;
                        break;
                    }
                }

                if (result == null)
                {
                    ConnectionException exc = new ConnectionException(
                        Strings.ConnectErrorMsg1,
                        mLocalEP, mRemoteEP, null);
                    throw exc;
                }

                endpoint = new IPEndPoint(result, port);
            }
            catch (Exception e)
            {
                // Also catches the ConnectionExceptions thrown above, so those arrive wrapped in a
                // second ConnectionException with the same message.
                throw new ConnectionException(e.Message,
                    mLocalEP, mRemoteEP, e);
            }
            Connect(endpoint);
        }

        /// <summary>
        /// Raises ConnectionClosing, shuts down both directions, then closes the client.
        /// Shutdown(Both) signals the peer that no more data will be sent or received before the
        /// socket is released.
        /// </summary>
        public void Close()
        {
            TcpConnectionEventArgs
                args = new TcpConnectionEventArgs(TcpConnectionEventType.ConnectionClosing);
            SendEvent(args);
            try
            {
                lock (mClient)
                {
                    mConnected = false;
                    mClient.Client.Shutdown(SocketShutdown.Both);
                    mClient.Close();
                }
            }
            catch (ObjectDisposedException)
            {
                // This happens if the endpoint closed the connection.
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message, mLocalEP, mRemoteEP, e);
            }
            finally
            {
                // Runs even when shutdown fails, so handlers always get ConnectionClosed after
                // ConnectionClosing; if a handler throws here, that exception replaces any
                // exception from the try block.
                args.EventType = TcpConnectionEventType.ConnectionClosed;
                SendEvent(args);
                mClient = null;
            }
        }

        /// <summary>
        /// Socket.Send on a blocking socket returns after the data is handed to the system buffer;
        /// a stall longer than the 10000 ms send timeout surfaces as a wrapped exception.
        /// </summary>
        public void Send(byte[] outBuffer)
        {
            if (outBuffer == null)
            {
                throw new ConnectionException(Strings.NoData,
                    mLocalEP, mRemoteEP, new ArgumentNullException("outBuffer"));
            }
            try
            {
                lock (mClient)
                {
                    mClient.Client.Send(outBuffer);
                }
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message,
                    this.mLocalEP, this.mRemoteEP, e);
            }
        }
        /// <summary>
        /// Waits up to the given microseconds and returns true when data can be read or the peer
        /// has closed or reset the connection; a negative value waits indefinitely.
        /// </summary>
        public bool Poll(int microseconds)
        {
            return mClient.Client.Poll(microseconds, SelectMode.SelectRead);
        }

        public int Recv(byte[] inBuffer)
        {
            return Recv(inBuffer, 0, inBuffer.Length);
        }
        public int Recv(byte[] inBuffer, int size)
        {
            return Recv(inBuffer, 0, size);
        }
        /// <summary>
        /// Blocks until exactly size bytes have arrived at offset, the peer closes, or the 10000 ms
        /// receive timeout fails the call. Returns the byte count, which is smaller than size only
        /// when the peer closed. Example: size 5 with Receive returning 3 then 2 gives offsets 0
        /// then 3 and a result of 5.
        /// </summary>
        public int Recv(byte[] inBuffer, int offset, int size)
        {
            if (inBuffer == null)
            {
                throw new ConnectionException(Strings.NoStorage,
                    mLocalEP, mRemoteEP, new ArgumentNullException("inBuffer"));
            }
            int iRx = 0;
            int iAccRx = 0;
            try
            {
                lock (mClient)
                {
                    try
                    {
                        // A size of 0 skips the loop and returns 0 without touching the socket.
                        while (iAccRx != size)
                        {
                            iRx = mClient.Client.Receive(inBuffer, offset, size - iAccRx, SocketFlags.None);
                            iAccRx += iRx;
                            offset += iRx;
                            // A zero-byte Receive means the peer closed its side; the loop stops
                            // and the shorter count is returned.
                            if (iRx == 0)
                            {
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw new ConnectionException(e.Message, this.mLocalEP, this.mRemoteEP, e);
                    }
                }
            }
            catch (ObjectDisposedException e)
            {
                throw new ConnectionException(e.Message, mLocalEP, mRemoteEP, e);

            }

            return iAccRx;
        }


        /// <summary>
        /// Synchronized accessors lock on this instance, so handlers can be added or removed from
        /// several threads.
        /// </summary>
        public event TcpConnectionEventHandler TcpConnectionEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mConnectionEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mConnectionEvent -= value;
            }
        }
        /// <summary>
        /// Calls every handler on the caller's thread; an exception from any handler becomes a
        /// ConnectionException, which aborts Connect or Close at the point where the event was
        /// raised.
        /// </summary>
        private void SendEvent(TcpConnectionEventArgs tce)
        {
            try
            {
                if (mConnectionEvent != null)
                {
                    mConnectionEvent(this, tce);
                }
            }
            catch (Exception e)
            {
                throw new ConnectionException(Strings.ExceptionInDelegate,
                    mLocalEP, mRemoteEP, e);
            }

        }

        /// <summary>
        /// Gives "local, remote" endpoint text, or the "Not established!" text for both before a
        /// successful Connect.
        /// </summary>
        public override string ToString()
        {
            return mLocalEP + Strings.CommaSpace + mRemoteEP;
        }

    }

    /// <summary>
    /// Shows two ways to connect to port 1000 on one host: by name through Connect(string, int),
    /// and by a pre-resolved endpoint. Each connection then sends an ASCII message and reads
    /// replies.
    /// </summary>
    class Test
    {
        public static void Main()
        {
            IPHostEntry hostInfo = Dns.GetHostEntry("testhost.example");
            IPAddress address = hostInfo.AddressList[0];
            IPEndPoint ipEndpoint = new IPEndPoint(address, 1000);
            // Use a receive buffer to accumulate data.
            byte[] recvBuffer = new byte[1024];
            TcpConnection connection = new TcpConnection(null);
            try
            {
                connection.Connect("testhost.example", 1000);
            }
            catch (ConnectionException e)
            {
                DumpExceptionInfo(e);
                // Connect failed; take whatever action is appropriate:
                // try again, write to error log, etc.
            }
            byte[] displayBuffer;
            try
            {
                // Send some data to the target system.
                connection.Send(System.Text.Encoding.ASCII.GetBytes("Connect 1!"));
                // Read whatever is returned.
                displayBuffer = new byte[5];
                // Fills all five bytes unless the peer closes first.
                connection.Recv(displayBuffer);
                // Waits for 1024 bytes, the peer closing, or the receive timeout, whichever comes
                // first.
                connection.Recv(recvBuffer);
            }
            catch (ConnectionException e)
            {
                DumpExceptionInfo(e);
                // Transmit/receive failed; take whatever action is appropriate.
            }
            System.Text.Encoding.ASCII.GetString(recvBuffer);



            TcpConnection connection2 = new TcpConnection(null);
            try
            {
                connection2.Connect(ipEndpoint);
            }
            catch (ConnectionException e)
            {
                DumpExceptionInfo(e);
                // Connect failed; take whatever action is appropriate:
                // try again, write to error log, etc.
            }
            try
            {
                // Send some data to the target system.
                connection2.Send(System.Text.Encoding.ASCII.GetBytes("Connect 2!"));
                // Receive whatever is returned.
                connection2.Recv(recvBuffer);
            }
            catch (ConnectionException e)
            {
                DumpExceptionInfo(e);
                // Transmit/receive failed; take whatever action is appropriate.
            }
            System.Text.Encoding.ASCII.GetString(recvBuffer);
            try
            {
                connection2.Close();
            }
            catch (ConnectionException e)
            {
                DumpExceptionInfo(e);
            }
            // Dispose after Close finds a null client and does nothing. The first connection was
            // never closed, so Dispose closes its client without raising events.
            connection.Dispose();
            connection2.Dispose();
        }
        private static void DumpExceptionInfo(ConnectionException ex)
        {
        }
    }
}
