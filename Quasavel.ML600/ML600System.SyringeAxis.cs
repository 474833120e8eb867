/*
 * Wraps each operation of an axis, and one status query of a syringe, in a request and reply
 * exchange over a ComLink. Each method packs its parameters into an object array and sends them to
 * a fixed ObjectAddress with an action kind and a method number; getters then unbox the last
 * element of the reply. CAxis resolves its address once in the constructor from a class string
 * through HOIAddressTable, and every later call reuses the stored _connection and _address. Most
 * operations come as two overloads that send identical numbers and arguments: one takes an
 * explicit timeout and the other uses ML600System._systemTimeout. Getters use status requests,
 * while setters and actions use command requests, and method numbers 1 to 23 each belong to one
 * operation.
 */
namespace Quasavel.ML600
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.Protocols;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.ML600.IML600Root;
    using Quasavel.ML600.IPump;
    using Quasavel.ML600.ISyringe;
    using Quasavel.ML600.IAxis;
    using Quasavel.ML600.IHOILiteDefaultMethods;

    public partial class ML600System
    {
        public partial class CML600Root : IML600Root.IML600Root, IHOILiteDefaultMethods.IHOILiteDefaultMethods
        {
            public partial class CPump : IPump.IPump, IHOILiteDefaultMethods.IHOILiteDefaultMethods
            {
                public partial class CSyringe : ISyringe.ISyringe, IHOILiteDefaultMethods.IHOILiteDefaultMethods
                {
						//Return the Module / Node / Object IDs of a subobject
						public virtual void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
						{
																			
									// Builds the payload for a request to the syringe object, sent
									// through the syringe's own _connection and _address. The only
									// argument is the subobject number, boxed as a ushort.
									ArrayList args =new ArrayList();
									args.Add(subobject);
									// The out parameters must be assigned on every path, so they
									// start at 0. An empty reply leaves all three at 0, which
									// callers cannot tell apart from a real reply of three zeros.
									moduleID = 0;
									nodeID = 0;
									objectID = 0;
									
									// SendAndReceive takes the arguments as a ref object array, so
									// the ArrayList is copied into a fixed-size array. With no
									// arguments the array stays zero-length and the copy is
									// skipped.
									int argsLength=args.Count;
									object [] args2 = new object[argsLength];
									if( argsLength > 0 )
									{
											 args.CopyTo(args2);
										}
									object[] returnValue;
									// This request uses 0 as the first numeric argument and status
									// method 3, and it always waits with the system-wide timeout
									// because no overload here takes one.
									_connection.SendAndReceive(_address,0,HoiPacket2Constants.Hoi2Action.StatusRequest,3,ref args2,out returnValue,ML600System._systemTimeout);
									int returnValueLength=0;
										returnValueLength=returnValue.Length;
									// Only an empty reply is checked for; a non-empty reply is
									// read by position as module, node and object ID. Each cast
									// unboxes, so each element has to be a boxed ushort, otherwise
									// InvalidCastException is thrown. A reply of {1, 32, 3} gives
									// moduleID 1, nodeID 32 and objectID 3.
									if(returnValueLength>0)
									{
													moduleID=(ushort) returnValue[0];
													nodeID=(ushort) returnValue[1];
													objectID=(ushort) returnValue[2];
										}
						}//SubObjectInfo
						
                    [ClassInterface(ClassInterfaceType.AutoDual)]
                    public partial class CAxis : IAxis.IAxis, IHOILiteDefaultMethods.IHOILiteDefaultMethods
                    {
                        /// <summary>
                        /// The link given by whoever creates the axis. It is set only in the
                        /// constructor, and every request this axis sends goes through it.
                        /// </summary>
                        private ComLink _connection;
                        /// <summary>
                        /// Built once in the constructor and reused unchanged by every method, so
                        /// an axis object always talks to the same device object for its whole
                        /// lifetime.
                        /// </summary>
                        private ObjectAddress _address;

                        /// <summary>
                        /// The class string this axis was created with, which is also the key used
                        /// for the address lookup.
                        /// </summary>
                        private string _classString;
                        /// <summary>
                        /// The module ID comes from the caller, while the class and object IDs are
                        /// looked up from classString in HOIAddressTable. Both IDs start at 0
                        /// because ref arguments must be definitely assigned before the call.
                        /// Whatever the lookup writes back is packed with moduleId into the
                        /// ObjectAddress that all requests use.
                        /// </summary>
                        internal CAxis(ComLink connection, ushort moduleId, string classString)
                        {
                            _connection = connection;
                            _classString = classString;
                            ushort classId = 0;
                            ushort objectId = 0;
                            HOIAddressTable.LookupAddress(classString, ref classId,
                                                          ref objectId);
                            _address = new ObjectAddress(moduleId, classId,
                                                         objectId);
                        }
                        /// <summary>
                        /// Reports the stored address in readable form. It sends no request, so it
                        /// can be read without a device being reachable.
                        /// </summary>
                        public virtual string Address
                        {
                            get
                            {
                                // Each field is printed as uppercase hex padded to four digits,
                                // which fits every ushort value. For example, module 1, node 0x2A
                                // and object 3 give "0x0001.0x002A.0x0003".
                                string address = string.Format(
                                    "0x{0:X4}.0x{1:X4}.0x{2:X4}", _address.ModuleID, _address.NodeID, _address.ObjectID) ;
                                return address;
                            }
                        }
                        /// <summary>
                        /// Sends command 1 with no arguments and waits up to _timeout for the
                        /// reply. The reply is received but its content is not read, so this
                        /// returns nothing about the outcome.
                        /// </summary>
                        public virtual void Initialize(int _timeout)
                        {
											// No parameters are added, so the array passed on is
											// zero-length.
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											// The first numeric argument is 1 for every axis
											// request; the following number selects the method,
											// here a command with method number 1. These numbers have
											// to match the device's method table, because renaming
											// a C# method does not change what is sent.
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,1,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//Initialize
                        
                        /// <summary>
                        /// Sends the same request as Initialize(int) but uses
                        /// ML600System._systemTimeout. The method number has to stay the same in
                        /// both overloads, because nothing ties them together.
                        /// </summary>
                        public virtual void Initialize()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,1,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//Initialize
                        
                        /// <summary>
                        /// Each value is boxed with its declared type: Position as a signed int and
                        /// the three motion values as uint. The Add order fixes each value's slot
                        /// in the array, so reordering these calls changes which value lands in
                        /// which slot of the request.
                        /// </summary>
                        public virtual void MoveAbs(
                            int _timeout, 
                            int Position, 
                            uint Acceleration, 
                            uint Velocity, 
                            uint CutoffVelocity)
                        {
											ArrayList args =new ArrayList();
											
											// Position comes first, followed by Acceleration,
											// Velocity and CutoffVelocity.
											args.Add(Position);
											args.Add(Acceleration);
											args.Add(Velocity);
											args.Add(CutoffVelocity);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											// An absolute move is a command with method number 2, and a
											// relative move uses method number 3 with the same
											// argument layout. Swapping the two numbers would turn
											// a relative offset into a target position.
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,2,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//MoveAbs
                        
                        /// <summary>
                        /// Same command number and argument layout as the timed MoveAbs, but waits
                        /// for ML600System._systemTimeout.
                        /// </summary>
                        public virtual void MoveAbs(
                            int Position, 
                            uint Acceleration, 
                            uint Velocity, 
                            uint CutoffVelocity)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Position);
											args.Add(Acceleration);
											args.Add(Velocity);
											args.Add(CutoffVelocity);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,2,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//MoveAbs
                        
                        /// <summary>
                        /// Position is a signed int here, so the type allows a negative offset as
                        /// well as a positive one. The rest of the layout matches MoveAbs slot for
                        /// slot.
                        /// </summary>
                        public virtual void MoveRel(
                            int _timeout, 
                            int Position, 
                            uint Acceleration, 
                            uint Velocity, 
                            uint CutoffVelocity)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Position);
											args.Add(Acceleration);
											args.Add(Velocity);
											args.Add(CutoffVelocity);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											// The only difference from MoveAbs on the wire is the
											// method number passed here.
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,3,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//MoveRel
                        
                        /// <summary>
                        /// The untimed MoveRel; it differs from the timed overload only in using
                        /// ML600System._systemTimeout.
                        /// </summary>
                        public virtual void MoveRel(
                            int Position, 
                            uint Acceleration, 
                            uint Velocity, 
                            uint CutoffVelocity)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Position);
											args.Add(Acceleration);
											args.Add(Velocity);
											args.Add(CutoffVelocity);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,3,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//MoveRel
                        
                        /// <summary>
                        /// Asks with status method 4 and no arguments, then returns the last
                        /// element of the reply as an int.
                        /// </summary>
                        public virtual int GetStepPosition(int _timeout)
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,4,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						// GetUpperBound(0) is Length minus 1, so the last element is read whatever
						// the reply length: a reply of {500} and a reply of {7, 500} both give
						// 500. An empty reply gives index -1, and the array access then throws
						// IndexOutOfRangeException.
						int returnValueSize=returnValue.GetUpperBound(0);
						// The cast unboxes, so the element has to be a boxed int; a boxed short or
						// long throws InvalidCastException even if its value fits.
						return (int) returnValue[returnValueSize];
						}//GetStepPosition
                        
                        /// <summary>
                        /// Same status request and last-element read as GetStepPosition(int), with
                        /// ML600System._systemTimeout.
                        /// </summary>
                        public virtual int GetStepPosition()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,4,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (int) returnValue[returnValueSize];
						}//GetStepPosition
                        
                        /// <summary>
                        /// Sends one int as the new step position. The reply is not read, so no
                        /// confirmation or resulting value reaches the caller.
                        /// </summary>
                        public virtual void SetStepPosition(
                            int _timeout, 
                            int Position)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Position);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											// Step position is written with command number 5
											// but read with status request number 4. Getter and setter
											// numbers in this class are not paired.
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,5,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//SetStepPosition
                        
                        /// <summary>
                        /// Untimed overload of SetStepPosition, with the same command and single
                        /// int argument.
                        /// </summary>
                        public virtual void SetStepPosition(
                            int Position)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Position);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,5,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//SetStepPosition
                        
                        /// <summary>
                        /// Status method 6 with no arguments. Like GetStepPosition, it returns the
                        /// last reply element unboxed as an int, so the same rules apply for an
                        /// empty or mistyped reply.
                        /// </summary>
                        public virtual int GetEncoderPosition(int _timeout)
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,6,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						// Picks the last element, so any leading elements in the reply are
						// ignored.
						int returnValueSize=returnValue.GetUpperBound(0);
						return (int) returnValue[returnValueSize];
						}//GetEncoderPosition
                        
                        /// <summary>
                        /// Untimed overload of GetEncoderPosition.
                        /// </summary>
                        public virtual int GetEncoderPosition()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,6,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (int) returnValue[returnValueSize];
						}//GetEncoderPosition
                        
                        /// <summary>
                        /// Command 7 with no arguments. Unlike SetEncoderPosition, it passes no
                        /// value and returns nothing.
                        /// </summary>
                        public virtual void ResetEncoderPosition(int _timeout)
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,7,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//ResetEncoderPosition
                        
                        /// <summary>
                        /// Untimed overload of ResetEncoderPosition.
                        /// </summary>
                        public virtual void ResetEncoderPosition()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,7,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//ResetEncoderPosition
                        
                        /// <summary>
                        /// Command 8 carrying one int. This is the only command in this class whose
                        /// reply is read: the last element is unboxed as an int and returned, and
                        /// what that number means is set by the device's reply.
                        /// </summary>
                        public virtual int SetEncoderPosition(
                            int _timeout, 
                            int NewPosition)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(NewPosition);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,8,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						// Same last-element rule as the getters: an empty reply throws, and a
						// non-int element throws InvalidCastException.
						int returnValueSize=returnValue.GetUpperBound(0);
						return (int) returnValue[returnValueSize];
						}//SetEncoderPosition
                        
                        /// <summary>
                        /// Untimed overload of SetEncoderPosition, which also returns the last
                        /// reply element as an int.
                        /// </summary>
                        public virtual int SetEncoderPosition(
                            int NewPosition)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(NewPosition);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,8,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (int) returnValue[returnValueSize];
						}//SetEncoderPosition
                        
                        /// <summary>
                        /// Command 9 with four arguments in the order polarity, eDirection,
                        /// Acceleration and Velocity, boxed as bool, byte, uint and uint.
                        /// </summary>
                        public virtual void SeekHome(
                            int _timeout, 
                            bool polarity, 
                            byte eDirection, 
                            uint Acceleration, 
                            uint Velocity)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(polarity);
											// eDirection is a raw byte with no range check here,
											// so any value from 0 to 255 is sent exactly as given.
											args.Add(eDirection);
											args.Add(Acceleration);
											args.Add(Velocity);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,9,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//SeekHome
                        
                        /// <summary>
                        /// Untimed overload of SeekHome, with the same argument order and types.
                        /// </summary>
                        public virtual void SeekHome(
                            bool polarity, 
                            byte eDirection, 
                            uint Acceleration, 
                            uint Velocity)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(polarity);
											args.Add(eDirection);
											args.Add(Acceleration);
											args.Add(Velocity);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,9,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//SeekHome
                        
                        /// <summary>
                        /// Status method 10 with no arguments. The last reply element is unboxed as
                        /// a bool, so a reply holding a number such as 1 instead of a boxed bool
                        /// throws InvalidCastException.
                        /// </summary>
                        public virtual bool GetHomeSensorState(int _timeout)
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,10,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (bool) returnValue[returnValueSize];
						}//GetHomeSensorState
                        
                        /// <summary>
                        /// Untimed overload of GetHomeSensorState.
                        /// </summary>
                        public virtual bool GetHomeSensorState()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,10,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (bool) returnValue[returnValueSize];
						}//GetHomeSensorState
                        
                        /// <summary>
                        /// A hard stop is command number 11 and a soft stop is command number
                        /// 12, and both are sent without arguments. Exchanging the numbers would
                        /// change how the axis is stopped.
                        /// </summary>
                        public virtual void StopHard(int _timeout)
                        {
											// Builds an empty argument array. The two StopHard
											// overloads differ only in which timeout they hand to
											// SendAndReceive.
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,11,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//StopHard
                        
                        /// <summary>
                        /// Untimed hard stop, using ML600System._systemTimeout.
                        /// </summary>
                        public virtual void StopHard()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,11,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//StopHard
                        
                        /// <summary>
                        /// Soft stop with an explicit timeout; its request has the same shape as
                        /// the hard stop's apart from the method number.
                        /// </summary>
                        public virtual void StopSoft(int _timeout)
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,12,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//StopSoft
                        
                        /// <summary>
                        /// Untimed soft stop.
                        /// </summary>
                        public virtual void StopSoft()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,12,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//StopSoft
                        
                        /// <summary>
                        /// Command 13 with one bool. The state can be read back with
                        /// IsStallDetectionEnabled, which uses a different number, status 14.
                        /// </summary>
                        public virtual void EnableStallDetection(
                            int _timeout, 
                            bool Enable)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Enable);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,13,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//EnableStallDetection
                        
                        /// <summary>
                        /// Untimed overload of EnableStallDetection.
                        /// </summary>
                        public virtual void EnableStallDetection(
                            bool Enable)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Enable);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,13,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//EnableStallDetection
                        
                        /// <summary>
                        /// Status method 14 with no arguments; the last reply element is returned
                        /// unboxed as a bool.
                        /// </summary>
                        public virtual bool IsStallDetectionEnabled(int _timeout)
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,14,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (bool) returnValue[returnValueSize];
						}//IsStallDetectionEnabled
                        
                        /// <summary>
                        /// Untimed overload of IsStallDetectionEnabled.
                        /// </summary>
                        public virtual bool IsStallDetectionEnabled()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,14,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (bool) returnValue[returnValueSize];
						}//IsStallDetectionEnabled
                        
                        /// <summary>
                        /// Command 15 with one byte, so the type limits the threshold to 0 to 255.
                        /// No further range is enforced here, and GetStallThreshold reads it back
                        /// with status 16.
                        /// </summary>
                        public virtual void SetStallThreshold(
                            int _timeout, 
                            byte Threshold)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Threshold);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,15,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//SetStallThreshold
                        
                        /// <summary>
                        /// Untimed overload of SetStallThreshold.
                        /// </summary>
                        public virtual void SetStallThreshold(
                            byte Threshold)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Threshold);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,15,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//SetStallThreshold
                        
                        /// <summary>
                        /// Status method 16. The last reply element is unboxed as a byte, so it
                        /// must be boxed as a byte: a boxed int holding 10 still throws
                        /// InvalidCastException.
                        /// </summary>
                        public virtual byte GetStallThreshold(int _timeout)
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,16,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (byte) returnValue[returnValueSize];
						}//GetStallThreshold
                        
                        /// <summary>
                        /// Untimed overload of GetStallThreshold.
                        /// </summary>
                        public virtual byte GetStallThreshold()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,16,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (byte) returnValue[returnValueSize];
						}//GetStallThreshold
                        
                        /// <summary>
                        /// Status method 17. The count comes back as a byte taken from the last
                        /// reply element, with the same unboxing rule as GetStallThreshold.
                        /// </summary>
                        public virtual byte GetStallCount(int _timeout)
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,17,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (byte) returnValue[returnValueSize];
						}//GetStallCount
                        
                        /// <summary>
                        /// Untimed overload of GetStallCount.
                        /// </summary>
                        public virtual byte GetStallCount()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,17,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (byte) returnValue[returnValueSize];
						}//GetStallCount
                        
                        /// <summary>
                        /// Command 18 with no arguments and no value returned. After it completes,
                        /// GetStallCount is the way to see the new count.
                        /// </summary>
                        public virtual void ResetStallCount(int _timeout)
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,18,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//ResetStallCount
                        
                        /// <summary>
                        /// Untimed overload of ResetStallCount.
                        /// </summary>
                        public virtual void ResetStallCount()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,18,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//ResetStallCount
                        
                        /// <summary>
                        /// Command 19 with one byte. This code does not clamp the value to 100, so
                        /// anything from 0 to 255, such as 150, is sent unchanged.
                        /// </summary>
                        public virtual void SetDriveCurrentPercent(
                            int _timeout, 
                            byte Percent)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Percent);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,19,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//SetDriveCurrentPercent
                        
                        /// <summary>
                        /// Untimed overload of SetDriveCurrentPercent.
                        /// </summary>
                        public virtual void SetDriveCurrentPercent(
                            byte Percent)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Percent);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,19,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//SetDriveCurrentPercent
                        
                        /// <summary>
                        /// Status method 20. It returns the last reply element unboxed as a byte,
                        /// the same type that SetDriveCurrentPercent sends.
                        /// </summary>
                        public virtual byte GetDriveCurrentPercent(int _timeout)
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,20,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (byte) returnValue[returnValueSize];
						}//GetDriveCurrentPercent
                        
                        /// <summary>
                        /// Untimed overload of GetDriveCurrentPercent.
                        /// </summary>
                        public virtual byte GetDriveCurrentPercent()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,20,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (byte) returnValue[returnValueSize];
						}//GetDriveCurrentPercent
                        
                        /// <summary>
                        /// Command 21 with one bool; IsStepperMotorEnabled reads the state back
                        /// with status 22.
                        /// </summary>
                        public virtual void EnableStepperMotor(
                            int _timeout, 
                            bool Enable)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Enable);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,21,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//EnableStepperMotor
                        
                        /// <summary>
                        /// Untimed overload of EnableStepperMotor.
                        /// </summary>
                        public virtual void EnableStepperMotor(
                            bool Enable)
                        {
											ArrayList args =new ArrayList();
											
											args.Add(Enable);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,21,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//EnableStepperMotor
                        
                        /// <summary>
                        /// Status method 22. The last reply element is unboxed as a bool, so a
                        /// reply element of any other type throws InvalidCastException.
                        /// </summary>
                        public virtual bool IsStepperMotorEnabled(int _timeout)
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,22,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (bool) returnValue[returnValueSize];
						}//IsStepperMotorEnabled
                        
                        /// <summary>
                        /// Untimed overload of IsStepperMotorEnabled.
                        /// </summary>
                        public virtual bool IsStepperMotorEnabled()
                        {
											ArrayList args =new ArrayList();
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.StatusRequest,22,ref args2,out returnValue,ML600System._systemTimeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						int returnValueSize=returnValue.GetUpperBound(0);
						return (bool) returnValue[returnValueSize];
						}//IsStepperMotorEnabled
                        
                        /// <summary>
                        /// Command 23 with three arguments: eDirection as a byte, then Acceleration
                        /// and Velocity as uint. This is the SeekHome layout without the leading
                        /// polarity flag, and the reply is not read.
                        /// </summary>
                        public virtual void FullStepAlign(
                            int _timeout, 
                            byte eDirection, 
                            uint Acceleration, 
                            uint Velocity)
                        {
											ArrayList args =new ArrayList();
											
											// The order eDirection, Acceleration, Velocity sets
											// each value's slot, so these Add calls must keep this
											// sequence.
											args.Add(eDirection);
											args.Add(Acceleration);
											args.Add(Velocity);
											
											int argsLength=args.Count;
											object [] args2 = new object[argsLength];
											if( argsLength > 0 )
											{
													 args.CopyTo(args2);
												}
											object[] returnValue;
											_connection.SendAndReceive(_address,1,HoiPacket2Constants.Hoi2Action.CommandRequest,23,ref args2,out returnValue,_timeout);
											int returnValueLength=0;
												returnValueLength=returnValue.Length;
						}//FullStepAlign
                        
                    }
                }
            }
        }
    }
}
