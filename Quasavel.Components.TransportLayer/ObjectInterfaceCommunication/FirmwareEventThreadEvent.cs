/*
 * Pairs an auto-reset event with a type code, so that a signalling thread can wake one waiting
 * thread and tell it why it was woken.
 */
using System;
using System.Threading;


namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    internal class FirmwareEventThreadEvent
    {
        private AutoResetEvent mEvent;
        private EventType mEventType;

        internal FirmwareEventThreadEvent()
        {
            mEvent = new AutoResetEvent(false);
        }

        internal enum EventType
        {
            None,
            Terminate,
            FirmwareEvent
        }

        internal void Set(EventType type)
        {
            // The type is stored before signalling so the woken thread reads it. A second Set
            // before anyone waits overwrites the first type, so only the latest one is seen.
            mEventType = type;

            mEvent.Set(); //according to msdn, Set will reset object to "not signaled" after releasing one thread
        }

        internal void Reset()
        {
            mEvent.Reset();
        }

        /// <summary>
        /// A timeout and an exception thrown by the wait both give None. Otherwise it returns the
        /// type stored by the most recent Set.
        /// </summary>
        internal EventType WaitOne(int millisecondsTimeout, bool exitContext)
        {
            try
            {
                if (!mEvent.WaitOne(millisecondsTimeout, exitContext))
                {
                    return EventType.None; //return none on timeout
                }
            }
            catch (Exception)
            {
                return EventType.None;
            }

            return mEventType;
        }
    }
}
