using System.Runtime.InteropServices ;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
	/// <summary>
	/// The direction of the parameter's value.
	/// </summary>
	public enum Direction
	{
		/// <summary>
		///  Signifies that the parameter is input.
		/// </summary>
		In = 1,

		/// <summary>
		/// Signifies that the parameter is output.
		/// </summary>
		Out = 2,

		/// <summary>
		/// Signifies that the parameter is both input and output.
		/// </summary>
		InOut = In | Out,

		/// <summary>
		/// Signifies that the parameter is a return value.
		/// </summary>
		RetVal = 10
	}

	/// <summary>
	/// Selects what happens to a downloaded file: returned to the network server as an application
	/// image, returned as a boot image, or nothing uploaded to the host.
	/// </summary>
	public enum DownloadType
	{
		/// <summary>
		/// The download file will be returned to the current network server as
		/// an application image.  The new image will NOT be flashed into the 
		/// STAR processor until the controlling application calls to 
		/// the DownloadComplete method.
		/// </summary>
		ReturnAsApplication	= 0,

		/// <summary>
		/// The download file will be returned to the current network server
		/// as a boot image.
		/// </summary>
		ReturnAsBoot		= 1,

		/// <summary>
		/// No data is to be uploaded to the host as part of this command. 
		/// </summary>
		NoReturn			= 2
	}

	/// <summary>
	/// The type of connection event.
	/// </summary>
	public enum ComLinkEventType
	{
		/// <summary>
		/// Invalid type.
		/// </summary>
		None = 0,

		/// <summary>
		/// Occurs immediately before an address gets registered.
		/// </summary>
		RegisteringAddress = 1,

		/// <summary>
		/// Occurs immediately after an address has been registered.
		/// </summary>
		RegisteredAddress = 2,

		/// <summary>
		/// Occurs immediately before an address gets unregistered
		/// </summary>
		UnregisteringAddress = 3,

		/// <summary>
		/// Occurs immediately after an address has been unregistered
		/// </summary>
		UnregisteredAddress = 4,

		/// <summary>
		/// Occurs just before the program pauses the current method.
		/// </summary>
		PauseRequest = 5,

		/// <summary>
		/// Occurs just before sending reset commands to STAR.
		/// </summary>
		PauseResume = 6,

		/// <summary>
		/// Occurs immediately before pausing a method.
		/// </summary>
		Pausing = 7,

		/// <summary>
		/// Occurs immediately after a method has been paused.
		/// </summary>
		Paused = 8,

		/// <summary>
		/// Occurs immediately prior to attempting to abort a method.
		/// </summary>
		Aborting = 9,

		/// <summary>
		/// Occurs immediately after aborting a method.
		/// </summary>
		Aborted = 10,

		/// <summary>
		/// Occurs immediately before changing from Runtime to Boot.
		/// </summary>
		RuntimeToBootTransitioning = 11,

		/// <summary>
		/// Occurs immediately after changing from Runtime to Boot.
		/// </summary>
		RuntimeToBootTransitioned = 12,

		/// <summary>
		/// Occurs immediately before changing from Boot to Runtime.
		/// </summary>
		BootToRuntimeTransitioning = 13,

		/// <summary>
		/// Occurs immediately after changing from Boot to Runtime.
		/// </summary>
		BootToRuntimeTransitioned = 14,

		/// <summary>
		/// Occurs when the current method is a download method.
		/// </summary>
		Download = 15, 

		/// <summary>
		/// Occurs when connection to the server is dropped.
		/// </summary>
		ConnectionClosedByServer = 16,

		/// <summary>
		/// Occurs when server stops responding.
		/// </summary>
		NoResponseFromServer = 17,

		/// <summary>
		/// Occurs when connection is reestablished.
		/// </summary>
		RecoveredResponseFromServer = 18,

		/// <summary>
		/// Occurs when connection is reset by peer (recv receives SOCKET_ERROR)
		/// </summary>
		ConnectionDropped = 19
	}

	/// <summary>
	/// The state of a download.
	/// </summary>
	public enum DownloadState
	{
		/// <summary>
		/// Invalid state.
		/// </summary>
		None = 0,

		/// <summary>
		/// The initial state of a download.  All Initiated events come from within
		/// the ICE system.
		/// </summary>
		Initiated = 1,

		/// <summary>
		/// A status message from the CPU that gives indication of the progress of a 
		/// download.
		/// </summary>
		Update = 2,

		/// <summary>
		/// A state indicating that CPU has started to process the file.
		/// </summary>
		Started = 3,

		/// <summary>
		/// A state indicating that the file has been transfered to the CPU but post
		/// must be triggered before the data is applied.
		/// </summary>
		PendingReboot = 4,

		/// <summary>
		/// A state indicating that the file has been completely processed.
		/// </summary>
		Completed = 5,

		/// <summary>
		/// A state indicating that the download failed.
		/// </summary>
		Failed = 6,

		/// <summary>
		/// A state indicating that the download is canceling.
		/// </summary>
		Canceling = 7,

		/// <summary>
		/// A state indicating that the download has been canceled.
		/// </summary>
		Canceled = 8,

		/// <summary>
		/// A state indicating that the CPU version has been found.
		/// </summary>
		CpuVersion = 9,

		/// <summary>
		/// A state indicating that the downloaded application version has been found.
		/// </summary>
		AppVersion = 10
	}
}
