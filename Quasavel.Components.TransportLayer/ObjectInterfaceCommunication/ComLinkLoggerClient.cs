using System ;
using System.Collections.Generic ;
using System.Diagnostics ;
using System.Net ;
using System.Threading ;
using Quasavel.Components.TransportLayer.DorvaZa ;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
	/// <summary>
	/// Process-wide singleton; all public entry points are static and forward to the one instance
	/// created when the type is first used.
	/// </summary>
	internal class ComLinkLoggerClient
	{
		/// <summary>
		/// Created eagerly, so the constructor also tries to start the viewer program as soon as
		/// the class is touched.
		/// </summary>
		static private ComLinkLoggerClient mComLinkLoggerClient = new ComLinkLoggerClient() ;

		private const int mMaxEntriesToSend = 100 ;
		private const int mLogThreadSleepTime = 100 ; // (milliseconds)

		private Thread mLogThread ;
		private ManualResetEvent mLogThreadTerminateEvent ;

		private object mLogThreadLockingObject ;

		private List<LogFileEntry> mLogList ;

		private TcpConnection mComLinkLogger ;

		private bool mConnected ;
		static Dictionary<Guid, int> mGuidMap ;

		private static DateTime mReferenceTime ;
		private static Stopwatch mStopWatch ;
        
        /// <summary>
        /// The stopwatch and reference time give each entry a timestamp of start time plus elapsed
        /// ticks, so entries keep their order even if the wall clock is changed.
        /// </summary>
        private ComLinkLoggerClient()
		{
			mLogThreadLockingObject = new object() ;
			mConnected = false ;

			LaunchComLinkLogger() ;

			mGuidMap = new Dictionary<Guid, int>() ;

			mStopWatch = new Stopwatch() ;
			mStopWatch.Start() ;

			mReferenceTime = DateTime.Now ;

        }


		internal static void
			LaunchComLinkLogger()
		{
			try
			{
				Process ps = new Process() ;

				ps.StartInfo.FileName = GetComLinkLoggerPath() ;

				if (ps.StartInfo.FileName.Length > 0)
				{
					ps.Start() ;
				}
			}
			catch (Exception)
			{
				// nothing to do just ignore the exception.
			}
		}

		/// <summary>
		/// Each call adds one to the usage count for the guid; the log thread is started only if it
		/// is not already running.
		/// </summary>
		internal static void
			LaunchLogThread(Guid guid)
		{
			int countFromMap;

			lock (mGuidMap)
			{
				if (mGuidMap.TryGetValue(guid, out countFromMap))
				{
					mGuidMap[guid] = countFromMap + 1;
				}
				else
				{
					mGuidMap.Add(guid, 1);
				}

				mComLinkLoggerClient.LaunchLogThreadInternal();
			}
		}

		/// <summary>
		/// An unknown guid is ignored. The thread is stopped only when no guid has any uses left,
		/// so Launch and Kill calls must be paired for each guid.
		/// </summary>
		internal static void
			KillLogThread(Guid guid)
		{
			int countFromMap;

			lock (mGuidMap)
			{
				if (!mGuidMap.TryGetValue(guid, out countFromMap)) return;

				if (countFromMap == 1)
				{
					mGuidMap.Remove(guid);
				}
				else
				{
					mGuidMap[guid] = countFromMap - 1;
				}

				if (mGuidMap.Count == 0)
				{
					mComLinkLoggerClient.KillLogThreadInternal();
				}
			}
		}

		private void
			LaunchLogThreadInternal()
		{
			lock (mLogThreadLockingObject)
			{
				// 
				// if the thread is already running then just return
				// 
				if (mLogThread != null) return;

				// 
				// Try connecting twice, the second try could succeed in the
				// case where the ComLinkLogger.exe is not already running.
				// The LaunchComLinkLogger will cause a new instance to be 
				// launched on a failed connection attempt
				// 
				for (int i = 0; i < 2; i++)
				{
					// If the connect fails, the viewer is started and the loop tries once more. If
					// both tries fail, no thread is started and entries are dropped until a later
					// Launch succeeds.
					try
					{
						//
						// create the log thread
						//
                        mComLinkLogger = new TcpConnection(null);
                        mComLinkLogger.Connect(Dns.GetHostName(), 3000);

						// The flag and the new list are set before the thread starts, so the first
						// loop pass never sees a null list.
						mConnected = true ;
						mLogList = new List<LogFileEntry>() ;

						mLogThreadTerminateEvent = new ManualResetEvent(false) ;

						mLogThread = new Thread(new ThreadStart(LogThread));
						mLogThread.Priority = ThreadPriority.BelowNormal;
						mLogThread.Name = "LogThread";
						mLogThread.Start();

						break;
					}
                    catch(ConnectionException)
					{
						// 
						// Launch ComLinkLogger 
						// 
						LaunchComLinkLogger();
					}
				}
			}
		}

		private void
			KillLogThreadInternal()
		{
			lock (mLogThreadLockingObject)
			{
				if (mLogThread != null && mLogThread.IsAlive)
				{
					//
					// terminate the thread
					//
					mLogThreadTerminateEvent.Set();
					// Join waits until the thread has sent every queued entry, so the connection
					// is closed only after that.
					mLogThread.Join();

					mLogThread = null;

					// 
					// close the connection to ComLinkLogger.exe
					// 
					try
					{
						// Clearing the flag first makes concurrent callers stop queuing before the
						// connection goes away.
						mConnected = false;
                        mComLinkLogger.Close();
                        mComLinkLogger.Dispose();
                        mComLinkLogger = null;
					}
					catch (Exception)
					{
						// nothing to do just ignore the exception.
					}
				}
			}
		}

		internal static void
			SendLogFileEntry(LogFileEntryType type, string data, Guid guid)
		{
			if (mComLinkLoggerClient == null) return ; 
			if (type == LogFileEntryType.None) return ;
			if (data == null ||
				data.Length == 0)
			{
				return;
			}

			if (mComLinkLoggerClient.mLogThread != null)
			{
                // The stamped thread id is the logger thread's id, not the caller's.
                LogFileEntry logFileEntry = new LogFileEntry(type, mReferenceTime + mStopWatch.Elapsed, mComLinkLoggerClient.mLogThread.ManagedThreadId, data, guid);
                mComLinkLoggerClient.SendLogFileEntry(logFileEntry);
			}
		}

		internal static void
			SendLogFileEntry(LogFileEntryType type, byte[] data, Guid guid)
		{
			if (mComLinkLoggerClient == null) return ; 
			if (type == LogFileEntryType.None) return ;
			if (data == null ||
				data.Length == 0)
			{
				return;
			}

			if (mComLinkLoggerClient.mLogThread != null)
			{
				LogFileEntry logFileEntry = new LogFileEntry(type, mReferenceTime + mStopWatch.Elapsed, mComLinkLoggerClient.mLogThread.ManagedThreadId, data, guid);
				mComLinkLoggerClient.SendLogFileEntry(logFileEntry);
			}
		}

		private void
			SendLogFileEntry(LogFileEntry entry)
		{
			// Entries that arrive while disconnected are dropped, not buffered.
			if (!mConnected
                )
			{
				return;
			}

			lock (mLogList)
			{
				mLogList.Add(entry);
			}
		}

		private void
			SendEntries(bool purgeAll)
		{
			if (!mComLinkLogger.Connected)
			{
				return;
			}

			LogFileEntry[] entries = null;

            lock (mLogList)
			{
				if (mLogList.Count > 0)
				{
					// A normal pass sends at most 100 entries. With 250 queued, one pass takes 100
					// and leaves 150 for the next 100 ms tick.
					int entriesToSend = Math.Min(mLogList.Count, mMaxEntriesToSend);

					if (purgeAll)
					{
						entriesToSend = mLogList.Count;
					}

					entries = new LogFileEntry[entriesToSend];

					// Entries are copied and removed under the lock, and the slow network sends
					// happen outside it, so callers adding entries are not blocked by I/O.
					mLogList.CopyTo(0, entries, 0, entries.Length);
					mLogList.RemoveRange(0, entries.Length);
				}
			}

			byte[] buf = new byte[1024];

			if (entries != null)
			{
				for (int i = 0; i < entries.Length; i++)
				{
					try
					{
						// Each entry waits for a 4-byte acknowledgement before the next is sent. A
						// connection error or a closed logger drops the rest of this batch.
						mComLinkLogger.Send(entries[i].Serialize());
						//
						// verify data was received.
						// 
						if (mComLinkLogger.Recv(buf, 4) == 0)
						{
							// Recv blocks until the acknowledgement arrives, so no bytes means the
							// logger closed the connection: the rest of this batch is dropped.
							break;
						}
					}
					catch (ConnectionException)
					{
						break;
					}

					if (!purgeAll)
					{
						Thread.Sleep(0);
					}
				}
			}
		}


		/// <summary>
		/// Wakes every 100 ms to drain up to 100 entries. When the terminate event is set, it
		/// raises its priority and flushes everything left.
		/// </summary>
		private void
			LogThread()
		{
			bool done ;

			do
			{
                // wait for either the event or the timeout
				done = mLogThreadTerminateEvent.WaitOne(mLogThreadSleepTime, true);

				// Process the log list
				SendEntries(false);
            }
			while (!done);

			mLogThread.Priority = ThreadPriority.Highest ;

			// Purge the log list
			SendEntries(true);
		}



		private static string
			GetComLinkLoggerPath()
		{
			try
			{
				// The viewer program is expected to sit next to the host application's base
				// directory. An empty string means the launch is skipped.
				return AppDomain.CurrentDomain.BaseDirectory + "ComLinkLogger.exe";
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}
	}
}
