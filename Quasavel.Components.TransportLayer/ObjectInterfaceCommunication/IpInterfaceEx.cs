using System;
using System.Globalization;
using System.Text;
using System.Threading;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.DorvaZa;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;


namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{	
		
	internal class IpInterfaceEx : IpInterface
	{
		private bool mExitContext;
		private TcpConnection mConnection;
		private TcpConnectionEventHandler delegateTcpConnectionEvent;
		private Thread mReceiveThread;
		private ManualResetEvent mReceiveThreadTerminateEvent;
		private Guid mGuid;

		#region Class Methods

		public IpInterfaceEx(TcpConnectionEventCallBack asynchronousEventHandler, bool newProtocols) : base(newProtocols)
		{
			mConnection = new TcpConnection(asynchronousEventHandler);
		    // new Guid() is the all-zero Guid, not a fresh random one; the Guid setter can replace
		    // it.
		    mGuid = new Guid();

			mExitContext = true;
		}

		#endregion

		protected override void OnSend(byte[] data)
		{
			WriteDataToLogFile(data, LogFileEntryType.Send);
			mConnection.Send(data);
		}

        protected override bool OnDecodedPacket(IpPacket2 packet)
		{
            return false;
		}

		protected override void OnReceiveError(Exception ex)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(String.Format("Exception caught:\n\n{0}\n", ex.Message));
			stringBuilder.Append(ex.StackTrace);
            WriteDataToLogFile(Encoding.ASCII.GetBytes(stringBuilder.ToString()), LogFileEntryType.Information);
		}

		internal void Connect(string addr, int port)
		{
			if(mConnection == null)
			{
				// When a connection has to be created here, its events go to OnTcpConnectionEvent,
				// which forwards them to TcpConnectionEvent subscribers.
				mConnection = new TcpConnection(new TcpConnectionEventCallBack(OnTcpConnectionEvent));
			}
			try
			{
				lock (mConnection)
				{
					mConnection.Connect(addr, port);
				}
				LaunchReceiveThread();
			}
			catch (ConnectionException) 
			{
				throw;
			}
			catch (Exception) 
			{
				KillReceiveThread();
			}
		}

		internal void Close()
		{
			KillReceiveThread();
			if(mConnection != null && mConnection.Connected)
			{
				mConnection.Close();
			}
		}

		private void LaunchReceiveThread()
		{
			mReceiveThreadTerminateEvent = new ManualResetEvent(false);
			mReceiveThread = new Thread(new ThreadStart(RecvThread));
			mReceiveThread.Name = "RecvThread";
			mReceiveThread.Start();
		}

		/// <summary>
		/// This blocks until RecvThread sees the event, which can take up to one poll interval of
		/// about 50 ms.
		/// </summary>
		private void KillReceiveThread()
		{
			if (mReceiveThread != null)
			{
				mReceiveThreadTerminateEvent.Set();
				try 
				{
					mReceiveThread.Join();
				}
				catch (Exception)
				{ }
				mReceiveThread = null;
			}
		}

		private void RecvThread()
		{
			byte[] headerBuffer = new byte[4];  // 4 is the size of the packet header 
			byte[] recvPacketBuffer;
			bool terminateEvent = false;
			bool pollwin = false;
			//
			// The timeout the in the poll method is specified in microseconds and should 
			// be set to a large enough value such that a signalled thread termination event
			// would be detected.
			// When receiving packets the receive thread blocks on Recv until all the
			// bytes of the packet have arrived. Poll may return before all the
			// bytes of the packet are received (because poll simply tells us that we 
			// have received the first byte of data from the server!).Subsequently, when
			// the actual receiving owrk starts the recv call must be timed out.
			// The timeout on the recv call represents the time we will wait before returning a failure to
			// the caller.
			int poll_timeout_us = 5000000;
			int num_poll_requests = 100;


			//
			// In order for the thread to terminate when the terminated event is signalled 
			// we need to poll the event and the socket. We check the event first and then
			// poll the socket, looping around until we can read all the data.
			while (true)
			{
				bool Connected = false;
				try 
				{
					Connected = mConnection.Connected;
				}
				catch (Exception)
				{
					// If there is an exception then the connection is closed.
					break;
				}

				// Poll on Connection
				if (Connected == true)
				{
					int numBytesRx = 0;

					// poll the socket in short intervals until terminated, or poll wins.
					for (int num_polls = 1; num_polls < num_poll_requests; num_polls++)
					{
						if ((terminateEvent = mReceiveThreadTerminateEvent.WaitOne(0, mExitContext)) == true)
						{
							// Yeah, terminateEvent won and we're done here
							break;
						}

						// check for new data
						if ((pollwin = mConnection.Poll(poll_timeout_us/num_poll_requests)) == true)
						{
							break;
						}
					}

					if (terminateEvent == true)
					{
						return;
					}

					// check to see if poll has new data
					else if (pollwin == true)
					{
						lock  (mConnection)
						{
                            try
                            {
							    numBytesRx = mConnection.Recv(headerBuffer, 2);
                            }
		    				catch(ConnectionException)
                            {}
							// Zero header bytes, whether from a close or a swallowed
							// ConnectionException, is treated as the remote side closing.
							if (numBytesRx == 0)
							{
								try
								{
									mConnection.Close();
								}  
		    					catch(ConnectionException)
                                {}
                                ComLinkLoggerClient.KillLogThread(mGuid);
                                OnTcpConnectionEvent(this, new TcpConnectionEventArgs(TcpConnectionEventType.ConnectionClosedByServer));
								break;
							}
							else
							{
								if (numBytesRx > 0)
								{
	    							try
                                    {
									    // The second pair of header bytes is read at offset 2; the
									    // length used below comes from the first two bytes.
									    numBytesRx = mConnection.Recv(headerBuffer, 2, 2);
                                    }
		    						catch(ConnectionException)
                                    {
										try
										{
											mConnection.Close();
										}
										catch(ConnectionException)
										{}
										ComLinkLoggerClient.KillLogThread(mGuid);
										OnTcpConnectionEvent(this, new TcpConnectionEventArgs(TcpConnectionEventType.ConnectionClosedByServer));
										break;
                                    }
                                }

                                if (numBytesRx > 0)
								{
									ushort bytesRx = 0;

									// Since a timeout may occur when reading from the Artisan we may get a short packet read.
									// Fortunately, a timeout at this point should be rare because we should have just received
									// the entire packet so we should find the rest of the packet waiting for us, immediately.
									// Find out how many additional bytes we need to complete the packet read.
									ProtocolBitConverter.BytesToUInt16(out bytesRx, headerBuffer, 0);
									if (bytesRx < numBytesRx)
									{
										// The length in the header cannot cover the header bytes already read,
										// so the packet framing is lost and the connection cannot be used.
										try
										{
											mConnection.Close();
										}
										catch(ConnectionException)
										{}
										ComLinkLoggerClient.KillLogThread(mGuid);
										OnTcpConnectionEvent(this, new TcpConnectionEventArgs(TcpConnectionEventType.ConnectionClosedByServer));
										break;
									}
									// This leaves the count still to read after the header; the
									// buffer is sized 4 plus that count.
									bytesRx -= (ushort)numBytesRx;
										
									// allocate memory for hdr+packet
									recvPacketBuffer = new byte[4 + bytesRx];

									// Copy the packet length portion of the header over
									System.Array.Copy(headerBuffer, recvPacketBuffer, headerBuffer.Length);
									// Read the remaining bytes from the port
									numBytesRx = 0;
                                    try
                                    {
									    numBytesRx = mConnection.Recv(recvPacketBuffer, 4, bytesRx);                                        
                                    }
		    						catch (ConnectionException e)
                                    { ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Receive, e.Message, mGuid); }
                                    catch (Exception e)
                                    { ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Receive, e.Message, mGuid); }

                                    WriteDataToLogFile(recvPacketBuffer, LogFileEntryType.Receive);

									// A short read is logged, and the partly filled buffer is
									// still logged and passed on if any bytes arrived.
									if (bytesRx != numBytesRx)
									{
                                        string msg = String.Format(CultureInfo.InvariantCulture,
                                            Strings.ReceivedErrorMessage, bytesRx, numBytesRx);

                                        ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Receive, msg, mGuid); 
									}

									if (numBytesRx > 0)
									{
										// we're using IpInterface.OnReceive, not IpInterfaceEx.OnReceive
										// call into base to have all packets processed.
										base.OnReceive(recvPacketBuffer);
									}
								}
							}
						}
					}
				}
				else if (mReceiveThreadTerminateEvent.WaitOne(poll_timeout_us / num_poll_requests / 1000, mExitContext))
				{
					return;
				}
			} // while (true)
		}

		/// <summary>
		/// Exceptions from subscribers are swallowed so the receive thread keeps running.
		/// </summary>
		private void OnTcpConnectionEvent(object sender, TcpConnectionEventArgs e)
		{
            ComLinkLoggerClient.SendLogFileEntry(LogFileEntryType.Message, String.Format(Strings.TcpConnectionEventMessage, e.EventType), mGuid);
			try
			{
				if(delegateTcpConnectionEvent != null)
				{
					delegateTcpConnectionEvent(this, e);
				}
			}
			catch (Exception)
			{ }
		}

		internal string RemoteEP
		{
			get { return mConnection.RemoteEP; }
		}

		internal bool Connected
		{
			get { return ((mConnection != null) && mConnection.Connected); }
		}

		private void WriteDataToLogFile(byte[] packetData, LogFileEntryType entryType)
		{
		    if (packetData == null || packetData.Length == 0)
		    {
                return;
		    }

            ushort bufferSize = 0;

            // The first two bytes hold the length of the rest, so 2 is added to log the whole
            // packet. A copy failure still logs the zeroed buffer.
            ProtocolBitConverter.BytesToUInt16(out bufferSize, packetData, 0);

            bufferSize += 2;

            byte[] dataToLog = new byte[bufferSize];

			int destIndex = 0;
			try
			{
				destIndex += ProtocolBitConverter.BytesToBytes(dataToLog, destIndex, packetData, 0, bufferSize);
			}
			catch (Exception e)
			{
                ComLinkLoggerClient.SendLogFileEntry(entryType, e.Message, mGuid);
			}

            ComLinkLoggerClient.SendLogFileEntry(entryType, dataToLog, mGuid);
		}

		public override string ToString()
		{
			return (mConnection).ToString();
		}

		#region Class Properties
		internal Guid Guid
		{
			get { return mGuid; }
			set { mGuid = value; }
		}

		internal Quasavel.Components.TransportLayer.Protocols.Version Version
		{
			get 
			{
				if (NewProtocols)
				{
					return mCurrentRxIpPacket2.Version;
				}
				else
				{
					return mCurrentRxIpPacket.Version;
				}
			}
		}
		#endregion

		#region Class Event
		//
		// Delegate the event from the connection class so that clients of this
		// class can get events.
		//
		public event TcpConnectionEventHandler TcpConnectionEvent
		{
			add
			{
				delegateTcpConnectionEvent += value;
			}
			remove
			{
				delegateTcpConnectionEvent -= value;
			}
		}

		#endregion
	}

}
