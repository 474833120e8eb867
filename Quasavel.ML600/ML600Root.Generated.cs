namespace Quasavel.ML600
{
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

/// <summary>
	/// This code declares interfaces that are classes in this library
	/// </summary>
	public partial class ML600System
	{
		/// <summary>
	/// Common Root Object for the device or ASIC.
	/// </summary>
		public partial class CML600Root : Quasavel.ML600.IML600Root.IML600Root, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
		{
			/// <summary>
			/// This property returns an object of type Pumps.
			/// </summary>
			public virtual CPumps Pumps
			{
				// The getter builds the child on first use and caches it, so later gets return the
				// same instance and never register it again.
				get
				{
					// The dotted name is the key used both to register the child and, in the
					// child's constructor, to look up its node and object id, so these names must
					// match the address table entries.
					string name = _classString + ".Pumps";
					if (m_Pumps == null)
					{
						// The child takes its module id from this object's address, which must
						// therefore be a HarpAddress or the cast throws.
						m_Pumps = new CPumps(_connection, ((Quasavel.Components.TransportLayer.Protocols.HarpAddress)_address).ModuleID, name);
						// Registration happens after construction because the child's Address
						// comes from the ids its constructor looked up.
						Quasavel.ML600.HOIAddressTable.AddClassObject(name, m_Pumps.Address, (System.Object)m_Pumps);
					}
					return m_Pumps;
				}
			}
			/// <summary>
			/// This property returns an object of type Pump.
			/// </summary>
			public virtual CPump LeftPump
			{
				get
				{
					string name = _classString + ".LeftPump";
					if (m_LeftPump == null)
					{
						// Both pumps use CPump and differ only by the ".LeftPump" or ".RightPump"
						// key, which alone selects which pump is addressed.
						m_LeftPump = new CPump(_connection, ((Quasavel.Components.TransportLayer.Protocols.HarpAddress)_address).ModuleID, name);
						Quasavel.ML600.HOIAddressTable.AddClassObject(name, m_LeftPump.Address, (System.Object)m_LeftPump);
					}
					return m_LeftPump;
				}
			}
			/// <summary>
			/// This property returns an object of type Pump.
			/// </summary>
			public virtual CPump RightPump
			{
				get
				{
					string name = _classString + ".RightPump";
					if (m_RightPump == null)
					{
						// The key differs from LeftPump's only in its name, so each pump maps to
						// its own node and object id.
						m_RightPump = new CPump(_connection, ((Quasavel.Components.TransportLayer.Protocols.HarpAddress)_address).ModuleID, name);
						Quasavel.ML600.HOIAddressTable.AddClassObject(name, m_RightPump.Address, (System.Object)m_RightPump);
					}
					return m_RightPump;
				}
			}
			/// <summary>
			/// This property returns an object of type FrontPanel.
			/// </summary>
			public virtual CFrontPanel FrontPanel
			{
				get
				{
					string name = _classString + ".FrontPanel";
					if (m_FrontPanel == null)
					{
						m_FrontPanel = new CFrontPanel(_connection, ((Quasavel.Components.TransportLayer.Protocols.HarpAddress)_address).ModuleID, name);
						Quasavel.ML600.HOIAddressTable.AddClassObject(name, m_FrontPanel.Address, (System.Object)m_FrontPanel);
					}
					return m_FrontPanel;
				}
			}
			/// <summary>
			/// This property returns an object of type MethodExecuter.
			/// </summary>
			public virtual CMethodExecuter MethodExecuter
			{
				get
				{
					string name = _classString + ".MethodExecuter";
					if (m_MethodExecuter == null)
					{
						m_MethodExecuter = new CMethodExecuter(_connection, ((Quasavel.Components.TransportLayer.Protocols.HarpAddress)_address).ModuleID, name);
						Quasavel.ML600.HOIAddressTable.AddClassObject(name, m_MethodExecuter.Address, (System.Object)m_MethodExecuter);
					}
					return m_MethodExecuter;
				}
			}
			/// <summary>
			/// This property returns an object of type Io.
			/// </summary>
			public virtual CIo Io
			{
				get
				{
					string name = _classString + ".Io";
					if (m_Io == null)
					{
						m_Io = new CIo(_connection, ((Quasavel.Components.TransportLayer.Protocols.HarpAddress)_address).ModuleID, name);
						Quasavel.ML600.HOIAddressTable.AddClassObject(name, m_Io.Address, (System.Object)m_Io);
					}
					return m_Io;
				}
			}
			/// <summary>
			/// This property returns an object of type Test.
			/// </summary>
			public virtual CTest Test
			{
				get
				{
					string name = _classString + ".Test";
					if (m_Test == null)
					{
						m_Test = new CTest(_connection, ((Quasavel.Components.TransportLayer.Protocols.HarpAddress)_address).ModuleID, name);
						Quasavel.ML600.HOIAddressTable.AddClassObject(name, m_Test.Address, (System.Object)m_Test);
					}
					return m_Test;
				}
			}
			/// <summary>
			/// This property returns an object of type NVConfiguration.
			/// </summary>
			public virtual CNVConfiguration NVConfiguration
			{
				get
				{
					string name = _classString + ".NVConfiguration";
					if (m_NVConfiguration == null)
					{
						m_NVConfiguration = new CNVConfiguration(_connection, ((Quasavel.Components.TransportLayer.Protocols.HarpAddress)_address).ModuleID, name);
						Quasavel.ML600.HOIAddressTable.AddClassObject(name, m_NVConfiguration.Address, (System.Object)m_NVConfiguration);
					}
					return m_NVConfiguration;
				}
			}
			/// <summary>
			/// This method allows one client to gain exclusive write access for the entire instrument. Timeout specifies the maximum duration of the instrument lock (in ms). The client needs to renew the lock before the Timeout is elapsed, otherwise an Timeout error is returned on any further method call and the instrument is unlocked by the firmware. A value of 0 forces an immediate liberation of the instrument. Any previous setting of the lock duration (timeout) is discarded.
			/// </summary>
			public virtual void LockInstrument(System.Int32 _timeout)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				// The method is chosen by interface 1, a command request and action id 1; the same
				// numbers on another address, or with interface 0, reach a different remote
				// method. _timeout is passed only as this call's timeout.
				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref _params, out _returnParams, _timeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;




				
			}
			/// <summary>
			/// Overloaded version of LockInstrument(System.Int32 _timeout). The default timeout for the method is used.
			/// </summary>
			public virtual void LockInstrument()
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				// The overload without a timeout uses ML600System._systemTimeout for the call, and
				// the same applies to every overload below.
				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref _params, out _returnParams, ML600System._systemTimeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;




				
			}
			/// <summary>
			/// This method frees the a instrumetn lock and allows other clients to access this instrument.
			/// </summary>
			public virtual void UnlockInstrument(System.Int32 _timeout)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref _params, out _returnParams, _timeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;




				
			}
			/// <summary>
			/// Overloaded version of UnlockInstrument(System.Int32 _timeout). The default timeout for the method is used.
			/// </summary>
			public virtual void UnlockInstrument()
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref _params, out _returnParams, ML600System._systemTimeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;




				
			}
			/// <summary>
			/// This method returns the locking state of the instrument (i.e. if true it has been locked by a client).
			/// </summary>
			public virtual bool IsInstrumentLocked(System.Int32 _timeout)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref _params, out _returnParams, _timeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;

				// The result is the last reply value. An empty reply gives an upper bound of -1,
				// so the indexing throws instead of returning false.
				_paramListCount = _returnParams.GetUpperBound(0);
				// The cast unboxes, so the reply value must be a boxed bool; any other type throws
				// InvalidCastException.
				return (bool)_returnParams[_paramListCount];

				
			}
			/// <summary>
			/// Overloaded version of IsInstrumentLocked(System.Int32 _timeout). The default timeout for the method is used.
			/// </summary>
			public virtual bool IsInstrumentLocked()
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref _params, out _returnParams, ML600System._systemTimeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;

				_paramListCount = _returnParams.GetUpperBound(0);
				return (bool)_returnParams[_paramListCount];

				
			}
			/// <summary>
			/// This method returns the lock owner in term of ModuleId and NodeId.
			/// </summary>
			public virtual void GetLockOwner(System.Int32 _timeout, out System.UInt16 LockOwnerModuleId, out System.UInt16 LockOwnerNodeId)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();

				// The outs are zeroed first because C# requires them to be assigned on every path.
				// An empty reply then leaves both at 0, which callers cannot tell apart from a
				// real owner with ids 0.
				LockOwnerModuleId = 0;
				LockOwnerNodeId = 0;

				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref _params, out _returnParams, _timeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;

				// A non-empty reply must hold at least two UInt16 values. One value makes index 1
				// throw, and another boxed type makes the cast throw.
				if (__returnCount > 0)
				{
					LockOwnerModuleId = (System.UInt16)_returnParams[0];
					LockOwnerNodeId = (System.UInt16)_returnParams[1];
				}
				
			}
			/// <summary>
			/// Overloaded version of GetLockOwner(System.Int32 _timeout, out System.UInt16 LockOwnerModuleId, out System.UInt16 LockOwnerNodeId). The default timeout for the method is used.
			/// </summary>
			public virtual void GetLockOwner(out System.UInt16 LockOwnerModuleId, out System.UInt16 LockOwnerNodeId)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();

				LockOwnerModuleId = 0;
				LockOwnerNodeId = 0;

				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref _params, out _returnParams, ML600System._systemTimeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;

				if (__returnCount > 0)
				{
					LockOwnerModuleId = (System.UInt16)_returnParams[0];
					LockOwnerNodeId = (System.UInt16)_returnParams[1];
				}
				
			}
			/// <summary>
			/// This method shuts the instrument down. 
			/// </summary>
			public virtual void ShutDown(System.Int32 _timeout)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref _params, out _returnParams, _timeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;




				
			}
			/// <summary>
			/// Overloaded version of ShutDown(System.Int32 _timeout). The default timeout for the method is used.
			/// </summary>
			public virtual void ShutDown()
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref _params, out _returnParams, ML600System._systemTimeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;




				
			}
			/// <summary>
			/// This method performs a instrument reset which deletes all user changeable (non-volatile) parameters from the instrument memory and reverts to factory default configuration. This method should be used after an exchange of main electronics to initialise the software for the new devices. Afterwards the instrument needs to be powered off and on again before normal operation is gained!
			/// </summary>
			public virtual void Reset(System.Int32 _timeout)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				// Reset goes out with no parameters under command id 6. Its effect on stored
				// settings is described in the summary above.
				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref _params, out _returnParams, _timeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;




				
			}
			/// <summary>
			/// Overloaded version of Reset(System.Int32 _timeout). The default timeout for the method is used.
			/// </summary>
			public virtual void Reset()
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref _params, out _returnParams, ML600System._systemTimeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;




				
			}
			/// <summary>
			/// This method queries the instrument for the basic object information.
			/// </summary>
			public virtual void ObjectInfo(System.Int32 _timeout, out string name, out string version, out System.UInt32 methods, out System.UInt16 subobjects)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();

				name = "";
				version = "";
				methods = 0;
				subobjects = 0;

				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				// Interface 0 carries the default object methods, here action id 1 as a status
				// request. These ids overlap the interface 1 ids used by the lock calls, so both
				// numbers must change together.
				_connection.SendAndReceive(_address, 0,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref _params, out _returnParams, _timeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;

				// The reply order is name, version, method count, subobject count. Each value must
				// already have the exact boxed type, since unboxing does not convert between
				// types.
				if (__returnCount > 0)
				{
					name = (string)_returnParams[0];
					version = (string)_returnParams[1];
					methods = (System.UInt32)_returnParams[2];
					subobjects = (System.UInt16)_returnParams[3];
				}
				
			}
			/// <summary>
			/// Overloaded version of ObjectInfo(System.Int32 _timeout, out string name, out string version, out System.UInt32 methods, out System.UInt16 subobjects). The default timeout for the method is used.
			/// </summary>
			public virtual void ObjectInfo(out string name, out string version, out System.UInt32 methods, out System.UInt16 subobjects)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();

				name = "";
				version = "";
				methods = 0;
				subobjects = 0;

				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 0,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref _params, out _returnParams, ML600System._systemTimeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;

				if (__returnCount > 0)
				{
					name = (string)_returnParams[0];
					version = (string)_returnParams[1];
					methods = (System.UInt32)_returnParams[2];
					subobjects = (System.UInt16)_returnParams[3];
				}
				
			}
			/// <summary>
			/// This method queries the instrument for detailed method information.
			/// </summary>
			public virtual void MethodInfo(System.Int32 _timeout, System.UInt32 method, out byte interfaceid, out byte action, out System.UInt16 actionid, out string name, out string parametertypes, out string parameternames)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				// The method index is the only request parameter and goes out as a boxed UInt32.
				__paramList.Add(method);

				interfaceid = 0;
				action = 0;
				actionid = 0;
				name = "";
				parametertypes = "";
				parameternames = "";

				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 0,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref _params, out _returnParams, _timeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;

				// The reply holds six values in a fixed order. Only an empty reply keeps the zero
				// and empty-string defaults.
				if (__returnCount > 0)
				{
					interfaceid = (byte)_returnParams[0];
					action = (byte)_returnParams[1];
					actionid = (System.UInt16)_returnParams[2];
					name = (string)_returnParams[3];
					parametertypes = (string)_returnParams[4];
					parameternames = (string)_returnParams[5];
				}
				
			}
			/// <summary>
			/// Overloaded version of MethodInfo(System.Int32 _timeout, System.UInt32 method, out byte interfaceid, out byte action, out System.UInt16 actionid, out string name, out string parametertypes, out string parameternames). The default timeout for the method is used.
			/// </summary>
			public virtual void MethodInfo(System.UInt32 method, out byte interfaceid, out byte action, out System.UInt16 actionid, out string name, out string parametertypes, out string parameternames)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				__paramList.Add(method);

				interfaceid = 0;
				action = 0;
				actionid = 0;
				name = "";
				parametertypes = "";
				parameternames = "";

				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 0,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref _params, out _returnParams, ML600System._systemTimeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;

				if (__returnCount > 0)
				{
					interfaceid = (byte)_returnParams[0];
					action = (byte)_returnParams[1];
					actionid = (System.UInt16)_returnParams[2];
					name = (string)_returnParams[3];
					parametertypes = (string)_returnParams[4];
					parameternames = (string)_returnParams[5];
				}
				
			}
			/// <summary>
			/// This method queries the instrument for detailed subobject information.
			/// </summary>
			public virtual void SubObjectInfo(System.Int32 _timeout, System.UInt16 subobject, out System.UInt16 moduleID, out System.UInt16 nodeID, out System.UInt16 objectID)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				// The subobject index goes out as a boxed UInt16, so passing an int here would
				// change the type sent.
				__paramList.Add(subobject);

				moduleID = 0;
				nodeID = 0;
				objectID = 0;

				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 0,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref _params, out _returnParams, _timeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;

				// The reply is the subobject's module, node and object id in that order, which is
				// the same triple Address formats.
				if (__returnCount > 0)
				{
					moduleID = (System.UInt16)_returnParams[0];
					nodeID = (System.UInt16)_returnParams[1];
					objectID = (System.UInt16)_returnParams[2];
				}
				
			}
			/// <summary>
			/// Overloaded version of SubObjectInfo(System.Int32 _timeout, System.UInt16 subobject, out System.UInt16 moduleID, out System.UInt16 nodeID, out System.UInt16 objectID). The default timeout for the method is used.
			/// </summary>
			public virtual void SubObjectInfo(System.UInt16 subobject, out System.UInt16 moduleID, out System.UInt16 nodeID, out System.UInt16 objectID)
			{
				System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
				__paramList.Add(subobject);

				moduleID = 0;
				nodeID = 0;
				objectID = 0;

				int _paramListCount = __paramList.Count;
				object[] _params = new System.Object[_paramListCount];
				if (_paramListCount > 0)
				{
					__paramList.CopyTo(_params);
				}

				System.Object[] _returnParams = new System.Object[0];

				_connection.SendAndReceive(_address, 0,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref _params, out _returnParams, ML600System._systemTimeout);

				int __returnCount = 0;
				__returnCount = _returnParams.Length;

				if (__returnCount > 0)
				{
					moduleID = (System.UInt16)_returnParams[0];
					nodeID = (System.UInt16)_returnParams[1];
					objectID = (System.UInt16)_returnParams[2];
				}
				
			}

			/// <summary>
			/// This class defines the calls for accessing the CMainCpu object, which enables management of the flash memory used by the instrument.
			/// </summary>
			[ClassInterface(ClassInterfaceType.AutoDual)]
			public partial class CMainCpu : Quasavel.ML600.IHOILiteCpu.IHOILiteCpu, Quasavel.ML600.IHOILiteCpuBase.IHOILiteCpuBase, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
				private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink _connection;
				private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectAddress _address;
				private string _classString;
				/// <summary>
				/// The module id comes from the parent, and the node and object ids come from the
				/// table entry for classString. If the lookup leaves them unchanged, both stay 0.
				/// </summary>
				internal CMainCpu(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink connection, ushort moduleId, string classString)
				{
					_connection = connection;
					_classString = classString;

					ushort node = 0;
					ushort obj = 0;
					// node and obj are passed by ref so the table lookup can fill them in. They
					// start at 0 because C# requires ref arguments to be assigned first.
					Quasavel.ML600.HOIAddressTable.LookupAddress(classString, ref node, ref obj);

					_address = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectAddress(moduleId, node, obj);

				}
				/// <summary>
				/// This property returns the address of this object.
				/// The address is a string of the form "BBBB.NNNN.OOOO", 
				/// where 'BBBB' is the address of the communications module (i.e. "0x0001" for it_A), 
				/// 'NNNN' is the node id of the underlying Quasavel object, and 'OOOO' is the Quasavel object's Object ID.
				/// </summary>
				public virtual string Address
				{
					get
					{
						// Each part is four hex digits with a 0x prefix, so module 1, node 2 and
						// object 3 give "0x0001.0x0002.0x0003".
						string address = string.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", ((Quasavel.Components.TransportLayer.Protocols.HarpAddress)_address).ModuleID, ((Quasavel.Components.TransportLayer.Protocols.HarpAddress)_address).NodeID, ((Quasavel.Components.TransportLayer.Protocols.HarpAddress)_address).ObjectID);
						return address;
					}
				}
				/// <summary>
				/// This method reads a UINT8 value from the specified address.
				/// </summary>
				public virtual byte ReadUINT8(System.Int32 _timeout, System.UInt32 Address)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					// The address goes out as a boxed UInt32, so its width on the wire follows the
					// parameter type.
					__paramList.Add(Address);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					// Reads are sent as command requests, not status requests, under action ids 7
					// and 8.
					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref _params, out _returnParams, _timeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;

					// The byte is taken from the last reply value, and an empty reply throws on
					// the index.
					_paramListCount = _returnParams.GetUpperBound(0);
					return (System.Byte)_returnParams[_paramListCount];

					
				}
				/// <summary>
				/// Overloaded version of ReadUINT8(System.Int32 _timeout, System.UInt32 Address). The default timeout for the method is used.
				/// </summary>
				public virtual byte ReadUINT8(System.UInt32 Address)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					__paramList.Add(Address);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref _params, out _returnParams, ML600System._systemTimeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;

					_paramListCount = _returnParams.GetUpperBound(0);
					return (System.Byte)_returnParams[_paramListCount];

					
				}
				/// <summary>
				/// This method reads a UINT32 value from the specified address.
				/// </summary>
				public virtual System.UInt32 ReadUINT32(System.Int32 _timeout, System.UInt32 Address)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					__paramList.Add(Address);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref _params, out _returnParams, _timeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;

					_paramListCount = _returnParams.GetUpperBound(0);
					return (System.UInt32)_returnParams[_paramListCount];

					
				}
				/// <summary>
				/// Overloaded version of ReadUINT32(System.Int32 _timeout, System.UInt32 Address). The default timeout for the method is used.
				/// </summary>
				public virtual System.UInt32 ReadUINT32(System.UInt32 Address)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					__paramList.Add(Address);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref _params, out _returnParams, ML600System._systemTimeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;

					_paramListCount = _returnParams.GetUpperBound(0);
					return (System.UInt32)_returnParams[_paramListCount];

					
				}
				/// <summary>
				/// This method writes a UINT8 value to the specified address.
				/// </summary>
				public virtual void WriteUINT8(System.Int32 _timeout, System.UInt32 Address, byte Value)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					// The address goes before the value. The remote method reads its parameters in
					// this order.
					__paramList.Add(Address);
					__paramList.Add(Value);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					// A write returns no values. The reply count is read but does not affect the
					// result.
					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref _params, out _returnParams, _timeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;




					
				}
				/// <summary>
				/// Overloaded version of WriteUINT8(System.Int32 _timeout, System.UInt32 Address, byte Value). The default timeout for the method is used.
				/// </summary>
				public virtual void WriteUINT8(System.UInt32 Address, byte Value)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					__paramList.Add(Address);
					__paramList.Add(Value);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref _params, out _returnParams, ML600System._systemTimeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;




					
				}
				/// <summary>
				/// This method writes a UINT32 value to the specified address.
				/// </summary>
				public virtual void WriteUINT32(System.Int32 _timeout, System.UInt32 Address, System.UInt32 Value)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					__paramList.Add(Address);
					__paramList.Add(Value);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref _params, out _returnParams, _timeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;




					
				}
				/// <summary>
				/// Overloaded version of WriteUINT32(System.Int32 _timeout, System.UInt32 Address, System.UInt32 Value). The default timeout for the method is used.
				/// </summary>
				public virtual void WriteUINT32(System.UInt32 Address, System.UInt32 Value)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					__paramList.Add(Address);
					__paramList.Add(Value);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref _params, out _returnParams, ML600System._systemTimeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;




					
				}
				/// <summary>
				/// This method returns the number of entries in the registration table.
				/// </summary>
				public virtual System.UInt32 RegTableEntries(System.Int32 _timeout)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					// This is a status request with action id 11, and the count comes from the
					// last reply value.
					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref _params, out _returnParams, _timeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;

					_paramListCount = _returnParams.GetUpperBound(0);
					return (System.UInt32)_returnParams[_paramListCount];

					
				}
				/// <summary>
				/// Overloaded version of RegTableEntries(System.Int32 _timeout). The default timeout for the method is used.
				/// </summary>
				public virtual System.UInt32 RegTableEntries()
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref _params, out _returnParams, ML600System._systemTimeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;

					_paramListCount = _returnParams.GetUpperBound(0);
					return (System.UInt32)_returnParams[_paramListCount];

					
				}
				/// <summary>
				/// This method returns registration parameters for a specific registered object ID.
				/// </summary>
				public virtual void RegTableEntry(System.Int32 _timeout, System.UInt32 Entry, out System.UInt16 ModuleID, out System.UInt16 NodeID, out System.UInt16 ObjectID, out System.UInt32 LinkHandle)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					// Entry selects a row of the registration table. Valid rows are presumably
					// below the count from RegTableEntries, but no range is checked here.
					__paramList.Add(Entry);

					ModuleID = 0;
					NodeID = 0;
					ObjectID = 0;
					LinkHandle = 0;

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref _params, out _returnParams, _timeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;

					// The reply is module, node and object id followed by a UInt32 link handle,
					// which must be boxed exactly as UInt32.
					if (__returnCount > 0)
					{
						ModuleID = (System.UInt16)_returnParams[0];
						NodeID = (System.UInt16)_returnParams[1];
						ObjectID = (System.UInt16)_returnParams[2];
						LinkHandle = (System.UInt32)_returnParams[3];
					}
					
				}
				/// <summary>
				/// Overloaded version of RegTableEntry(System.Int32 _timeout, System.UInt32 Entry, out System.UInt16 ModuleID, out System.UInt16 NodeID, out System.UInt16 ObjectID, out System.UInt32 LinkHandle). The default timeout for the method is used.
				/// </summary>
				public virtual void RegTableEntry(System.UInt32 Entry, out System.UInt16 ModuleID, out System.UInt16 NodeID, out System.UInt16 ObjectID, out System.UInt32 LinkHandle)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					__paramList.Add(Entry);

					ModuleID = 0;
					NodeID = 0;
					ObjectID = 0;
					LinkHandle = 0;

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref _params, out _returnParams, ML600System._systemTimeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;

					if (__returnCount > 0)
					{
						ModuleID = (System.UInt16)_returnParams[0];
						NodeID = (System.UInt16)_returnParams[1];
						ObjectID = (System.UInt16)_returnParams[2];
						LinkHandle = (System.UInt32)_returnParams[3];
					}
					
				}
				/// <summary>
				/// This method requests the complete unit to go into download mode. Before switching to download mode the communication link is being test,  the instrument state (i.e. state machine, error level/state, etc.) is being test and if positive the instrument is being prepared for download. On power-up the microcontroller will first reset its communication  and then wait for any communication request (i.e. version information request, reboot request, etc.). If the communication requests download mode the microcontroller will stop executing any other software and wait for  the following download commands.
				/// </summary>
				public virtual void DownloadInfo(System.Int32 _timeout, out int BufferSize, out string FileNameTemplate)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();

					BufferSize = 0;
					FileNameTemplate = "";

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					// Action id 1 here is the status request on the CPU object's own address, so
					// it does not reach the root's LockInstrument even though the numbers match.
					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref _params, out _returnParams, _timeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;

					if (__returnCount > 0)
					{
						// The buffer size must arrive as a boxed Int32. An empty reply leaves 0
						// and an empty template.
						BufferSize = (int)_returnParams[0];
						FileNameTemplate = (string)_returnParams[1];
					}
					
				}
				/// <summary>
				/// Overloaded version of DownloadInfo(System.Int32 _timeout, out int BufferSize, out string FileNameTemplate). The default timeout for the method is used.
				/// </summary>
				public virtual void DownloadInfo(out int BufferSize, out string FileNameTemplate)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();

					BufferSize = 0;
					FileNameTemplate = "";

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref _params, out _returnParams, ML600System._systemTimeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;

					if (__returnCount > 0)
					{
						BufferSize = (int)_returnParams[0];
						FileNameTemplate = (string)_returnParams[1];
					}
					
				}
				/// <summary>
				/// Use this method to let the instrument know that the Flash image is ready for transfer.
				/// </summary>
				public virtual void DownloadInitiate(System.Int32 _timeout)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					// The download calls use command ids 2, 3 and 4 in the order initiate, write
					// and complete. DownloadInfo comes first to learn the buffer size.
					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref _params, out _returnParams, _timeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;




					
				}
				/// <summary>
				/// Overloaded version of DownloadInitiate(System.Int32 _timeout). The default timeout for the method is used.
				/// </summary>
				public virtual void DownloadInitiate()
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref _params, out _returnParams, ML600System._systemTimeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;




					
				}
				/// <summary>
				/// This command writes a block of bytes given as a blob to the microcontroller's Flash. The number of passes are given by the DownloadInfo dependent on the application another compression method is applied before using this method.
				/// </summary>
				public virtual void DownloadWrite(System.Int32 _timeout, byte[] DownloadData)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					// The whole array is sent as one parameter. Its size is not checked here
					// against the buffer size from DownloadInfo.
					__paramList.Add(DownloadData);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref _params, out _returnParams, _timeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;




					
				}
				/// <summary>
				/// Overloaded version of DownloadWrite(System.Int32 _timeout, byte[] DownloadData). The default timeout for the method is used.
				/// </summary>
				public virtual void DownloadWrite(byte[] DownloadData)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					__paramList.Add(DownloadData);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref _params, out _returnParams, ML600System._systemTimeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;




					
				}
				/// <summary>
				/// This method reinitializes the microcontroller and also the entire instrument. After calling this method it should be checked if the Download was successful, as it resets the whole instrument software.
				/// </summary>
				public virtual void DownloadComplete(System.Int32 _timeout, bool Success)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					// The success flag is the only parameter. After this call the instrument
					// resets, so the link may not answer until it restarts.
					__paramList.Add(Success);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref _params, out _returnParams, _timeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;




					
				}
				/// <summary>
				/// Overloaded version of DownloadComplete(System.Int32 _timeout, bool Success). The default timeout for the method is used.
				/// </summary>
				public virtual void DownloadComplete(bool Success)
				{
					System.Collections.ArrayList __paramList = new System.Collections.ArrayList();
					__paramList.Add(Success);

					int _paramListCount = __paramList.Count;
					object[] _params = new System.Object[_paramListCount];
					if (_paramListCount > 0)
					{
						__paramList.CopyTo(_params);
					}

					System.Object[] _returnParams = new System.Object[0];

					_connection.SendAndReceive(_address, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref _params, out _returnParams, ML600System._systemTimeout);

					int __returnCount = 0;
					__returnCount = _returnParams.Length;




					
				}
				
				
			}
			
			
		}

	}  // ML600System


} // Quasavel.ML600
