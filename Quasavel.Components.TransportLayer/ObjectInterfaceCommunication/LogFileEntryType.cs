/*
 * Names the kinds of entries that ComLinkLoggerClient queues for the logger process.
 */
namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
	internal enum LogFileEntryType
	{
		/// <summary>
		/// Default zero value; SendLogFileEntry returns without queuing an entry of this type.
		/// </summary>
		None,

		Send,

		Receive,

		Message,

		Information,

		Warning,

		Error,

		InstrumentError,

		Connect,

		Disconnect,

		ComLinkLogger
	}

    
}
