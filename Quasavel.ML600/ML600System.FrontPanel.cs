using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Resources;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
namespace Quasavel.ML600
{
/// <summary>
/// Provides root-level functionality for the Quasavel ML600 device.
/// </summary>

// System Class start
public partial class ML600System
   {
		/// <summary>
		/// Provides root-level functionality for the Quasavel HPump device.
		/// </summary>
		public partial class CML600Root : Quasavel.ML600.IML600Root.IML600Root, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
		{
			/// <summary>
			/// ComLink sub object for instances inside the HPump class
			/// </summary>
			public partial class CPump : Quasavel.ML600.IPump.IPump, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
				/// <summary>
				/// ComLink sub object for instances inside the HPump class
				/// </summary>
				public partial class CValve : Quasavel.ML600.IValve.IValve, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
				{
					/// <summary>
					/// ComLink sub object for instances inside the HPump class
					/// </summary>
					public partial class CAxis : Quasavel.ML600.IAxis.IAxis, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
					{
							/// <summary>
							/// Get minimum and maximum relative positions supported
							/// </summary>

							/// <param name="Min">Minimum valid relative position</param>
							/// <param name="Max">Maximum valid relative position</param>
						public virtual void GetValidRelativePositionRange(out Int32 Min, out Int32 Max)
							{
							// Takes no arguments, so the request goes out with an empty parameter
							// array under action ID 27 on interface 1.
							ArrayList __parameters = new ArrayList();


							// Preset so that an empty reply leaves Min and Max at zero instead of
							// unassigned.
							Min = 0; 
							Max = 0; 

							// The parameter list is flattened into an object array because
							// SendAndReceive takes the values positionally by ref.
							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 // Action ID 27 selects this query on interface 1, and the overload
							 // without a timeout waits for ML600System._systemTimeout.
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)27, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
							// An empty reply skips the reads, so the caller gets the zero defaults
							// set above.
							if ( __uResultLength > 0)
							{

							// Unboxing needs the exact boxed type, so a reply holding anything but
							// Int32 here throws InvalidCastException.
							Min = (Int32) __vReturnValues[0];

							Max = (Int32) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Get minimum and maximum valid motion velocity
							/// </summary>

							/// <param name="Min">Minimum valid motion velocity</param>
							/// <param name="Max">Maximum valid motion velocity</param>
						public virtual void GetValidVelocityRange(Int32 _timeout,out UInt32 Min, out UInt32 Max)
							{
							// This overload lets the caller choose the wait, while the one below
							// always uses ML600System._systemTimeout; both send action ID 28.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 // The caller's _timeout is passed straight through, so the wait is
							 // whatever the caller supplies.
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)28, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							// The velocity bounds are unboxed as UInt32, so the device must reply
							// with unsigned 32-bit values.
							Min = (UInt32) __vReturnValues[0];

							Max = (UInt32) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Get minimum and maximum valid motion velocity
							/// </summary>

							/// <param name="Min">Minimum valid motion velocity</param>
							/// <param name="Max">Maximum valid motion velocity</param>
						public virtual void GetValidVelocityRange(out UInt32 Min, out UInt32 Max)
							{
							// Same request as the overload above, action ID 28, but waits for the
							// system-wide timeout.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)28, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							Min = (UInt32) __vReturnValues[0];

							Max = (UInt32) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Get valid acceleration and deceleration ranges, in full steps per
							/// second squared.
							/// </summary>
							/// <param name="Min">Minimum valid acceleration and deceleration</param>
							/// <param name="Max">Maximum valid acceleration and deceleration</param>
						public virtual void GetValidAccelerationRange(Int32 _timeout,out UInt32 Min, out UInt32 Max)
							{
							// Acceleration and deceleration share one range, fetched with action
							// ID 29 and given in full steps per second squared.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)29, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							// Both bounds are unboxed as UInt32, in the same order as returned:
							// minimum first, then maximum.
							Min = (UInt32) __vReturnValues[0];

							Max = (UInt32) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Get valid acceleration and deceleration ranges, in full steps per
							/// second squared.
							/// </summary>
							/// <param name="Min">Minimum valid acceleration and deceleration</param>
							/// <param name="Max">Maximum valid acceleration and deceleration</param>
						public virtual void GetValidAccelerationRange(out UInt32 Min, out UInt32 Max)
							{
							// Same as the overload above with action ID 29, but waits for
							// ML600System._systemTimeout.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)29, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							Min = (UInt32) __vReturnValues[0];

							Max = (UInt32) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Get valid cutoff velocity ranges
							/// </summary>
							/// <param name="Min">Minimum valid cutoff velocity</param>
							/// <param name="Max">Maximum valid cutoff velocity</param>
						public virtual void GetValidCutoffVelocityRange(Int32 _timeout,out UInt32 Min, out UInt32 Max)
							{
							// Cutoff velocity range, action ID 30, with the wait set by the
							// caller.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)30, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							// Both bounds are unboxed as UInt32.
							Min = (UInt32) __vReturnValues[0];

							Max = (UInt32) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Get valid cutoff velocity ranges
							/// </summary>
							/// <param name="Min">Minimum valid cutoff velocity</param>
							/// <param name="Max">Maximum valid cutoff velocity</param>
						public virtual void GetValidCutoffVelocityRange(out UInt32 Min, out UInt32 Max)
							{
							// Same as the overload above with action ID 30, but waits for the
							// system timeout.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)30, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							Min = (UInt32) __vReturnValues[0];

							Max = (UInt32) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Get valid stall threshold ranges
							/// </summary>
							/// <param name="Min">Minimum valid stall threshold</param>
							/// <param name="Max">Maximum valid stall threshold</param>
						public virtual void GetValidStallThresholdRange(Int32 _timeout,out Byte Min, out Byte Max)
							{
							// Stall threshold range, action ID 31; the bounds are single bytes, so
							// the range lies within 0 to 255.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)31, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							// Both values must arrive boxed as Byte, since a wider integer type
							// would fail to unbox.
							Min = (Byte) __vReturnValues[0];

							Max = (Byte) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Get valid stall threshold ranges
							/// </summary>
							/// <param name="Min">Minimum valid stall threshold</param>
							/// <param name="Max">Maximum valid stall threshold</param>
						public virtual void GetValidStallThresholdRange(out Byte Min, out Byte Max)
							{
							// Same as the overload above with action ID 31, but waits for the
							// system timeout.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)31, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							Min = (Byte) __vReturnValues[0];

							Max = (Byte) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Get valid drive and holding current ranges
							/// </summary>
							/// <param name="Min">Minimum valid drive and holding current (0.38A per unit)</param>
							/// <param name="Max">Maximum valid drive and holding current (0.38A per unit)</param>
						public virtual void GetValidDriveCurrentRange(Int32 _timeout,out Byte Min, out Byte Max)
							{
							// Drive and holding current share one range, action ID 32, in units of
							// 0.38 A; for example, a returned 5 stands for 5 × 0.38 = 1.9 A.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)32, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							// Both values are Byte units; the conversion to amperes is left to the
							// caller.
							Min = (Byte) __vReturnValues[0];

							Max = (Byte) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Get valid drive and holding current ranges
							/// </summary>
							/// <param name="Min">Minimum valid drive and holding current (0.38A per unit)</param>
							/// <param name="Max">Maximum valid drive and holding current (0.38A per unit)</param>
						public virtual void GetValidDriveCurrentRange(out Byte Min, out Byte Max)
							{
							// Same as the overload above with action ID 32, but waits for the
							// system timeout.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)32, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							Min = (Byte) __vReturnValues[0];

							Max = (Byte) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Gets the valid step position range for Reagent Valve
							/// </summary>
							/// <param name="Min">Minimum step position for Reagent Valve</param>
							/// <param name="Max">Maximum step position for Reagent Valve</param>
						public virtual void GetValidStepPositionRange(Int32 _timeout,out Int32 Min, out Int32 Max)
							{
							// Step position range, action ID 33; the bounds are signed, so the
							// minimum may be negative.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)33, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							Min = (Int32) __vReturnValues[0];

							Max = (Int32) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Gets the valid step position range for Reagent Valve
							/// </summary>
							/// <param name="Min">Minimum step position for Reagent Valve</param>
							/// <param name="Max">Maximum step position for Reagent Valve</param>
						public virtual void GetValidStepPositionRange(out Int32 Min, out Int32 Max)
							{
							// Same as the overload above with action ID 33, but waits for the
							// system timeout.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)33, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							Min = (Int32) __vReturnValues[0];

							Max = (Int32) __vReturnValues[1];

							};
						}

			/// <summary>
			/// Returns information about the object reachable at the provided address.
			/// </summary>
			public virtual void ObjectInfo(Int32 _timeout,out String name, out String version, out UInt32 methods, out UInt16 subobjects)
			{
				// The default object methods use interface 0, unlike the device-specific methods,
				// which use interface 1; action ID 1 returns the name, version, method count and
				// sub-object count.
				ArrayList __parameters = new ArrayList();


// The strings start empty and the counts start at zero, and they stay that way if the reply is
// empty.
name = ""; 
version = ""; 
methods = 0; 
subobjects = 0; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 // Interface byte 0 selects the shared default method set at this object's
				 // address.
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref __vParameterArray, out __vReturnValues, _timeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

name = (String)__vReturnValues[0];

version = (String)__vReturnValues[1];

// The method count is UInt32 and the sub-object count is UInt16, so each must arrive boxed in
// exactly that type.
methods = (UInt32)__vReturnValues[2];

subobjects = (UInt16)__vReturnValues[3];

			};
		}
			/// <summary>
			/// Returns information about the object reachable at the provided address.
			/// </summary>
			public virtual void ObjectInfo(out String name, out String version, out UInt32 methods, out UInt16 subobjects)
			{
				// Same request as above, interface 0 and action ID 1, but waits for the system
				// timeout.
				ArrayList __parameters = new ArrayList();


name = ""; 
version = ""; 
methods = 0; 
subobjects = 0; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

name = (String)__vReturnValues[0];

version = (String)__vReturnValues[1];

methods = (UInt32)__vReturnValues[2];

subobjects = (UInt16)__vReturnValues[3];

			};
		}
			/// <summary>
			/// Returns information about the method reachable at the provided address.
			/// </summary>
			public virtual void MethodInfo(Int32 _timeout, UInt32 method, out Byte interfaceid, out Byte action, out UInt16 actionid, out String name, out String parametertypes, out String parameternames)
			{
				// Action ID 2 on interface 0 describes one method, chosen by the index passed in
				// method.
				ArrayList __parameters = new ArrayList();
				// method is the only argument and is sent as a boxed UInt32.
				__parameters.Add(method);


interfaceid = 0; 
action = 0; 
actionid = 0; 
name = ""; 
parametertypes = ""; 
parameternames = ""; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 // Six values come back in a fixed order: interface ID, action, action ID, name,
				 // parameter types and parameter names.
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref __vParameterArray, out __vReturnValues, _timeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

interfaceid = (Byte)__vReturnValues[0];

action = (Byte)__vReturnValues[1];

actionid = (UInt16)__vReturnValues[2];

name = (String)__vReturnValues[3];

parametertypes = (String)__vReturnValues[4];

parameternames = (String)__vReturnValues[5];

			};
		}
			/// <summary>
			/// Returns information about the method reachable at the provided address.
			/// </summary>
			public virtual void MethodInfo(UInt32 method, out Byte interfaceid, out Byte action, out UInt16 actionid, out String name, out String parametertypes, out String parameternames)
			{
				// Same as the overload above with action ID 2, but waits for the system timeout.
				ArrayList __parameters = new ArrayList();
				__parameters.Add(method);


interfaceid = 0; 
action = 0; 
actionid = 0; 
name = ""; 
parametertypes = ""; 
parameternames = ""; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

interfaceid = (Byte)__vReturnValues[0];

action = (Byte)__vReturnValues[1];

actionid = (UInt16)__vReturnValues[2];

name = (String)__vReturnValues[3];

parametertypes = (String)__vReturnValues[4];

parameternames = (String)__vReturnValues[5];

			};
		}
			/// <summary>
			/// Returns information about the subobject reachable at the provided address.
			/// </summary>
			public virtual void SubObjectInfo(Int32 _timeout, UInt16 subobject, out UInt16 moduleID, out UInt16 nodeID, out UInt16 objectID)
			{
				// Action ID 3 on interface 0 returns the module, node and object IDs of the
				// sub-object chosen by the subobject index.
				ArrayList __parameters = new ArrayList();
				// subobject is sent as a boxed UInt16.
				__parameters.Add(subobject);


moduleID = 0; 
nodeID = 0; 
objectID = 0; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref __vParameterArray, out __vReturnValues, _timeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

moduleID = (UInt16)__vReturnValues[0];

nodeID = (UInt16)__vReturnValues[1];

objectID = (UInt16)__vReturnValues[2];

			};
		}
			/// <summary>
			/// Returns information about the subobject reachable at the provided address.
			/// </summary>
			public virtual void SubObjectInfo(UInt16 subobject, out UInt16 moduleID, out UInt16 nodeID, out UInt16 objectID)
			{
				// Same as the overload above with action ID 3, but waits for the system timeout.
				ArrayList __parameters = new ArrayList();
				__parameters.Add(subobject);


moduleID = 0; 
nodeID = 0; 
objectID = 0; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

moduleID = (UInt16)__vReturnValues[0];

nodeID = (UInt16)__vReturnValues[1];

objectID = (UInt16)__vReturnValues[2];

			};
		}
					}
				}
			}
			/// <summary>
			/// ComLink sub object for instances inside the HPump class
			/// </summary>
			[ClassInterface(ClassInterfaceType.AutoDual)]
			public class CFrontPanel : Quasavel.ML600.IFrontPanel.IFrontPanel, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
				private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink  _connection;
				private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectAddress  _address;
				private string  _classString;

							/// <summary>
							/// Creates the front panel object at the given module.
							/// </summary>
				internal CFrontPanel(ComLink connection, ushort moduleId, string classString)
				{
					// The connection is shared and kept by reference; this object never opens or
					// closes it.
					_connection  = connection;
					_classString = classString;

					// Node and object IDs start at zero and are filled from the address table
					// using classString; if the lookup leaves them unchanged, the address uses
					// node 0 and object 0.
					ushort  nodeId = (ushort)0;
					ushort  objectId = (ushort)0;
					HOIAddressTable.LookupAddress(classString, ref nodeId, ref objectId);

					// The address is fixed at construction, so every later call goes to the same
					// module, node and object.
					_address = new ObjectAddress(moduleId, nodeId, objectId);
				}


								/// <summary>
								/// Returns the address of this object.
								/// </summary>
				public virtual string Address
				{
					get
					{
						// Each ID is written as four uppercase hex digits; for example, module 1,
						// node 16 and object 2 give "0x0001.0x0010.0x0002".
						string str = string.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", ((HarpAddress)_address).ModuleID, ((HarpAddress)_address).NodeID, ((HarpAddress)_address).ObjectID);
					 return str;
					}
				}
							/// <summary>
							/// Sets the state of the Front Panel LED.
							/// </summary>

							/// <param name="eState">State of the LED</param>
						public virtual void SetLedState(Int32 _timeout,Byte eState)
							{
							// eState is sent as a single Byte under action ID 1 with the set
							// action, and no reply values are read.
							ArrayList __parameters = new ArrayList();
							__parameters.Add(eState);


							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
						}

							/// <summary>
							/// Sets the state of the Front Panel LED.
							/// </summary>

							/// <param name="eState">State of the LED</param>
						public virtual void SetLedState(Byte eState)
							{
							// Same as the overload above with action ID 1, but waits for the
							// system timeout.
							ArrayList __parameters = new ArrayList();
							__parameters.Add(eState);


							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
						}

							/// <summary>
							/// Enables or disables the buttons on the front panel.
							/// </summary>

							/// <param name="Enabled">True to enable the buttons, false to disable them</param>
						public virtual void SetButtonsEnable(Int32 _timeout,bool Enabled)
							{
							// Enabled is sent as a boxed bool under set action ID 2.
							ArrayList __parameters = new ArrayList();
							__parameters.Add(Enabled);


							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
						}

							/// <summary>
							/// Enables or disables the buttons on the front panel.
							/// </summary>

							/// <param name="Enabled">True to enable the buttons, false to disable them</param>
						public virtual void SetButtonsEnable(bool Enabled)
							{
							// Same as the overload above with set action ID 2, but waits for the
							// system timeout.
							ArrayList __parameters = new ArrayList();
							__parameters.Add(Enabled);


							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
						}

							/// <summary>
							/// Tests to see if the buttons on the front panel are enabled.
							/// </summary>

							/// <returns>True if buttons are enabled, or false if not.</returns>
						public virtual bool AreButtonsEnabled(Int32 _timeout)
							{
							// Get action ID 3 returns the enabled state of the buttons.
							ArrayList __parameters = new ArrayList();


							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
							// GetUpperBound(0) points at the last reply element, so the last value
							// is the result; an empty reply gives −1 and the read throws instead
							// of returning false.
							__uArrayLength = __vReturnValues.GetUpperBound(0);
							return (bool)__vReturnValues[__uArrayLength];
						}

							/// <summary>
							/// Tests to see if the buttons on the front panel are enabled.
							/// </summary>

							/// <returns>True if buttons are enabled, or false if not.</returns>
						public virtual bool AreButtonsEnabled()
							{
							ArrayList __parameters = new ArrayList();


							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
							// The result is the last element of the reply, which must be a boxed
							// bool.
							__uArrayLength = __vReturnValues.GetUpperBound(0);
							return (bool)__vReturnValues[__uArrayLength];
						}

							/// <summary>
							/// Sets the on percent for legacy compatibility; use
							/// SetLedState to change the state of the LEDs (on, off, blink).
							/// </summary>

							/// <param name="eLed">LED identifier (zero-based)</param>
							/// <param name="Percent">Zero-based index in percent between on and off</param>
						public virtual void SetLedPercent(Int32 _timeout,Byte eLed, Byte Percent)
							{
							// The LED index goes first and the percent second; the device reads
							// them in that order under set action ID 4.
							ArrayList __parameters = new ArrayList();
							__parameters.Add(eLed);
							__parameters.Add(Percent);


							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)4, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
						}

							/// <summary>
							/// Sets the on percent for legacy compatibility; use
							/// SetLedState to change the state of the LEDs (on, off, blink).
							/// </summary>

							/// <param name="eLed">LED identifier (zero-based)</param>
							/// <param name="Percent">Zero-based index in percent between on and off</param>
						public virtual void SetLedPercent(Byte eLed, Byte Percent)
							{
							// Same as the overload above with set action ID 4, but waits for the
							// system timeout.
							ArrayList __parameters = new ArrayList();
							__parameters.Add(eLed);
							__parameters.Add(Percent);


							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)4, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
						}

							/// <summary>
							/// Gets the valid percent range for LED.
							/// </summary>
							/// <param name="Min">Minimum LED percent value</param>
							/// <param name="Max">Maximum LED percent value</param>
						public virtual void GetValidLedPercentRange(Int32 _timeout,out Byte Min, out Byte Max)
							{
							// Get action ID 5 returns the allowed LED percent bounds as bytes.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							Min = (Byte) __vReturnValues[0];

							Max = (Byte) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Gets the valid percent range for LED.
							/// </summary>
							/// <param name="Min">Minimum LED percent value</param>
							/// <param name="Max">Maximum LED percent value</param>
						public virtual void GetValidLedPercentRange(out Byte Min, out Byte Max)
							{
							// Same as the overload above with action ID 5, but waits for the
							// system timeout.
							ArrayList __parameters = new ArrayList();


							Min = 0; 
							Max = 0; 

							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
							if ( __uResultLength > 0)
							{

							Min = (Byte) __vReturnValues[0];

							Max = (Byte) __vReturnValues[1];

							};
						}

							/// <summary>
							/// Checks to see if the instrument is currently performing instrument level
							/// priming.
							/// </summary>

							/// <returns>Returns true only if the instrument is performing priming, or false if not.</returns>
						public virtual bool IsPriming(Int32 _timeout)
							{
							// Get action ID 6 reports priming; the last reply element is taken as
							// the answer.
							ArrayList __parameters = new ArrayList();


							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)6, ref __vParameterArray, out __vReturnValues, _timeout);
							int __uResultLength = __vReturnValues.Length;
							// An empty reply leaves no element to read, so the call throws instead
							// of reporting that the instrument is not priming.
							__uArrayLength = __vReturnValues.GetUpperBound(0);
							return (bool)__vReturnValues[__uArrayLength];
						}

							/// <summary>
							/// Checks to see if the instrument is currently performing instrument level
							/// priming.
							/// </summary>

							/// <returns>Returns true only if the instrument is performing priming, or false if not.</returns>
						public virtual bool IsPriming()
							{
							// Same as the overload above with action ID 6, but waits for the
							// system timeout.
							ArrayList __parameters = new ArrayList();


							int __uArrayLength = __parameters.Count;
							object[] __vParameterArray = new object[__uArrayLength];
							if(__uArrayLength > 0)
							{
							    __parameters.CopyTo(__vParameterArray);
							}
							object[] __vReturnValues = new object[0];
							 _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)6, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
							int __uResultLength = __vReturnValues.Length;
							__uArrayLength = __vReturnValues.GetUpperBound(0);
							return (bool)__vReturnValues[__uArrayLength];
						}

			/// <summary>
			/// Returns information about the object reachable at the provided address.
			/// </summary>
			public virtual void ObjectInfo(Int32 _timeout,out String name, out String version, out UInt32 methods, out UInt16 subobjects)
			{
				// Default object query on interface 0, action ID 1, addressed to the front panel.
				ArrayList __parameters = new ArrayList();


name = ""; 
version = ""; 
methods = 0; 
subobjects = 0; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 // The reply order is name, version, method count and sub-object count; the reads
				 // below depend on that order.
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref __vParameterArray, out __vReturnValues, _timeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

name = (String)__vReturnValues[0];

version = (String)__vReturnValues[1];

methods = (UInt32)__vReturnValues[2];

subobjects = (UInt16)__vReturnValues[3];

			};
		}
			/// <summary>
			/// Returns information about the object reachable at the provided address.
			/// </summary>
			public virtual void ObjectInfo(out String name, out String version, out UInt32 methods, out UInt16 subobjects)
			{
				// Same as the overload above, but waits for the system timeout.
				ArrayList __parameters = new ArrayList();


name = ""; 
version = ""; 
methods = 0; 
subobjects = 0; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

name = (String)__vReturnValues[0];

version = (String)__vReturnValues[1];

methods = (UInt32)__vReturnValues[2];

subobjects = (UInt16)__vReturnValues[3];

			};
		}
			/// <summary>
			/// Returns information about the method reachable at the provided address.
			/// </summary>
			public virtual void MethodInfo(Int32 _timeout, UInt32 method, out Byte interfaceid, out Byte action, out UInt16 actionid, out String name, out String parametertypes, out String parameternames)
			{
				// Default method query on interface 0, action ID 2, for the front panel.
				ArrayList __parameters = new ArrayList();
				__parameters.Add(method);


interfaceid = 0; 
action = 0; 
actionid = 0; 
name = ""; 
parametertypes = ""; 
parameternames = ""; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref __vParameterArray, out __vReturnValues, _timeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

interfaceid = (Byte)__vReturnValues[0];

action = (Byte)__vReturnValues[1];

actionid = (UInt16)__vReturnValues[2];

name = (String)__vReturnValues[3];

parametertypes = (String)__vReturnValues[4];

parameternames = (String)__vReturnValues[5];

			};
		}
			/// <summary>
			/// Returns information about the method reachable at the provided address.
			/// </summary>
			public virtual void MethodInfo(UInt32 method, out Byte interfaceid, out Byte action, out UInt16 actionid, out String name, out String parametertypes, out String parameternames)
			{
				// Same as the overload above, but waits for the system timeout.
				ArrayList __parameters = new ArrayList();
				__parameters.Add(method);


interfaceid = 0; 
action = 0; 
actionid = 0; 
name = ""; 
parametertypes = ""; 
parameternames = ""; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

interfaceid = (Byte)__vReturnValues[0];

action = (Byte)__vReturnValues[1];

actionid = (UInt16)__vReturnValues[2];

name = (String)__vReturnValues[3];

parametertypes = (String)__vReturnValues[4];

parameternames = (String)__vReturnValues[5];

			};
		}
			/// <summary>
			/// Returns information about the subobject reachable at the provided address.
			/// </summary>
			public virtual void SubObjectInfo(Int32 _timeout, UInt16 subobject, out UInt16 moduleID, out UInt16 nodeID, out UInt16 objectID)
			{
				// Default sub-object query on interface 0, action ID 3, for the front panel.
				ArrayList __parameters = new ArrayList();
				__parameters.Add(subobject);


moduleID = 0; 
nodeID = 0; 
objectID = 0; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref __vParameterArray, out __vReturnValues, _timeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

moduleID = (UInt16)__vReturnValues[0];

nodeID = (UInt16)__vReturnValues[1];

objectID = (UInt16)__vReturnValues[2];

			};
		}
			/// <summary>
			/// Returns information about the subobject reachable at the provided address.
			/// </summary>
			public virtual void SubObjectInfo(UInt16 subobject, out UInt16 moduleID, out UInt16 nodeID, out UInt16 objectID)
			{
				// Same as the overload above, but waits for the system timeout.
				ArrayList __parameters = new ArrayList();
				__parameters.Add(subobject);


moduleID = 0; 
nodeID = 0; 
objectID = 0; 

				int __uArrayLength = __parameters.Count;
				object[] __vParameterArray = new object[__uArrayLength];
				if(__uArrayLength > 0)
				{
				    __parameters.CopyTo(__vParameterArray);
				}
				object[] __vReturnValues = new object[0];
				 _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref __vParameterArray, out __vReturnValues, ML600System._systemTimeout);
				int __uResultLength = __vReturnValues.Length;
				if ( __uResultLength > 0)
				{

moduleID = (UInt16)__vReturnValues[0];

nodeID = (UInt16)__vReturnValues[1];

objectID = (UInt16)__vReturnValues[2];

			};
		}
			}
			/// <summary>
			/// ComLink sub object for instances inside the HPump class
			/// </summary>
			[ClassInterface(ClassInterfaceType.AutoDual)]
			public partial class CMethodExecuter : Quasavel.ML600.IMethodExecuter.IMethodExecuter, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
				/// <summary>
				/// Holds the shared connection and the fixed address like the front panel, and is
				/// completed in another part of this partial class.
				/// </summary>
				private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink  _connection;
				private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectAddress  _address;
				private string  _classString;
			}
		}

	}
}
