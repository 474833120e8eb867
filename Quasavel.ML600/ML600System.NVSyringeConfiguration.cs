/*
 * Proxies for pump and syringe configuration objects on a remote node. Each method boxes its
 * arguments into an object array, sends one request through a ComLink to a fixed object address,
 * and unboxes the reply. Three numbers passed to SendAndReceive pick the remote operation: the
 * interface id, the action (StatusRequest to read, CommandRequest to change) and the method id.
 * Every operation has two overloads that differ only in timeout: one takes _timeout from the
 * caller and the other uses _systemTimeout. CNVSyringeConfiguration resolves its address once in
 * its constructor, and every later call reuses it.
 */
using System;
using System.Collections.Generic;

namespace Quasavel.ML600
{
	using System.Collections;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using Quasavel.Components.TransportLayer.Protocols;
	using Hoi2Action = Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action;
	
	
	// ComLink wrapper class for class ML600System
	public partial class ML600System
	{
		
		public partial class CML600Root : Quasavel.ML600.IML600Root.IML600Root, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
		{
			
			public partial class CNVConfiguration : Quasavel.ML600.INVConfiguration.INVConfiguration, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
				
				public partial class CNVPumpConfiguration : Quasavel.ML600.INVPumpConfiguration.INVPumpConfiguration, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
				{
					
					//
					// IHOILiteDefaultMethods
					//
					public virtual void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
					{
						// Queries interface 0, method 2 with the caller's method number. The reply
						// holds six values in a fixed order: interface id, action, action id,
						// name, parameter types and parameter names.
						ArrayList _parameters = new ArrayList();
						_parameters.Add(method);
						// Out values start at zero and empty strings, so a reply with no values
						// returns these defaults instead of leaving outputs unassigned.
						interfaceid = 0;
						action = 0;
						actionid = 0;
						name = "";
						parametertypes = "";
						parameternames = "";
						int _size = _parameters.Count;
						// SendAndReceive takes object[], so the ArrayList is copied into a plain
						// array of the same length. With one parameter here, _inParams holds only
						// the boxed uint.
						object[] _inParams = new object[_size];
						if((_size > 0))
						{
							_parameters.CopyTo(_inParams);
						}
						object[] _outParams = new object[0];
						// Interface id 0 and method id 2 go to _address as a StatusRequest, and
						// the call waits at most _timeout. _inParams is passed by ref but is not
						// read afterwards.
						_connection.SendAndReceive(_address, 0, Hoi2Action.StatusRequest, 2, ref _inParams, out _outParams, _timeout);
						int _length = 0;
						_length = _outParams.Length;
						// Only an empty reply skips unpacking. A non-empty reply is read at
						// indices 0 through 5, so it must hold all six values.
						if((_length > 0))
						{
							// Each cast unboxes, so every reply element must be exactly the boxed
							// type. A boxed int in slot 0 throws InvalidCastException instead of
							// narrowing to byte.
							interfaceid = ((byte)(_outParams[0]));
							action = ((byte)(_outParams[1]));
							actionid = ((ushort)(_outParams[2]));
							name = ((string)(_outParams[3]));
							parametertypes = ((string)(_outParams[4]));
							parameternames = ((string)(_outParams[5]));
						}
					}
					
					/// <summary>
					/// Same query as the overload above, but it waits _systemTimeout instead of a
					/// caller-supplied timeout.
					/// </summary>
					public virtual void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
					{
						ArrayList _parameters = new ArrayList();
						_parameters.Add(method);
						interfaceid = 0;
						action = 0;
						actionid = 0;
						name = "";
						parametertypes = "";
						parameternames = "";
						int _size = _parameters.Count;
						object[] _inParams = new object[_size];
						if((_size > 0))
						{
							_parameters.CopyTo(_inParams);
						}
						object[] _outParams = new object[0];
						// Same interface 0, method 2 status request; only the timeout argument
						// differs from the first overload.
						_connection.SendAndReceive(_address, 0, Hoi2Action.StatusRequest, 2, ref _inParams, out _outParams, _systemTimeout);
						int _length = 0;
						_length = _outParams.Length;
						if((_length > 0))
						{
							interfaceid = ((byte)(_outParams[0]));
							action = ((byte)(_outParams[1]));
							actionid = ((ushort)(_outParams[2]));
							name = ((string)(_outParams[3]));
							parametertypes = ((string)(_outParams[4]));
							parameternames = ((string)(_outParams[5]));
						}
					}
					
					/// <summary>
					/// Asks interface 0, method 3 for the module, node and object ids of the
					/// sub-object numbered subobject. These are the same three parts that make up
					/// an ObjectAddress.
					/// </summary>
					public virtual void SubObjectInfo(int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
					{
						ArrayList _parameters = new ArrayList();
						_parameters.Add(subobject);
						// The three ids stay zero when the reply carries no values.
						moduleID = 0;
						nodeID = 0;
						objectID = 0;
						int _size = _parameters.Count;
						object[] _inParams = new object[_size];
						// With one argument _size is 1, so the boxed ushort lands in _inParams[0].
						if((_size > 0))
						{
							_parameters.CopyTo(_inParams);
						}
						object[] _outParams = new object[0];
						_connection.SendAndReceive(_address, 0, Hoi2Action.StatusRequest, 3, ref _inParams, out _outParams, _timeout);
						int _length = 0;
						_length = _outParams.Length;
						// A non-empty reply must hold three boxed ushort values in module, node,
						// object order, or the index or the cast throws.
						if((_length > 0))
						{
							moduleID = ((ushort)(_outParams[0]));
							nodeID = ((ushort)(_outParams[1]));
							objectID = ((ushort)(_outParams[2]));
						}
					}
					
					/// <summary>
					/// SubObjectInfo that uses _systemTimeout; the request and reply layout match
					/// the overload above.
					/// </summary>
					public virtual void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
					{
						ArrayList _parameters = new ArrayList();
						_parameters.Add(subobject);
						moduleID = 0;
						nodeID = 0;
						objectID = 0;
						int _size = _parameters.Count;
						object[] _inParams = new object[_size];
						if((_size > 0))
						{
							_parameters.CopyTo(_inParams);
						}
						object[] _outParams = new object[0];
						// Interface 0, method 3 status request, waiting _systemTimeout.
						_connection.SendAndReceive(_address, 0, Hoi2Action.StatusRequest, 3, ref _inParams, out _outParams, _systemTimeout);
						int _length = 0;
						_length = _outParams.Length;
						if((_length > 0))
						{
							moduleID = ((ushort)(_outParams[0]));
							nodeID = ((ushort)(_outParams[1]));
							objectID = ((ushort)(_outParams[2]));
						}
					}
					
					[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
					public partial class CNVSyringeConfiguration : Quasavel.ML600.INVSyringeConfiguration.INVSyringeConfiguration, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
					{
						
						//
						// Member Variables
						//
						private ComLink _connection;
						
						/// <summary>
						/// Set once in the constructor; every request this proxy sends goes to this
						/// module, node and object triple.
						/// </summary>
						private ObjectAddress _address;
						
						/// <summary>
						/// Keeps the class string passed to the constructor after it has been used
						/// to look up the node and object ids.
						/// </summary>
						private string _classString;
						
						internal CNVSyringeConfiguration(ComLink connection, ushort moduleId, string classString)
						{
							// Stores the connection reference that the caller passes in; each
							// request is sent on it.
							this._connection = connection;
							this._classString = classString;
							// Both ids start at zero. LookupAddress takes them by ref so it can
							// fill them from classString.
							ushort _nodeId = 0;
							ushort _objectId = 0;
							HOIAddressTable.LookupAddress(classString, ref _nodeId, ref _objectId);
							// The module id comes from the caller, while the node and object ids
							// come from the table. The same class string on two modules therefore
							// gives two different addresses.
							this._address = new ObjectAddress(moduleId, _nodeId, _objectId);
						}
						
						//
						// IHOILiteDefaultMethods
						//
						public virtual string Address
						{
							// Each part is printed as four uppercase hex digits after 0x and
							// joined with dots. For module 1, node 32 and object 5 the result is
							// "0x0001.0x0020.0x0005".
							get
							{
								string _returnValue = string.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", _address.ModuleID, _address.NodeID, _address.ObjectID);
								return _returnValue;
							}
						}
						
						//
						// INVSyringeConfiguration
						//
						public virtual void SaveConfiguration(int _timeout)
						{
							// Sends interface 1, method 1 as a CommandRequest with no arguments.
							// _parameters stays empty, so _inParams is a zero-length array and
							// CopyTo is skipped.
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							// Nothing is read from the reply; the method returns once
							// SendAndReceive returns.
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 1, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// SaveConfiguration that uses _systemTimeout; it sends the same interface
						/// 1, method 1 command.
						/// </summary>
						public virtual void SaveConfiguration()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 1, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// Interface 1, method 2 command with no arguments and no returned value.
						/// </summary>
						public virtual void LoadConfiguration(int _timeout)
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 2, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// LoadConfiguration that uses _systemTimeout; it sends the same method 2
						/// command.
						/// </summary>
						public virtual void LoadConfiguration()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 2, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// Interface 1, method 3 command with no arguments; the reply is not read.
						/// </summary>
						public virtual void InvalidateConfiguration(int _timeout)
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 3, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// InvalidateConfiguration that uses _systemTimeout; it sends the same
						/// method 3 command.
						/// </summary>
						public virtual void InvalidateConfiguration()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 3, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// Interface 1, method 4 is sent as a StatusRequest, the read counterpart
						/// to the three commands above.
						/// </summary>
						public virtual bool IsConfigurationValid(int _timeout)
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 4, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
							// The result comes from the last reply element, found with
							// GetUpperBound(0). A one-element reply gives index 0. An empty reply
							// gives -1, and indexing with -1 throws IndexOutOfRangeException.
							int _upper = _outParams.GetUpperBound(0);
							// The last element must be a boxed bool for the unboxing cast to
							// succeed.
							return ((bool)(_outParams[_upper]));
						}
						
						/// <summary>
						/// IsConfigurationValid that uses _systemTimeout; it reads the last reply
						/// element the same way.
						/// </summary>
						public virtual bool IsConfigurationValid()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 4, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((bool)(_outParams[_upper]));
						}
						
						/// <summary>
						/// From here on, setters and getters come in pairs. A setter is a
						/// CommandRequest with an odd method id and one value; the matching getter
						/// is a StatusRequest with the next even id that returns that value. Here
						/// Steps is sent as method 5, and GetBackOffSteps reads method 6.
						/// </summary>
						public virtual void SetBackOffSteps(int _timeout, uint Steps)
						{
							ArrayList _parameters = new ArrayList();
							// Boxing keeps the declared type, so the element sent is a uint. Any
							// uint value is sent as is, because no range check is made here.
							_parameters.Add(Steps);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 5, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// SetBackOffSteps that uses _systemTimeout; it sends the same method 5
						/// command.
						/// </summary>
						public virtual void SetBackOffSteps(uint Steps)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(Steps);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 5, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// Reads method 6 and returns the last reply element, which must be a boxed
						/// uint.
						/// </summary>
						public virtual uint GetBackOffSteps(int _timeout)
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 6, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// GetBackOffSteps that uses _systemTimeout.
						/// </summary>
						public virtual uint GetBackOffSteps()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 6, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// Sends CutoffFlowRate as a uint with method 7, the setter half of the
						/// method 7 and 8 pair.
						/// </summary>
						public virtual void SetCutoffFlowRate(int _timeout, uint CutoffFlowRate)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(CutoffFlowRate);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 7, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// SetCutoffFlowRate that uses _systemTimeout.
						/// </summary>
						public virtual void SetCutoffFlowRate(uint CutoffFlowRate)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(CutoffFlowRate);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 7, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// Reads method 8 and unboxes the last reply element as uint; an empty
						/// reply throws, as in IsConfigurationValid.
						/// </summary>
						public virtual uint GetCutoffFlowRate(int _timeout)
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 8, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// GetCutoffFlowRate that uses _systemTimeout.
						/// </summary>
						public virtual uint GetCutoffFlowRate()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 8, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// Sends Percent with method 9. Its byte type limits it to 0 through 255,
						/// and no narrower range is checked before sending.
						/// </summary>
						public virtual void SetDriveCurrent(int _timeout, byte Percent)
						{
							ArrayList _parameters = new ArrayList();
							// Percent is added as a byte, not widened, so the boxed element passed
							// to SendAndReceive is a byte.
							_parameters.Add(Percent);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 9, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// SetDriveCurrent that uses _systemTimeout.
						/// </summary>
						public virtual void SetDriveCurrent(byte Percent)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(Percent);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 9, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// Reads method 10; the last reply element must be a boxed byte, not a
						/// wider integer.
						/// </summary>
						public virtual byte GetDriveCurrent(int _timeout)
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 10, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((byte)(_outParams[_upper]));
						}
						
						/// <summary>
						/// GetDriveCurrent that uses _systemTimeout.
						/// </summary>
						public virtual byte GetDriveCurrent()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 10, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((byte)(_outParams[_upper]));
						}
						
						/// <summary>
						/// Sends FlowRate as a uint with method 11; the value is not checked or
						/// converted here.
						/// </summary>
						public virtual void SetFlowRate(int _timeout, uint FlowRate)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(FlowRate);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 11, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// SetFlowRate that uses _systemTimeout.
						/// </summary>
						public virtual void SetFlowRate(uint FlowRate)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(FlowRate);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 11, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// Reads method 12 and returns the last reply element as uint.
						/// </summary>
						public virtual uint GetFlowRate(int _timeout)
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 12, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// GetFlowRate that uses _systemTimeout.
						/// </summary>
						public virtual uint GetFlowRate()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 12, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// Sends Percent as a byte with method 13. This is the same type as
						/// SetDriveCurrent's argument, but it uses a separate method id.
						/// </summary>
						public virtual void SetInitDriveCurrent(int _timeout, byte Percent)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(Percent);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 13, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// SetInitDriveCurrent that uses _systemTimeout.
						/// </summary>
						public virtual void SetInitDriveCurrent(byte Percent)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(Percent);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 13, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// Reads method 14; the last reply element must be a boxed byte.
						/// </summary>
						public virtual byte GetInitDriveCurrent(int _timeout)
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 14, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((byte)(_outParams[_upper]));
						}
						
						/// <summary>
						/// GetInitDriveCurrent that uses _systemTimeout.
						/// </summary>
						public virtual byte GetInitDriveCurrent()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 14, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((byte)(_outParams[_upper]));
						}
						
						/// <summary>
						/// Sends FlowRate as a uint with method 15. This is separate from the
						/// method 11 value that SetFlowRate sends.
						/// </summary>
						public virtual void SetInitFlowRate(int _timeout, uint FlowRate)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(FlowRate);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 15, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// SetInitFlowRate that uses _systemTimeout.
						/// </summary>
						public virtual void SetInitFlowRate(uint FlowRate)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(FlowRate);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 15, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// Reads method 16 and returns the last reply element as uint.
						/// </summary>
						public virtual uint GetInitFlowRate(int _timeout)
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 16, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// GetInitFlowRate that uses _systemTimeout.
						/// </summary>
						public virtual uint GetInitFlowRate()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 16, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// Sends Steps as a uint with method 17. This is separate from the method 5
						/// value that SetBackOffSteps sends.
						/// </summary>
						public virtual void SetReturnSteps(int _timeout, uint Steps)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(Steps);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 17, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// SetReturnSteps that uses _systemTimeout.
						/// </summary>
						public virtual void SetReturnSteps(uint Steps)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(Steps);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 17, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// Reads method 18 and returns the last reply element as uint.
						/// </summary>
						public virtual uint GetReturnSteps(int _timeout)
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 18, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// GetReturnSteps that uses _systemTimeout.
						/// </summary>
						public virtual uint GetReturnSteps()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 18, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// Sends VolumeNl as a uint with method 19; the value is passed through
						/// unchanged.
						/// </summary>
						public virtual void SetSize(int _timeout, uint VolumeNl)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(VolumeNl);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 19, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// SetSize that uses _systemTimeout.
						/// </summary>
						public virtual void SetSize(uint VolumeNl)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(VolumeNl);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 19, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
						}
						
						/// <summary>
						/// Reads method 20 and returns the last reply element as uint.
						/// </summary>
						public virtual uint GetSize(int _timeout)
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 20, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// GetSize that uses _systemTimeout.
						/// </summary>
						public virtual uint GetSize()
						{
							ArrayList _parameters = new ArrayList();
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							_connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 20, ref _inParams, out _outParams, _systemTimeout);
							int _length = 0;
							_length = _outParams.Length;
							int _upper = _outParams.GetUpperBound(0);
							return ((uint)(_outParams[_upper]));
						}
						
						/// <summary>
						/// Sends Enable as the only parameter, a boxed bool, with command method
						/// 21.
						/// </summary>
						public virtual void SetStallDetectionEnable(int _timeout, bool Enable)
						{
							ArrayList _parameters = new ArrayList();
							_parameters.Add(Enable);
							int _size = _parameters.Count;
							object[] _inParams = new object[_size];
							if((_size > 0))
							{
								_parameters.CopyTo(_inParams);
							}
							object[] _outParams = new object[0];
							// Nothing from the reply is returned, so the caller learns only that
							// the call finished within _timeout.
							_connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 21, ref _inParams, out _outParams, _timeout);
							int _length = 0;
							_length = _outParams.Length;
						}
					}
				}
			}
		}
	}
}
