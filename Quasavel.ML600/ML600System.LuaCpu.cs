using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Quasavel.ML600
{
public partial class ML600System
{
public partial class CML600Root : IML600Root.IML600Root, IHOILiteDefaultMethods.IHOILiteDefaultMethods
{
public partial class CFpgaCpu : IHOILiteCpu.IHOILiteCpu
{
	#region BeginSubObjectInfo Methods
	public virtual void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(subobject);
	// Outputs start at zero so callers see defined values when the reply comes back empty.
	moduleID = (ushort)((ushort)0);
	nodeID = (ushort)((ushort)0);
	objectID = (ushort)((ushort)0);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	// Interface 0 with Get action 3 asks for sub-object details; the register, download and
	// settings calls in this file use interface 1 instead.
	this._connection.SendAndReceive(this._address, 0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	if (arraysize > 0){
	// Any non-empty reply is assumed to hold all three ids in order module, node, object; a
	// shorter one throws on the missing index.
	moduleID = (ushort)buffer[0];
	nodeID = (ushort)buffer[1];
	objectID = (ushort)buffer[2];
	}
	}
	#endregion
}
[ClassInterface(ClassInterfaceType.AutoDual)]
public class CLuaCpu : IHOILiteCpu.IHOILiteCpu
{
	private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink _connection;
	private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectAddress _address;
	private string _classString;
	/// <summary>
	/// The address is fixed at construction; the connection is shared and not owned by this object.
	/// </summary>
	internal CLuaCpu (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink connection, ushort moduleId, string classString)
	{
	ushort nodeID = 0;
	ushort objectID = 0;
	this._connection = connection;
	this._classString = classString;
	// Node and object ids come from the address table keyed by the class string; they stay 0 if
	// the lookup leaves them untouched, so the object address then uses node 0, object 0.
	HOIAddressTable.LookupAddress(classString, ref nodeID, ref objectID);
	this._address = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectAddress(moduleId, nodeID, objectID);
	}
	#region Address Methods
	public virtual string Address
	{
	get
	{
	string address;
	// Each part is printed as four upper-case hex digits, so module 1, node 0x20, object 3 gives
	// "0x0001.0x0020.0x0003".
	address = string.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", ((HarpAddress)this._address).ModuleID, ((HarpAddress)this._address).NodeID, ((HarpAddress)this._address).ObjectID);
	return address;
	}
	}
	#endregion
	#region BeginReadUINT Methods
	public virtual byte ReadUINT8(int _timeout, uint Address)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Address);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	// Register reads are sent as status requests with action id 7 and writes as commands; the
	// action id (7, 8 vs 9, 10) separates read from write and width.
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	// The reply's last element is the result; an empty reply makes GetUpperBound return -1 and the
	// index below throws instead of yielding a default.
	arraysize = buffer.GetUpperBound(0);
	byte __result;
	// Unboxing cast: the reply element must already be a boxed byte, so a device answering with a
	// wider integer type throws InvalidCastException here rather than narrowing.
	__result = (byte)buffer[arraysize];
	return __result;
	}
	/// <summary>
	/// Same request as the overload above but waits for the system-wide timeout.
	/// </summary>
	public virtual byte ReadUINT8(uint Address)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Address);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	arraysize = buffer.GetUpperBound(0);
	byte __result;
	__result = (byte)buffer[arraysize];
	return __result;
	}
	#endregion
	#region BeginReadUINT Methods
	public virtual uint ReadUINT32(int _timeout, uint Address)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Address);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	// Action id 8 selects the 32-bit read; 7 is the 8-bit one.
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	arraysize = buffer.GetUpperBound(0);
	uint __result;
	// Unboxing requires a boxed uint exactly; an int or ushort in the reply throws
	// InvalidCastException, it is not converted.
	__result = (uint)buffer[arraysize];
	return __result;
	}
	public virtual uint ReadUINT32(uint Address)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Address);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	arraysize = buffer.GetUpperBound(0);
	uint __result;
	__result = (uint)buffer[arraysize];
	return __result;
	}
	#endregion
	#region BeginWriteUINT Methods
	public virtual void WriteUINT8(int _timeout, uint Address, byte Value)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Address);
	inputParms.Add(Value);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	// Address is sent first and the value second; the device side reads them in that order.
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	}
	public virtual void WriteUINT8(uint Address, byte Value)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Address);
	inputParms.Add(Value);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	}
	#endregion
	#region BeginWriteUINT Methods
	public virtual void WriteUINT32(int _timeout, uint Address, uint Value)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Address);
	inputParms.Add(Value);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	}
	public virtual void WriteUINT32(uint Address, uint Value)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Address);
	inputParms.Add(Value);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	}
	#endregion
	#region BeginRegTableEntries Methods
	public virtual uint RegTableEntries(int _timeout)
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	// Takes no arguments; the count returned bounds the entry numbers passed to RegTableEntry.
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	arraysize = buffer.GetUpperBound(0);
	uint __result;
	__result = (uint)buffer[arraysize];
	return __result;
	}
	public virtual uint RegTableEntries()
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	arraysize = buffer.GetUpperBound(0);
	uint __result;
	__result = (uint)buffer[arraysize];
	return __result;
	}
	#endregion
	#region BeginRegTableEntry Methods
	/// <summary>
	/// Reads one register-table entry; the link handle is returned alongside the address parts of
	/// the linked object.
	/// </summary>
	public virtual void RegTableEntry(int _timeout, uint Entry, out ushort ModuleID, out ushort NodeID, out ushort ObjectID, out uint LinkHandle)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Entry);
	ModuleID = (ushort)((ushort)0);
	NodeID = (ushort)((ushort)0);
	ObjectID = (ushort)((ushort)0);
	LinkHandle = (uint)((uint)0);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	// Only an empty reply keeps the zero defaults; a non-empty reply with fewer than four elements
	// throws IndexOutOfRangeException partway, after some outputs were already overwritten.
	if (arraysize > 0){
	ModuleID = (ushort)buffer[0];
	NodeID = (ushort)buffer[1];
	ObjectID = (ushort)buffer[2];
	LinkHandle = (uint)buffer[3];
	}
	}
	public virtual void RegTableEntry(uint Entry, out ushort ModuleID, out ushort NodeID, out ushort ObjectID, out uint LinkHandle)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Entry);
	ModuleID = (ushort)((ushort)0);
	NodeID = (ushort)((ushort)0);
	ObjectID = (ushort)((ushort)0);
	LinkHandle = (uint)((uint)0);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	if (arraysize > 0){
	ModuleID = (ushort)buffer[0];
	NodeID = (ushort)buffer[1];
	ObjectID = (ushort)buffer[2];
	LinkHandle = (uint)buffer[3];
	}
	}
	#endregion
	#region BeginDownloadInfo Methods
	/// <summary>
	/// Gives the transfer buffer size and file name template to use before starting a download.
	/// </summary>
	public virtual void DownloadInfo(int _timeout, out int BufferSize, out string FileNameTemplate)
	{
	ArrayList inputParms = new ArrayList();
	BufferSize = (int)((int)0);
	FileNameTemplate = Convert.ToString("");
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	// A non-empty reply must carry the size as a boxed int at index 0 and the template as a string
	// at index 1; otherwise the cast or index throws.
	if (arraysize > 0){
	BufferSize = (int)buffer[0];
	FileNameTemplate = (string)buffer[1];
	}
	}
	public virtual void DownloadInfo(out int BufferSize, out string FileNameTemplate)
	{
	ArrayList inputParms = new ArrayList();
	BufferSize = (int)((int)0);
	FileNameTemplate = Convert.ToString("");
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	if (arraysize > 0){
	BufferSize = (int)buffer[0];
	FileNameTemplate = (string)buffer[1];
	}
	}
	#endregion
	#region BeginDownloadInitiate Methods
	/// <summary>
	/// Starts a firmware download; the sequence the action ids imply is info (1), initiate (2),
	/// write chunks (3), complete (4).
	/// </summary>
	public virtual void DownloadInitiate(int _timeout)
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	}
	public virtual void DownloadInitiate()
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	}
	#endregion
	#region BeginDownloadWrite Methods
	/// <summary>
	/// The whole byte array is sent as a single parameter, so a chunk larger than the size reported
	/// by DownloadInfo is passed unchanged to the link.
	/// </summary>
	public virtual void DownloadWrite(int _timeout, byte[] DownloadData)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(DownloadData);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	}
	public virtual void DownloadWrite(byte[] DownloadData)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(DownloadData);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	}
	#endregion
	#region BeginDownloadComplete Methods
	/// <summary>
	/// Success tells the device whether the transferred image should be taken as complete.
	/// </summary>
	public virtual void DownloadComplete(int _timeout, bool Success)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Success);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	}
	public virtual void DownloadComplete(bool Success)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(Success);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	}
	#endregion
	#region BeginVersion Methods
	/// <summary>
	/// The version string stays empty if the device returns nothing.
	/// </summary>
	public virtual void Version(int _timeout, out string FirmwareVersion)
	{
	ArrayList inputParms = new ArrayList();
	FirmwareVersion = Convert.ToString("");
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	if (arraysize > 0){
	FirmwareVersion = (string)buffer[0];
	}
	}
	public virtual void Version(out string FirmwareVersion)
	{
	ArrayList inputParms = new ArrayList();
	FirmwareVersion = Convert.ToString("");
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	if (arraysize > 0){
	FirmwareVersion = (string)buffer[0];
	}
	}
	#endregion
	#region BeginIsInBoot Methods
	/// <summary>
	/// Reports whether the processor is running its boot code, which the download calls rely on.
	/// </summary>
	public virtual bool IsInBoot(int _timeout)
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	arraysize = buffer.GetUpperBound(0);
	bool __result;
	// The last reply element must be a boxed bool; an empty reply throws instead of reporting
	// false.
	__result = (bool)buffer[arraysize];
	return __result;
	}
	public virtual bool IsInBoot()
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	arraysize = buffer.GetUpperBound(0);
	bool __result;
	__result = (bool)buffer[arraysize];
	return __result;
	}
	#endregion
	#region BeginObjectInfo Methods
	public virtual void ObjectInfo(int _timeout, out string name, out string version, out uint methods, out ushort subobjects)
	{
	ArrayList inputParms = new ArrayList();
	name = Convert.ToString("");
	version = Convert.ToString("");
	methods = (uint)((uint)0);
	subobjects = (ushort)((ushort)0);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	// Outputs stay empty or zero only when the reply is empty; each element must match its
	// declared boxed type exactly (string, string, uint, ushort) or the cast throws.
	if (arraysize > 0){
	name = (string)buffer[0];
	version = (string)buffer[1];
	methods = (uint)buffer[2];
	subobjects = (ushort)buffer[3];
	}
	}
	public virtual void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects)
	{
	ArrayList inputParms = new ArrayList();
	name = Convert.ToString("");
	version = Convert.ToString("");
	methods = (uint)((uint)0);
	subobjects = (ushort)((ushort)0);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	if (arraysize > 0){
	name = (string)buffer[0];
	version = (string)buffer[1];
	methods = (uint)buffer[2];
	subobjects = (ushort)buffer[3];
	}
	}
	#endregion
	#region BeginMethodInfo Methods
	public virtual void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(method);
	interfaceid = (byte)((byte)0);
	action = (byte)((byte)0);
	actionid = (ushort)((ushort)0);
	name = Convert.ToString("");
	parametertypes = Convert.ToString("");
	parameternames = Convert.ToString("");
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	// Six elements are expected in a fixed order; the ushort at index 2 and bytes at 0 and 1 must
	// be boxed as exactly those types.
	if (arraysize > 0){
	interfaceid = (byte)buffer[0];
	action = (byte)buffer[1];
	actionid = (ushort)buffer[2];
	name = (string)buffer[3];
	parametertypes = (string)buffer[4];
	parameternames = (string)buffer[5];
	}
	}
	public virtual void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(method);
	interfaceid = (byte)((byte)0);
	action = (byte)((byte)0);
	actionid = (ushort)((ushort)0);
	name = Convert.ToString("");
	parametertypes = Convert.ToString("");
	parameternames = Convert.ToString("");
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	if (arraysize > 0){
	interfaceid = (byte)buffer[0];
	action = (byte)buffer[1];
	actionid = (ushort)buffer[2];
	name = (string)buffer[3];
	parametertypes = (string)buffer[4];
	parameternames = (string)buffer[5];
	}
	}
	#endregion
	#region BeginSubObjectInfo Methods
	public virtual void SubObjectInfo(int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(subobject);
	moduleID = (ushort)((ushort)0);
	nodeID = (ushort)((ushort)0);
	objectID = (ushort)((ushort)0);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	if (arraysize > 0){
	moduleID = (ushort)buffer[0];
	nodeID = (ushort)buffer[1];
	objectID = (ushort)buffer[2];
	}
	}
	public virtual void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
	{
	ArrayList inputParms = new ArrayList();
	inputParms.Add(subobject);
	moduleID = (ushort)((ushort)0);
	nodeID = (ushort)((ushort)0);
	objectID = (ushort)((ushort)0);
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	if (arraysize > 0){
	moduleID = (ushort)buffer[0];
	nodeID = (ushort)buffer[1];
	objectID = (ushort)buffer[2];
	}
	}
	#endregion
}
[ClassInterface(ClassInterfaceType.AutoDual)]
public partial class CML600Remoting : IRemoting2.IRemoting2
{
	private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink _connection;
	private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectAddress _address;
	private string _classString;
	/// <summary>
	/// Built the same way as CLuaCpu: the class string picks node and object ids from the address
	/// table.
	/// </summary>
	internal CML600Remoting (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink connection, ushort moduleId, string classString)
	{
	ushort nodeID = 0;
	ushort objectID = 0;
	this._connection = connection;
	this._classString = classString;
	HOIAddressTable.LookupAddress(classString, ref nodeID, ref objectID);
	this._address = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectAddress(moduleId, nodeID, objectID);
	}
	#region Address Methods
	public virtual string Address
	{
	get
	{
	string address;
	address = string.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", ((HarpAddress)this._address).ModuleID, ((HarpAddress)this._address).NodeID, ((HarpAddress)this._address).ObjectID);
	return address;
	}
	}
	#endregion
	#region BeginSaveSettings Methods
	/// <summary>
	/// Action id 20 stores the current settings; recall (21) and invalidate (22) act on that stored
	/// copy.
	/// </summary>
	public virtual void SaveSettings(int _timeout)
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	}
	public virtual void SaveSettings()
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	}
	#endregion
	#region BeginRecallSettings Methods
	/// <summary>
	/// Replaces the working settings with the stored ones on the device.
	/// </summary>
	public virtual void RecallSettings(int _timeout)
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	}
	public virtual void RecallSettings()
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	}
	#endregion
	#region BeginInvalidateSettings Methods
	/// <summary>
	/// Marks the stored settings invalid; AreStoredSettingsValid then reflects that.
	/// </summary>
	public virtual void InvalidateSettings(int _timeout)
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 22, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	}
	public virtual void InvalidateSettings()
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 22, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	}
	#endregion
	#region BeginAreStoredSettingsValid Methods
	public virtual bool AreStoredSettingsValid(int _timeout)
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 23, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	arraysize = buffer.GetUpperBound(0);
	bool __result;
	// Result is the last reply element and must be a boxed bool; an empty reply throws.
	__result = (bool)buffer[arraysize];
	return __result;
	}
	public virtual bool AreStoredSettingsValid()
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 23, ref inputArray, out buffer, ML600System._systemTimeout);
// read return buffer
	arraysize = buffer.Length;
	arraysize = buffer.GetUpperBound(0);
	bool __result;
	__result = (bool)buffer[arraysize];
	return __result;
	}
	#endregion
	#region BeginGetTCPPort Methods
	public virtual ushort GetTCPPort(int _timeout)
	{
	ArrayList inputParms = new ArrayList();
// convert input parameter ArrayList to a standard C# object[] for passing to the COMM layer
	int arraysize = inputParms.Count;
	object[] inputArray;
	inputArray = new Object[arraysize];
	if (arraysize > 0) inputParms.CopyTo(inputArray);
	object[] buffer = new Object[0];
	this._connection.SendAndReceive(this._address, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref inputArray, out buffer, _timeout);
// read return buffer
	arraysize = buffer.Length;
	arraysize = buffer.GetUpperBound(0);
	ushort __result;
	// The port must be returned boxed as ushort exactly, otherwise the unboxing cast throws.
	__result = (ushort)buffer[arraysize];
	return __result;
	}
	#endregion
}
}
}
}
#pragma warning restore 0108
