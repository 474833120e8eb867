/*
 * Reads and writes syringe settings on one device through the shared _connection, using the device
 * number held in _address. Each method packs its arguments into an object array and makes one
 * blocking SendAndReceive call. Writes go out as CommandRequest and reads as StatusRequest, each
 * with a fixed property id. The boxed reply is then unboxed into the return value or out
 * parameters. Most properties come as a pair of overloads, one taking an explicit timeout and one
 * using ML600System._systemTimeout. No method keeps state between calls, so the methods can be
 * called in any order.
 */
namespace Quasavel.ML600
{
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System.Reflection;
public partial class ML600System
{
	public partial class CML600Root : Quasavel.ML600.IML600Root.IML600Root, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
	{
		public partial class CPump : Quasavel.ML600.IPump.IPump, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
		{
			public partial class CSyringe : Quasavel.ML600.ISyringe.ISyringe, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
				/// <summary>
				/// Every member here is one property request to the device at _address. It sends a
				/// command (set) or status request (get) with a fixed property id, packs the arguments
				/// into an object array and reads the reply back as boxed values. A property is
				/// written and read under different ids: return steps are written with 0x27 and
				/// read with 0x28. Adding a property therefore takes two ids.
				/// </summary>
				virtual public void SetReturnSteps(uint Steps)
				{
					// The ArrayList collects the outgoing arguments in the order the device
					// expects. Here that is a single value, so the request carries exactly one
					// boxed element.
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					// The value is boxed as uint, and the boxed type is what ends up in the
					// argument array. If the parameter type changes, the element type changes with
					// it, whatever the device expects.
					pSend.Add((uint)Steps);
					// The object array is sized from the list count, so it always holds exactly
					// the arguments added above. For a setter that is one; for a getter it is
					// zero.
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					// The copy happens only when there is something to copy. With no arguments,
					// pSendArguments stays a zero-length array, and that empty array is how every
					// getter below sends a request without a payload.
					if(count>0)
						pSend.CopyTo(pSendArguments);

					// The empty initializer is never what gets read, because an out argument must
					// be assigned by SendAndReceive before it returns. objArray1 always holds the
					// reply array that call produced.
					object[] objArray1 = new object[]{};
					// The property is written under id 0x27, and GetReturnSteps reads it back
					// under 0x28. This overload has no timeout parameter and always waits for
					// ML600System._systemTimeout. Nothing in the reply is checked, so any
					// rejection by the device must surface from SendAndReceive itself.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,0x27,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
				}

				/// <summary>
				/// Reads return steps, waiting at most the caller's _timeout instead of the system
				/// default. The value and the reply handling match the parameterless overload
				/// below.
				/// </summary>
				virtual public uint GetReturnSteps(int _timeout)
				{
					// The status request carries no arguments, so this list stays empty and a
					// zero-length array is sent.
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The read id is 0x28, the partner of the write id 0x27 used by
					// SetReturnSteps. Changing one of these ids without the other splits where the
					// value is written and where it is read.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x28,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
					// GetUpperBound(0) is Length minus one, so the last reply element is taken as
					// the value. For example, a reply of three elements gives index 2. An empty
					// reply gives minus one, and the indexing below then throws
					// IndexOutOfRangeException.
					count = objArray1.GetUpperBound(0);
					// This is an unboxing cast, so the reply element must be a boxed uint exactly.
					// A boxed int or ulong throws InvalidCastException rather than being
					// converted.
					return ((uint)objArray1 [count]);
				}

				/// <summary>
				/// This overload is the same request as the one above, but it uses
				/// ML600System._systemTimeout. The two overloads differ only in how long they wait.
				/// </summary>
				virtual public uint GetReturnSteps()
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The id must stay identical to the timeout overload (0x28), or the two
					// overloads would read different properties.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x28,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
					count = objArray1.GetUpperBound(0);
					return ((uint)objArray1 [count]);
				}

				/// <summary>
				/// Writes the syringe size in nanolitres under id 0x29, and GetSize reads it back
				/// under 0x2A. In this overload the timeout comes first and the value second.
				/// </summary>
				virtual public void SetSize(int _timeout, uint VolumeNl)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					// VolumeNl is the only argument and is sent as a boxed uint, so sizes run from
					// 0 to uint.MaxValue as far as this code is concerned.
					pSend.Add((uint)VolumeNl);
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// CommandRequest with id 0x29 waits up to the caller's timeout. The reply
					// array is received but not inspected.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,0x29,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
				}

				/// <summary>
				/// This is the default-timeout form of SetSize. It sends the same single uint under
				/// the same id 0x29.
				/// </summary>
				virtual public void SetSize(uint VolumeNl)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					pSend.Add((uint)VolumeNl);
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// This must use the same id as the timeout overload (0x29) so that both
					// overloads write the same property.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,0x29,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
				}

				/// <summary>
				/// Reads the syringe size under id 0x2A, the read partner of SetSize's 0x29, and
				/// waits at most _timeout.
				/// </summary>
				virtual public uint GetSize(int _timeout)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request is sent with no arguments, and the reply is expected to end with
					// the size as a boxed uint.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x2A,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
					// As with the other scalar reads, the last reply element is used. A reply such
					// as {x, size} yields size at index 1.
					count = objArray1.GetUpperBound(0);
					return ((uint)objArray1 [count]);
				}

				/// <summary>
				/// This is the default-timeout form of GetSize. It sends the same empty status
				/// request under 0x2A.
				/// </summary>
				virtual public uint GetSize()
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x2A,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
					count = objArray1.GetUpperBound(0);
					// Unboxing fails with InvalidCastException if the device's size arrives as
					// anything other than a boxed uint.
					return ((uint)objArray1 [count]);
				}

				/// <summary>
				/// Switches stall detection on or off under id 0x2B, and GetStallDetectionEnable
				/// reads it back under 0x2C.
				/// </summary>
				virtual public void SetStallDetectionEnable(int _timeout, bool Enable)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					// The flag is boxed as bool, so the request carries a single boolean argument
					// rather than a number.
					pSend.Add((bool)Enable);
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// A command request with id 0x2B waits up to _timeout. The content of the
					// reply is not used.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,0x2B,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
				}

				/// <summary>
				/// This is the default-timeout form. It must keep id 0x2B so that both overloads
				/// write the same setting.
				/// </summary>
				virtual public void SetStallDetectionEnable(bool Enable)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					pSend.Add((bool)Enable);
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,0x2B,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
				}

				/// <summary>
				/// Reads the stall detection flag under id 0x2C and waits up to the caller's
				/// timeout.
				/// </summary>
				virtual public bool GetStallDetectionEnable(int _timeout)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The status request is sent with an empty argument array. The flag is
					// expected as the last reply element.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x2C,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
					count = objArray1.GetUpperBound(0);
					// The cast unboxes to bool, so the reply element must be a boxed bool. A
					// numeric 0 or 1 from the transport would throw InvalidCastException here.
					return ((bool)objArray1 [count]);
				}

				/// <summary>
				/// This is the default-timeout form of the stall detection read under 0x2C.
				/// </summary>
				virtual public bool GetStallDetectionEnable()
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x2C,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
					count = objArray1.GetUpperBound(0);
					return ((bool)objArray1 [count]);
				}

				/// <summary>
				/// Writes the volumetric acceleration under id 0x2D, and GetVolumetricAcceleration
				/// reads the stored setting back under 0x2E.
				/// </summary>
				virtual public void SetVolumetricAcceleration(int _timeout, uint Acceleration)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					// Acceleration is sent as a single boxed uint.
					pSend.Add((uint)Acceleration);
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// A command request with id 0x2D waits up to _timeout, and the reply is not
					// inspected.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,0x2D,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
				}

				/// <summary>
				/// This is the default-timeout form of the acceleration write, sending the same id
				/// 0x2D.
				/// </summary>
				virtual public void SetVolumetricAcceleration(uint Acceleration)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					pSend.Add((uint)Acceleration);
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,0x2D,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
				}

				/// <summary>
				/// Reads the acceleration setting under id 0x2E, the read partner of the 0x2D
				/// write, within the caller's timeout.
				/// </summary>
				virtual public uint GetVolumetricAcceleration(int _timeout)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x2E,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
					// The last element of the reply is unboxed as uint, following the same rule as
					// the other scalar reads.
					count = objArray1.GetUpperBound(0);
					return ((uint)objArray1 [count]);
				}

				/// <summary>
				/// This is the default-timeout form of the 0x2E read.
				/// </summary>
				virtual public uint GetVolumetricAcceleration()
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x2E,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
					count = objArray1.GetUpperBound(0);
					return ((uint)objArray1 [count]);
				}

				/// <summary>
				/// Reads under its own id 0x2F, which is distinct from 0x2E, the id that returns
				/// the written acceleration setting. This file has no method that writes 0x2F.
				/// </summary>
				virtual public uint GetVolumetricAccelerationActual(int _timeout)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// This read has an empty payload under id 0x2F and waits up to _timeout.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x2F,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
					// The last reply element is the value, and it must be a boxed uint for the
					// unboxing cast below.
					count = objArray1.GetUpperBound(0);
					return ((uint)objArray1 [count]);
				}

				/// <summary>
				/// This is the default-timeout form of the 0x2F read.
				/// </summary>
				virtual public uint GetVolumetricAccelerationActual()
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x2F,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					
					count = objArray1.GetUpperBound(0);
					return ((uint)objArray1 [count]);
				}

				/// <summary>
				/// The first of the range queries, ids 0x30 through 0x3D. Each one sends an empty
				/// status request and returns a Min and Max pair through out parameters instead of
				/// a return value.
				/// </summary>
				virtual public void GetValidAbsolutePercentRange(int _timeout, out byte Min, out byte Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					// Out parameters must be assigned on every path before the method returns.
					// Zeroing them first also means an empty reply returns Min 0 and Max 0 rather
					// than throwing.
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The range query for absolute percent uses id 0x30 and waits up to the
					// caller's timeout.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x30,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					// Only an empty reply is caught here. Any other reply must hold at least two
					// elements, Min first and Max second, or reading index 1 throws
					// IndexOutOfRangeException.
					if(returnCount > 0)
				{
						// Both bounds unbox as byte, so the reply elements must be boxed bytes.
						// For example, a reply {(byte)0, (byte)100} gives Min 0 and Max 100.
						Min = ((byte)objArray1 [0]);
				
						Max = ((byte)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x30 range query. It shares the same
				/// zero default on an empty reply.
				/// </summary>
				virtual public void GetValidAbsolutePercentRange(out byte Min, out byte Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x30,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((byte)objArray1 [0]);
				
						Max = ((byte)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// The absolute volume range is the only range here typed as signed int, so its
				/// bounds may be negative in a way the uint ranges cannot be. It is read under id
				/// 0x31.
				/// </summary>
				virtual public void GetValidAbsoluteVolumeRange(int _timeout, out int Min, out int Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x31 and waits up to _timeout, with the reply expected
					// as Min and then Max.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x31,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						// Both elements unbox as int. A boxed uint would throw
						// InvalidCastException even when the value would fit.
						Min = ((int)objArray1 [0]);
				
						Max = ((int)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x31 signed volume range query.
				/// </summary>
				virtual public void GetValidAbsoluteVolumeRange(out int Min, out int Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x31,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((int)objArray1 [0]);
				
						Max = ((int)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the aspirate percent range under id 0x32, with byte bounds like the
				/// other percent ranges.
				/// </summary>
				virtual public void GetValidAspiratePercentRange(int _timeout, out byte Min, out byte Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x32 with an empty payload and waits up to _timeout.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x32,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((byte)objArray1 [0]);
				
						Max = ((byte)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x32 query. Min and Max stay 0 if the
				/// reply is empty.
				/// </summary>
				virtual public void GetValidAspiratePercentRange(out byte Min, out byte Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x32,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((byte)objArray1 [0]);
				
						Max = ((byte)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the aspirate steps range under id 0x33, with uint bounds.
				/// </summary>
				virtual public void GetValidAspirateStepsRange(int _timeout, out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x33, and the reply is read as Min at index 0 and Max at
					// index 1.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x33,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x33 query.
				/// </summary>
				virtual public void GetValidAspirateStepsRange(out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x33,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the aspirate volume range under id 0x34, with uint bounds.
				/// </summary>
				virtual public void GetValidAspirateVolumeRange(int _timeout, out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x34 and waits up to the caller's timeout.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x34,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x34 query.
				/// </summary>
				virtual public void GetValidAspirateVolumeRange(out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x34,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the backoff steps range under id 0x35, with uint bounds.
				/// </summary>
				virtual public void GetValidBackoffStepsRange(int _timeout, out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x35. A reply with one element passes the count check
					// but fails when index 1 is read.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x35,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x35 query.
				/// </summary>
				virtual public void GetValidBackoffStepsRange(out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x35,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the current percent range under id 0x36. The bounds unbox as byte, as
				/// with every percent range in this file.
				/// </summary>
				virtual public void GetValidCurrentPercentRange(int _timeout, out byte Min, out byte Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x36 and waits up to _timeout.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x36,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((byte)objArray1 [0]);
				
						Max = ((byte)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x36 query.
				/// </summary>
				virtual public void GetValidCurrentPercentRange(out byte Min, out byte Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x36,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((byte)objArray1 [0]);
				
						Max = ((byte)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the cutoff flow rate range under id 0x37, with uint bounds.
				/// </summary>
				virtual public void GetValidCutoffFlowRateRange(int _timeout, out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x37 with an empty payload.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x37,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x37 query.
				/// </summary>
				virtual public void GetValidCutoffFlowRateRange(out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x37,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the dispense percent range under id 0x38, with byte bounds.
				/// </summary>
				virtual public void GetValidDispensePercentRange(int _timeout, out byte Min, out byte Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x38 and waits up to the caller's timeout.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x38,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((byte)objArray1 [0]);
				
						Max = ((byte)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x38 query.
				/// </summary>
				virtual public void GetValidDispensePercentRange(out byte Min, out byte Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x38,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((byte)objArray1 [0]);
				
						Max = ((byte)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the dispense steps range under id 0x39, with uint bounds.
				/// </summary>
				virtual public void GetValidDispenseStepsRange(int _timeout, out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x39, and the reply is read as Min and then Max.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x39,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x39 query.
				/// </summary>
				virtual public void GetValidDispenseStepsRange(out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x39,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the dispense volume range under id 0x3A, with uint bounds.
				/// </summary>
				virtual public void GetValidDispenseVolumeRange(int _timeout, out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x3A and waits up to _timeout.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x3A,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x3A query.
				/// </summary>
				virtual public void GetValidDispenseVolumeRange(out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x3A,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the flow rate range under id 0x3B, with uint bounds.
				/// </summary>
				virtual public void GetValidFlowRateRange(int _timeout, out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x3B with an empty payload.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x3B,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x3B query.
				/// </summary>
				virtual public void GetValidFlowRateRange(out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x3B,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the valid range for the value written by SetReturnSteps, under id 0x3C.
				/// A caller can check a step count against these bounds before sending it with
				/// 0x27.
				/// </summary>
				virtual public void GetValidReturnStepsRange(int _timeout, out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x3C and waits up to the caller's timeout.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x3C,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// This is the default-timeout form of the 0x3C query.
				/// </summary>
				virtual public void GetValidReturnStepsRange(out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x3C,ref pSendArguments, out objArray1 , ML600System._systemTimeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}

				/// <summary>
				/// Queries the valid range for the value written by SetSize, under id 0x3D, with
				/// uint bounds in the same unit as VolumeNl. This file has only the timeout form of
				/// this query.
				/// </summary>
				virtual public void GetValidSizeRange(int _timeout, out uint Min, out uint Max)
				{
					System.Collections.ArrayList pSend=new System.Collections.ArrayList();
				
					Min=0;
					Max=0;
					int count = pSend.Count;
					object[] pSendArguments = new object[count];
					if(count>0)
						pSend.CopyTo(pSendArguments);

					object[] objArray1 = new object[]{};
					// The request uses id 0x3D. An empty reply leaves both bounds at 0, so a Max
					// of 0 cannot be told apart from a reply that carried no data.
					_connection.SendAndReceive(_address,0x01,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,0x3D,ref pSendArguments, out objArray1 , _timeout);
					int returnCount = 0;
					returnCount = objArray1.Length;
					if(returnCount > 0)
				{
						// Min and Max must arrive as boxed uint values in that order, or the
						// unboxing casts here throw.
						Min = ((uint)objArray1 [0]);
				
						Max = ((uint)objArray1 [1]);
				
				}
				}
			}
		}
	}
}
}
