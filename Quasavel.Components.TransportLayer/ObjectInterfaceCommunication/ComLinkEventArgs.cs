/*
 * Carries one link event's type, a message and an optional list of extra arguments to handlers.
 * Both constructors turn a missing message into an empty string, and assembly-internal code adds
 * arguments one at a time after construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    public class ComLinkEventArgs : EventArgs
    {
        private ComLinkEventType mEventType;
        private string mMessage;
        private List<object> mData;

        public ComLinkEventArgs()
        {
            mEventType = ComLinkEventType.None;
            mMessage = string.Empty;
        }

		public ComLinkEventArgs(ComLinkEventType eventType, string message)
		{
			if (message == null)
			{
				message = string.Empty;
			}

		    mEventType = eventType;
            mMessage = message;
		}

		public ComLinkEventType EventType
		{
			get { return mEventType; }
			internal set { mEventType = value; }
		}

		public string Message
		{
			get { return mMessage; }
			internal set { mMessage = value; }
		}

		/// <summary>
		/// Returns null until a non-null argument has been appended; after that it returns a fresh
		/// read-only wrapper over the stored list on each call.
		/// </summary>
		public ReadOnlyCollection<Object> Data
		{
			get
			{
                if (mData == null)
                {
                    return null;
                }

				return new ReadOnlyCollection<Object>(mData);
			}
		}

		internal void AppendEventArgument(object argument)
		{
			// Null arguments are dropped, so appending only nulls leaves Data returning null.
			if (argument == null)
			{
				return;
			}

			if (mData == null)
			{
				mData = new List<object>();
			}

			mData.Add(argument);
		}
    }
}
