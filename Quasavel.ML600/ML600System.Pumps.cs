/*
 * Turns method calls into request and reply exchanges with one object on a device, all over a
 * shared ComLink. CML600Remoting asks for method and sub-object descriptions, while CPumps sends
 * pump commands and one status query. Every method takes the same path: it puts the arguments into
 * an ArrayList in wire order, copies them to an Object array and calls SendAndReceive with the
 * target address, an interface number, a request kind, an action number and a timeout. It then
 * reads any reply values by position. Each operation has two overloads: one takes a caller's
 * timeout and the other uses ML600System._systemTimeout.
 */
using System;
using System.Runtime;
using Quasavel.Components;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using System.Runtime.InteropServices;
using System.Collections;

namespace Quasavel.ML600
{
	public partial class ML600System
	{
		
		public partial class CML600Root : Quasavel.ML600.IML600Root.IML600Root, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
		{

			public partial class CML600Remoting : Quasavel.ML600.IRemoting2.IRemoting2, Quasavel.ML600.IRemoting.IRemoting, Quasavel.ML600.IHoiBase.IHoiBase, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
			
				/// <summary>
				/// Asks interface 0 of the object at _address to describe the method numbered
				/// method, as status request 2, and waits at most _timeout. The reply is read by
				/// position: interface ID, action, action ID, name, parameter types, parameter
				/// names.
				/// </summary>
				public virtual void MethodInfo(
					Int32 _timeout, 
					UInt32 method, 
					out Byte interfaceid, 
					out Byte action, 
					out UInt16 actionid, 
					out String name, 
					out String parametertypes, 
					out String parameternames)
				{
					// Request arguments are sent in the order they are added, so this request
					// holds only the method number.
					ArrayList inp = new ArrayList();
					inp.Add(method);
					// The outputs start at zero and empty strings, so they still hold defined
					// values when the reply array comes back empty.
					interfaceid = new Byte();
					action = new Byte();
					actionid = new UInt16();
					name = new String(new Char[] {});
					parametertypes = new String(new Char[] {});
					parameternames = new String(new Char[] {});
					// The ArrayList is copied into a plain Object array because SendAndReceive
					// takes the arguments as a ref Object[].
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					// SendAndReceive replaces this empty array through its out parameter; it is
					// only a starting value.
					Object[] ret____ = new Object[0];
					// The arguments are, in order: target address, interface 0, a status request,
					// action 2, the request values, the reply array and the caller's timeout.
					_connection.SendAndReceive(
						_address, 
						0, 
						HoiPacket2Constants.Hoi2Action.StatusRequest, 
						2, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
					// A non-empty reply must hold at least six elements of exactly these types.
					// Any index past the end throws IndexOutOfRangeException. Each cast is an
					// unboxing, so it throws InvalidCastException when the boxed type differs, for
					// example a boxed Int32 where a Byte is expected.
					if( len_ > 0 ) {
						interfaceid = ((Byte)(ret____[0]));
						action = ((Byte)(ret____[1]));
						actionid = ((UInt16)(ret____[2]));
						name = ((String)(ret____[3]));
						parametertypes = ((String)(ret____[4]));
						parameternames = ((String)(ret____[5]));
					} //if
				} //MethodInfo

				/// <summary>
				/// Does the same exchange as the overload above but waits
				/// ML600System._systemTimeout. The action number and reply layout must stay the
				/// same in both overloads.
				/// </summary>
				public virtual void MethodInfo(
					UInt32 method, 
					out Byte interfaceid, 
					out Byte action, 
					out UInt16 actionid, 
					out String name, 
					out String parametertypes, 
					out String parameternames)
				{
					// This request also carries just the method number, boxed as a UInt32.
					ArrayList inp = new ArrayList();
					inp.Add(method);
					interfaceid = new Byte();
					action = new Byte();
					actionid = new UInt16();
					name = new String(new Char[] {});
					parametertypes = new String(new Char[] {});
					parameternames = new String(new Char[] {});
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					// The call matches the timed overload except for the last argument, the shared
					// system timeout.
					_connection.SendAndReceive(
						_address, 
						0, 
						HoiPacket2Constants.Hoi2Action.StatusRequest, 
						2, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
					// As in the timed overload, an empty reply leaves the defaults in place, while
					// a non-empty reply with fewer than six elements throws.
					if( len_ > 0 ) {
						interfaceid = ((Byte)(ret____[0]));
						action = ((Byte)(ret____[1]));
						actionid = ((UInt16)(ret____[2]));
						name = ((String)(ret____[3]));
						parametertypes = ((String)(ret____[4]));
						parameternames = ((String)(ret____[5]));
					} //if
				} //MethodInfo

				/// <summary>
				/// Asks interface 0 for the module, node and object IDs behind sub-object number
				/// subobject, as status request 3, and waits at most _timeout. The reply holds the
				/// three IDs in that order.
				/// </summary>
				public virtual void SubObjectInfo(
					Int32 _timeout, 
					UInt16 subobject, 
					out UInt16 moduleID, 
					out UInt16 nodeID, 
					out UInt16 objectID)
				{
					ArrayList inp = new ArrayList();
					inp.Add(subobject);
					// All three IDs start at 0, so an empty reply returns zeros rather than
					// leaving an out value unassigned.
					moduleID = new UInt16();
					nodeID = new UInt16();
					objectID = new UInt16();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					// Status request 3 on interface 0. MethodInfo uses action 2 on the same
					// interface, so the action number alone picks the query.
					_connection.SendAndReceive(
						_address, 
						0, 
						HoiPacket2Constants.Hoi2Action.StatusRequest, 
						3, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
					// A non-empty reply needs three boxed UInt16 values. Fewer elements throw
					// IndexOutOfRangeException, and any other boxed type throws
					// InvalidCastException.
					if( len_ > 0 ) {
						moduleID = ((UInt16)(ret____[0]));
						nodeID = ((UInt16)(ret____[1]));
						objectID = ((UInt16)(ret____[2]));
					} //if
				} //SubObjectInfo

				/// <summary>
				/// Sends the same sub-object query as above with ML600System._systemTimeout.
				/// </summary>
				public virtual void SubObjectInfo(
					UInt16 subobject, 
					out UInt16 moduleID, 
					out UInt16 nodeID, 
					out UInt16 objectID)
				{
					ArrayList inp = new ArrayList();
					inp.Add(subobject);
					moduleID = new UInt16();
					nodeID = new UInt16();
					objectID = new UInt16();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						0, 
						HoiPacket2Constants.Hoi2Action.StatusRequest, 
						3, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
					// Reads the reply by position in the same way as the timed overload.
					if( len_ > 0 ) {
						moduleID = ((UInt16)(ret____[0]));
						nodeID = ((UInt16)(ret____[1]));
						objectID = ((UInt16)(ret____[2]));
					} //if
				} //SubObjectInfo

			}
		
			[ClassInterface(ClassInterfaceType.AutoDual)]
			public partial class CPumps : Quasavel.ML600.IPumps.IPumps, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
				/// <summary>
				/// _connection carries every request. _address is set once in the constructor and
				/// names the target object of every command. _classString keeps the name that the
				/// address was looked up from.
				/// </summary>
				private ComLink                                 _connection;
				private ObjectAddress                           _address;
				private String                                  _classString;
			
				/// <summary>
				/// Resolves the node and object IDs for classString through HOIAddressTable and
				/// combines them with moduleId into the address used by every later call.
				/// </summary>
				internal CPumps(
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink connection, 
					UInt16 moduleId, 
					String classString)
				{
					_connection = connection;
					_classString = classString;
					// Both IDs start at 0. LookupAddress writes through ref, so these zeros remain
					// only if the lookup leaves them unchanged.
					UInt16 nodeID    = 0;
					UInt16 objectID  = 0;
					HOIAddressTable.LookupAddress(classString, ref nodeID, ref objectID);
					// The address is fixed from here on, and no member of this class changes it.
					_address = new ObjectAddress(moduleId, nodeID, objectID);
				} //CPumps

				/// <summary>
				/// Formats the address as three hex parts joined by dots, each padded to at least
				/// four uppercase digits. For example, module 1, node 0x20 and object 3 give
				/// "0x0001.0x0020.0x0003".
				/// </summary>
				public virtual String Address
				{
					get
					{
						String retValue = String.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", _address.ModuleID, _address.NodeID, _address.ObjectID);
						return (String)retValue;
					}
				}

				/// <summary>
				/// Sends command 1 to interface 1 with no arguments and waits at most _timeout. All
				/// pump operations here use interface 1, while the queries in CML600Remoting use
				/// interface 0.
				/// </summary>
				public virtual void InitializeDefault(
					Int32 _timeout)
				{
					// The argument list is empty, so len____ is 0, the copy is skipped and a
					// zero-length array is sent.
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					// Arguments: the pump's address, interface 1, a command request, action 1, the
					// empty arguments, the reply array and the timeout.
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						1, 
						ref inp____, 
						out ret____, 
						_timeout);
					// Commands hand no reply values back to the caller; only the reply's length is
					// read.
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //InitializeDefault

				/// <summary>
				/// Sends command 1 with no arguments, waiting ML600System._systemTimeout.
				/// </summary>
				public virtual void InitializeDefault()
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						1, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //InitializeDefault

				/// <summary>
				/// Command 2 sends eight values in a fixed order, left before right in each pair:
				/// flow rates, drive currents, inlet valve positions, then outlet valve positions.
				/// Reordering the Add calls changes which value lands in which position of the
				/// request.
				/// </summary>
				public virtual void Initialize(
					Int32 _timeout, 
					UInt32 SyringeFlowRateLeft, 
					UInt32 SyringeFlowRateRight, 
					Byte SyringeDriveCurrentLeft, 
					Byte SyringeDriveCurrentRight, 
					Byte eValveNamedPositionInletLeft, 
					Byte eValveNamedPositionInletRight, 
					Byte eValveNamedPositionOutletLeft, 
					Byte eValveNamedPositionOutletRight)
				{
					ArrayList inp = new ArrayList();
					// Each value is boxed with its declared type: UInt32 for the rates and Byte
					// for the rest. Changing a parameter's type therefore also changes the boxed
					// type passed to SendAndReceive.
					inp.Add(SyringeFlowRateLeft);
					inp.Add(SyringeFlowRateRight);
					inp.Add(SyringeDriveCurrentLeft);
					inp.Add(SyringeDriveCurrentRight);
					inp.Add(eValveNamedPositionInletLeft);
					inp.Add(eValveNamedPositionInletRight);
					inp.Add(eValveNamedPositionOutletLeft);
					inp.Add(eValveNamedPositionOutletRight);
					// With eight arguments added, len____ is 8 and all of them are copied in
					// order.
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						2, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //Initialize

				/// <summary>
				/// Overload of command 2 that uses ML600System._systemTimeout. Its Add order must
				/// match the timed overload.
				/// </summary>
				public virtual void Initialize(
					UInt32 SyringeFlowRateLeft, 
					UInt32 SyringeFlowRateRight, 
					Byte SyringeDriveCurrentLeft, 
					Byte SyringeDriveCurrentRight, 
					Byte eValveNamedPositionInletLeft, 
					Byte eValveNamedPositionInletRight, 
					Byte eValveNamedPositionOutletLeft, 
					Byte eValveNamedPositionOutletRight)
				{
					// Uses the same eight values in the same order as the timed overload.
					ArrayList inp = new ArrayList();
					inp.Add(SyringeFlowRateLeft);
					inp.Add(SyringeFlowRateRight);
					inp.Add(SyringeDriveCurrentLeft);
					inp.Add(SyringeDriveCurrentRight);
					inp.Add(eValveNamedPositionInletLeft);
					inp.Add(eValveNamedPositionInletRight);
					inp.Add(eValveNamedPositionOutletLeft);
					inp.Add(eValveNamedPositionOutletRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						2, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //Initialize

				/// <summary>
				/// Sends status request 3 on interface 1 with no arguments. The result is the last
				/// element of the reply, which must be a boxed Boolean.
				/// </summary>
				public virtual bool AreInitialized(
					Int32 _timeout)
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					// This is a status request rather than a command request, so it uses action 3
					// of the status kind, not command 3.
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.StatusRequest, 
						3, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
					// GetUpperBound(0) gives the last index, Length − 1, so a one-element reply
					// gives index 0. An empty reply gives −1, and the indexing then throws
					// IndexOutOfRangeException. A last element that is not a Boolean makes the
					// cast throw InvalidCastException.
					len_ = ret____.GetUpperBound(0);
					return (Boolean)ret____[len_];
				} //AreInitialized

				/// <summary>
				/// Sends the same status query with ML600System._systemTimeout and reads the result
				/// by the same last-element rule.
				/// </summary>
				public virtual bool AreInitialized()
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.StatusRequest, 
						3, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
					// Only the last reply element is read, so any earlier elements are ignored.
					len_ = ret____.GetUpperBound(0);
					return (Boolean)ret____[len_];
				} //AreInitialized

				/// <summary>
				/// Command 4 takes four arguments: left volume, right volume, left position, right
				/// position. The volumes are boxed as Int32 and the positions as Byte.
				/// </summary>
				public virtual void AspirateFromPorts(
					Int32 _timeout, 
					Int32 VolumeNlLeft, 
					Int32 VolumeNlRight, 
					Byte eNamedPositionLeft, 
					Byte eNamedPositionRight)
				{
					// The left value goes before the right one in each pair, and the device reads
					// the request by position.
					ArrayList inp = new ArrayList();
					inp.Add(VolumeNlLeft);
					inp.Add(VolumeNlRight);
					inp.Add(eNamedPositionLeft);
					inp.Add(eNamedPositionRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						4, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //AspirateFromPorts

				/// <summary>
				/// Overload of command 4 that uses ML600System._systemTimeout and the same argument
				/// order.
				/// </summary>
				public virtual void AspirateFromPorts(
					Int32 VolumeNlLeft, 
					Int32 VolumeNlRight, 
					Byte eNamedPositionLeft, 
					Byte eNamedPositionRight)
				{
					ArrayList inp = new ArrayList();
					inp.Add(VolumeNlLeft);
					inp.Add(VolumeNlRight);
					inp.Add(eNamedPositionLeft);
					inp.Add(eNamedPositionRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						4, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //AspirateFromPorts

				/// <summary>
				/// Command 5 sends command 4's four arguments followed by two UInt32 delays, left
				/// then right, six values in all.
				/// </summary>
				public virtual void AspirateFromPortsWithDelay(
					Int32 _timeout, 
					Int32 VolumeNlLeft, 
					Int32 VolumeNlRight, 
					Byte eNamedPositionLeft, 
					Byte eNamedPositionRight, 
					UInt32 SyringeDelayLeft, 
					UInt32 SyringeDelayRight)
				{
					ArrayList inp = new ArrayList();
					inp.Add(VolumeNlLeft);
					inp.Add(VolumeNlRight);
					inp.Add(eNamedPositionLeft);
					inp.Add(eNamedPositionRight);
					// The delays are appended after the positions, so they occupy positions 4 and
					// 5 of the request.
					inp.Add(SyringeDelayLeft);
					inp.Add(SyringeDelayRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						5, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //AspirateFromPortsWithDelay

				/// <summary>
				/// Overload of command 5 that uses ML600System._systemTimeout.
				/// </summary>
				public virtual void AspirateFromPortsWithDelay(
					Int32 VolumeNlLeft, 
					Int32 VolumeNlRight, 
					Byte eNamedPositionLeft, 
					Byte eNamedPositionRight, 
					UInt32 SyringeDelayLeft, 
					UInt32 SyringeDelayRight)
				{
					ArrayList inp = new ArrayList();
					inp.Add(VolumeNlLeft);
					inp.Add(VolumeNlRight);
					inp.Add(eNamedPositionLeft);
					inp.Add(eNamedPositionRight);
					inp.Add(SyringeDelayLeft);
					inp.Add(SyringeDelayRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						5, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //AspirateFromPortsWithDelay

				/// <summary>
				/// Command 6 has the same four-argument layout as command 4. Only the action number
				/// tells the device which operation to run, so these numbers must not be swapped
				/// between methods.
				/// </summary>
				public virtual void MoveAbsolute(
					Int32 _timeout, 
					Int32 VolumeNlLeft, 
					Int32 VolumeNlRight, 
					Byte eNamedPositionLeft, 
					Byte eNamedPositionRight)
				{
					ArrayList inp = new ArrayList();
					inp.Add(VolumeNlLeft);
					inp.Add(VolumeNlRight);
					inp.Add(eNamedPositionLeft);
					inp.Add(eNamedPositionRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						6, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //MoveAbsolute

				/// <summary>
				/// Overload of command 6 that uses ML600System._systemTimeout.
				/// </summary>
				public virtual void MoveAbsolute(
					Int32 VolumeNlLeft, 
					Int32 VolumeNlRight, 
					Byte eNamedPositionLeft, 
					Byte eNamedPositionRight)
				{
					ArrayList inp = new ArrayList();
					inp.Add(VolumeNlLeft);
					inp.Add(VolumeNlRight);
					inp.Add(eNamedPositionLeft);
					inp.Add(eNamedPositionRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						6, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //MoveAbsolute

				/// <summary>
				/// Command 7 sends command 6's arguments plus left and right delays as UInt32, in
				/// the same layout as command 5.
				/// </summary>
				public virtual void MoveAbsoluteWithDelay(
					Int32 _timeout, 
					Int32 VolumeNlLeft, 
					Int32 VolumeNlRight, 
					Byte eNamedPositionLeft, 
					Byte eNamedPositionRight, 
					UInt32 SyringeDelayLeft, 
					UInt32 SyringeDelayRight)
				{
					ArrayList inp = new ArrayList();
					inp.Add(VolumeNlLeft);
					inp.Add(VolumeNlRight);
					inp.Add(eNamedPositionLeft);
					inp.Add(eNamedPositionRight);
					inp.Add(SyringeDelayLeft);
					inp.Add(SyringeDelayRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						7, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //MoveAbsoluteWithDelay

				/// <summary>
				/// Overload of command 7 that uses ML600System._systemTimeout.
				/// </summary>
				public virtual void MoveAbsoluteWithDelay(
					Int32 VolumeNlLeft, 
					Int32 VolumeNlRight, 
					Byte eNamedPositionLeft, 
					Byte eNamedPositionRight, 
					UInt32 SyringeDelayLeft, 
					UInt32 SyringeDelayRight)
				{
					ArrayList inp = new ArrayList();
					inp.Add(VolumeNlLeft);
					inp.Add(VolumeNlRight);
					inp.Add(eNamedPositionLeft);
					inp.Add(eNamedPositionRight);
					inp.Add(SyringeDelayLeft);
					inp.Add(SyringeDelayRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						7, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //MoveAbsoluteWithDelay

				/// <summary>
				/// Command 8 takes no arguments and sends a zero-length request.
				/// </summary>
				public virtual void PrimeDefault(
					Int32 _timeout)
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						8, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //PrimeDefault

				/// <summary>
				/// Overload of command 8 that uses ML600System._systemTimeout.
				/// </summary>
				public virtual void PrimeDefault()
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						8, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //PrimeDefault

				/// <summary>
				/// Command 9 takes no arguments. The call returns after SendAndReceive returns,
				/// with no reply values passed back.
				/// </summary>
				public virtual void Pause(
					Int32 _timeout)
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						9, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //Pause

				/// <summary>
				/// Overload of command 9 that uses ML600System._systemTimeout.
				/// </summary>
				public virtual void Pause()
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						9, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //Pause

				/// <summary>
				/// Command 10 takes no arguments.
				/// </summary>
				public virtual void FlushQueuedPause(
					Int32 _timeout)
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						10, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //FlushQueuedPause

				/// <summary>
				/// Overload of command 10 that uses ML600System._systemTimeout.
				/// </summary>
				public virtual void FlushQueuedPause()
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						10, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //FlushQueuedPause

				/// <summary>
				/// Commands 11 to 14 take no arguments and differ only in the action number sent:
				/// 11, 12, 13 and 14, in the order these methods appear.
				/// </summary>
				public virtual void SaveConfigToNvRam(
					Int32 _timeout)
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						11, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //SaveConfigToNvRam

				/// <summary>
				/// Overload of command 11 that uses ML600System._systemTimeout.
				/// </summary>
				public virtual void SaveConfigToNvRam()
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						11, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //SaveConfigToNvRam

				/// <summary>
				/// Command 12 takes no arguments.
				/// </summary>
				public virtual void LoadConfigFromNvRam(
					Int32 _timeout)
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						12, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //LoadConfigFromNvRam

				/// <summary>
				/// Overload of command 12 that uses ML600System._systemTimeout.
				/// </summary>
				public virtual void LoadConfigFromNvRam()
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						12, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //LoadConfigFromNvRam

				/// <summary>
				/// Command 13 takes no arguments.
				/// </summary>
				public virtual void LoadFactoryDefaultConfig(
					Int32 _timeout)
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						13, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //LoadFactoryDefaultConfig

				/// <summary>
				/// Overload of command 13 that uses ML600System._systemTimeout.
				/// </summary>
				public virtual void LoadFactoryDefaultConfig()
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						13, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //LoadFactoryDefaultConfig

				/// <summary>
				/// Command 14 takes no arguments.
				/// </summary>
				public virtual void EraseSavedConfig(
					Int32 _timeout)
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						14, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //EraseSavedConfig

				/// <summary>
				/// Overload of command 14 that uses ML600System._systemTimeout.
				/// </summary>
				public virtual void EraseSavedConfig()
				{
					ArrayList inp = new ArrayList();
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						14, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //EraseSavedConfig

				/// <summary>
				/// Command 15 uses command 2's eight-value layout and types, with the velocities in
				/// the first two positions where command 2 has flow rates.
				/// </summary>
				public virtual void InitializeWithVelocity(
					Int32 _timeout, 
					UInt32 SyringeVelocityLeft, 
					UInt32 SyringeVelocityRight, 
					Byte SyringeDriveCurrentLeft, 
					Byte SyringeDriveCurrentRight, 
					Byte eValveNamedPositionInletLeft, 
					Byte eValveNamedPositionInletRight, 
					Byte eValveNamedPositionOutletLeft, 
					Byte eValveNamedPositionOutletRight)
				{
					// The order matches command 2: velocities, drive currents, inlet positions,
					// then outlet positions, left before right in each pair.
					ArrayList inp = new ArrayList();
					inp.Add(SyringeVelocityLeft);
					inp.Add(SyringeVelocityRight);
					inp.Add(SyringeDriveCurrentLeft);
					inp.Add(SyringeDriveCurrentRight);
					inp.Add(eValveNamedPositionInletLeft);
					inp.Add(eValveNamedPositionInletRight);
					inp.Add(eValveNamedPositionOutletLeft);
					inp.Add(eValveNamedPositionOutletRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						15, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //InitializeWithVelocity

				/// <summary>
				/// Overload of command 15 that uses ML600System._systemTimeout and the same
				/// argument order.
				/// </summary>
				public virtual void InitializeWithVelocity(
					UInt32 SyringeVelocityLeft, 
					UInt32 SyringeVelocityRight, 
					Byte SyringeDriveCurrentLeft, 
					Byte SyringeDriveCurrentRight, 
					Byte eValveNamedPositionInletLeft, 
					Byte eValveNamedPositionInletRight, 
					Byte eValveNamedPositionOutletLeft, 
					Byte eValveNamedPositionOutletRight)
				{
					ArrayList inp = new ArrayList();
					inp.Add(SyringeVelocityLeft);
					inp.Add(SyringeVelocityRight);
					inp.Add(SyringeDriveCurrentLeft);
					inp.Add(SyringeDriveCurrentRight);
					inp.Add(eValveNamedPositionInletLeft);
					inp.Add(eValveNamedPositionInletRight);
					inp.Add(eValveNamedPositionOutletLeft);
					inp.Add(eValveNamedPositionOutletRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						15, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //InitializeWithVelocity

				/// <summary>
				/// Command 16 has command 4's layout, with step counts boxed as Int32 in place of
				/// the volumes.
				/// </summary>
				public virtual void AspirateFromPortsInSteps(
					Int32 _timeout, 
					Int32 StepsLeft, 
					Int32 StepsRight, 
					Byte eNamedPositionLeft, 
					Byte eNamedPositionRight)
				{
					ArrayList inp = new ArrayList();
					inp.Add(StepsLeft);
					inp.Add(StepsRight);
					inp.Add(eNamedPositionLeft);
					inp.Add(eNamedPositionRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						16, 
						ref inp____, 
						out ret____, 
						_timeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //AspirateFromPortsInSteps

				/// <summary>
				/// Overload of command 16 that uses ML600System._systemTimeout.
				/// </summary>
				public virtual void AspirateFromPortsInSteps(
					Int32 StepsLeft, 
					Int32 StepsRight, 
					Byte eNamedPositionLeft, 
					Byte eNamedPositionRight)
				{
					ArrayList inp = new ArrayList();
					inp.Add(StepsLeft);
					inp.Add(StepsRight);
					inp.Add(eNamedPositionLeft);
					inp.Add(eNamedPositionRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						16, 
						ref inp____, 
						out ret____, 
						ML600System._systemTimeout);
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //AspirateFromPortsInSteps

				/// <summary>
				/// Command 17 sends command 16's arguments followed by left and right UInt32
				/// delays, six values in all.
				/// </summary>
				public virtual void AspirateFromPortsInStepsWithDelay(
					Int32 _timeout, 
					Int32 StepsLeft, 
					Int32 StepsRight, 
					Byte eNamedPositionLeft, 
					Byte eNamedPositionRight, 
					UInt32 SyringeDelayLeft, 
					UInt32 SyringeDelayRight)
				{
					ArrayList inp = new ArrayList();
					inp.Add(StepsLeft);
					inp.Add(StepsRight);
					inp.Add(eNamedPositionLeft);
					inp.Add(eNamedPositionRight);
					inp.Add(SyringeDelayLeft);
					inp.Add(SyringeDelayRight);
					Int32 len____ = inp.Count;
					Object[] inp____ = new Object[len____];
					if( len____ > 0 ) {
						inp.CopyTo(inp____);
					} //if
					Object[] ret____ = new Object[0];
					// Waits at most the caller's _timeout for the reply to command 17.
					_connection.SendAndReceive(
						_address, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						17, 
						ref inp____, 
						out ret____, 
						_timeout);
					// As with the other commands, no reply values reach the caller.
					Int32 len_ = 0;
					len_ = ret____.Length;
				} //AspirateFromPortsInStepsWithDelay
			}
		} //CML600Root
	} //ML600System
} //Quasavel.ML600
