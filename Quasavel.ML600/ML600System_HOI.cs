/*
 * Client-side proxies for objects on an ML600 device. Each method packs its arguments into an
 * object array, makes one SendAndReceive call over the shared ComLink to the proxy's address, and
 * unpacks the reply. Each call picks an interface byte, a request kind and an action id: info
 * queries go to interface 0 as status requests, while configuration commands and reads go to
 * interface 1. Overloads that take _timeout pass it through, and the others use
 * ML600System._systemTimeout. CNVConfiguration and its nested CNVPumpConfiguration look up their
 * own address from HOIAddressTable by a dotted class string when constructed. They create child
 * proxies lazily, registering each one in that table on first access, so the table keys follow the
 * nesting of the objects.
 */
namespace Quasavel.ML600
{
	using System;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Collections;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using Quasavel.Components.TransportLayer.Protocols;

	public partial class ML600System
	{
		public partial class CML600Root:Quasavel.ML600.IML600Root.IML600Root, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
		{
			public partial class CTest:Quasavel.ML600.ITest.ITest, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods 
			{
				/// <summary>
				/// Asks the device for the address of the sub-object chosen by subobject, which is
				/// the only input argument. A non-empty reply is read positionally as module id,
				/// node id and object id. This overload uses the caller's timeout.
				/// </summary>
				public virtual void SubObjectInfo (int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					arrayOfArgs.Add(subobject);
					// Out parameters must be assigned on every path. These zeros are what the
					// caller gets back when the reply is empty.
					moduleID = (ushort)0;
					nodeID = (ushort)0;
					objectID = (ushort)0;
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					// CopyTo runs only when there is something to copy. With no arguments,
					// inputArgs stays a zero-length array, and that is what gets sent.
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					// Because it is passed as out, SendAndReceive replaces this empty array with
					// the reply.
					object[] returnArgs = new object[0];
					// Info queries are status requests on interface 0. Action id 3 selects
					// sub-object info, and the device must use that same id.
					_connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					// Only emptiness is checked before the positional reads. A reply with one or
					// two elements throws IndexOutOfRangeException at index 1 or 2. Each element
					// must be a boxed ushort, because unboxing to any other type throws
					// InvalidCastException.
					if (returnCount > 0)
					{
						moduleID = (ushort)returnArgs[0];
						nodeID = (ushort)returnArgs[1];
						objectID = (ushort)returnArgs[2];
					}
				}	 

				/// <summary>
				/// Same request as the overload above, with ML600System._systemTimeout as the
				/// timeout.
				/// </summary>
				public virtual void SubObjectInfo (ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					arrayOfArgs.Add(subobject);
					moduleID = (ushort)0;
					nodeID = (ushort)0;
					objectID = (ushort)0;
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					// Interface 0, status request, action id 3: identical to the timed overload
					// except for the timeout argument.
					_connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					if (returnCount > 0)
					{
						moduleID = (ushort)returnArgs[0];
						nodeID = (ushort)returnArgs[1];
						objectID = (ushort)returnArgs[2];
					}
				}	 
			}
			[ClassInterface(ClassInterfaceType.AutoDual)]
			public partial class CNVConfiguration:Quasavel.ML600.INVConfiguration.INVConfiguration, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods 
			{
				/// <summary>
				/// This connection is handed unchanged to every child proxy the object creates, so
				/// the whole tree talks over one ComLink.
				/// </summary>
				private ComLink _connection;
				private ObjectAddress _address;
				/// <summary>
				/// The dotted key serves two purposes. It looks up this object's node and object
				/// ids, and it is the prefix for the keys of its children.
				/// </summary>
				private string _classString;

				/// <summary>
				/// The child proxies stay null until the matching property is first read. After
				/// that they are cached and reused for the life of this object.
				/// </summary>
				private ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration m_NVLeftPumpConfiguration;
				private ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration m_NVRightPumpConfiguration;
				private ML600System.CML600Root.CNVConfiguration.CNVPoeConfiguration m_NVPoeConfiguration;

				/// <summary>
				/// The module id comes from the caller, so children share their parent's module.
				/// nodeId and objectId start at 0 and are passed by ref, so any id the lookup does
				/// not set stays 0 in the address.
				/// </summary>
				internal CNVConfiguration (ComLink connection, ushort moduleId, string classString)
				{
					_connection = connection;
					_classString = classString;
					ushort nodeId = 0;
					ushort objectId = 0;
					HOIAddressTable.LookupAddress(classString, ref nodeId, ref objectId);
					_address = new ObjectAddress(moduleId, nodeId, objectId);
				}
				 

				public virtual string Address
				{
					get
					{
						// Formats the address as three zero-padded, four-digit, uppercase hex
						// fields joined by dots. For example, module 1, node 32, object 5 gives
						// "0x0001.0x0020.0x0005".
						string addressString = string.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", (_address.ModuleID), (_address.NodeID), (_address.ObjectID));
						return addressString;
					}
				}
		  
				/// <summary>
				/// On first read, this builds the child with this object's connection and module id
				/// and the key _classString + ".NVLeftPumpConfiguration", then registers it. With
				/// _classString "Root.NV", the key is "Root.NV.NVLeftPumpConfiguration". Later
				/// reads return the cached instance and do not register again.
				/// </summary>
				public virtual ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration NVLeftPumpConfiguration
				{
					get 
					{
						string subClassString = _classString + ".NVLeftPumpConfiguration";
						if (m_NVLeftPumpConfiguration == null)
						{
							m_NVLeftPumpConfiguration = new ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration(_connection, _address.ModuleID, subClassString);
							// Registration uses the child's Address string. That string only holds
							// the looked-up ids once the constructor above has finished, so the
							// child must be built before it is added.
							HOIAddressTable.AddClassObject(subClassString, m_NVLeftPumpConfiguration.Address, m_NVLeftPumpConfiguration);
						}
						return m_NVLeftPumpConfiguration;
					}
				}

				/// <summary>
				/// Same lazy pattern as the left pump. Both pumps use the CNVPumpConfiguration type
				/// and differ only in the key, which selects the node and object ids their requests
				/// go to.
				/// </summary>
				public virtual ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration NVRightPumpConfiguration
				{
					get 
					{
						string subClassString = _classString + ".NVRightPumpConfiguration";
						if (m_NVRightPumpConfiguration == null)
						{
							m_NVRightPumpConfiguration = new ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration(_connection, _address.ModuleID, subClassString);
							HOIAddressTable.AddClassObject(subClassString, m_NVRightPumpConfiguration.Address, m_NVRightPumpConfiguration);
						}
						return m_NVRightPumpConfiguration;
					}
				}

				/// <summary>
				/// Same lazy create-then-register pattern, building a CNVPoeConfiguration under the
				/// key suffix ".NVPoeConfiguration".
				/// </summary>
				public virtual ML600System.CML600Root.CNVConfiguration.CNVPoeConfiguration NVPoeConfiguration
				{
					get 
					{
						string subClassString = _classString + ".NVPoeConfiguration";
						if (m_NVPoeConfiguration == null)
						{
							m_NVPoeConfiguration = new ML600System.CML600Root.CNVConfiguration.CNVPoeConfiguration(_connection, _address.ModuleID, subClassString);
							HOIAddressTable.AddClassObject(subClassString, m_NVPoeConfiguration.Address, m_NVPoeConfiguration);
						}
						return m_NVPoeConfiguration;
					}
				}

				/// <summary>
				/// Sends a command with no input arguments to interface 1, action id 1. Reply
				/// values are counted but never read, so the method gives the caller no result.
				/// </summary>
				public virtual void SaveConfiguration (int _timeout)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					// Configuration commands are command requests on interface 1. Id 1 is save, 2
					// is load, 3 is invalidate and 4 is the validity check.
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
				}	 

				/// <summary>
				/// Save command with ML600System._systemTimeout; the request is otherwise identical
				/// to the timed overload.
				/// </summary>
				public virtual void SaveConfiguration ()
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
				}	 

				/// <summary>
				/// Same shape as SaveConfiguration, but with action id 2 on interface 1, no
				/// arguments, and the reply ignored.
				/// </summary>
				public virtual void LoadConfiguration (int _timeout)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
				}	 

				/// <summary>
				/// Load command with ML600System._systemTimeout.
				/// </summary>
				public virtual void LoadConfiguration ()
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
				}	 

				/// <summary>
				/// Command request with action id 3 on interface 1, no arguments, and the reply
				/// ignored.
				/// </summary>
				public virtual void InvalidateConfiguration (int _timeout)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
				}	 

				/// <summary>
				/// Invalidate command with ML600System._systemTimeout.
				/// </summary>
				public virtual void InvalidateConfiguration ()
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
				}	 

				/// <summary>
				/// Status request with action id 4 on interface 1 and no arguments. The result is
				/// the last element of the reply, not the first.
				/// </summary>
				public virtual bool IsConfigurationValid (int _timeout)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					// GetUpperBound(0) is Length - 1, so a three-element reply returns element 2.
					// An empty reply gives -1, and the index then throws IndexOutOfRangeException.
					returnCount = returnArgs.GetUpperBound(0);
					// This cast unboxes, so the last reply element must be a boxed bool or
					// InvalidCastException is thrown.
					return (bool)(returnArgs[returnCount]);
				}	 

				/// <summary>
				/// Validity read with ML600System._systemTimeout, taking the last reply element in
				/// the same way.
				/// </summary>
				public virtual bool IsConfigurationValid ()
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					returnCount = returnArgs.GetUpperBound(0);
					return (bool)(returnArgs[returnCount]);
				}	 

				/// <summary>
				/// Reads the instrument type as a byte through a status request with id 5. Setting
				/// the type is a separate command with id 6.
				/// </summary>
				public virtual byte GetInstrumentType (int _timeout)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					// Takes the last reply element. The unbox succeeds only if that element was
					// boxed as a byte, not as a wider integer.
					returnCount = returnArgs.GetUpperBound(0);
					return (byte)(returnArgs[returnCount]);
				}	 

				/// <summary>
				/// Instrument type read with ML600System._systemTimeout.
				/// </summary>
				public virtual byte GetInstrumentType ()
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					returnCount = returnArgs.GetUpperBound(0);
					return (byte)(returnArgs[returnCount]);
				}	 

				/// <summary>
				/// Sends two input arguments, eInstrumentType as a byte and then Password as a
				/// ushort. The order of the Add calls is the order of the arguments in inputArgs.
				/// No reply values are read.
				/// </summary>
				public virtual void SetInstrumentType (int _timeout, byte eInstrumentType, ushort Password)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					arrayOfArgs.Add(eInstrumentType);
					arrayOfArgs.Add(Password);
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)6, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
				}	 

				/// <summary>
				/// Same two-argument command with ML600System._systemTimeout.
				/// </summary>
				public virtual void SetInstrumentType (byte eInstrumentType, ushort Password)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					arrayOfArgs.Add(eInstrumentType);
					arrayOfArgs.Add(Password);
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)6, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
				}	 

				/// <summary>
				/// Reads the left stroke count with status request id 7. The right count uses id
				/// 8.
				/// </summary>
				public virtual uint GetStrokeCountLeft (int _timeout)
				{
					// Sends a status request with no input arguments, action id 7, to interface 1.
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)7, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					returnCount = returnArgs.GetUpperBound(0);
					// Returns the last reply element, which must be boxed as uint. A boxed int or
					// ushort fails the unbox even when the value would fit.
					return (uint)(returnArgs[returnCount]);
				}	 

				/// <summary>
				/// Left stroke count with ML600System._systemTimeout.
				/// </summary>
				public virtual uint GetStrokeCountLeft ()
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)7, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					returnCount = returnArgs.GetUpperBound(0);
					return (uint)(returnArgs[returnCount]);
				}	 

				/// <summary>
				/// Same read as the left count, but with action id 8. The result is the last reply
				/// element unboxed as uint.
				/// </summary>
				public virtual uint GetStrokeCountRight (int _timeout)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					returnCount = returnArgs.GetUpperBound(0);
					return (uint)(returnArgs[returnCount]);
				}	 

				/// <summary>
				/// Right stroke count with ML600System._systemTimeout.
				/// </summary>
				public virtual uint GetStrokeCountRight ()
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					returnCount = returnArgs.GetUpperBound(0);
					return (uint)(returnArgs[returnCount]);
				}	 

				/// <summary>
				/// Queries this object's description with no input arguments. A non-empty reply is
				/// read as name, version, methods and subobjects, in that order. An empty reply
				/// leaves "", "", 0 and 0.
				/// </summary>
				public virtual void ObjectInfo (int _timeout, out string name, out string version, out uint methods, out ushort subobjects)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					name = "";
					version = "";
					methods = (uint)0;
					subobjects = (ushort)0;
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					// Object info is action id 3's neighbour, id 1, a status request on
					// interface 0.
					_connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					// Any reply with one to three elements throws IndexOutOfRangeException at the
					// first missing index. The strings must be boxed strings, and the counts must
					// be boxed as uint and ushort exactly.
					if (returnCount > 0)
					{
						name = (string)returnArgs[0];
						version = (string)returnArgs[1];
						methods = (uint)returnArgs[2];
						subobjects = (ushort)returnArgs[3];
					}
				}	 

				/// <summary>
				/// ObjectInfo with ML600System._systemTimeout.
				/// </summary>
				public virtual void ObjectInfo (out string name, out string version, out uint methods, out ushort subobjects)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					name = "";
					version = "";
					methods = (uint)0;
					subobjects = (ushort)0;
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					if (returnCount > 0)
					{
						name = (string)returnArgs[0];
						version = (string)returnArgs[1];
						methods = (uint)returnArgs[2];
						subobjects = (ushort)returnArgs[3];
					}
				}	 

				/// <summary>
				/// Sends method as a single uint argument in a status request with action id 2 on
				/// interface 0. A non-empty reply fills six outs by position: interface id, action,
				/// action id, name, parameter types and parameter names.
				/// </summary>
				public virtual void MethodInfo (int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					arrayOfArgs.Add(method);
					interfaceid = (byte)0;
					action = (byte)0;
					actionid = (ushort)0;
					name = "";
					parametertypes = "";
					parameternames = "";
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					// This needs at least six elements once the reply is non-empty, each boxed as
					// exactly the type it is cast to.
					if (returnCount > 0)
					{
						interfaceid = (byte)returnArgs[0];
						action = (byte)returnArgs[1];
						actionid = (ushort)returnArgs[2];
						name = (string)returnArgs[3];
						parametertypes = (string)returnArgs[4];
						parameternames = (string)returnArgs[5];
					}
				}	 

				/// <summary>
				/// MethodInfo with ML600System._systemTimeout.
				/// </summary>
				public virtual void MethodInfo (uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					arrayOfArgs.Add(method);
					interfaceid = (byte)0;
					action = (byte)0;
					actionid = (ushort)0;
					name = "";
					parametertypes = "";
					parameternames = "";
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					if (returnCount > 0)
					{
						interfaceid = (byte)returnArgs[0];
						action = (byte)returnArgs[1];
						actionid = (ushort)returnArgs[2];
						name = (string)returnArgs[3];
						parametertypes = (string)returnArgs[4];
						parameternames = (string)returnArgs[5];
					}
				}	 

				/// <summary>
				/// Same sub-object query as CTest's, sent to this configuration object's address.
				/// </summary>
				public virtual void SubObjectInfo (int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					arrayOfArgs.Add(subobject);
					moduleID = (ushort)0;
					nodeID = (ushort)0;
					objectID = (ushort)0;
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref inputArgs, out returnArgs, _timeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					if (returnCount > 0)
					{
						moduleID = (ushort)returnArgs[0];
						nodeID = (ushort)returnArgs[1];
						objectID = (ushort)returnArgs[2];
					}
				}	 

				/// <summary>
				/// Sub-object query with ML600System._systemTimeout.
				/// </summary>
				public virtual void SubObjectInfo (ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
				{
					ArrayList arrayOfArgs = new ArrayList();
				 
					arrayOfArgs.Add(subobject);
					moduleID = (ushort)0;
					nodeID = (ushort)0;
					objectID = (ushort)0;
					int count = arrayOfArgs.Count;
					object[] inputArgs = new object[count];
					if (count > 0)
					{
						arrayOfArgs.CopyTo(inputArgs);
					}

					object[] returnArgs = new object[0];
					_connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref inputArgs, out returnArgs, ML600System._systemTimeout);
					int returnCount = 0;  
					returnCount = returnArgs.Length;
					if (returnCount > 0)
					{
						moduleID = (ushort)returnArgs[0];
						nodeID = (ushort)returnArgs[1];
						objectID = (ushort)returnArgs[2];
					}
				}	 
				[ClassInterface(ClassInterfaceType.AutoDual)]
				public partial class CNVPumpConfiguration:Quasavel.ML600.INVPumpConfiguration.INVPumpConfiguration, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods 
				{
					/// <summary>
					/// This pump proxy's connection, received from its parent, which is passed on
					/// again to the syringe and valve children.
					/// </summary>
					private ComLink _connection;
					private ObjectAddress _address;
					private string _classString;

					/// <summary>
					/// The syringe and valve proxies are created lazily by their properties and
					/// cached after the first read.
					/// </summary>
					private ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration.CNVSyringeConfiguration m_NVSyringeConfiguration;
					private ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration.CNVValveConfiguration m_NVValveConfiguration;

					/// <summary>
					/// Resolves this pump's ids from its own class string, while the module id is
					/// inherited from the parent. Ids the lookup leaves untouched stay 0.
					/// </summary>
					internal CNVPumpConfiguration (ComLink connection, ushort moduleId, string classString)
					{
						_connection = connection;
						_classString = classString;
						ushort nodeId = 0;
						ushort objectId = 0;
						HOIAddressTable.LookupAddress(classString, ref nodeId, ref objectId);
						_address = new ObjectAddress(moduleId, nodeId, objectId);
					}
					 

					public virtual string Address
					{
						get
						{
							// Same "0xMMMM.0xNNNN.0xOOOO" format as the parent. This string is the
							// address the children are registered with.
							string addressString = string.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", (_address.ModuleID), (_address.NodeID), (_address.ObjectID));
							return addressString;
						}
					}
			  
					/// <summary>
					/// Keys nest. Under a pump with key K, the syringe key is K +
					/// ".NVSyringeConfiguration", so the left and right pumps each get their own
					/// syringe proxy and table entry.
					/// </summary>
					public virtual ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration.CNVSyringeConfiguration NVSyringeConfiguration
					{
						get 
						{
							string subClassString = _classString + ".NVSyringeConfiguration";
							if (m_NVSyringeConfiguration == null)
							{
								m_NVSyringeConfiguration = new ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration.CNVSyringeConfiguration(_connection, _address.ModuleID, subClassString);
								HOIAddressTable.AddClassObject(subClassString, m_NVSyringeConfiguration.Address, m_NVSyringeConfiguration);
							}
							return m_NVSyringeConfiguration;
						}
					}

					/// <summary>
					/// Same lazy create-then-register pattern for the valve, using the key suffix
					/// ".NVValveConfiguration".
					/// </summary>
					public virtual ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration.CNVValveConfiguration NVValveConfiguration
					{
						get 
						{
							string subClassString = _classString + ".NVValveConfiguration";
							if (m_NVValveConfiguration == null)
							{
								m_NVValveConfiguration = new ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration.CNVValveConfiguration(_connection, _address.ModuleID, subClassString);
								HOIAddressTable.AddClassObject(subClassString, m_NVValveConfiguration.Address, m_NVValveConfiguration);
							}
							return m_NVValveConfiguration;
						}
					}

					/// <summary>
					/// Same interface, request kind and action id as the parent's save command, but
					/// addressed to this pump's node and object ids rather than the parent's.
					/// </summary>
					public virtual void SaveConfiguration (int _timeout)
					{
						ArrayList arrayOfArgs = new ArrayList();
					 
						int count = arrayOfArgs.Count;
						object[] inputArgs = new object[count];
						if (count > 0)
						{
							arrayOfArgs.CopyTo(inputArgs);
						}

						object[] returnArgs = new object[0];
						_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref inputArgs, out returnArgs, _timeout);
						int returnCount = 0;  
						returnCount = returnArgs.Length;
					}	 

					/// <summary>
					/// Pump save with ML600System._systemTimeout.
					/// </summary>
					public virtual void SaveConfiguration ()
					{
						ArrayList arrayOfArgs = new ArrayList();
					 
						int count = arrayOfArgs.Count;
						object[] inputArgs = new object[count];
						if (count > 0)
						{
							arrayOfArgs.CopyTo(inputArgs);
						}

						object[] returnArgs = new object[0];
						_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref inputArgs, out returnArgs, ML600System._systemTimeout);
						int returnCount = 0;  
						returnCount = returnArgs.Length;
					}	 

					/// <summary>
					/// Pump load command: action id 2 on interface 1 at this pump's address, with
					/// the reply ignored.
					/// </summary>
					public virtual void LoadConfiguration (int _timeout)
					{
						ArrayList arrayOfArgs = new ArrayList();
					 
						int count = arrayOfArgs.Count;
						object[] inputArgs = new object[count];
						if (count > 0)
						{
							arrayOfArgs.CopyTo(inputArgs);
						}

						object[] returnArgs = new object[0];
						_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref inputArgs, out returnArgs, _timeout);
						int returnCount = 0;  
						returnCount = returnArgs.Length;
					}	 

					/// <summary>
					/// Pump load with ML600System._systemTimeout.
					/// </summary>
					public virtual void LoadConfiguration ()
					{
						ArrayList arrayOfArgs = new ArrayList();
					 
						int count = arrayOfArgs.Count;
						object[] inputArgs = new object[count];
						if (count > 0)
						{
							arrayOfArgs.CopyTo(inputArgs);
						}

						object[] returnArgs = new object[0];
						_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref inputArgs, out returnArgs, ML600System._systemTimeout);
						int returnCount = 0;  
						returnCount = returnArgs.Length;
					}	 

					/// <summary>
					/// Pump invalidate command: action id 3 on interface 1, with the reply ignored.
					/// </summary>
					public virtual void InvalidateConfiguration (int _timeout)
					{
						ArrayList arrayOfArgs = new ArrayList();
					 
						int count = arrayOfArgs.Count;
						object[] inputArgs = new object[count];
						if (count > 0)
						{
							arrayOfArgs.CopyTo(inputArgs);
						}

						object[] returnArgs = new object[0];
						_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref inputArgs, out returnArgs, _timeout);
						int returnCount = 0;  
						returnCount = returnArgs.Length;
					}	 

					/// <summary>
					/// Pump invalidate with ML600System._systemTimeout.
					/// </summary>
					public virtual void InvalidateConfiguration ()
					{
						ArrayList arrayOfArgs = new ArrayList();
					 
						int count = arrayOfArgs.Count;
						object[] inputArgs = new object[count];
						if (count > 0)
						{
							arrayOfArgs.CopyTo(inputArgs);
						}

						object[] returnArgs = new object[0];
						_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref inputArgs, out returnArgs, ML600System._systemTimeout);
						int returnCount = 0;  
						returnCount = returnArgs.Length;
					}	 

					/// <summary>
					/// Pump validity read, returning the last reply element as a bool. An empty
					/// reply makes the index -1 and throws.
					/// </summary>
					public virtual bool IsConfigurationValid (int _timeout)
					{
						ArrayList arrayOfArgs = new ArrayList();
					 
						int count = arrayOfArgs.Count;
						object[] inputArgs = new object[count];
						if (count > 0)
						{
							arrayOfArgs.CopyTo(inputArgs);
						}

						object[] returnArgs = new object[0];
						_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref inputArgs, out returnArgs, _timeout);
						int returnCount = 0;  
						returnCount = returnArgs.Length;
						returnCount = returnArgs.GetUpperBound(0);
						return (bool)(returnArgs[returnCount]);
					}	 

					/// <summary>
					/// Pump validity read with ML600System._systemTimeout.
					/// </summary>
					public virtual bool IsConfigurationValid ()
					{
						ArrayList arrayOfArgs = new ArrayList();
					 
						int count = arrayOfArgs.Count;
						object[] inputArgs = new object[count];
						if (count > 0)
						{
							arrayOfArgs.CopyTo(inputArgs);
						}

						object[] returnArgs = new object[0];
						_connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref inputArgs, out returnArgs, ML600System._systemTimeout);
						int returnCount = 0;  
						returnCount = returnArgs.Length;
						returnCount = returnArgs.GetUpperBound(0);
						return (bool)(returnArgs[returnCount]);
					}	 

					/// <summary>
					/// Description query at the pump's address. It uses the same four-element reply
					/// layout and the same defaults on an empty reply as the parent's ObjectInfo.
					/// </summary>
					public virtual void ObjectInfo (int _timeout, out string name, out string version, out uint methods, out ushort subobjects)
					{
						ArrayList arrayOfArgs = new ArrayList();
					 
						name = "";
						version = "";
						methods = (uint)0;
						subobjects = (ushort)0;
						int count = arrayOfArgs.Count;
						object[] inputArgs = new object[count];
						if (count > 0)
						{
							arrayOfArgs.CopyTo(inputArgs);
						}

						object[] returnArgs = new object[0];
						_connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref inputArgs, out returnArgs, _timeout);
						int returnCount = 0;  
						returnCount = returnArgs.Length;
						if (returnCount > 0)
						{
							name = (string)returnArgs[0];
							version = (string)returnArgs[1];
							methods = (uint)returnArgs[2];
							subobjects = (ushort)returnArgs[3];
						}
					}	 

					/// <summary>
					/// Pump ObjectInfo with ML600System._systemTimeout.
					/// </summary>
					public virtual void ObjectInfo (out string name, out string version, out uint methods, out ushort subobjects)
					{
						ArrayList arrayOfArgs = new ArrayList();
					 
						name = "";
						version = "";
						methods = (uint)0;
						subobjects = (ushort)0;
						int count = arrayOfArgs.Count;
						object[] inputArgs = new object[count];
						if (count > 0)
						{
							arrayOfArgs.CopyTo(inputArgs);
						}

						object[] returnArgs = new object[0];
						_connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref inputArgs, out returnArgs, ML600System._systemTimeout);
						int returnCount = 0;  
						returnCount = returnArgs.Length;
						if (returnCount > 0)
						{
							name = (string)returnArgs[0];
							version = (string)returnArgs[1];
							methods = (uint)returnArgs[2];
							subobjects = (ushort)returnArgs[3];
						}
					}	 
				}
			}
		}
	}
}
