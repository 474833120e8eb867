using System.Collections.Generic;
using System.Threading;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Support for synchronizing with data acquisition.
    /// </summary>
    /// <typeparam name="T">The type of data to be received.</typeparam>
    public abstract class Synchronizer<T>
    {
        /// <summary>
        /// Replies parked by key between SignalSender storing them and GetT collecting them;
        /// guarded by its own lock.
        /// </summary>
        private Dictionary<ushort, T> mReceivedPacketList;
        /// <summary>
        /// One wait handle per outstanding key. A key must be inserted before a reply for it
        /// arrives, or SignalSender drops the reply.
        /// </summary>
        private Dictionary<ushort, ManualResetEvent> mEventMap;
        private bool mExitContext;

        /// <summary>
        /// Internal constructor, so only types in this assembly can derive.
        /// </summary>
        internal Synchronizer()
        {
            mReceivedPacketList = new Dictionary<ushort, T>();
            mEventMap = new Dictionary<ushort, ManualResetEvent>();
            mExitContext = true;
        }

        /// <summary>
        /// Replaces any handle already waiting on this key with a fresh unsignalled one, so a reply
        /// meant for an earlier request under the same key does not satisfy the new wait.
        /// </summary>
        internal void InsertKey(ushort key)
        {
            lock (mEventMap)
            {
                mEventMap.Remove(key);
                mEventMap.Add(key, new ManualResetEvent(false));
            }
        }

        /// <summary>
        /// Stores the reply and wakes the waiter. Senders that learn their key from the send
        /// insert it right after sending, so a fast reply can arrive first: the key is given at
        /// least a second to appear. Data for a key that still has no handle is discarded; a
        /// second reply before collection overwrites the first.
        /// </summary>
        internal void SignalSender(ushort key, T data)
        {
            ManualResetEvent e = null;
            for (int tries = 0; e == null && tries < 1000; tries++)
            {
                if (tries > 0)
                    Thread.Sleep(1);
                lock (mEventMap)
                {
                    mEventMap.TryGetValue(key, out e);
                }
            }
            if (e != null)
            {
                lock (mReceivedPacketList)
                {
                    // Remove then Add keeps only the latest reply, since Add alone would throw on
                    // a duplicate key.
                    mReceivedPacketList.Remove(key);
                    mReceivedPacketList.Add(key, data);
                }
                e.Set();
            }
        }

        /// <summary>
        /// Waits up to timeout milliseconds for the reply under key and returns default(T) on
        /// timeout or when nothing was stored.
        /// </summary>
        internal T GetT(ushort key, int timeout)
        {
            T ret;
            // Default error value.
            ret = default(T);
            // The handle is polled ten times across the timeout; for example 500 ms gives 50 ms
            // sleeps. A timeout below 10 gives an interval of 0, which neither sleeps nor counts
            // down.
            int interval = timeout / 10;
            ManualResetEvent e = null;
            while (e == null && timeout > 0)
            {
                lock (mEventMap)
                {
                    mEventMap.TryGetValue(key, out e);
                }
                if (e != null)
                {
                    break;
                }
                Thread.Sleep(interval);
                timeout -= interval;
            }

            // Only the time left after polling is spent in WaitOne, so the total wait stays near
            // the requested timeout.
            if (e != null && (timeout > 0) && e.WaitOne(timeout, mExitContext))
            {
                bool gotPacket = false;
                lock (mReceivedPacketList)
                {
                    if (gotPacket = mReceivedPacketList.TryGetValue(key, out ret))
                    {
                        mReceivedPacketList.Remove(key);
                    }
                }
                // The handle is removed only once a reply has been taken; otherwise it stays in
                // the map.
                if (gotPacket)
                {
                    lock (mEventMap)
                    {
                        mEventMap.Remove(key);
                    }
                }
            }
            return ret;
        }
    }
}
