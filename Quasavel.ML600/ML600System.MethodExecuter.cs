/*
 * Wraps two remote device objects, a method executer and an I/O object, so that each C# call
 * becomes one synchronous request sent over a shared ComLink to a fixed object address. Each
 * constructor resolves that address once from the class string through HOIAddressTable and stores
 * it together with the connection, and every later call reuses both. Every operation follows the
 * same path: box the arguments into an ArrayList in wire order, copy them into an object array,
 * call SendAndReceive with an interface id, an action and a member code, then unbox results from
 * the reply array. Queries use StatusRequest and read the reply, while commands use CommandRequest
 * and ignore its contents. Each operation has a second overload that passes
 * ML600System._systemTimeout instead of an explicit timeout.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.ML600
{
	public partial class ML600System : System.Object
	{
		public partial class CML600Root : IML600Root.IML600Root, IHOILiteDefaultMethods.IHOILiteDefaultMethods
		{
			public partial class CMethodExecuter : IMethodExecuter.IMethodExecuter, IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
                /// <summary>
                /// Stores the connection and class string, then builds the object address used by
                /// every later request, so the lookup runs only once per instance.
                /// </summary>
                internal CMethodExecuter(ComLink connection, ushort moduleId, string classString)
				{
					//Record the connection
					_connection = connection;
                    _classString = classString;

					//Assign the address
					ushort nodeId = 0;
					ushort objectId = 0;		
					// nodeId and objectId start at zero and are passed by ref so the lookup can
					// fill them in from the class string; the module id comes from the caller
					// instead.
					HOIAddressTable.LookupAddress(classString, ref nodeId, ref objectId);
					// The address combines the caller's module id with the node and object ids
					// from the lookup, and every SendAndReceive in this class targets it.
					_address = new ObjectAddress(moduleId, nodeId, objectId);
					return;

				}

				public virtual string Address
				{
					// Each id is printed as four uppercase hex digits, so module 1, node 0x20 and
					// object 3 give "0x0001.0x0020.0x0003".
					get{return String.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", _address.ModuleID, _address.NodeID, _address.ObjectID);}
				}

				// IMethodExecuter
				public virtual bool IsValid(int _timeout)
				{
					// The list stays empty because this query takes no arguments, so the parameter
					// array built from it has length zero.
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					// CopyTo is skipped for an empty list, so a parameterless call sends a
					// zero-length array.
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					// This array is only a placeholder, because the out argument of SendAndReceive
					// replaces it.
					object[] reply = new object[0];
					// Sends a StatusRequest for member MP on the method executer interface and
					// blocks until a reply arrives or _timeout runs out.
					_connection.SendAndReceive(_address, (byte)MethodExecuterInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)MethodExecuterInterface.Member.MP, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					nParameters = reply.Length;
					int nReturns = 0;
					object returnObj;

					nReturns ++;
					// With nReturns at 1 the index is reply.Length - 1, so the result is always
					// the last reply element: a one-element reply gives reply[0]. An empty reply
					// gives index -1 and throws IndexOutOfRangeException, and a last element that
					// is not a boxed bool throws InvalidCastException.
					returnObj = (bool) reply[nParameters-nReturns];

					return (bool)returnObj;

				}

				public virtual bool IsValid()
				{
					// Same query with the system-wide default timeout.
					return this.IsValid(ML600System._systemTimeout);
				}

				public virtual void Start(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Start is a CommandRequest for member MS with no arguments, and nothing in
					// the reply is read or returned.
					_connection.SendAndReceive(_address, (byte)MethodExecuterInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)MethodExecuterInterface.Member.MS, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					return;

				}

				public virtual void Start()
				{
					this.Start(ML600System._systemTimeout);
				}

				public virtual void Abort(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Abort uses the same pattern as Start but with member MA.
					_connection.SendAndReceive(_address, (byte)MethodExecuterInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)MethodExecuterInterface.Member.MA, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					return;

				}

				public virtual void Abort()
				{
					this.Abort(ML600System._systemTimeout);
				}

				public virtual byte GetExecuterState(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Queries member PE, and the state comes back as a single byte.
					_connection.SendAndReceive(_address, (byte)MethodExecuterInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)MethodExecuterInterface.Member.PE, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					nParameters = reply.Length;
					int nReturns = 0;
					object returnObj;

					nReturns ++;
					// Unboxing requires the last reply element to be a boxed byte exactly; a boxed
					// int of the same value would throw InvalidCastException.
					returnObj = (byte) reply[nParameters-nReturns];

					return (byte)returnObj;

				}

				public virtual byte GetExecuterState()
				{
					return this.GetExecuterState(ML600System._systemTimeout);
				}

				public virtual void GetMethodResult(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Although named as a getter, this sends a StatusRequest for member MR and
					// returns nothing, so the reply contents are dropped.
					_connection.SendAndReceive(_address, (byte)MethodExecuterInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)MethodExecuterInterface.Member.MR, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					return;

				}

				public virtual void GetMethodResult()
				{
					this.GetMethodResult(ML600System._systemTimeout);
				}

				public virtual void Erase(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Erase is a parameterless CommandRequest for member ME, and its reply is not
					// read.
					_connection.SendAndReceive(_address, (byte)MethodExecuterInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)MethodExecuterInterface.Member.ME, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					return;

				}

				public virtual void Erase()
				{
					this.Erase(ML600System._systemTimeout);
				}

				public virtual void SetAutoRun(int _timeout, bool AutoRun)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					// The flag is boxed as a bool and is the only element of the parameter array.
					inputParameterArrayList.Add(AutoRun);

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Sends the flag as a CommandRequest on member SA; GetAutoRun reads the value
					// back through member GA.
					_connection.SendAndReceive(_address, (byte)MethodExecuterInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)MethodExecuterInterface.Member.SA, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					return;

				}

				public virtual void SetAutoRun(bool AutoRun)
				{
					this.SetAutoRun(ML600System._systemTimeout, AutoRun);
				}

				public virtual bool GetAutoRun(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Reads the auto-run flag with a StatusRequest on member GA.
					_connection.SendAndReceive(_address, (byte)MethodExecuterInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)MethodExecuterInterface.Member.GA, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					nParameters = reply.Length;
					int nReturns = 0;
					object returnObj;

					nReturns ++;
					// The flag is taken from the last reply element, using the same indexing as
					// IsValid.
					returnObj = (bool) reply[nParameters-nReturns];

					return (bool)returnObj;

				}

				public virtual bool GetAutoRun()
				{
					return this.GetAutoRun(ML600System._systemTimeout);
				}

				public virtual string GetMethodName(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Reads the method name with a StatusRequest on member PM.
					_connection.SendAndReceive(_address, (byte)MethodExecuterInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)MethodExecuterInterface.Member.PM, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					nParameters = reply.Length;
					int nReturns = 0;
					object returnObj;

					nReturns ++;
					// A string cast of a null element gives null rather than throwing, so a null
					// last element returns null; a non-string element throws InvalidCastException.
					returnObj = (string) reply[nParameters-nReturns];

					return (string)returnObj;

				}

				public virtual string GetMethodName()
				{
					return this.GetMethodName(ML600System._systemTimeout);
				}

				public virtual void SetMethodName(int _timeout, string MethodName)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					// The name is added as given; a null string becomes a null element in the
					// parameter array.
					inputParameterArrayList.Add(MethodName);

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Sends the name as a CommandRequest on member SM; GetMethodName reads it back
					// through member PM.
					_connection.SendAndReceive(_address, (byte)MethodExecuterInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)MethodExecuterInterface.Member.SM, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					return;

				}

				public virtual void SetMethodName(string MethodName)
				{
					this.SetMethodName(ML600System._systemTimeout, MethodName);
				}

				public virtual int GetErrorLineNumber(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Queries member GE, and the result is expected as a boxed int in the last
					// reply element.
					_connection.SendAndReceive(_address, (byte)MethodExecuterInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)MethodExecuterInterface.Member.GE, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					nParameters = reply.Length;
					int nReturns = 0;
					object returnObj;

					nReturns ++;
					// Same last-element rule as the other getters; a boxed value of any other
					// numeric type fails to unbox to int.
					returnObj = (int) reply[nParameters-nReturns];

					return (int)returnObj;

				}

				public virtual int GetErrorLineNumber()
				{
					return this.GetErrorLineNumber(ML600System._systemTimeout);
				}



				public virtual void ObjectInfo(int _timeout,out string name,out string version,out uint methods,out ushort subobjects )
				{
					ArrayList inputParameterArrayList = new ArrayList();

					// All out values are set before the call so the method still has defined
					// results when the reply is empty: empty strings and zeros.
					name = "";
					version = "";
					methods = new uint();
					subobjects = new ushort();

					int nInputParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nInputParameters];
					if (nInputParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// This call uses the HOILite default-methods interface instead of the method
					// executer interface, with member HOI_GetObjectInfo.
					_connection.SendAndReceive(_address, (byte)HOILiteDefaultMethodsInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)HOILiteDefaultMethodsInterface.Member.HOI_GetObjectInfo, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					// The fields are read by position as name, version, method count and subobject
					// count. Only an empty reply is guarded, so a reply with one to three elements
					// throws IndexOutOfRangeException at the first missing index.
					if (nResponses > 0)
					{
						name = (string)reply[0];
						version = (string)reply[1];
						methods = (uint)reply[2];
						subobjects = (ushort)reply[3];
					}

					return;
				}

				public virtual void ObjectInfo(out string name,out string  version, out uint methods, out ushort subobjects)
				{
					// Forwards with the system default timeout and passes every out argument
					// straight through.
					this.ObjectInfo(ML600System._systemTimeout, out name, out version, out methods, out subobjects);
				}

				/// <summary>
				/// Returns the interface, action, name and parameter descriptions of a method of the object.
				/// </summary>
				/// <param name="method">The method number</param>
				/// <param name="interfaceid">The interface id of the method</param>
				/// <param name="action">The action of the method</param>
				/// <param name="actionid">The action id.</param>
				/// <param name="name">The method name </param>
				/// <param name="parametertypes">The parameter types</param>
                /// <param name="parameternames">The parameter names</param>
                public virtual void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
                {
					ArrayList inputParameterArrayList = new ArrayList();
					// method is boxed as a uint, so the wire parameter keeps that type rather than
					// int.
					inputParameterArrayList.Add(method);


					// Default results are returned unchanged if the device sends an empty reply.
					interfaceid = new byte();
					action = new byte();
					actionid = new ushort();
					name = "";
					parametertypes = "";
					parameternames = "";

                    int nInputParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nInputParameters];
					if (nInputParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Asks the default-methods interface for HOI_MethodInfo about the given method
					// number.
					_connection.SendAndReceive(_address, (byte)HOILiteDefaultMethodsInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)HOILiteDefaultMethodsInterface.Member.HOI_MethodInfo, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					// Six fields are read in fixed order: interface id, action, action id, name,
					// parameter types and parameter names. Each element must be boxed as exactly
					// the declared type, or the cast throws.
					if (nResponses > 0)
					{
						interfaceid = (byte)reply[0];
						action = (byte)reply[1];
						actionid = (ushort)reply[2];
						name = (string)reply[3];
						parametertypes = (string)reply[4];
						parameternames = (string)reply[5];
					}

					return;
				}

				public virtual void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
				{
					// Uses the system default timeout; the trailing return has no effect on the
					// result.
					this.MethodInfo(ML600System._systemTimeout, method, out interfaceid, out action, out actionid, out name, out parametertypes, out parameternames);
					return;

				}

				/// <summary>
				/// Returns the moduleID, nodeID, and objectID for subobject #  ["subobject"]
				/// </summary>
				/// <param name="subobject">The subobject number in the object for which to return information</param>
				/// <param name="moduleID">The moduleID of the subobject</param>
				/// <param name="nodeID">The nodeID of the subobject</param>
				/// <param name="objectID">The objectID of the subobject</param>
                public virtual void SubObjectInfo(int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                {
					ArrayList inputParameterArrayList = new ArrayList();
					// The subobject index is boxed as a ushort, which fixes its parameter type in
					// the request.
					inputParameterArrayList.Add(subobject);

					moduleID = new ushort();
					nodeID = new ushort();
					objectID = new ushort();

					int nInputParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nInputParameters];
					if (nInputParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Requests HOI_GetSubObjectInfo for the given subobject index from the
					// default-methods interface.
					_connection.SendAndReceive(_address, (byte)HOILiteDefaultMethodsInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)HOILiteDefaultMethodsInterface.Member.HOI_GetSubObjectInfo, ref parameters, out reply, _timeout);

					int nResponses = reply.Length;

					// The reply is read in order as module, node and object id, the same three
					// parts that make up the Address string; an empty reply leaves all three at
					// zero.
					if (nResponses > 0)
					{
						moduleID = (ushort)reply[0];
						nodeID = (ushort)reply[1];
						objectID = (ushort)reply[2];
					}

					return;

				}
                public virtual void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                {
					// Uses the system default timeout and forwards all three out ids.
					this.SubObjectInfo(ML600System._systemTimeout, subobject, out moduleID, out nodeID, out objectID);
					return;
				}

            }//MethodExecuter


            [ClassInterface(ClassInterfaceType.None)]
			public partial class CIo : IIo.IIo, IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
				/// <summary>
				/// Connection, resolved address and class string for the I/O object, assigned once
				/// in the constructor and read by every request.
				/// </summary>
				private ComLink _connection;
				private ObjectAddress _address;
				private string _classString;
                /// <summary>
                /// Resolves the address exactly as the method executer constructor does: the module
                /// id comes from the caller, and the node and object ids come from the lookup.
                /// </summary>
                internal CIo(ComLink connection, ushort moduleId, string classString)
				{
					//Record the connection
					_connection = connection;
                    _classString = classString;

					//Assign the address
					ushort nodeId = 0;
					ushort objectId = 0;		
					HOIAddressTable.LookupAddress(classString, ref nodeId, ref objectId);
					_address = new ObjectAddress(moduleId, nodeId, objectId);
					return;

				}

				public virtual string Address
				{
					// Same hex format as the executer's Address, for example
					// "0x0001.0x0020.0x0003".
					get{return String.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", _address.ModuleID, _address.NodeID, _address.ObjectID);}
				}

				// IIo
				public virtual byte GetNextEvent(int _timeout, uint TimeOutMS, out byte Param1, out byte Param2)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					// TimeOutMS travels to the device as a uint argument, while _timeout
					// separately limits how long SendAndReceive waits for the reply.
					inputParameterArrayList.Add(TimeOutMS);

					// Both event parameters default to zero so they have values when the reply is
					// empty.
					Param1 = new byte();
					Param2 = new byte();

					int nInputParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nInputParameters];
					if (nInputParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Asks the I/O interface for its next event with a StatusRequest on member GE.
					_connection.SendAndReceive(_address, (byte)IoInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)IoInterface.Member.GE, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					// The first two elements fill Param1 and Param2, and the return value comes
					// from the last element. With a three-element reply [a, b, c], Param1 is a,
					// Param2 is b and the event is c. With one element, reply[1] throws.
					if (nResponses > 0)
					{
						Param1 = (byte)reply[0];
						Param2 = (byte)reply[1];
					}

					nInputParameters = reply.Length;
					int nReturns = 0;
					object returnObj;

					nReturns ++;
					// Indexing uses reply.Length - 1, so on an empty reply this throws even after
					// the guarded block above was skipped.
					returnObj = (byte) reply[nInputParameters-nReturns];

					return (byte)returnObj;

				}

				public virtual byte GetNextEvent(uint TimeOutMS, out byte Param1, out byte Param2)
				{
					// Only the transport timeout is defaulted here; the caller still supplies the
					// device-side TimeOutMS.
					return this.GetNextEvent(ML600System._systemTimeout, TimeOutMS, out Param1, out Param2);
				}

				public virtual void PostEvent(int _timeout, byte eEvent, byte Param1, byte Param2)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					// Arguments are added in the order event, Param1, Param2, and this list order
					// is the order in which they are sent.
					inputParameterArrayList.Add(eEvent);

					inputParameterArrayList.Add(Param1);

					inputParameterArrayList.Add(Param2);

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Posts the event as a CommandRequest on member PE of the I/O interface, and
					// the reply is not read.
					_connection.SendAndReceive(_address, (byte)IoInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)IoInterface.Member.PE, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					return;

				}

				public virtual void PostEvent(byte eEvent, byte Param1, byte Param2)
				{
					this.PostEvent(ML600System._systemTimeout, eEvent, Param1, Param2);
				}

				public virtual void PurgeEventQueue(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Purging is a parameterless CommandRequest on member PU.
					_connection.SendAndReceive(_address, (byte)IoInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)IoInterface.Member.PU, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					return;

				}

				public virtual void PurgeEventQueue()
				{
					this.PurgeEventQueue(ML600System._systemTimeout);
				}

				public virtual ushort GetMissedEventCounter(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Reads the missed-event counter with a StatusRequest on member GC.
					_connection.SendAndReceive(_address, (byte)IoInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)IoInterface.Member.GC, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					nParameters = reply.Length;
					int nReturns = 0;
					object returnObj;

					nReturns ++;
					// The counter must come back as a boxed ushort in the last reply element.
					returnObj = (ushort) reply[nParameters-nReturns];

					return (ushort)returnObj;

				}

				public virtual ushort GetMissedEventCounter()
				{
					return this.GetMissedEventCounter(ML600System._systemTimeout);
				}

				public virtual void ResetMissedEventCounter(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Resets the counter through a CommandRequest on member RC, with no arguments
					// and no result.
					_connection.SendAndReceive(_address, (byte)IoInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)IoInterface.Member.RC, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					return;

				}

				public virtual void ResetMissedEventCounter()
				{
					this.ResetMissedEventCounter(ML600System._systemTimeout);
				}

				public virtual void WriteIOByte(int _timeout, byte Value)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					// The byte value is the only parameter of the WB command.
					inputParameterArrayList.Add(Value);

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					_connection.SendAndReceive(_address, (byte)IoInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)IoInterface.Member.WB, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					return;

				}

				public virtual void WriteIOByte(byte Value)
				{
					this.WriteIOByte(ML600System._systemTimeout, Value);
				}

				public virtual void WriteIOBit(int _timeout, byte Offset, bool State)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					// The bit offset comes first and the state second, so the request carries a
					// byte followed by a bool.
					inputParameterArrayList.Add(Offset);

					inputParameterArrayList.Add(State);

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Sends a CommandRequest on member WI, and the reply is not read.
					_connection.SendAndReceive(_address, (byte)IoInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)IoInterface.Member.WI, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					return;

				}

				public virtual void WriteIOBit(byte Offset, bool State)
				{
					this.WriteIOBit(ML600System._systemTimeout, Offset, State);
				}

				public virtual byte ReadIOByte(int _timeout)
				{
					ArrayList inputParameterArrayList = new ArrayList();

					int nParameters = inputParameterArrayList.Count;
					object[] parameters = new object[nParameters];
					if (nParameters > 0)
						inputParameterArrayList.CopyTo(parameters);

					object[] reply = new object[0];
					// Reads the I/O byte with a StatusRequest on member GB.
					_connection.SendAndReceive(_address, (byte)IoInterface.InterfaceID, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)IoInterface.Member.GB, ref parameters, out reply, _timeout);

                    int nResponses = reply.Length;

					nParameters = reply.Length;
					int nReturns = 0;
					object returnObj;

					nReturns ++;
					// As in the other getters, the result is the last reply element unboxed as a
					// byte.
					returnObj = (byte) reply[nParameters-nReturns];

					return (byte)returnObj;

				}

			}//CIo
        
        
        }//CML600Root

    }//class ML600System

}//namespace
