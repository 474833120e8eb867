using System;
using System.Runtime.InteropServices;
using System.Collections;       
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;      
using Quasavel.ML600;
namespace Quasavel.ML600
{

      
    /// <summary>
    ///	    global System define, visible for the objects esp. event handling
    /// </summary>
    public partial class ML600System
    {
       //nested classes
        #region CML600Root
        ///<summary>CML600Root</summary>
        public partial class CML600Root : IML600Root.IML600Root, IHOILiteDefaultMethods.IHOILiteDefaultMethods
        {	
 
        #region CPump
        ///<summary>CPump</summary>
        public partial class CPump : IPump.IPump, IHOILiteDefaultMethods.IHOILiteDefaultMethods
        {	
 
        #region CValve
        ///<summary>CValve</summary>
        public partial class CValve : IValve.IValve, IHOILiteDefaultMethods.IHOILiteDefaultMethods
        {	
 
        #region CAxis
        ///<summary>CAxis</summary>
        public partial class CAxis : IAxis.IAxis, IHOILiteDefaultMethods.IHOILiteDefaultMethods
           {
               /// <summary>
               /// 	Move the axis to a new position. 
               /// </summary>
               /// <param name="Position">
               /// 	In: The new position relative to the last position. 
               /// </param>
               /// <param name="Acceleration">
               /// 	In: Max Acceleration. 
               /// </param>
               /// <param name="Velocity">
               /// 	In: Max Velocity. 
               /// </param>
               /// <param name="CutoffVelocity">
               /// 	In: If the defined position is closer than the defined CutoffSpeed  
               ///             then there will be a correction move with minimum speed.  
               /// </param>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void MoveRel
               (
                    int Position, 
                    uint Acceleration, 
                    uint Velocity, 
                    uint CutoffVelocity
               )
               {
                   // The four values are boxed in the order Position, Acceleration, Velocity,
                   // CutoffVelocity, and inparamArray keeps that order. The list holds plain
                   // objects, so swapping two Add calls still compiles but sends each value in the
                   // other's slot.
                   ArrayList inparam = new ArrayList();
                   // Position is boxed as int and the three speed values as uint, so the element
                   // types in the array follow the parameter types. Changing a parameter's
                   // declared type changes the boxed type handed to the link, even if the numeric
                   // value is the same.
                   inparam.Add(Position);
                   inparam.Add(Acceleration);
                   inparam.Add(Velocity);
                   inparam.Add(CutoffVelocity);
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   // CopyTo is skipped only for an empty list, which would leave a zero-length
                   // array. In MoveRel the list always holds four elements, so the copy always
                   // runs.
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // SET_VALUE together with command number 3 selects the relative move. MoveRel
                   // has no timeout overload, so it always waits with the system-wide timeout cast
                   // to int. inparamArray goes by ref, so the callee may replace it; nothing here
                   // reads it afterwards.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   // Nothing is returned, but reading Length still touches the reply. A null
                   // outparam throws NullReferenceException here, so a normal return means a
                   // non-null reply array came back.
                   iOutCount =  outparam.Length;
               }
                /// <summary>
                /// 	Get the current step position of the axis. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value (-1 infinite, 0 only test the first time). 
                /// </param>
                /// <returns>
                /// 	The step position. 
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual int GetStepPosition
                    (
                     int _timeout
                    )
                {
                    // No parameters are added, so a zero-length array is sent. The request is
                    // identified only by GET_VALUE and command number 4.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // _timeout is passed through as given. Per the summary, -1 waits without limit
                    // and 0 only tests the first time.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The result is taken from the last element of the reply. With a one-element
                    // reply this is index 0; with a longer reply any leading elements are skipped.
                    // An empty reply makes GetUpperBound return -1, and indexing with -1 then
                    // throws IndexOutOfRangeException.
                    iOutCount = outparam.GetUpperBound(0);
                    // This is an unboxing cast, so the element must be a boxed Int32 exactly. A
                    // boxed short, long or uint throws InvalidCastException instead of being
                    // converted, even when its value would fit in an int.
                    return (int)outparam[iOutCount];
                }

               /// <summary>
               /// 	Get the current step position of the axis. 
               /// </summary>
               /// <returns>
               /// 	The step position. 
               /// </returns>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual int GetStepPosition()
               {
                   // This sends the same request as the timeout overload: command 4 with an empty
                   // parameter array. Only the length of the wait differs.
                   ArrayList inparam = new ArrayList();
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // The system-wide timeout is read on every call, not captured once. A change to
                   // ML600System._systemTimeout therefore affects the next call of every overload
                   // that has no timeout parameter.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
                   // As in the timeout overload, the value comes from the last reply element, and
                   // an empty reply throws IndexOutOfRangeException on the next line.
                   iOutCount = outparam.GetUpperBound(0);
                   // The cast unboxes, so the last reply element must be a boxed Int32.
                   return (int)outparam[iOutCount];
               }

                /// <summary>
                /// 	Set the current step position of the axis.  
                /// 	This function is just for advanced teach-in functionality. 
                /// </summary>
                /// <param name="Position">
                /// </param>
                /// <param name="_timeout">
                /// 	In: the new timeout value (-1 infinite, 0 only test the first time). 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void SetStepPosition
                    (
                     int _timeout,
                     int Position
                    )
                {
                    // The timeout comes first in this signature, unlike the parameter order of
                    // MoveRel. It is not part of the request; Position is the only element in the
                    // array.
                    ArrayList inparam = new ArrayList();
                    // Position is boxed as int. Here it is the absolute value to store as the step
                    // position, not an offset as in MoveRel.
                    inparam.Add(Position);
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 5 separates this from the relative move (3), although both use
                    // SET_VALUE. Apart from the Length read that follows, the reply is not used.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }


               /// <summary>
               /// 	Set the current step position of the axis.  
               /// 	This function is just for advanced teach-in functionality. 
               /// </summary>
               /// <param name="Position">
               /// </param>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void SetStepPosition(int Position)
               {
                   // One boxed int, Position, is the whole parameter array for command 5.
                   ArrayList inparam = new ArrayList();
                   inparam.Add(Position);
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // This is the same request as the timeout overload, waiting with the
                   // system-wide timeout instead.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
               }

                /// <summary>
                /// 	Get the current encoder position of the axis. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value (-1 infinite, 0 only test the first time). 
                /// </param>
                /// <returns>
                /// 	The encoder position. 
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual int GetEncoderPosition
                    (
                     int _timeout
                    )
                {
                    // The encoder read sends an empty parameter array, the same as the step
                    // position read.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 6 is a separate request from the step position (4). The two values
                    // come from different exchanges and are not compared or combined here.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The encoder value is the last reply element. An empty reply throws
                    // IndexOutOfRangeException on the next line.
                    iOutCount = outparam.GetUpperBound(0);
                    // Unboxing cast: the element must be a boxed Int32, or InvalidCastException is
                    // thrown.
                    return (int)outparam[iOutCount];
                }

               /// <summary>
               /// 	Get the current encoder position of the axis. 
               /// </summary>
               /// <returns>
               /// 	The encoder position. 
               /// </returns>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual int GetEncoderPosition()
               {
                   // Same request as the timeout overload: command 6 with no parameters.
                   ArrayList inparam = new ArrayList();
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // The wait uses the system-wide timeout cast to int.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
                   // The value is read from the last reply element, as in the timeout overload.
                   iOutCount = outparam.GetUpperBound(0);
                   // The element must be a boxed Int32 for this cast to succeed.
                   return (int)outparam[iOutCount];
               }
                /// <summary>
                /// 	Reset the encoder counter to 0. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value (-1 infinite, 0 only test the first time). 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void ResetEncoderPosition
                    (
                     int _timeout
                    )
                {
                    // Reset sends no value. Per the summary the counter goes to 0, and that 0 is
                    // not carried in this array.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 7 differs from SetEncoderPosition's command 8, which sends an
                    // explicit value. Both use SET_VALUE.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }

               /// <summary>
               /// 	Reset the encoder counter to 0. 
               /// </summary>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void ResetEncoderPosition()
               {
                   // No parameters; this is the same command 7 as the timeout overload.
                   ArrayList inparam = new ArrayList();
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // The wait uses the system-wide timeout.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
               }
                /// <summary>
                /// 	Set the current encoder position of the axis.  
                /// 	This function is just for advanced teach-in functionality. 
                /// </summary>
                /// <param name="NewPosition">
                /// </param>
                /// <param name="_timeout">
                /// 	In: the new timeout value (-1 infinite, 0 only test the first time). 
                /// </param>
                /// <returns>
                /// 	The new encoder position. 
                /// </returns>
                /// <remarks>
                /// 	documented by: 		in source _hoiftyLi_CAxisImpl.cpp 
                /// </remarks>
                public virtual int SetEncoderPosition
                    (
                     int _timeout,
                     int NewPosition
                    )
                {
                    // NewPosition is the only parameter and is boxed as int. The timeout sets the
                    // wait and is not sent in the array.
                    ArrayList inparam = new ArrayList();
                    inparam.Add(NewPosition);
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 8 uses SET_VALUE like the other setters here, but unlike them this
                    // method also returns a value taken from the reply.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The returned value is the last reply element, documented as the new encoder
                    // position. It is not compared with NewPosition here, so a caller who needs
                    // them to match must check this itself.
                    iOutCount = outparam.GetUpperBound(0);
                    // Unboxing cast: the element must be a boxed Int32.
                    return (int)outparam[iOutCount];
                }


               /// <summary>
               /// 	Set the current encoder position of the axis.  
               /// 	This function is just for advanced teach-in functionality. 
               /// </summary>
               /// <param name="NewPosition">
               /// </param>
               /// <returns>
               /// 	The new encoder position. 
               /// </returns>
               /// <remarks>
               /// 	documented by: 		in source _hoiftyLi_CAxisImpl.cpp 
               /// </remarks>
               public virtual int SetEncoderPosition(int NewPosition)
               {
                   // Same request as the timeout overload: command 8 with one boxed int.
                   ArrayList inparam = new ArrayList();
                   inparam.Add(NewPosition);
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // The wait uses the system-wide timeout cast to int.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
                   // The new position is read from the last reply element; an empty reply throws
                   // IndexOutOfRangeException on the next line.
                   iOutCount = outparam.GetUpperBound(0);
                   return (int)outparam[iOutCount];
               }

                /// <summary>
                /// 	Drive positive or negative to sensor and search the exact position of irritation (zero point position). 
                /// </summary>
                /// <param name="polarity">
                /// 	In: native or inverted. (Moving away or to the tip of the rack tries).  
                /// </param>
                /// <param name="eDirection">
                /// 	In: negative or positive. 
                /// </param>
                /// <param name="Acceleration">
                /// 	In: Max Acceleration. 
                /// </param>
                /// <param name="Velocity">
                /// 	In: Max Velocity. 
                /// </param>
                /// <param name="_timeout">
                /// 	In: the new timeout value (-1 infinite, 0 only test the first time). 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void SeekHome
                    (
                     int _timeout,
                     bool polarity, 
                     byte eDirection, 
                     uint Acceleration, 
                     uint Velocity
                    )
                {
                    // The order is polarity, direction, acceleration, velocity. Polarity goes as a
                    // boxed bool and eDirection as a boxed byte; widening eDirection to int would
                    // change the element type sent.
                    ArrayList inparam = new ArrayList();
                    inparam.Add(polarity);
                    inparam.Add(eDirection);
                    inparam.Add(Acceleration);
                    inparam.Add(Velocity);
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 9. This method returns as soon as SendAndReceive returns, and
                    // nothing here polls for the end of the homing run.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }

               /// <summary>
               /// 	Drive positive or negative to sensor and search the exact position of irritation (zero point position). 
               /// </summary>
               /// <param name="polarity">
               /// 	In: native or inverted. (Moving away or to the tip of the rack tries).  
               /// </param>
               /// <param name="eDirection">
               /// 	In: negative or positive. 
               /// </param>
               /// <param name="Acceleration">
               /// 	In: Max Acceleration. 
               /// </param>
               /// <param name="Velocity">
               /// 	In: Max Velocity. 
               /// </param>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void SeekHome(bool polarity, byte eDirection, uint Acceleration, uint Velocity)
               {
                   // The same four elements in the same order as the timeout overload: bool, byte,
                   // uint, uint.
                   ArrayList inparam = new ArrayList();
                   inparam.Add(polarity);
                   inparam.Add(eDirection);
                   inparam.Add(Acceleration);
                   inparam.Add(Velocity);
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // Homing waits with the system-wide timeout, cast to int.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
               }
                /// <summary>
                /// 	Get the state of the valve home sensor.  
                /// 	This method is for development support only. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <returns>
                /// 	The state of the valve home sensor: true = home position; false = not at home position.
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual bool GetHomeSensorState
                    (
                     int _timeout
                    )
                {
                    // The sensor read sends an empty parameter array.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 10 with GET_VALUE; the timeout range in the summary is passed
                    // through as given.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The state is the last reply element. An empty reply makes this -1, and the
                    // next line then throws.
                    iOutCount = outparam.GetUpperBound(0);
                    // This unboxes to bool, so the element must be a boxed Boolean. A numeric 0 or
                    // 1 throws InvalidCastException.
                    return (bool)outparam[iOutCount];
                }

               /// <summary>
               /// 	Get the state of the valve home sensor.  
               /// 	This method is for development support only. 
               /// </summary>
               /// <returns>
               /// 	The state of the valve home sensor: true = home position; false = not at home position.
               /// </returns>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual bool GetHomeSensorState()
               {
                   // Same request as the timeout overload: command 10 with no parameters.
                   ArrayList inparam = new ArrayList();
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // The wait uses the system-wide timeout.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
                   // The last reply element holds the state.
                   iOutCount = outparam.GetUpperBound(0);
                   // The element must be a boxed Boolean.
                   return (bool)outparam[iOutCount];
               }

                /// <summary>
                /// 	Stop axis hard method. This method shut down the power driver of the valve.  
                /// 	This method is for development support only. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void StopHard
                    (
                     int _timeout
                    )
                {
                    // The hard stop sends no parameters. It differs from StopSoft only by command
                    // number, 11 here and 12 there.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 11 with SET_VALUE; the reply is not used beyond the Length read.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }

               /// <summary>
               /// 	Stop axis hard method. This method shut down the power driver of the valve.  
               /// 	This method is for development support only. 
               /// </summary>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void StopHard()
               {
                   // Same request as the timeout overload: command 11 with no parameters.
                   ArrayList inparam = new ArrayList();
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // This stop waits with the system-wide timeout, so its blocking time follows
                   // that value.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
               }
                /// <summary>
                /// 	Stop axis soft method. The valve will be stopped by deceleration. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value (-1 infinite, 0 only test the first time). 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void StopSoft
                    (
                     int _timeout
                    )
                {
                    // The soft stop also sends an empty parameter array.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 12. Swapping 11 and 12 between the two stop methods would exchange
                    // hard and soft stop with no other visible change.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }

               /// <summary>
               /// 	Stop axis soft method. The valve will be stopped by deceleration. 
               /// </summary>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void StopSoft()
               {
                   // Same request as the timeout overload: command 12 with no parameters.
                   ArrayList inparam = new ArrayList();
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // The wait uses the system-wide timeout.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
               }
                /// <summary>
                /// 	Enable or disable the stall detection monitoring of the stepper motor of the valve.
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <param name="Enable">
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void EnableStallDetection
                    (
                     int _timeout,
                     bool Enable
                    )
                {
                    // One boxed bool carries both enabling and disabling: true enables, false
                    // disables.
                    ArrayList inparam = new ArrayList();
                    inparam.Add(Enable);
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 13 writes the setting. IsStallDetectionEnabled reads it back with
                    // command 14.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }


               /// <summary>
               /// 	Enable or disable the stall detection monitoring of the stepper motor of the valve.
               /// </summary>
               /// <param name="Enable">
               /// </param>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void EnableStallDetection(bool Enable)
               {
                   // The single element is a boxed bool, as in the timeout overload.
                   ArrayList inparam = new ArrayList();
                   inparam.Add(Enable);
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // Command 13, waiting with the system-wide timeout.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
               }

                /// <summary>
                /// 	Get stall detection enabled or disabled state. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <returns>
                /// 	The state: true = stall detection is enabled; false = stall detection is disabled.
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual bool IsStallDetectionEnabled
                    (
                     int _timeout
                    )
                {
                    // The read sends no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 14 with GET_VALUE, the read-back partner of command 13.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The state is the last reply element.
                    iOutCount = outparam.GetUpperBound(0);
                    // The element must be a boxed Boolean, or the unboxing cast throws
                    // InvalidCastException.
                    return (bool)outparam[iOutCount];
                }


                /// <summary>
                /// 	Get stall detection enabled or disabled state. 
                /// </summary>
                /// <returns>
                /// 	The state: true = stall detection is enabled; false = stall detection is disabled.
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual bool IsStallDetectionEnabled()
                {
                    // Same request as the timeout overload: command 14 with no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                       inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // The wait uses the system-wide timeout.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The last reply element holds the state.
                    iOutCount = outparam.GetUpperBound(0);
                    // The element must be a boxed Boolean.
                    return (bool)outparam[iOutCount];
                }

                /// <summary>
                /// 	Set threshold value for the stall detection.  
                /// 	This function is just for advanced teach-in functionality. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <param name="Threshold">
                /// 	In: the stall detection threshold [0...255]. 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void SetStallThreshold
                    (
                     int _timeout,
                     byte Threshold
                    )
                {
                    // The parameter type is byte, so every possible Threshold lies inside the
                    // documented 0 to 255 range. It is boxed as a byte.
                    ArrayList inparam = new ArrayList();
                    inparam.Add(Threshold);
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 15 writes the threshold, and GetStallThreshold reads it with command
                    // 16.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }


                /// <summary>
                /// 	Set threshold value for the stall detection.  
                /// 	This function is just for advanced teach-in functionality. 
                /// </summary>
                /// <param name="Threshold">
                /// 	In: the stall detection threshold [0...255]. 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void SetStallThreshold(byte Threshold)
                {
                    // The single element is a boxed byte.
                    ArrayList inparam = new ArrayList();
                    inparam.Add(Threshold);
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                       inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 15, waiting with the system-wide timeout.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }

                /// <summary>
                /// 	Get the threshold value for the stall detection. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <returns>
                /// 	The stall detection threshold [0...255]. 
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual byte GetStallThreshold
                    (
                     int _timeout
                    )
                {
                    // The threshold read sends no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 16 with GET_VALUE.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The threshold is the last reply element.
                    iOutCount = outparam.GetUpperBound(0);
                    // This unboxes to byte, so a boxed Int32 throws InvalidCastException even when
                    // its value is 255 or less.
                    return (byte)outparam[iOutCount];
                }


                /// <summary>
                /// 	Get the threshold value for the stall detection. 
                /// </summary>
                /// <returns>
                /// 	The stall detection threshold [0...255]. 
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual byte GetStallThreshold()
                {
                    // Same request as the timeout overload: command 16 with no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                       inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // The wait uses the system-wide timeout.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    iOutCount = outparam.GetUpperBound(0);
                    // The element must be a boxed byte.
                    return (byte)outparam[iOutCount];
                }
                /// <summary>
                /// 	Get the stall counter of the valve.  
                /// 	This function is for development support only. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <returns>
                /// 	The stall counter value. 
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual byte GetStallCount
                    (
                     int _timeout
                    )
                {
                    // The stall count read sends no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 17 reads the count, and ResetStallCount clears it with command 18.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 17, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The count is the last reply element; an empty reply throws
                    // IndexOutOfRangeException on the next line.
                    iOutCount = outparam.GetUpperBound(0);
                    // The count comes back as a byte, and the boxed element must be a byte for
                    // this cast.
                    return (byte)outparam[iOutCount];
                }

                /// <summary>
                /// 	Get the stall counter of the valve.  
                /// 	This function is for development support only. 
                /// </summary>
                /// <returns>
                /// 	The stall counter value. 
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual byte GetStallCount()
                {
                    // Same request as the timeout overload: command 17 with no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                       inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // The wait uses the system-wide timeout.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 17, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    iOutCount = outparam.GetUpperBound(0);
                    // Unboxing to byte; any other boxed numeric type throws InvalidCastException.
                    return (byte)outparam[iOutCount];
                }
                /// <summary>
                /// 	Reset stall counter value. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void ResetStallCount
                    (
                     int _timeout
                    )
                {
                    // The reset sends no value; the counter is cleared on the device side.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 18 with SET_VALUE; the reply is only checked for Length.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }


                /// <summary>
                /// 	Reset stall counter value. 
                /// </summary>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void ResetStallCount()
                {
                    // Same request as the timeout overload: command 18 with no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                       inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // The wait uses the system-wide timeout.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }

                /// <summary>
                /// 	Set the drive current of the stepper motor in percent.  
                /// 	0% is zero current, 100% is the maximum current allowed by hardware. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <param name="Percent">
                /// 	In: the current percents [0...100]. 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void SetDriveCurrentPercent
                    (
                     int _timeout,
                     byte Percent
                    )
                {
                    // The summary's scale is percent of the hardware maximum, so Percent = 50 asks
                    // for half of that maximum current. The byte type admits 0 to 255, and values
                    // above 100 are boxed and sent as given.
                    ArrayList inparam = new ArrayList();
                    inparam.Add(Percent);
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 19 writes the current, and GetDriveCurrentPercent reads it with
                    // command 20.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }


               /// <summary>
               /// 	Set the drive current of the stepper motor in percent.  
               /// 	0% is zero current, 100% is the maximum current allowed by hardware. 
               /// </summary>
               /// <param name="Percent">
               /// 	In: the current percents [0...100]. 
               /// </param>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void SetDriveCurrentPercent(byte Percent)
               {
                   // The single element is a boxed byte, on the same 0 to 100 scale as the timeout
                   // overload.
                   ArrayList inparam = new ArrayList();
                   inparam.Add(Percent);
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // Command 19, waiting with the system-wide timeout.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
               }

                /// <summary>
                /// 	Get the current drive current of the stepper motor in percent.
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <returns>
                /// 	The current percents [0...100]. 
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual byte GetDriveCurrentPercent
                    (
                     int _timeout
                    )
                {
                    // The current read sends no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 20 with GET_VALUE.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The percent value is the last reply element.
                    iOutCount = outparam.GetUpperBound(0);
                    // The element must be a boxed byte; a boxed int of the same value throws
                    // InvalidCastException.
                    return (byte)outparam[iOutCount];
                }


               /// <summary>
               /// 	Get the current drive current of the stepper motor in percent.
               /// </summary>
               /// <returns>
               /// 	The current percents [0...100]. 
               /// </returns>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual byte GetDriveCurrentPercent()
               {
                   // Same request as the timeout overload: command 20 with no parameters.
                   ArrayList inparam = new ArrayList();
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // The wait uses the system-wide timeout.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
                   iOutCount = outparam.GetUpperBound(0);
                   // Unboxing to byte.
                   return (byte)outparam[iOutCount];
               }

                /// <summary>
                /// 	Enable or disable the stepper motor.  
                /// 	The motor can be energized to avoid any bumping.  
                /// 	For example to maintain valve position after a reset.  
                /// 	Stepper motor has to be disabled to prevent stepper motor overheating, valve is doing a long pause.  
                /// 	Stepper motor has to be disabled to prevent any deceleration when the user simply wants to stop the valve. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <param name="Enable">
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void EnableStepperMotor
                    (
                     int _timeout,
                     bool Enable
                    )
                {
                    // One boxed bool: true energizes the motor and false disables it.
                    ArrayList inparam = new ArrayList();
                    inparam.Add(Enable);
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 21 writes the state, and IsStepperMotorEnabled reads it with command
                    // 22.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }


               /// <summary>
               /// 	Enable or disable the stepper motor.  
               /// 	The motor can be energized to avoid any bumping.  
               /// 	For example to maintain valve position after a reset.  
               /// 	Stepper motor has to be disabled to prevent stepper motor overheating, valve is doing a long pause.  
               /// 	Stepper motor has to be disabled to prevent any deceleration when the user simply wants to stop the valve. 
               /// </summary>
               /// <param name="Enable">
               /// </param>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void EnableStepperMotor(bool Enable)
               {
                   // The single element is a boxed bool.
                   ArrayList inparam = new ArrayList();
                   inparam.Add(Enable);
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // Command 21, waiting with the system-wide timeout.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
               }

                /// <summary>
                /// 	Get the state of the stepper motor (enabled or disabled). 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <returns>
                ///                      true = stepper motor is enabled;  
                /// 	false = stepper motor is disabled.
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual bool IsStepperMotorEnabled
                    (
                     int _timeout
                    )
                {
                    // The motor state read sends no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 22 with GET_VALUE.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The state is the last reply element.
                    iOutCount = outparam.GetUpperBound(0);
                    // The element must be a boxed Boolean.
                    return (bool)outparam[iOutCount];
                }


                /// <summary>
                /// 	Get the state of the stepper motor (enabled or disabled). 
                /// </summary>
                /// <returns>
                ///                      true = stepper motor is enabled;  
                /// 	false = stepper motor is disabled.
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual bool IsStepperMotorEnabled()
                {
                    // Same request as the timeout overload: command 22 with no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                       inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // The wait uses the system-wide timeout.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    iOutCount = outparam.GetUpperBound(0);
                    // Unboxing to bool; a numeric element throws InvalidCastException.
                    return (bool)outparam[iOutCount];
                }
                /// <summary>
                /// 	Drive a full step cycle at specific speed and acceleration. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <param name="eDirection">
                /// 	In: negative or positive. 
                /// </param>
                /// <param name="Acceleration">
                /// 	In: Max Acceleration. 
                /// </param>
                /// <param name="Velocity">
                /// 	In: Max Velocity. 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void FullStepAlign
                    (
                     int _timeout,
                     byte eDirection, 
                     uint Acceleration, 
                     uint Velocity
                    )
                {
                    // The order is direction, acceleration, velocity, which is SeekHome's order
                    // without the leading polarity. The two arrays are not interchangeable,
                    // because every value sits one slot earlier here.
                    ArrayList inparam = new ArrayList();
                    inparam.Add(eDirection);
                    inparam.Add(Acceleration);
                    inparam.Add(Velocity);
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 23. This method returns when SendAndReceive returns, and nothing
                    // here waits for the alignment move to finish.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }

               /// <summary>
               /// 	Drive a full step cycle at specific speed and acceleration. 
               /// </summary>
               /// <param name="eDirection">
               /// 	In: negative or positive. 
               /// </param>
               /// <param name="Acceleration">
               /// 	In: Max Acceleration. 
               /// </param>
               /// <param name="Velocity">
               /// 	In: Max Velocity. 
               /// </param>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void FullStepAlign(byte eDirection, uint Acceleration, uint Velocity)
               {
                   // Three elements: a byte and two uints, in the same order as the timeout
                   // overload.
                   ArrayList inparam = new ArrayList();
                   inparam.Add(eDirection);
                   inparam.Add(Acceleration);
                   inparam.Add(Velocity);
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // Command 23, waiting with the system-wide timeout.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
               }
                /// <summary>
                /// 	Set new vm independent step modes. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <param name="eStepMode">
                /// 	In: the new step mode (vm enum independent step modes) . 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void SetStepMode
                    (
                     int _timeout,
                     byte eStepMode
                    )
                {
                    // eStepMode is boxed as a byte and sent unchecked. Its meaning comes from the
                    // step mode enumeration named in the summary.
                    ArrayList inparam = new ArrayList();
                    inparam.Add(eStepMode);
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 24 writes the mode, and GetStepMode reads it with command 25.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 24, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                }


               /// <summary>
               /// 	Set new vm independent step modes. 
               /// </summary>
               /// <param name="eStepMode">
               /// 	In: the new step mode (vm enum independent step modes) . 
               /// </param>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void SetStepMode(byte eStepMode)
               {
                   // The single element is a boxed byte.
                   ArrayList inparam = new ArrayList();
                   inparam.Add(eStepMode);
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // Command 24, waiting with the system-wide timeout.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 24, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
               }

                /// <summary>
                /// 	Get the current step mode (vm independent step modes). 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <returns>
                /// 	The step mode (vm enum independent step modes) . 
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual byte GetStepMode
                    (
                     int _timeout
                    )
                {
                    // The step mode read sends no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 25 with GET_VALUE.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 25, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The mode is the last reply element.
                    iOutCount = outparam.GetUpperBound(0);
                    // The element must be a boxed byte for this cast.
                    return (byte)outparam[iOutCount];
                }


                /// <summary>
                /// 	Get the current step mode (vm independent step modes). 
                /// </summary>
                /// <returns>
                /// 	The step mode (vm enum independent step modes) . 
                /// </returns>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual byte GetStepMode()
                {
                    // Same request as the timeout overload: command 25 with no parameters.
                    ArrayList inparam = new ArrayList();
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                       inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // The wait uses the system-wide timeout.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 25, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    iOutCount = outparam.GetUpperBound(0);
                    // Unboxing to byte.
                    return (byte)outparam[iOutCount];
                }
                /// <summary>
                /// 	Get the minimal and maximal absolute value that can be used. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <param name="Min">
                /// 	Out: Min ValidAbsolutePosition. 
                /// </param>
                /// <param name="Max">
                /// 	Out: Max ValidAbsolutePosition. 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void GetValidAbsolutePositionRange
                    (
                     int _timeout,
                     out int Min, 
                     out int Max
                    )
                {
                    ArrayList inparam = new ArrayList();
                    // Min and Max are out parameters, so C# requires both to be assigned on every
                    // path. Presetting them to 0 covers the path where the reply is empty, and
                    // then the caller receives 0 and 0.
                    Min = 0;
                    Max = 0;
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 26 reads the absolute range. It is the only read in this class that
                    // takes more than one value from the reply.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The reply is read by position: element 0 is Min and element 1 is Max. If the
                    // reply is empty, both stay at 0, and the caller cannot tell that apart from a
                    // reported range of 0 to 0.
                    if(iOutCount > 0)
                    {
                        // Both elements go through unboxing casts, so each must be a boxed Int32.
                        // A boxed uint or long throws InvalidCastException.
                        Min = (int)outparam[0];
                        Max = (int)outparam[1];
                    }
                }


               /// <summary>
               /// 	Get the minimal and maximal absolute value that can be used. 
               /// </summary>
               /// <param name="Min">
               /// 	Out: Min ValidAbsolutePosition. 
               /// </param>
               /// <param name="Max">
               /// 	Out: Max ValidAbsolutePosition. 
               /// </param>
               /// <remarks>
               /// 	tested: 			not tested
               /// </remarks>
               public virtual void GetValidAbsolutePositionRange(out int Min, out int Max)
               {
                   // Min and Max are preset to 0 so that both out parameters are assigned even
                   // when the reply is empty.
                   ArrayList inparam = new ArrayList();
                   Min = 0;
                   Max = 0;
                   int iInCount = inparam.Count;
                   object[] inparamArray = new object[iInCount];
                   if (iInCount > 0)
                   {
                      inparam.CopyTo(inparamArray);
                   }
                   object[] outparam;
                   // Command 26, waiting with the system-wide timeout.
                   _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref inparamArray, out outparam, (int)ML600System._systemTimeout);
                   int iOutCount = 0;
                   iOutCount =  outparam.Length;
                   // Element 0 is Min and element 1 is Max; an empty reply leaves both at 0.
                   if(iOutCount > 0)
                   {
                      Min = (int)outparam[0];
                      Max = (int)outparam[1];
                   }
               }
                /// <summary>
                /// 	Get the minimal and maximal relative value that can be used. 
                /// </summary>
                /// <param name="_timeout">
                /// 	In: the new timeout value in milliseconds.   
                /// 	which defines the amount of time that HS3 is suppose to wait before executing this command.   
                /// 	(Valid range from -1 to 65535, 0 only test the first time, -1 infinite) 
                /// </param>
                /// <param name="Min">
                /// 	Out: Min ValidRelativePositione. 
                /// </param>
                /// <param name="Max">
                /// 	Out: Max ValidRelativePositione. 
                /// </param>
                /// <remarks>
                /// 	tested: 			not tested
                /// </remarks>
                public virtual void GetValidRelativePositionRange
                    (
                     int _timeout,
                     out int Min, 
                     out int Max
                    )
                {
                    // As in the absolute range read, both out values start at 0 and keep that
                    // value if the reply is empty.
                    ArrayList inparam = new ArrayList();
                    Min = 0;
                    Max = 0;
                    int iInCount = inparam.Count;
                    object[] inparamArray = new object[iInCount];
                    if (iInCount > 0)
                    {
                        inparam.CopyTo(inparamArray);
                    }
                    object[] outparam;
                    // Command 27 reads the relative range, which applies to offsets such as
                    // MoveRel's Position rather than to absolute positions.
                    _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 27, ref inparamArray, out outparam, _timeout);
                    int iOutCount = 0;
                    iOutCount =  outparam.Length;
                    // The reply is positional: element 0 is Min and element 1 is Max, each a boxed
                    // Int32.
                    if(iOutCount > 0)
                    {
                        Min = (int)outparam[0];
                        Max = (int)outparam[1];
                    }
                }
            }
        #endregion
        }
        #endregion
        }
        #endregion
        }
        #endregion
    }
}
