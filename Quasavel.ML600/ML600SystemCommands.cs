/*
 * Builds the top of the ML600 object tree that a client uses to reach the instrument over a
 * ComLink. Each constructor fills the shared HOIAddressTable with dotted class names mapped to
 * ids, and fills this instance's HOIErrorLookup with message texts keyed by node address. The
 * ML600 property then lazily creates a CML600Root, whose constructor looks up its own ids by that
 * same dotted name. CML600Root in turn lazily creates its children, each under its own name
 * extended by one segment. The registrations must come before any getter runs, and each name a
 * getter builds must match a registered string exactly.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600
{

	/// <summary>
	///	Top-level ML600 Instrument Class
	/// </summary>
	[
 ClassInterface(ClassInterfaceType.AutoDispatch),
 ComSourceInterfaces(typeof(IDeviceEvents))
 ]
 public partial class ML600System
	{
		private ushort _moduleType;
		/// <summary>
		/// Set only by the two-argument constructor; the same link is handed to CML600Root and from
		/// there to each child it creates, so all nodes share one connection.
		/// </summary>
		private ComLink _connection;
		/// <summary>
		/// Cache for the ML600 getter; stays null until the first access, and after that the same
		/// CML600Root is returned on every call.
		/// </summary>
		private CML600Root m_ML600;
		/// <summary>
		/// Returned unchanged by Version; nothing in this class writes it after initialization.
		/// </summary>
		private string _version = "1.1";
		private ushort _moduleIndex = 1;
		/// <summary>
		/// Default address kept by the parameterless constructor and replaced by the two-argument
		/// one; the ML600 getter reads only its ModuleID from it.
		/// </summary>
		private ObjectAddress _address = new ObjectAddress(1, 0, 0);
		/// <summary>
		/// Root of every dotted name in this tree. "ML600System" + ".ML600" gives
		/// "ML600System.ML600", the first key registered in the constructors.
		/// </summary>
		private string _classString = "ML600System";
		/// <summary>
		/// Created per instance, so each ML600System owns its own copy of the error texts, unlike
		/// HOIAddressTable, which is reached statically and shared.
		/// </summary>
		private HOIErrorLookup _errorLookup = new HOIErrorLookup();

		/// <summary>
		/// Leaves _connection unset and keeps the default _address; apart from that it registers
		/// the same names and error texts as the two-argument constructor.
		/// </summary>
		public ML600System()
		{
			// Each call maps a full dotted path to two numbers. CML600Root's constructor later
			// reads them back by the same path and uses them as the second and third parts of its
			// address. With module ID 1, the component value 48896 becomes 0xBF00 in the Address
			// string.
			HOIAddressTable.AddClassAddress(@"ML600System.ML600", 1, 48896);
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.MainCpu", 1, 49152);
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.FpgaCpu", 1, 49409);
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LuaCpu", 1, 49408);
			// Communications and Pumps use small ids, 5 and 80, unlike the CPU entries above,
			// which sit at 0xBF00 and higher.
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.Communications", 1, 5 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.Pumps", 1, 80 );
			// The left pump block uses 256 to 260 (0x0100 to 0x0104) and the right pump block uses
			// 272 to 276 (0x0110 to 0x0114), so matching parts of the two pumps differ by 16 in
			// the component id.
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LeftPump", 1, 256 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LeftPump.Syringe", 1, 257 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LeftPump.Syringe.Axis", 1, 258 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LeftPump.Valve", 1, 259 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LeftPump.Valve.Axis", 1, 260 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.RightPump", 1, 272 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.RightPump.Syringe", 1, 273 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.RightPump.Syringe.Axis", 1, 274 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.RightPump.Valve", 1, 275 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.RightPump.Valve.Axis", 1, 276 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.FrontPanel", 1, 288 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.MethodExecuter", 1, 290 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.Io", 1, 291 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.Test", 1, 292 );
			// The non-volatile configuration tree follows the same left/right pattern: 320 to 323
			// for the left pump, 336 to 339 for the right, and 352 for the last entry.
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration", 1, 304 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration", 1, 320 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.NVSyringeConfiguration", 1, 321 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.NVValveConfiguration", 1, 322 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.NVValveConfiguration.NVValveCalibration", 1, 323 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVRightPumpConfiguration", 1, 336 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.NVSyringeConfiguration", 1, 337 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.NVValveConfiguration", 1, 338 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.NVValveConfiguration.NVValveCalibration", 1, 339 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVPoeConfiguration", 1, 352 );
			// The first argument is a node address in the same three-part hex form that
			// CML600Root.Address produces. 0xBF00 is 48896, the id registered above for
			// ML600System.ML600, so this text belongs to the root node. The third argument tells
			// apart entries that share a key.
			_errorLookup.AddErrorData(@"0x0001.0x0001.0xBF00",	15, 1, "Only the owner of the instrument lock can unlock it");
			// 0x0101 is 257, the id registered for LeftPump.Syringe; its four entries are numbered
			// 1 to 4 under that one key.
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0101",	15, 1, "Operation produces no motor movement");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0101",	15, 2, "Expected stall during initialization did not occur");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0101",	15, 3, "Must initialize the syringe in the correct order");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0101",	15, 4, "The syringe has been paused");
			// 0x0102 is 258, LeftPump.Syringe.Axis. Codes 1 to 12 below form the full axis message
			// set.
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 1, "Axis has stopped as a result of a soft stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 2, "Axis has stalled");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 3, "Attempted to move the axis while axis is already moving");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 4, "Movement generated a stepper driver exception");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 5, "Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 6, "Axis has stopped as a result of a hard stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 7, "Axis did not reach the expected position");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 8, "Axis did not complete the operation within the expected time");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 9, "Movement reached a breakpoint");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 10, "The stepper channel is armed and waiting for enable");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 11, "The axis is currently ignoring soft stops");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 12, "The axis is approaching the stall threshold and accuracy could be comprimised");
			// 0x0103 is 259, LeftPump.Valve; only two codes are listed for it.
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0103",	15, 1, "Valve encountered an error while searching for the home sensor");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0103",	15, 2, "Valve movement error. Valve ended the movement out of tolerance.");
			// 0x0104 is 260, LeftPump.Valve.Axis. The twelve axis texts are repeated because each
			// axis has its own address key, and a lookup by key finds only the entries stored
			// under it.
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 1, "Axis has stopped as a result of a soft stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 2, "Axis has stalled");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 3, "Attempted to move the axis while axis is already moving");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 4, "Movement generated a stepper driver exception");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 5, "Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 6, "Axis has stopped as a result of a hard stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 7, "Axis did not reach the expected position");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 8, "Axis did not complete the operation within the expected time");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 9, "Movement reached a breakpoint");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 10, "The stepper channel is armed and waiting for enable");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 11, "The axis is currently ignoring soft stops");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 12, "The axis is approaching the stall threshold and accuracy could be comprimised");
			// 0x0111 to 0x0114 (273 to 276) are the right pump's Syringe, Syringe.Axis, Valve and
			// Valve.Axis. Their texts mirror the left pump entries code for code.
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0111",	15, 1, "Operation produces no motor movement");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0111",	15, 2, "Expected stall during initialization did not occur");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0111",	15, 3, "Must initialize the syringe in the correct order");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0111",	15, 4, "The syringe has been paused");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 1, "Axis has stopped as a result of a soft stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 2, "Axis has stalled");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 3, "Attempted to move the axis while axis is already moving");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 4, "Movement generated a stepper driver exception");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 5, "Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 6, "Axis has stopped as a result of a hard stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 7, "Axis did not reach the expected position");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 8, "Axis did not complete the operation within the expected time");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 9, "Movement reached a breakpoint");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 10, "The stepper channel is armed and waiting for enable");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 11, "The axis is currently ignoring soft stops");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 12, "The axis is approaching the stall threshold and accuracy could be comprimised");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0113",	15, 1, "Valve encountered an error while searching for the home sensor");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0113",	15, 2, "Valve movement error. Valve ended the movement out of tolerance.");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 1, "Axis has stopped as a result of a soft stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 2, "Axis has stalled");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 3, "Attempted to move the axis while axis is already moving");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 4, "Movement generated a stepper driver exception");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 5, "Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 6, "Axis has stopped as a result of a hard stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 7, "Axis did not reach the expected position");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 8, "Axis did not complete the operation within the expected time");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 9, "Movement reached a breakpoint");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 10, "The stepper channel is armed and waiting for enable");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 11, "The axis is currently ignoring soft stops");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 12, "The axis is approaching the stall threshold and accuracy could be comprimised");
			// 0x0122 is 290, the id registered for MethodExecuter; codes 1 to 9 cover its
			// script-engine messages.
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 1, "An error occurred when attempting to reset the virtual machine");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 2, "The LUA VM encountered a runtime error");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 3, "A function call was not found");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 4, "A function call reported that it returned more values than was found on the lua stack");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 5, "A function call was made that did not have the correct number of parameters");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 6, "A function call was made where the parameter types were incorrect");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 7, "A function call was made with too many parameters");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 8, "An error occurred while loading the script. The script may be corrupt.");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 9, "The method was aborted");
			// 0x0130 is 304, the id registered for NVConfiguration.
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0130",	15, 1, "Invalid password. This parameter should only be set by authorized Quasavel employees.");
		}

		/// <summary>
		///	Initializes the ML600System component using the connection specified by the
		///	given ComLink instance.
		/// </summary>
		/// <param name="comLink">
		/// A ComLink instance, specifying the connection to use. 
		/// </param>
		/// <param name="address">
		/// 
		/// <para>
		/// Specifies the logical address of the target IP module. The object
		/// identifier is typically 0 for a primary component.
		/// </para>
		/// </param>
		///<exclude/>
		public ML600System(ComLink comLink, ObjectAddress address)
		{
			// Both values are stored before the tables are filled. The ML600 getter reads them
			// later, so the order within this constructor does not affect the result.
			_connection = comLink;
			_address = address;
			
			// This list repeats the one in the parameterless constructor entry for entry. An id or
			// name changed in one constructor has to be changed in the other as well, or the two
			// ways of creating the object will resolve nodes differently.
			HOIAddressTable.AddClassAddress(@"ML600System.ML600", 1, 48896);
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.MainCpu", 1, 49152);
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.FpgaCpu", 1, 49409);
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LuaCpu", 1, 49408);
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.Communications", 1, 5 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.Pumps", 1, 80 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LeftPump", 1, 256 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LeftPump.Syringe", 1, 257 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LeftPump.Syringe.Axis", 1, 258 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LeftPump.Valve", 1, 259 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.LeftPump.Valve.Axis", 1, 260 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.RightPump", 1, 272 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.RightPump.Syringe", 1, 273 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.RightPump.Syringe.Axis", 1, 274 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.RightPump.Valve", 1, 275 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.RightPump.Valve.Axis", 1, 276 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.FrontPanel", 1, 288 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.MethodExecuter", 1, 290 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.Io", 1, 291 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.Test", 1, 292 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration", 1, 304 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration", 1, 320 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.NVSyringeConfiguration", 1, 321 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.NVValveConfiguration", 1, 322 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.NVValveConfiguration.NVValveCalibration", 1, 323 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVRightPumpConfiguration", 1, 336 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.NVSyringeConfiguration", 1, 337 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.NVValveConfiguration", 1, 338 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.NVValveConfiguration.NVValveCalibration", 1, 339 );
			HOIAddressTable.AddClassAddress(@"ML600System.ML600.NVConfiguration.NVPoeConfiguration", 1, 352 );
			// Repeats the parameterless constructor's error table; its keys must stay in step with
			// the component ids registered just above.
			_errorLookup.AddErrorData(@"0x0001.0x0001.0xBF00",	15, 1, "Only the owner of the instrument lock can unlock it");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0101",	15, 1, "Operation produces no motor movement");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0101",	15, 2, "Expected stall during initialization did not occur");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0101",	15, 3, "Must initialize the syringe in the correct order");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0101",	15, 4, "The syringe has been paused");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 1, "Axis has stopped as a result of a soft stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 2, "Axis has stalled");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 3, "Attempted to move the axis while axis is already moving");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 4, "Movement generated a stepper driver exception");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 5, "Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 6, "Axis has stopped as a result of a hard stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 7, "Axis did not reach the expected position");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 8, "Axis did not complete the operation within the expected time");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 9, "Movement reached a breakpoint");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 10, "The stepper channel is armed and waiting for enable");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 11, "The axis is currently ignoring soft stops");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0102",	15, 12, "The axis is approaching the stall threshold and accuracy could be comprimised");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0103",	15, 1, "Valve encountered an error while searching for the home sensor");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0103",	15, 2, "Valve movement error. Valve ended the movement out of tolerance.");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 1, "Axis has stopped as a result of a soft stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 2, "Axis has stalled");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 3, "Attempted to move the axis while axis is already moving");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 4, "Movement generated a stepper driver exception");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 5, "Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 6, "Axis has stopped as a result of a hard stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 7, "Axis did not reach the expected position");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 8, "Axis did not complete the operation within the expected time");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 9, "Movement reached a breakpoint");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 10, "The stepper channel is armed and waiting for enable");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 11, "The axis is currently ignoring soft stops");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0104",	15, 12, "The axis is approaching the stall threshold and accuracy could be comprimised");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0111",	15, 1, "Operation produces no motor movement");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0111",	15, 2, "Expected stall during initialization did not occur");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0111",	15, 3, "Must initialize the syringe in the correct order");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0111",	15, 4, "The syringe has been paused");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 1, "Axis has stopped as a result of a soft stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 2, "Axis has stalled");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 3, "Attempted to move the axis while axis is already moving");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 4, "Movement generated a stepper driver exception");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 5, "Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 6, "Axis has stopped as a result of a hard stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 7, "Axis did not reach the expected position");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 8, "Axis did not complete the operation within the expected time");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 9, "Movement reached a breakpoint");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 10, "The stepper channel is armed and waiting for enable");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 11, "The axis is currently ignoring soft stops");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0112",	15, 12, "The axis is approaching the stall threshold and accuracy could be comprimised");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0113",	15, 1, "Valve encountered an error while searching for the home sensor");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0113",	15, 2, "Valve movement error. Valve ended the movement out of tolerance.");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 1, "Axis has stopped as a result of a soft stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 2, "Axis has stalled");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 3, "Attempted to move the axis while axis is already moving");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 4, "Movement generated a stepper driver exception");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 5, "Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 6, "Axis has stopped as a result of a hard stop being issued");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 7, "Axis did not reach the expected position");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 8, "Axis did not complete the operation within the expected time");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 9, "Movement reached a breakpoint");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 10, "The stepper channel is armed and waiting for enable");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 11, "The axis is currently ignoring soft stops");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0114",	15, 12, "The axis is approaching the stall threshold and accuracy could be comprimised");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 1, "An error occurred when attempting to reset the virtual machine");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 2, "The LUA VM encountered a runtime error");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 3, "A function call was not found");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 4, "A function call reported that it returned more values than was found on the lua stack");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 5, "A function call was made that did not have the correct number of parameters");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 6, "A function call was made where the parameter types were incorrect");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 7, "A function call was made with too many parameters");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 8, "An error occurred while loading the script. The script may be corrupt.");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0122",	15, 9, "The method was aborted");
			_errorLookup.AddErrorData(@"0x0001.0x0001.0x0130",	15, 1, "Invalid password. This parameter should only be set by authorized Quasavel employees.");
		}

		/// <summary>
		/// Read-only; it exposes the fixed _version string.
		/// </summary>
		public virtual string Version
		{
			get
			{
				return _version;
			}
		}

		/// <summary>
		/// Returns the live instance rather than a copy, so data a caller adds through it is seen
		/// by every later lookup on this object.
		/// </summary>
		public virtual HOIErrorLookup ErrorLookup
		{
			get
			{
				return _errorLookup;
			}
		}

		/// <summary>
		/// The getter and setter use the static _systemTimeout, so setting the value through any
		/// instance changes it for all instances and for any code in the assembly that reads the
		/// field.
		/// </summary>
		public virtual int SystemTimeout
		{
			get
			{
				return _systemTimeout;
			}
			set
			{
				_systemTimeout = value;
			}
		}

		/// <summary>
		/// Reads the Connected flag of the stored ComLink on each call instead of caching it, so
		/// the result follows the link's current state.
		/// </summary>
		public virtual bool IsConnected
		{
			get
			{
				return _connection.Connected;
			}
		}

		/// <summary>
		/// Lazily builds the single CML600Root for this system and returns it on every later call.
		/// </summary>
		public virtual CML600Root ML600
		{
			get
			{

				// With the default _classString this gives "ML600System.ML600". CML600Root's
				// constructor looks up its ids with this exact string, so it must match the first
				// AddClassAddress key.
				string classString = this._classString + ".ML600";

				// On first access the root is built from the module part of _address, then
				// recorded in HOIAddressTable under both its name and its Address string. The
				// Address string is only available after construction, because the constructor is
				// where the ids are looked up.
				if(this.m_ML600 == null)
				{
					// Retrieve new object.
					this.m_ML600 = new CML600Root(this._connection, (ushort)_address.ModuleID, classString);

					// Add object to object lookup table.
					HOIAddressTable.AddClassObject(classString, m_ML600.Address, m_ML600);
				}

				return m_ML600;
			}
		}

		/// <summary>
		///	System Timeout
		///	<para>
		///	Specifies how long the current telegram should wait for a response
		///	Or for the next response from the module.
		///	</para>
		/// </summary>
		internal static int _systemTimeout = 30000;

		[
 ClassInterface(ClassInterfaceType.AutoDispatch)
 ]
 public partial class CML600Root : IML600Root.IML600Root, IHOILiteDefaultMethods.IHOILiteDefaultMethods
		{
			/// <summary>
			/// CML600Root keeps the shared connection, its resolved address and its own dotted
			/// name. It also holds one cache field for each child, each filled on first access by
			/// the matching getter.
			/// </summary>
			private ComLink _connection;
			private ObjectAddress _address;
			private string _classString;
			private CMainCpu m_MainCpu;
			private CFpgaCpu m_FpgaCpu;
			private CLuaCpu m_LuaCpu;
			private CML600Remoting m_Communications;
			private CPumps m_Pumps;
			private CPump m_LeftPump;
			private CPump m_RightPump;
			private CFrontPanel m_FrontPanel;
			private CMethodExecuter m_MethodExecuter;
			private CIo m_Io;
			private CTest m_Test;
			private CNVConfiguration m_NVConfiguration;
			
			/// <exclude/>
			internal CML600Root(ComLink connection, ushort moduleId, string classString)
			{
				// The class string stored here is the prefix for every child name, so each child's
				// path is this node's name plus one segment.
				this._connection = connection;
				this._classString = classString;

				// Both locals start at 0 because C# requires a variable passed by ref to be
				// definitely assigned before the call; LookupAddress then writes the registered
				// values into them.
				ushort firmwareid = 0;
				ushort componentid = 0;
				// Resolves the two ids stored by ML600System's constructor for this dotted name.
				// For "ML600System.ML600" these are 1 and 48896.
				HOIAddressTable.LookupAddress(classString, ref firmwareid, ref componentid);
				// Only the module part comes from the caller; the other two parts come from the
				// registration table, so the root's address depends on the ML600System constructor
				// having run first.
				this._address = new ObjectAddress(moduleId, firmwareid, componentid);

			}
			/// <summary>
			/// Produces the key form used both in HOIAddressTable.AddClassObject and in the error
			/// table entries.
			/// </summary>
			public virtual string Address
			{
				get
				{

					// Each part is written as four uppercase hex digits after "0x" and joined by
					// dots. Module 1, node 1 and object 48896 give "0x0001.0x0001.0xBF00", the
					// same key the first error entry uses.
					string addrString = String.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", _address.ModuleID, _address.NodeID, _address.ObjectID);
					return addrString;
				}
			}


			/// <summary>
			///	MainCpu
			///	<para><b>Member ID:</b> &nbsp;0xC000</para>
			///	<para><b>Response Type:</b> &nbsp;<c>CMainCpu</c></para>
			///	<para>
			///	Represents the primary CPU of the system.
			///	</para>
			/// </summary>
			public virtual CMainCpu MainCpu
			{
				get
				{

					// Gives "ML600System.ML600.MainCpu", registered with component 49152, which is
					// 0xC000, the member ID in this property's summary.
					string classString = this._classString + ".MainCpu";

					// The child is built once with the same connection and module ID as this node,
					// recorded in HOIAddressTable under its name and Address, and cached, so
					// repeated reads return the same object.
					if(this.m_MainCpu == null)
					{
						// Retrieve new object.
						this.m_MainCpu = new CMainCpu(this._connection, (ushort)_address.ModuleID, classString);
					
						// Add object to object lookup table.
						HOIAddressTable.AddClassObject(classString, m_MainCpu.Address, m_MainCpu);
					}				

					return m_MainCpu;
				}
			}


			/// <summary>
			///	FpgaCpu
			///	<para><b>Member ID:</b> &nbsp;0xC101</para>
			///	<para><b>Response Type:</b> &nbsp;<c>CFpgaCpu</c></para>
			///	<para>
			///	System secondary CPU used for all low level analog and digital IO.
			///	</para>
			/// </summary>
			public virtual CFpgaCpu FpgaCpu
			{
				get
				{

					// Gives "ML600System.ML600.FpgaCpu", registered with 49409, which is 0xC101 as
					// stated in the summary.
					string classString = this._classString + ".FpgaCpu";

					// Follows the same create-register-cache sequence as MainCpu, with the FpgaCpu
					// name and field.
					if(this.m_FpgaCpu == null)
					{
						// Retrieve new object.
						this.m_FpgaCpu = new CFpgaCpu(this._connection, (ushort)_address.ModuleID, classString);
					
						// Add object to object lookup table.
						HOIAddressTable.AddClassObject(classString, m_FpgaCpu.Address, m_FpgaCpu);
					}				

					return m_FpgaCpu;
				}
			}


			/// <summary>
			///	LuaCpu
			///	<para><b>Member ID:</b> &nbsp;0xC100</para>
			///	<para><b>Response Type:</b> &nbsp;<c>CLuaCpu</c></para>
			///	<para>
			///	LUA environment for running methods.
			///	</para>
			/// </summary>
			public virtual CLuaCpu LuaCpu
			{
				get
				{

					// Gives "ML600System.ML600.LuaCpu", registered with 49408 (0xC100). It differs
					// from FpgaCpu's id by one, so swapping the two names in the table would swap
					// their addresses.
					string classString = this._classString + ".LuaCpu";

					// Follows the same create-register-cache sequence as MainCpu, with the LuaCpu
					// name and field.
					if(this.m_LuaCpu == null)
					{
						// Retrieve new object.
						this.m_LuaCpu = new CLuaCpu(this._connection, (ushort)_address.ModuleID, classString);
					
						// Add object to object lookup table.
						HOIAddressTable.AddClassObject(classString, m_LuaCpu.Address, m_LuaCpu);
					}				

					return m_LuaCpu;
				}
			}


			/// <summary>
			///	Communications
			///	<para><b>Member ID:</b> &nbsp;0x0005</para>
			///	<para><b>Response Type:</b> &nbsp;<c>CML600Remoting</c></para>
			///	<para>
			///	Allows control of Pump communication settings, such as network address.
			///	</para>
			/// </summary>
			public virtual CML600Remoting Communications
			{
				get
				{

					// The name segment is "Communications" even though the object type is
					// CML600Remoting; the lookup goes by the name string, which resolves to
					// component 5 (0x0005).
					string classString = this._classString + ".Communications";

					// The object is built and registered on first access like the other children;
					// later reads return the cached CML600Remoting.
					if(this.m_Communications == null)
					{
						// Retrieve new object.
						this.m_Communications = new CML600Remoting(this._connection, (ushort)_address.ModuleID, classString);
					
						// Add object to object lookup table.
						HOIAddressTable.AddClassObject(classString, m_Communications.Address, m_Communications);
					}				

					return m_Communications;
				}
			}
		}
	}
}
