#pragma warning disable 618
#pragma warning disable 414

using System;
using System.Collections;

namespace Quasavel.ML600
{
	public partial class ML600System
	{
		#region COM and Remoting Class Definitions

		#region Cml600Root starts here
		public partial class CML600Root : IML600Root.IML600Root,
					IHOILiteDefaultMethods.IHOILiteDefaultMethods
		
		{

			#region remoting class for Cml600Root
			public partial class CML600Remoting : IRemoting2.IRemoting2,
                              IRemoting.IRemoting,
                              IHoiBase.IHoiBase,
                              IHOILiteDefaultMethods.IHOILiteDefaultMethods

			{

				#region GetTCPPort
				/// <summary>
				/// Reads the TCP port by sending StatusRequest with method id 24, waiting at most
				/// _systemTimeout, and returns the last element of the reply as a UInt16.
				/// </summary>
				public virtual System.UInt16 GetTCPPort()
				{
					// No arguments are added, so the list stays empty and the request goes out
					// with a zero-length payload.
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					// The array is sized from the list count, so a request with no arguments still
					// passes SendAndReceive an empty Object[] rather than null.
					Object[] callData = new Object[arrayListCount];
					// CopyTo only has work to do in methods that add arguments; with a count of
					// zero this branch is skipped.
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					// Because SendAndReceive takes returnData as an out parameter, it must assign
					// it; this empty array is replaced before anything reads it.
					Object[] returnData = new Object[0];
					// The argument after _address is 1 in every method of this class except
					// ObjectInfo, which passes 0. The last argument bounds the wait for the reply.
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref callData, out returnData, _systemTimeout);
					System.UInt16 returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					// The result comes from the last reply slot, and arrayListCount is reused as
					// that index. A one-element reply {8080} gives GetUpperBound(0) = 0 and
					// returns 8080. An empty reply gives -1, and the index then throws
					// IndexOutOfRangeException. The cast is an unboxing, so the element must be a
					// boxed UInt16; a boxed Int32 holding the same number throws
					// InvalidCastException.
					returnValue = (System.UInt16)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region SetTCPPort
				/// <summary>
				/// Writes the TCP port with CommandRequest id 25, the id after the getter's 24, and
				/// waits up to the caller's _timeout instead of _systemTimeout.
				/// </summary>
				public virtual void SetTCPPort(System.Int32 _timeout,
				System.UInt16 Port)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: Port; Type:UShort; Direction:Value
					argumentArrayList.Add(Port);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					// With one argument the array has length 1 and holds the boxed UInt16 in slot
					// 0. An argument's position in callData is its position in the request.
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					// The reply contents are never read; for the caller, only the completion of
					// SendAndReceive matters.
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region SetTCPPort
				/// <summary>
				/// Sends the same request as the overload above (CommandRequest, id 25, Port in
				/// slot 0), but bounds the wait with _systemTimeout.
				/// </summary>
				public virtual void SetTCPPort(System.UInt16 Port)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: Port; Type:UShort; Direction:Value
					argumentArrayList.Add(Port);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region GetUDPPort
				/// <summary>
				/// UDP counterpart of GetTCPPort: it sends StatusRequest id 26 with no arguments,
				/// waits up to the caller's _timeout, and unboxes the last reply element as UInt16.
				/// </summary>
				public virtual System.UInt16 GetUDPPort(System.Int32 _timeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref callData, out returnData, _timeout);
					System.UInt16 returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					// The last-element rule applies here too: a reply {a, b} yields b, and an
					// empty reply throws when indexed at -1.
					returnValue = (System.UInt16)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetUDPPort
				/// <summary>
				/// Sends the same query as the overload above (StatusRequest, id 26), bounded by
				/// _systemTimeout.
				/// </summary>
				public virtual System.UInt16 GetUDPPort()
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref callData, out returnData, _systemTimeout);
					System.UInt16 returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.UInt16)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region SetUDPPort
				/// <summary>
				/// Sends the UDP port as a single boxed UInt16 with CommandRequest id 27, one above
				/// the getter's 26, waiting up to the caller's _timeout.
				/// </summary>
				public virtual void SetUDPPort(System.Int32 _timeout,
				System.UInt16 Port)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: Port; Type:UShort; Direction:Value
					argumentArrayList.Add(Port);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region SetUDPPort
				/// <summary>
				/// The _systemTimeout form of SetUDPPort, carrying the same id 27 and the same
				/// single UInt16 argument.
				/// </summary>
				public virtual void SetUDPPort(System.UInt16 Port)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: Port; Type:UShort; Direction:Value
					argumentArrayList.Add(Port);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region SetDhcpEnable
				/// <summary>
				/// Sets DHCP on or off with CommandRequest id 1. The bool is boxed as
				/// System.Boolean in slot 0, and the reply is not inspected.
				/// </summary>
				public virtual void SetDhcpEnable(System.Int32 _timeout,
				System.Boolean EnableDHCP)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: EnableDHCP; Type:Boolean; Direction:Value
					argumentArrayList.Add(EnableDHCP);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region SetDhcpEnable
				/// <summary>
				/// The _systemTimeout form of SetDhcpEnable, using the same CommandRequest id 1.
				/// </summary>
				public virtual void SetDhcpEnable(System.Boolean EnableDHCP)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: EnableDHCP; Type:Boolean; Direction:Value
					argumentArrayList.Add(EnableDHCP);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region GetDhcpEnable
				/// <summary>
				/// Reads the DHCP flag with StatusRequest id 2, the id after the setter's 1, using
				/// the caller's timeout.
				/// </summary>
				public virtual System.Boolean GetDhcpEnable(System.Int32 _timeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref callData, out returnData, _timeout);
					System.Boolean returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					// A reply {true} has upper bound 0 and returns true. Any element that is not a
					// boxed Boolean, such as a boxed 1, makes the unboxing cast throw
					// InvalidCastException.
					returnValue = (System.Boolean)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetDhcpEnable
				/// <summary>
				/// Sends the same query as the overload above (StatusRequest id 2), bounded by
				/// _systemTimeout.
				/// </summary>
				public virtual System.Boolean GetDhcpEnable()
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref callData, out returnData, _systemTimeout);
					System.Boolean returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.Boolean)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region SetHostName
				/// <summary>
				/// Sends HostName with CommandRequest id 3 and the caller's timeout. ArrayList
				/// accepts null elements, so a null HostName is still added and reaches
				/// SendAndReceive as a null entry in slot 0.
				/// </summary>
				public virtual void SetHostName(System.Int32 _timeout,
				System.String HostName)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: HostName; Type:String; Direction:Value
					argumentArrayList.Add(HostName);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region SetHostName
				/// <summary>
				/// The _systemTimeout form of SetHostName, id 3, with the same single string
				/// argument.
				/// </summary>
				public virtual void SetHostName(System.String HostName)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: HostName; Type:String; Direction:Value
					argumentArrayList.Add(HostName);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region GetHostName
				/// <summary>
				/// Reads the host name with StatusRequest id 4, one above the setter's id 3,
				/// waiting up to the caller's _timeout.
				/// </summary>
				public virtual System.String GetHostName(System.Int32 _timeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref callData, out returnData, _timeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					// For strings the cast is a reference conversion, not an unboxing. A null last
					// element comes back as null, while a non-string element throws
					// InvalidCastException.
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetHostName
				/// <summary>
				/// Sends the same query as the overload above (StatusRequest id 4), bounded by
				/// _systemTimeout.
				/// </summary>
				public virtual System.String GetHostName()
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref callData, out returnData, _systemTimeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetCurrentHostName
				/// <summary>
				/// Reads a second host-name value with StatusRequest id 5, separate from the id 4
				/// that GetHostName reads. It has no matching setter in this class.
				/// </summary>
				public virtual System.String GetCurrentHostName(System.Int32 _timeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref callData, out returnData, _timeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					// The last reply element is returned; an empty reply makes the index -1 and
					// throws.
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetCurrentHostName
				/// <summary>
				/// The _systemTimeout form of GetCurrentHostName, id 5.
				/// </summary>
				public virtual System.String GetCurrentHostName()
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref callData, out returnData, _systemTimeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetDefaultHostName
				/// <summary>
				/// Reads a third host-name value with StatusRequest id 6, using the caller's
				/// timeout. As with the other string getters, the last reply element is cast to
				/// string.
				/// </summary>
				public virtual System.String GetDefaultHostName(System.Int32 _timeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref callData, out returnData, _timeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetDefaultHostName
				/// <summary>
				/// The _systemTimeout form of GetDefaultHostName, id 6.
				/// </summary>
				public virtual System.String GetDefaultHostName()
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref callData, out returnData, _systemTimeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region SetStaticIpAddress
				/// <summary>
				/// Sends two strings with CommandRequest id 7, so callData becomes {IpAddress,
				/// SubnetMask} in that order. Swapping the two Add calls would swap their meaning
				/// in the request.
				/// </summary>
				public virtual void SetStaticIpAddress(System.Int32 _timeout,
				System.String IpAddress,
				System.String SubnetMask)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: IpAddress; Type:String; Direction:Value
					argumentArrayList.Add(IpAddress);

					// Arg 1; Name: SubnetMask; Type:String; Direction:Value
					argumentArrayList.Add(SubnetMask);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					// The count is 2 here, so the CopyTo branch runs and fills both slots in list
					// order.
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					// Like the other setters, it ignores whatever SendAndReceive returns in
					// returnData.
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region SetStaticIpAddress
				/// <summary>
				/// The _systemTimeout form of SetStaticIpAddress, id 7, with the same two-argument
				/// order.
				/// </summary>
				public virtual void SetStaticIpAddress(System.String IpAddress,
				System.String SubnetMask)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: IpAddress; Type:String; Direction:Value
					argumentArrayList.Add(IpAddress);

					// Arg 1; Name: SubnetMask; Type:String; Direction:Value
					argumentArrayList.Add(SubnetMask);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region GetStaticIpAddress
				/// <summary>
				/// Reads the static address pair with StatusRequest id 8 and returns it through two
				/// out strings instead of a return value.
				/// </summary>
				public virtual void GetStaticIpAddress(System.Int32 _timeout,
				out System.String IpAddress,	// Arg 0; Name: IpAddress; Type:String; Direction:Return
				out System.String SubnetMask)	// Arg 1; Name: SubnetMask; Type:String; Direction:Return
				{
					ArrayList argumentArrayList = new ArrayList();
					// Out parameters must be assigned on every path. Presetting both to "" means
					// the caller gets empty strings when the reply has no elements.
					IpAddress = "";
					SubnetMask = "";

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Unlike the single-value getters, this reads by fixed position: slot 0 goes
					// to IpAddress and slot 1 to SubnetMask. A one-element reply passes the check,
					// but reading returnData[1] then throws IndexOutOfRangeException, so a
					// non-empty reply must carry both strings.
					if (returnDataLength > 0)
					{
						IpAddress = (System.String)returnData[0];
						SubnetMask = (System.String)returnData[1];
					}
				}
				#endregion

				#region GetStaticIpAddress
				/// <summary>
				/// The _systemTimeout form of GetStaticIpAddress, id 8, with the same empty-string
				/// defaults and two-slot read.
				/// </summary>
				public virtual void GetStaticIpAddress(out System.String IpAddress,	// Arg 0; Name: IpAddress; Type:String; Direction:Return
				out System.String SubnetMask)	// Arg 1; Name: SubnetMask; Type:String; Direction:Return
				{
					ArrayList argumentArrayList = new ArrayList();
					IpAddress = "";
					SubnetMask = "";

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					if (returnDataLength > 0)
					{
						IpAddress = (System.String)returnData[0];
						SubnetMask = (System.String)returnData[1];
					}
				}
				#endregion

				#region GetCurrentIpAddress
				/// <summary>
				/// Reads a second address pair with StatusRequest id 9, separate from the id 8
				/// pair. It follows the same pattern: both outputs are preset to "" and filled from
				/// slots 0 and 1 only when the reply is non-empty.
				/// </summary>
				public virtual void GetCurrentIpAddress(System.Int32 _timeout,
				out System.String IpAddress,	// Arg 0; Name: IpAddress; Type:String; Direction:Return
				out System.String SubnetMask)	// Arg 1; Name: SubnetMask; Type:String; Direction:Return
				{
					ArrayList argumentArrayList = new ArrayList();
					IpAddress = "";
					SubnetMask = "";

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 9, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// An empty reply leaves the "" defaults in place and does not throw, in
					// contrast with the last-element getters.
					if (returnDataLength > 0)
					{
						IpAddress = (System.String)returnData[0];
						SubnetMask = (System.String)returnData[1];
					}
				}
				#endregion

				#region GetCurrentIpAddress
				/// <summary>
				/// The _systemTimeout form of GetCurrentIpAddress, id 9.
				/// </summary>
				public virtual void GetCurrentIpAddress(out System.String IpAddress,	// Arg 0; Name: IpAddress; Type:String; Direction:Return
				out System.String SubnetMask)	// Arg 1; Name: SubnetMask; Type:String; Direction:Return
				{
					ArrayList argumentArrayList = new ArrayList();
					IpAddress = "";
					SubnetMask = "";

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 9, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					if (returnDataLength > 0)
					{
						IpAddress = (System.String)returnData[0];
						SubnetMask = (System.String)returnData[1];
					}
				}
				#endregion

				#region GetMacAddress
				/// <summary>
				/// Reads the MAC address string with StatusRequest id 10 and the caller's timeout,
				/// returning the last reply element.
				/// </summary>
				public virtual System.String GetMacAddress(System.Int32 _timeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref callData, out returnData, _timeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					// If the reply carries more than one element, only the final one is returned;
					// earlier entries are dropped.
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetMacAddress
				/// <summary>
				/// The _systemTimeout form of GetMacAddress, id 10.
				/// </summary>
				public virtual System.String GetMacAddress()
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref callData, out returnData, _systemTimeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region SetDhcpTimeout
				/// <summary>
				/// Sends DhcpTimeout with CommandRequest id 11. The value is boxed as System.Int32
				/// in slot 0, so the request carries a 32-bit integer whatever the remote side
				/// stores.
				/// </summary>
				public virtual void SetDhcpTimeout(System.Int32 _timeout,
				System.Int32 DhcpTimeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: DhcpTimeout; Type:Long; Direction:Value
					argumentArrayList.Add(DhcpTimeout);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region SetDhcpTimeout
				/// <summary>
				/// The _systemTimeout form of SetDhcpTimeout, id 11.
				/// </summary>
				public virtual void SetDhcpTimeout(System.Int32 DhcpTimeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: DhcpTimeout; Type:Long; Direction:Value
					argumentArrayList.Add(DhcpTimeout);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region GetDhcpTimeout
				/// <summary>
				/// Reads the DHCP timeout with StatusRequest id 12 and the caller's timeout.
				/// </summary>
				public virtual System.Int32 GetDhcpTimeout(System.Int32 _timeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref callData, out returnData, _timeout);
					System.Int32 returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					// The unboxing requires a boxed Int32. A reply element boxed as Int64 or
					// UInt32 throws InvalidCastException even when its value would fit.
					returnValue = (System.Int32)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetDhcpTimeout
				/// <summary>
				/// The _systemTimeout form of GetDhcpTimeout, id 12.
				/// </summary>
				public virtual System.Int32 GetDhcpTimeout()
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref callData, out returnData, _systemTimeout);
					System.Int32 returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.Int32)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region SetLocation
				/// <summary>
				/// Sends Location as the single string argument with CommandRequest id 13 and the
				/// caller's timeout.
				/// </summary>
				public virtual void SetLocation(System.Int32 _timeout,
				System.String Location)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: Location; Type:String; Direction:Value
					argumentArrayList.Add(Location);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region SetLocation
				/// <summary>
				/// The _systemTimeout form of SetLocation, id 13.
				/// </summary>
				public virtual void SetLocation(System.String Location)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: Location; Type:String; Direction:Value
					argumentArrayList.Add(Location);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region GetLocation
				/// <summary>
				/// Reads Location with StatusRequest id 14, one above the setter's id, and returns
				/// the last reply element cast to string.
				/// </summary>
				public virtual System.String GetLocation(System.Int32 _timeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref callData, out returnData, _timeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetLocation
				/// <summary>
				/// The _systemTimeout form of GetLocation, id 14.
				/// </summary>
				public virtual System.String GetLocation()
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref callData, out returnData, _systemTimeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region SetComment
				/// <summary>
				/// Sends Comment with CommandRequest id 15. Like the other string setters, it
				/// passes the string as given, null included.
				/// </summary>
				public virtual void SetComment(System.Int32 _timeout,
				System.String Comment)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: Comment; Type:String; Direction:Value
					argumentArrayList.Add(Comment);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region SetComment
				/// <summary>
				/// The _systemTimeout form of SetComment, id 15.
				/// </summary>
				public virtual void SetComment(System.String Comment)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: Comment; Type:String; Direction:Value
					argumentArrayList.Add(Comment);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region GetComment
				/// <summary>
				/// Reads Comment with StatusRequest id 16 and the caller's timeout. An empty reply
				/// throws at the -1 index instead of returning a default.
				/// </summary>
				public virtual System.String GetComment(System.Int32 _timeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref callData, out returnData, _timeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetComment
				/// <summary>
				/// The _systemTimeout form of GetComment, id 16.
				/// </summary>
				public virtual System.String GetComment()
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref callData, out returnData, _systemTimeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region SetInstrumentID
				/// <summary>
				/// Sends InstrumentID with CommandRequest id 17 and the caller's timeout; the reply
				/// is not read.
				/// </summary>
				public virtual void SetInstrumentID(System.Int32 _timeout,
				System.String InstrumentID)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: InstrumentID; Type:String; Direction:Value
					argumentArrayList.Add(InstrumentID);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region SetInstrumentID
				/// <summary>
				/// The _systemTimeout form of SetInstrumentID, id 17.
				/// </summary>
				public virtual void SetInstrumentID(System.String InstrumentID)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Arg 0; Name: InstrumentID; Type:String; Direction:Value
					argumentArrayList.Add(InstrumentID);

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;
				}
				#endregion

				#region GetInstrumentID
				/// <summary>
				/// Reads InstrumentID with StatusRequest id 18, the id after its setter's 17.
				/// </summary>
				public virtual System.String GetInstrumentID(System.Int32 _timeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref callData, out returnData, _timeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetInstrumentID
				/// <summary>
				/// The _systemTimeout form of GetInstrumentID, id 18.
				/// </summary>
				public virtual System.String GetInstrumentID()
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref callData, out returnData, _systemTimeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetInstrumentType
				/// <summary>
				/// Reads the instrument type with StatusRequest id 19 and the caller's timeout. It
				/// has no setter in this class.
				/// </summary>
				public virtual System.String GetInstrumentType(System.Int32 _timeout)
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 19, ref callData, out returnData, _timeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					// Same last-element extraction as the other string getters: a null element
					// returns null and a non-string element throws.
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region GetInstrumentType
				/// <summary>
				/// The _systemTimeout form of GetInstrumentType, id 19.
				/// </summary>
				public virtual System.String GetInstrumentType()
				{
					ArrayList argumentArrayList = new ArrayList();

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 19, ref callData, out returnData, _systemTimeout);
					System.String returnValue;
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Return value
					arrayListCount = returnData.GetUpperBound(0);
					returnValue = (System.String)returnData[arrayListCount];

					return returnValue;
				}
				#endregion

				#region ObjectInfo
				/// <summary>
				/// Queries descriptive data with StatusRequest id 1 and returns four values through
				/// out parameters: two strings, a UInt32 and a UInt16.
				/// </summary>
				public virtual void ObjectInfo(System.Int32 _timeout,
				out System.String name,	// Arg 0; Name: name; Type:String; Direction:Return
				out System.String version,	// Arg 1; Name: version; Type:String; Direction:Return
				out System.UInt32 methods,	// Arg 2; Name: methods; Type:ULong; Direction:Return
				out System.UInt16 subobjects)	// Arg 3; Name: subobjects; Type:UShort; Direction:Return
				{
					// Empty strings and zeros are assigned first so that every out parameter is
					// set even when the reply is empty.
					ArrayList argumentArrayList = new ArrayList();
					name = "";
					version = "";
					methods = 0;
					subobjects = 0;

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					// This is the one place where the argument after _address is 0 rather than 1.
					// Together with StatusRequest, it keeps this id-1 request separate from
					// SetDhcpEnable, which pairs id 1 with CommandRequest and 1.
					_connection.SendAndReceive(_address, 0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref callData, out returnData, _timeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// Positions 0 to 3 are read directly, so a non-empty reply must hold all four.
					// methods must be a boxed UInt32 and subobjects a boxed UInt16, because
					// unboxing a value boxed as any other numeric type throws
					// InvalidCastException.
					if (returnDataLength > 0)
					{
						name = (System.String)returnData[0];
						version = (System.String)returnData[1];
						methods = (System.UInt32)returnData[2];
						subobjects = (System.UInt16)returnData[3];
					}
				}
				#endregion

				#region ObjectInfo
				/// <summary>
				/// The _systemTimeout form of ObjectInfo: the same 0 argument, StatusRequest id 1,
				/// defaults and four-slot read.
				/// </summary>
				public virtual void ObjectInfo(out System.String name,	// Arg 0; Name: name; Type:String; Direction:Return
				out System.String version,	// Arg 1; Name: version; Type:String; Direction:Return
				out System.UInt32 methods,	// Arg 2; Name: methods; Type:ULong; Direction:Return
				out System.UInt16 subobjects)	// Arg 3; Name: subobjects; Type:UShort; Direction:Return
				{
					ArrayList argumentArrayList = new ArrayList();
					name = "";
					version = "";
					methods = 0;
					subobjects = 0;

					// Convert from ArrayList to Object[]
					int arrayListCount  = argumentArrayList.Count;
					Object[] callData = new Object[arrayListCount];
					if (arrayListCount> 0)
						argumentArrayList.CopyTo(callData);

					Object[] returnData = new Object[0];
					_connection.SendAndReceive(_address, 0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref callData, out returnData, _systemTimeout);
					int returnDataLength = 0;

					returnDataLength = returnData.Length;

					// With an empty reply the method returns normally, leaving "", "", 0 and 0 in
					// the out parameters.
					if (returnDataLength > 0)
					{
						name = (System.String)returnData[0];
						version = (System.String)returnData[1];
						methods = (System.UInt32)returnData[2];
						subobjects = (System.UInt16)returnData[3];
					}
				}
				#endregion
			} //End of CML600Remoting
			#endregion
		} //End of CML600Root
		#endregion
		#endregion
	}


}
