/*
 * Client-side proxy calls for an ML600 pump's syringe axis and valve, each turning one method call
 * into one request and reply exchange through SendAndReceive on the object's _connection. A method
 * boxes its inputs into an ArrayList in parameter order and sends them to _address with an action
 * kind and a fixed pair of numbers. It then reads typed values from the reply array by position.
 * Commands use CommandRequest and ignore the reply, while queries use StatusRequest. Most
 * operations come as two overloads, one taking a caller timeout and one passing
 * ML600System._systemTimeout. CValve fixes its address when built and creates and registers its
 * Axis child on first access.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel
{
    namespace ML600
	{
		public partial class ML600System
        {
            public partial class CML600Root : ML600.IML600Root.IML600Root, ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
            {
                public partial class CPump : ML600.IPump.IPump, ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
                {
                    public partial class CSyringe : ML600.ISyringe.ISyringe, ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
                    {
                        public partial class CAxis : ML600.IAxis.IAxis, ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
                        {
                                /// <param name="eDirection">Move direction</param>
                                /// <param name="Acceleration">Acceleration (0.01mm/s/s)</param>
                                /// <param name="Velocity">Velocity (0.01mm/s)</param>
                                public virtual void FullStepAlign(
                                    Byte eDirection, 
                                    UInt32 Acceleration, 
                                    UInt32 Velocity
                                )
                                {
                                    // FullStepAlign builds its request from a plain object list
                                    // with no names, so position is the only thing tying each
                                    // value to its slot. Reordering these Add calls still compiles
                                    // but sends the values in a different order.
                                    ArrayList in_params = new ArrayList();
                                    // Boxing keeps the declared types, so the direction travels as
                                    // a Byte and the next two values as UInt32. Changing a
                                    // parameter's declared type changes the runtime type of the
                                    // element that is sent.
                                    in_params.Add(eDirection);
                                    in_params.Add(Acceleration);
                                    // Acceleration and Velocity use the same 0.01 mm units as the
                                    // range queries below, but nothing here checks them against
                                    // those ranges. A value outside them is forwarded unchanged.
                                    in_params.Add(Velocity);
                                    // ArrayList.ToArray copies the three boxed values into a new
                                    // object array. The list is not used after this point, so it
                                    // only serves to build the array.
                                    object[] args = in_params.ToArray();
                                    // out_params is left unassigned here and must be set by
                                    // SendAndReceive through its out parameter. This command never
                                    // reads it.
                                    object[] out_params;
                                    // The request carries CommandRequest and the numbers 1 and 23,
                                    // and it waits for the shared ML600System._systemTimeout. This
                                    // method inspects no result, so a failure reaches the caller
                                    // only if SendAndReceive throws.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.CommandRequest,
                                        23,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    // Returning normally only tells the caller that SendAndReceive
                                    // came back without throwing. Anything in the reply is
                                    // ignored.
                                    return;
                                }

                                /// <summary>Applies to machines with stepper motors: Selects the full motor step resolution: full step mode (100%), half step mode (50%), quarter step mode (25%) or micro step mode (~1.5%).</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                /// <param name="eStepMode">
                                /// Motor step resolution. Range: 0 ... 3.
                                /// </param>
                                public virtual void SetStepMode(int _timeout, Byte eStepMode)
                                {
                                    // SetStepMode with a caller timeout sends one argument, so
                                    // args has length 1.
                                    ArrayList in_params = new ArrayList();
                                    // No check against the documented range happens here. A value
                                    // such as 7 is boxed as a Byte and forwarded as is, so any
                                    // rejection happens past SendAndReceive.
                                    in_params.Add(eStepMode);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This overload and the default-timeout overload send
                                    // identical requests with the numbers 1 and 24 and differ only
                                    // in the last argument. A change to the request must be made
                                    // in both, or the two will drift apart.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.CommandRequest,
                                        24,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // The reply is discarded, so a caller that needs to confirm
                                    // the new mode has to read it back with GetStepMode.
                                    return;
                                }

                                /// <summary>Applies to machines with stepper motors: Selects the full motor step resolution: full step mode (100%), half step mode (50%), quarter step mode (25%) or micro step mode (~1.5%).</summary>
                                /// <param name="eStepMode">
                                /// Motor step resolution. Range: 0 ... 3.
                                /// </param>
                                public virtual void SetStepMode(Byte eStepMode)
                                {
                                    // The request is built exactly as in the timed overload: a
                                    // fresh list holding the single Byte.
                                    ArrayList in_params = new ArrayList();
                                    in_params.Add(eStepMode);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // ML600System._systemTimeout is shared by every overload in
                                    // this file that takes no timeout. Changing it changes how
                                    // long all of them wait for a reply.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.CommandRequest,
                                        24,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    return;
                                }

                                /// <summary>Applies to machines with stepper motors: Returns the step mode setting.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                public virtual Byte GetStepMode(int _timeout)
                                {
                                    // GetStepMode sends no inputs, so the empty list yields a
                                    // zero-length args array. The request then carries only the
                                    // address, the action kind and the numbers 1 and 25.
                                    ArrayList in_params = new ArrayList();
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // StatusRequest marks this as a query. The answer comes back
                                    // through out_params, not as a return value of SendAndReceive.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        25,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // The step mode is taken from the last reply element, whatever
                                    // the array's length: with three elements GetUpperBound(0) is
                                    // 2, so out_params[2] is read. The element must be a boxed
                                    // Byte, because unboxing any other type throws
                                    // InvalidCastException. An empty reply gives an upper bound of
                                    // -1, so the index throws IndexOutOfRangeException instead of
                                    // returning a default.
                                    return (System.Byte)out_params[out_params.GetUpperBound(0)];
                                }

                                /// <summary>Applies to machines with stepper motors: Returns the step mode setting.</summary>
                                public virtual Byte GetStepMode()
                                {
                                    // This overload matches GetStepMode(int), with the same empty
                                    // request and the same read of the last element, but it waits
                                    // ML600System._systemTimeout.
                                    ArrayList in_params = new ArrayList();
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        25,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    // Unlike the range queries below, this method has no guard for
                                    // an empty reply. An empty array therefore ends in an
                                    // exception rather than a silent zero.
                                    return (System.Byte)out_params[out_params.GetUpperBound(0)];
                                }

                                /// <summary>Returns the lower and upper position limit for an absolute move.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                /// <param name="Min">
                                /// Absolute lower move position limit (0.01mm)
                                /// </param>
                                /// <param name="Max">
                                /// Absolute upper move position limit (0.01mm)
                                /// </param>
                                public virtual void GetValidAbsolutePositionRange(
                                    int _timeout, 
                                    out Int32 Min, 
                                    out Int32 Max
                                )
                                {
                                    // The absolute-position range query sends no inputs. Only the
                                    // reply carries data.
                                    ArrayList in_params = new ArrayList();
                                    // The out values are set to 0 before the exchange because C#
                                    // requires every out parameter to be assigned before a normal
                                    // return, and the empty-reply path below assigns nothing.
                                    Min = default(Int32);
                                    Max = default(Int32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // The numbers 1 and 26 with StatusRequest ask for the absolute
                                    // limits in 0.01 mm units. A Max of 5000 therefore means 50
                                    // mm.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        26,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // Only an empty reply counts as missing data, and then Min and
                                    // Max stay 0. A caller cannot tell that case from a real range
                                    // of 0 to 0. A non-empty reply must hold at least two
                                    // elements, since both indices are read without further
                                    // checks.
                                    if (out_params.Length > 0)
                                    {
                                        // Index 0 holds the lower limit and index 1 the upper
                                        // limit. Each must be a boxed Int32, otherwise the
                                        // unboxing cast throws InvalidCastException.
                                        Min = (System.Int32)out_params[0];
                                        Max = (System.Int32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper position limit for an absolute move.</summary>
                                /// <param name="Min">
                                /// Absolute lower move position limit (0.01mm)
                                /// </param>
                                /// <param name="Max">
                                /// Absolute upper move position limit (0.01mm)
                                /// </param>
                                public virtual void GetValidAbsolutePositionRange(
                                    out Int32 Min, 
                                    out Int32 Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The defaults come before the exchange here too, so both out
                                    // parameters are assigned even when the reply is empty.
                                    Min = default(Int32);
                                    Max = default(Int32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This sends the same request as the timed overload, the
                                    // numbers 1 and 26 with no arguments, but waits
                                    // ML600System._systemTimeout.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        26,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    // For example, a reply of {0, 2500} gives Min 0 and Max 2500,
                                    // a 0 to 25 mm window, while a reply of {} leaves both at 0.
                                    if (out_params.Length > 0)
                                    {
                                        // Both elements are unboxed as Int32. A reply element
                                        // boxed as any other numeric type fails here even if its
                                        // value would fit.
                                        Min = (System.Int32)out_params[0];
                                        Max = (System.Int32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper position limit for a relative move.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                /// <param name="Min">
                                /// Relative move asymmetrical lower position limit (+/-0.01mm)
                                /// </param>
                                /// <param name="Max">
                                /// Relative move asymmetrical upper position limit (+/-0.01mm)
                                /// </param>
                                public virtual void GetValidRelativePositionRange(
                                    int _timeout, 
                                    out Int32 Min, 
                                    out Int32 Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The relative-move limits are Int32, so the lower limit can
                                    // be negative. Per the docs they are asymmetrical, so Min is
                                    // not simply the negative of Max.
                                    Min = default(Int32);
                                    Max = default(Int32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // The numbers 1 and 27 with StatusRequest select the relative
                                    // range rather than the absolute one. Both overloads must keep
                                    // these numbers identical.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        27,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // For example, a reply of {-3000, 4500} allows relative moves
                                    // from -30 mm to +45 mm, counted in 0.01 mm. An empty reply
                                    // again reports 0 to 0.
                                    if (out_params.Length > 0)
                                    {
                                        // The order is fixed: element 0 is the lower bound and
                                        // element 1 the upper bound. Swapping these reads would
                                        // silently swap the limits for every caller.
                                        Min = (System.Int32)out_params[0];
                                        Max = (System.Int32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper position limit for a relative move.</summary>
                                /// <param name="Min">
                                /// Relative move asymmetrical lower position limit (+/-0.01mm)
                                /// </param>
                                /// <param name="Max">
                                /// Relative move asymmetrical upper position limit (+/-0.01mm)
                                /// </param>
                                public virtual void GetValidRelativePositionRange(
                                    out Int32 Min, 
                                    out Int32 Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The out values start at 0 so the method can return normally
                                    // when the reply array is empty.
                                    Min = default(Int32);
                                    Max = default(Int32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This is the default-timeout version of the relative range
                                    // query, with the same numbers 1 and 27 and no arguments.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        27,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    if (out_params.Length > 0)
                                    {
                                        // Both limits must arrive as boxed Int32 values. A
                                        // single-element reply passes the length check and then
                                        // fails at the second index.
                                        Min = (System.Int32)out_params[0];
                                        Max = (System.Int32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper velocity limit.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                /// <param name="Min">
                                /// Lower velocity limit (0.01mm/s)
                                /// </param>
                                /// <param name="Max">
                                /// Upper velocity limit (0.01mm/s)
                                /// </param>
                                public virtual void GetValidVelocityRange(
                                    int _timeout, 
                                    out UInt32 Min, 
                                    out UInt32 Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The velocity limits are UInt32, so neither bound can be
                                    // negative in this representation. Both start at 0 for the
                                    // empty-reply case.
                                    Min = default(UInt32);
                                    Max = default(UInt32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // The numbers 1 and 28 with StatusRequest return the velocity
                                    // limits. Their unit, 0.01 mm/s, is the same as
                                    // FullStepAlign's Velocity argument, so values can be compared
                                    // without conversion.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        28,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // For example, a reply of {100, 20000} means 1 mm/s up to 200
                                    // mm/s. An empty reply leaves both limits at 0.
                                    if (out_params.Length > 0)
                                    {
                                        // Each element must be a boxed UInt32. A boxed Int32
                                        // holding the same number would still fail to unbox and
                                        // throw InvalidCastException.
                                        Min = (System.UInt32)out_params[0];
                                        Max = (System.UInt32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper velocity limit.</summary>
                                /// <param name="Min">
                                /// Lower velocity limit (0.01mm/s)
                                /// </param>
                                /// <param name="Max">
                                /// Upper velocity limit (0.01mm/s)
                                /// </param>
                                public virtual void GetValidVelocityRange(
                                    out UInt32 Min, 
                                    out UInt32 Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The default values cover the empty-reply branch, where
                                    // nothing else assigns Min or Max.
                                    Min = default(UInt32);
                                    Max = default(UInt32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This overload uses the shared ML600System._systemTimeout for
                                    // the same numbers 1 and 28.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        28,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    if (out_params.Length > 0)
                                    {
                                        // Lower and upper velocity limits are read from positions
                                        // 0 and 1 in that order, and both must be boxed as UInt32.
                                        Min = (System.UInt32)out_params[0];
                                        Max = (System.UInt32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper acceleration limit.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                /// <param name="Min">
                                /// Lower acceleration limit (0.01mm/s/s)
                                /// </param>
                                /// <param name="Max">
                                /// Upper acceleration limit (0.01mm/s/s)
                                /// </param>
                                public virtual void GetValidAccelerationRange(
                                    int _timeout, 
                                    out UInt32 Min, 
                                    out UInt32 Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The acceleration limits are UInt32 and start at 0, which is
                                    // also what the caller sees after an empty reply.
                                    Min = default(UInt32);
                                    Max = default(UInt32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // The numbers 1 and 29 with StatusRequest return the
                                    // acceleration limits in 0.01 mm/s/s. This is the same unit as
                                    // FullStepAlign's Acceleration argument, but FullStepAlign
                                    // itself never consults these limits.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        29,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // For example, a reply of {500, 100000} means 5 mm/s/s up to
                                    // 1000 mm/s/s. Any non-empty reply must hold both elements.
                                    if (out_params.Length > 0)
                                    {
                                        // Element 0 is the minimum and element 1 the maximum. Both
                                        // casts require boxed UInt32 values.
                                        Min = (System.UInt32)out_params[0];
                                        Max = (System.UInt32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper acceleration limit.</summary>
                                /// <param name="Min">
                                /// Lower acceleration limit (0.01mm/s/s)
                                /// </param>
                                /// <param name="Max">
                                /// Upper acceleration limit (0.01mm/s/s)
                                /// </param>
                                public virtual void GetValidAccelerationRange(
                                    out UInt32 Min, 
                                    out UInt32 Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The out parameters are assigned up front so the method can
                                    // return normally without reply data.
                                    Min = default(UInt32);
                                    Max = default(UInt32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This sends the same acceleration-range request as the timed
                                    // overload but waits ML600System._systemTimeout.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        29,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    if (out_params.Length > 0)
                                    {
                                        // When the reply is non-empty it is read by position
                                        // exactly as in the timed overload.
                                        Min = (System.UInt32)out_params[0];
                                        Max = (System.UInt32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper cut-off velocity limit.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                /// <param name="Min">
                                /// Lower cut-off velocity limit (0.01mm/s)
                                /// </param>
                                /// <param name="Max">
                                /// Upper cut-off velocity limit (0.01mm/s)
                                /// </param>
                                public virtual void GetValidCutoffVelocityRange(
                                    int _timeout, 
                                    out UInt32 Min, 
                                    out UInt32 Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The cut-off velocity limits are UInt32 in 0.01 mm/s, the
                                    // same unit as the velocity range above. Both default to 0.
                                    Min = default(UInt32);
                                    Max = default(UInt32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // The numbers 1 and 30 with StatusRequest select the cut-off
                                    // velocity range. The query carries no arguments.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        30,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // For example, a reply of {50, 1000} means 0.5 mm/s to 10
                                    // mm/s. An empty reply reports 0 to 0.
                                    if (out_params.Length > 0)
                                    {
                                        // Both elements are unboxed as UInt32, so the reply must
                                        // carry that exact type for each limit.
                                        Min = (System.UInt32)out_params[0];
                                        Max = (System.UInt32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper cut-off velocity limit.</summary>
                                /// <param name="Min">
                                /// Lower cut-off velocity limit (0.01mm/s)
                                /// </param>
                                /// <param name="Max">
                                /// Upper cut-off velocity limit (0.01mm/s)
                                /// </param>
                                public virtual void GetValidCutoffVelocityRange(
                                    out UInt32 Min, 
                                    out UInt32 Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The zero defaults keep the out parameters assigned on the
                                    // path where the reply is empty.
                                    Min = default(UInt32);
                                    Max = default(UInt32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This is the default-timeout twin of the cut-off velocity
                                    // query, with the same numbers 1 and 30.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        30,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    if (out_params.Length > 0)
                                    {
                                        // Positions 0 and 1 become Min and Max. A reply with fewer
                                        // than two elements but more than zero throws at the
                                        // second read.
                                        Min = (System.UInt32)out_params[0];
                                        Max = (System.UInt32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper stall threshold limit.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                /// <param name="Min">
                                /// lower stall threshold limit []
                                /// </param>
                                /// <param name="Max">
                                /// upper stall threshold limit []
                                /// </param>
                                public virtual void GetValidStallThresholdRange(
                                    int _timeout, 
                                    out Byte Min, 
                                    out Byte Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The stall threshold limits are Byte values with no unit
                                    // attached, so each lies between 0 and 255. They start at 0
                                    // for the empty case.
                                    Min = default(Byte);
                                    Max = default(Byte);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // The numbers 1 and 31 with StatusRequest return the stall
                                    // threshold range.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        31,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // For example, a reply of {10, 200} gives Min 10 and Max 200.
                                    // Because these are Byte values, the reply must carry boxed
                                    // Byte elements rather than wider integers.
                                    if (out_params.Length > 0)
                                    {
                                        // Unboxing a boxed Int32 or UInt16 to Byte throws
                                        // InvalidCastException even for small values, so the
                                        // element type must match exactly.
                                        Min = (System.Byte)out_params[0];
                                        Max = (System.Byte)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper stall threshold limit.</summary>
                                /// <param name="Min">
                                /// lower stall threshold limit []
                                /// </param>
                                /// <param name="Max">
                                /// upper stall threshold limit []
                                /// </param>
                                public virtual void GetValidStallThresholdRange(
                                    out Byte Min, 
                                    out Byte Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // Both limits begin at 0, and that is what the caller gets if
                                    // the reply has no elements.
                                    Min = default(Byte);
                                    Max = default(Byte);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This overload uses the shared ML600System._systemTimeout for
                                    // the same numbers 1 and 31.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        31,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    if (out_params.Length > 0)
                                    {
                                        // As in the timed overload, the lower threshold comes
                                        // first and the upper second.
                                        Min = (System.Byte)out_params[0];
                                        Max = (System.Byte)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the minimum/maximum drive currents.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                /// <param name="Min">
                                /// lower drive current limit
                                /// </param>
                                /// <param name="Max">
                                /// upper drive current limit
                                /// </param>
                                public virtual void GetValidDriveCurrentRange(
                                    int _timeout, 
                                    out Byte Min, 
                                    out Byte Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The drive current limits are also Byte values from 0 to 255,
                                    // and no unit is attached to them here.
                                    Min = default(Byte);
                                    Max = default(Byte);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // The numbers 1 and 32 with StatusRequest return the drive
                                    // current range.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        32,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // A non-empty reply is read as two Byte values. An empty one
                                    // leaves the range at 0 to 0, which looks the same to the
                                    // caller as a device reporting zero.
                                    if (out_params.Length > 0)
                                    {
                                        // Element 0 is the minimum current and element 1 the
                                        // maximum, both unboxed as Byte.
                                        Min = (System.Byte)out_params[0];
                                        Max = (System.Byte)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the minimum/maximum drive currents.</summary>
                                /// <param name="Min">
                                /// lower drive current limit
                                /// </param>
                                /// <param name="Max">
                                /// upper drive current limit
                                /// </param>
                                public virtual void GetValidDriveCurrentRange(
                                    out Byte Min, 
                                    out Byte Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // These are the zero defaults needed for the out parameters on
                                    // the empty-reply path.
                                    Min = default(Byte);
                                    Max = default(Byte);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This sends the same drive current request as the timed
                                    // overload but waits ML600System._systemTimeout.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        32,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    if (out_params.Length > 0)
                                    {
                                        // The positional reads match the timed overload, so both
                                        // overloads agree on which element is the minimum.
                                        Min = (System.Byte)out_params[0];
                                        Max = (System.Byte)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper step position limit.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                /// <param name="Min">
                                /// lower step position limit
                                /// </param>
                                /// <param name="Max">
                                /// upper step position limit
                                /// </param>
                                public virtual void GetValidStepPositionRange(
                                    int _timeout, 
                                    out Int32 Min, 
                                    out Int32 Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The step position limits are Int32 and carry no length unit,
                                    // unlike the absolute range in 0.01 mm. Both start at 0.
                                    Min = default(Int32);
                                    Max = default(Int32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // The numbers 1 and 33 with StatusRequest return the step
                                    // position range.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        33,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // For example, a reply of {0, 48000} gives Min 0 and Max
                                    // 48000. Any non-empty reply must include both elements.
                                    if (out_params.Length > 0)
                                    {
                                        // Both elements are unboxed as Int32, the same type as the
                                        // absolute and relative position ranges.
                                        Min = (System.Int32)out_params[0];
                                        Max = (System.Int32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the lower and upper step position limit.</summary>
                                /// <param name="Min">
                                /// lower step position limit
                                /// </param>
                                /// <param name="Max">
                                /// upper step position limit
                                /// </param>
                                public virtual void GetValidStepPositionRange(
                                    out Int32 Min, 
                                    out Int32 Max
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // Zero defaults keep the out parameters assigned when the
                                    // reply is empty.
                                    Min = default(Int32);
                                    Max = default(Int32);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This is the default-timeout twin of the step position query,
                                    // with the same numbers 1 and 33.
                                    _connection.SendAndReceive(
                                        _address,
                                        1,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        33,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    if (out_params.Length > 0)
                                    {
                                        // Lower then upper, read from the reply by position just
                                        // as in the timed overload.
                                        Min = (System.Int32)out_params[0];
                                        Max = (System.Int32)out_params[1];
                                    }
                                    return;
                                }

                                /// <summary>Returns the ANSII string name and version of the object.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                /// <param name="name">
                                /// Object name
                                /// </param>
                                /// <param name="version">
                                /// Object version
                                /// </param>
                                /// <param name="methods">
                                /// Total methods in all interfaces implemented by object.
                                /// </param>
                                /// <param name="subobjects">
                                /// Number of subobjects hosted by this object.
                                /// </param>
                                public virtual void ObjectInfo(
                                    int _timeout,
                                    out String name,
                                    out String version,
                                    out UInt32 methods,
                                    out UInt16 subobjects
                                )
                                {
                                    // ObjectInfo sends no inputs. Unlike the axis methods it
                                    // passes 0 rather than 1 as the second argument, with 1 as the
                                    // fourth.
                                    ArrayList in_params = new ArrayList();
                                    // The strings start as empty rather than null, so a caller can
                                    // use name and version without a null check after an empty
                                    // reply.
                                    name = "";
                                    version = "";
                                    methods = default(UInt32);
                                    subobjects = default(UInt16);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // StatusRequest with the numbers 0 and 1 asks for the object's
                                    // name, version, method count and subobject count.
                                    _connection.SendAndReceive(
                                        _address,
                                        0,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        1,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // A non-empty reply must hold at least four elements in this
                                    // order: two strings, a UInt32 and a UInt16. A shorter one
                                    // throws at the first missing index.
                                    if (out_params.Length > 0)
                                    {
                                        // The String casts give null for a null element and throw
                                        // InvalidCastException for a non-string one. Only an empty
                                        // reply guarantees the empty-string defaults.
                                        name = (String)out_params[0];
                                        version = (String)out_params[1];
                                        // methods must arrive as a boxed UInt32 and subobjects as
                                        // a boxed UInt16. Per the parameter docs these counts
                                        // bound the indices that MethodInfo and SubObjectInfo
                                        // accept.
                                        methods = (System.UInt32)out_params[2];
                                        subobjects = (System.UInt16)out_params[3];
                                    }
                                    return;
                                }
                                
                                /// <summary>Returns the ANSII string name and version of the object.</summary>
                                /// <param name="name">
                                /// Object name
                                /// </param>
                                /// <param name="version">
                                /// Object version
                                /// </param>
                                /// <param name="methods">
                                /// Total methods in all interfaces implemented by object.
                                /// </param>
                                /// <param name="subobjects">
                                /// Number of subobjects hosted by this object.
                                /// </param>
                                public virtual void ObjectInfo(
                                    out String name,
                                    out String version,
                                    out UInt32 methods,
                                    out UInt16 subobjects
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The same empty-string and zero defaults are applied before
                                    // the exchange, so the out parameters hold defined values when
                                    // nothing comes back.
                                    name = "";
                                    version = "";
                                    methods = default(UInt32);
                                    subobjects = default(UInt16);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This sends the same request as the timed ObjectInfo, the
                                    // numbers 0 and 1 with no arguments, but waits
                                    // ML600System._systemTimeout.
                                    _connection.SendAndReceive(
                                        _address,
                                        0,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        1,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    if (out_params.Length > 0)
                                    {
                                        // The four fields are read in fixed positions. Changing
                                        // the order here without changing the reply layout would
                                        // put the version into name, for instance.
                                        name = (String)out_params[0];
                                        version = (String)out_params[1];
                                        methods = (System.UInt32)out_params[2];
                                        subobjects = (System.UInt16)out_params[3];
                                    }
                                    return;
                                }
                                
                                /// <summary>Returns the specified method information.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                /// <param name="method">
                                /// A number from the range 0 ... methods of GetObjectInfo.
                                /// </param>
                                /// <param name="interfaceid">
                                /// The interface containing this method.
                                /// </param>
                                /// <param name="action">
                                /// Action type code.
                                /// </param>
                                /// <param name="actionid">
                                /// Request action id.
                                /// </param>
                                public virtual void MethodInfo(
                                    int _timeout,
                                    UInt32 method,
                                    out Byte interfaceid,
                                    out Byte action,
                                    out UInt16 actionid,
                                    out String name,
                                    out String parametertypes,
                                    out String parameternames
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The method index is the only argument and is boxed as
                                    // UInt32. No check against ObjectInfo's methods count is made
                                    // here.
                                    in_params.Add(method);
                                    // All six outputs get defaults first: zeros for the numeric
                                    // fields and empty strings for the three text fields.
                                    interfaceid = default(Byte);
                                    action = default(Byte);
                                    actionid = default(UInt16);
                                    name = "";
                                    parametertypes = "";
                                    parameternames = "";
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // StatusRequest with the numbers 0 and 2 fetches one method's
                                    // description per call. Listing an object's 40 methods
                                    // therefore takes 40 separate exchanges.
                                    _connection.SendAndReceive(
                                        _address,
                                        0,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        2,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // A non-empty reply needs six elements: a Byte, a Byte, a
                                    // UInt16, then three strings. Each cast must match its
                                    // element's runtime type.
                                    if (out_params.Length > 0)
                                    {
                                        // interfaceid, action and actionid come from elements 0 to
                                        // 2. These are the values that describe how that method is
                                        // requested.
                                        interfaceid = (System.Byte)out_params[0];
                                        action = (System.Byte)out_params[1];
                                        actionid = (System.UInt16)out_params[2];
                                        // The name and the two parameter strings are read last,
                                        // from elements 3 to 5. A null element yields a null
                                        // string rather than the empty default.
                                        name = (String)out_params[3];
                                        parametertypes = (String)out_params[4];
                                        parameternames = (String)out_params[5];
                                    }
                                    return;
                                }
                                
                                /// <summary>Returns the specified method information.</summary>
                                /// <param name="method">
                                /// A number from the range 0 ... methods of GetObjectInfo.
                                /// </param>
                                /// <param name="interfaceid">
                                /// The interface containing this method.
                                /// </param>
                                /// <param name="action">
                                /// Action type code.
                                /// </param>
                                /// <param name="actionid">
                                /// Request action id.
                                /// </param>
                                public virtual void MethodInfo(
                                    UInt32 method,
                                    out Byte interfaceid,
                                    out Byte action,
                                    out UInt16 actionid,
                                    out String name,
                                    out String parametertypes,
                                    out String parameternames
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The timed and untimed overloads both send the index as a
                                    // single UInt32, so they describe the same method for the same
                                    // index.
                                    in_params.Add(method);
                                    // The defaults here mirror the timed overload, so either
                                    // overload leaves identical values after an empty reply.
                                    interfaceid = default(Byte);
                                    action = default(Byte);
                                    actionid = default(UInt16);
                                    name = "";
                                    parametertypes = "";
                                    parameternames = "";
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This overload uses the numbers 0 and 2 with
                                    // ML600System._systemTimeout.
                                    _connection.SendAndReceive(
                                        _address,
                                        0,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        2,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    if (out_params.Length > 0)
                                    {
                                        // The reads are the same six positional reads as the timed
                                        // overload, in the same order.
                                        interfaceid = (System.Byte)out_params[0];
                                        action = (System.Byte)out_params[1];
                                        actionid = (System.UInt16)out_params[2];
                                        name = (String)out_params[3];
                                        parametertypes = (String)out_params[4];
                                        parameternames = (String)out_params[5];
                                    }
                                    return;
                                }
                                
                                /// <summary>Returns the specified subobject information.</summary>
                                /// <param name="_timeout">
                                /// return packet timeout (ms)
                                /// </param>
                                public virtual void SubObjectInfo(
                                    int _timeout,
                                    UInt16 subobject,
                                    out UInt16 moduleID,
                                    out UInt16 nodeID,
                                    out UInt16 objectID
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // The subobject index is boxed as UInt16 and is the only
                                    // argument. The parameter docs on ObjectInfo describe
                                    // subobjects as the count of hosted subobjects.
                                    in_params.Add(subobject);
                                    // The three ids default to 0, which is what the caller sees
                                    // when the reply is empty.
                                    moduleID = default(UInt16);
                                    nodeID = default(UInt16);
                                    objectID = default(UInt16);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // StatusRequest with the numbers 0 and 3 asks for one
                                    // subobject's ids.
                                    _connection.SendAndReceive(
                                        _address,
                                        0,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        3,
                                        ref args,
                                        out out_params,
                                        _timeout
                                    );
                                    // A non-empty reply needs three UInt16 elements. Their types
                                    // and order match the module, node and object values that
                                    // CValve's constructor passes to new ObjectAddress.
                                    if (out_params.Length > 0)
                                    {
                                        // Elements 0, 1 and 2 map to moduleID, nodeID and objectID
                                        // in that order, and each must be a boxed UInt16.
                                        moduleID = (System.UInt16)out_params[0];
                                        nodeID = (System.UInt16)out_params[1];
                                        objectID = (System.UInt16)out_params[2];
                                    }
                                    return;
                                }
                                
                                /// <summary>Returns the specified subobject information.</summary>
                                public virtual void SubObjectInfo(
                                    UInt16 subobject,
                                    out UInt16 moduleID,
                                    out UInt16 nodeID,
                                    out UInt16 objectID
                                )
                                {
                                    ArrayList in_params = new ArrayList();
                                    // This overload sends the same single UInt16 argument as the
                                    // timed version.
                                    in_params.Add(subobject);
                                    // These are zero defaults for the three ids, applied before
                                    // the exchange.
                                    moduleID = default(UInt16);
                                    nodeID = default(UInt16);
                                    objectID = default(UInt16);
                                    object[] args = in_params.ToArray();
                                    object[] out_params;
                                    // This uses the numbers 0 and 3 with the shared
                                    // ML600System._systemTimeout.
                                    _connection.SendAndReceive(
                                        _address,
                                        0,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        3,
                                        ref args,
                                        out out_params,
                                        ML600System._systemTimeout
                                    );
                                    if (out_params.Length > 0)
                                    {
                                        // The three ids are read by position. A reply with only
                                        // one or two elements throws at the first missing index.
                                        moduleID = (System.UInt16)out_params[0];
                                        nodeID = (System.UInt16)out_params[1];
                                        objectID = (System.UInt16)out_params[2];
                                    }
                                    return;
                                }
                        } // CML600Root.CPump.CSyringe.CAxis
                    }

                    [ClassInterface(ClassInterfaceType.AutoDual)]
                    public partial class CValve : ML600.IValve.IValve, ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
                    {
                            /// <summary>
                            /// The connection is supplied by whoever builds the valve. The Axis
                            /// getter passes this same instance on to the child it creates.
                            /// </summary>
                            private ComLink _connection;
                            /// <summary>
                            /// _address is set once in the constructor and never reassigned in the
                            /// code shown, so every request from this valve goes to it.
                            /// </summary>
                            private ObjectAddress _address;
                            /// <summary>
                            /// This is the class path given at construction. It keys the address
                            /// lookup and is extended with ".Axis" to name the child object.
                            /// </summary>
                            private string _classString;
                            
                            /// <summary>
                            /// The axis is null until Axis is first read, then holds the single
                            /// instance that every later read returns.
                            /// </summary>
                            CAxis m_Axis;
                            
                            /// <summary>
                            /// The constructor is internal, so only code in the same assembly can
                            /// create valves.
                            /// </summary>
                            internal CValve(ComLink connection, UInt16 moduleId, string classString)
                            {
                                _connection = connection;
                                _classString = classString;
                                // nodeId and objectId start at 0 and are passed by ref to
                                // LookupAddress. If the lookup leaves them unchanged, the address
                                // becomes the module id followed by 0 and 0.
                                UInt16 nodeId = 0;
                                UInt16 objectId = 0;
                                HOIAddressTable.LookupAddress(classString, ref nodeId, ref objectId);
                                // The module id comes from the caller, while the node and object
                                // ids come from the lookup. The address is built only after the
                                // lookup has filled them.
                                _address = new ObjectAddress(moduleId, nodeId, objectId);
                            }
                    
                            /// <summary>
                            /// The Address property provides the formatted HARP address of this Valve
                            /// </summary>
                            public virtual string Address 
                            {
                                get 
                                {
                                    // X4 prints each id as at least four uppercase hex digits, so
                                    // module 1, node 32 and object 3 give 0x0001.0x0020.0x0003.
                                    // The string is rebuilt on every read.
                                    string address = string.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", _address.ModuleID, _address.NodeID, _address.ObjectID);
                                    return address;
                                }
                            }
                            
                            /// <summary>The Axis property provides access to the axis object</summary>
                            public virtual ML600System.CML600Root.CPump.CValve.CAxis Axis
                            {
                                get
                                {
                                    // The child name is built on every read but only used on the
                                    // first one, when the axis is created and registered.
                                    string className = _classString + ".Axis";
                                    // The null check makes creation happen once. Later reads skip
                                    // both construction and registration.
                                    if (m_Axis == null)
                                    {
                                        // The child receives this valve's connection, its module
                                        // id and the derived class name, so it talks over the same
                                        // link.
                                        m_Axis = new ML600System.CML600Root.CPump.CValve.CAxis(_connection, _address.ModuleID, className);
                                        // AddClassObject registers the new axis under its class
                                        // name and formatted address right after creation. Because
                                        // this runs only while m_Axis is null, each valve
                                        // registers its axis once.
                                        HOIAddressTable.AddClassObject(className, m_Axis.Address, m_Axis);
                                    }
                                    return m_Axis;
                                } // Axis
                            } 

                            /// <param name="_timeout">
                            /// return packet timeout (ms)
                            /// </param>
                            public virtual void InitializeDefault(int _timeout)
                            {
                                // InitializeDefault sends no arguments. It sends CommandRequest
                                // with the numbers 1 and 1 to the valve's own address and waits
                                // the caller's timeout.
                                ArrayList in_params = new ArrayList();
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                                    1,
                                    ref args,
                                    out out_params,
                                    _timeout
                                );
                                // The reply is not read, so success means only that SendAndReceive
                                // returned. IsInitialized is the query that reports the outcome.
                                return;
                            }

                            /// <summary>
                            /// This overload sends the same no-argument initialize request but
                            /// waits ML600System._systemTimeout.
                            /// </summary>
                            public virtual void InitializeDefault()
                            {
                                ArrayList in_params = new ArrayList();
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                                    1,
                                    ref args,
                                    out out_params,
                                    ML600System._systemTimeout
                                );
                                return;
                            }

                            /// <param name="_timeout">
                            /// return packet timeout (ms)
                            /// </param>
                            /// <param name="Degrees">
                            /// valve degrees position (0.01 degree)
                            /// </param>
                            public virtual void InitializeToDeg(
                                int _timeout,
                                UInt16 Degrees
                            )
                            {
                                // Degrees is in 0.01 degree units, so 9000 asks for 90 degrees. As
                                // a UInt16 it can reach 65535, that is 655.35 degrees, and no
                                // range check is done here.
                                ArrayList in_params = new ArrayList();
                                in_params.Add(Degrees);
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                // CommandRequest with the numbers 1 and 2 carries the target angle
                                // as the single UInt16 argument.
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                                    2,
                                    ref args,
                                    out out_params,
                                    _timeout
                                );
                                return;
                            }

                            /// <param name="Degrees">
                            /// valve degrees position (0.01 degree)
                            /// </param>
                            public virtual void InitializeToDeg(UInt16 Degrees)
                            {
                                // The untimed overload boxes the same UInt16 and sends the same
                                // numbers 1 and 2.
                                ArrayList in_params = new ArrayList();
                                in_params.Add(Degrees);
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                                    2,
                                    ref args,
                                    out out_params,
                                    ML600System._systemTimeout
                                );
                                return;
                            }

                            /// <param name="_timeout">
                            /// return packet timeout (ms)
                            /// </param>
                            /// <param name="eNamedPosition">
                            /// 0 = Position 1, 1 = Position 2, 2 = Position 3
                            /// </param>
                            public virtual void InitializeToNamed(
                                int _timeout,
                                Byte eNamedPosition
                            )
                            {
                                // eNamedPosition is zero-based, so 1 selects Position 2. A value
                                // above 2 is forwarded unchecked.
                                ArrayList in_params = new ArrayList();
                                in_params.Add(eNamedPosition);
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                // CommandRequest with the numbers 1 and 3 initializes the valve to
                                // a named position rather than an angle.
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                                    3,
                                    ref args,
                                    out out_params,
                                    _timeout
                                );
                                return;
                            }

                            /// <param name="eNamedPosition">
                            /// 0 = Position 1, 1 = Position 2, 2 = Position 3
                            /// </param>
                            public virtual void InitializeToNamed(Byte eNamedPosition)
                            {
                                // This sends the same single Byte and numbers 1 and 3, with
                                // ML600System._systemTimeout as the wait.
                                ArrayList in_params = new ArrayList();
                                in_params.Add(eNamedPosition);
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                                    3,
                                    ref args,
                                    out out_params,
                                    ML600System._systemTimeout
                                );
                                return;
                            }

                            /// <param name="_timeout">
                            /// return packet timeout (ms)
                            /// </param>
                            /// <returns>
                            /// true if initialization is successful, otherwise false.
                            /// </returns>
                            public virtual bool IsInitialized(int _timeout)
                            {
                                // IsInitialized sends no arguments. StatusRequest with the numbers
                                // 1 and 4 asks whether initialization succeeded.
                                ArrayList in_params = new ArrayList();
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.StatusRequest,
                                    4,
                                    ref args,
                                    out out_params,
                                    _timeout
                                );
                                // The result is the last reply element unboxed as Boolean, so a
                                // reply of {true} returns true. An empty reply makes the index -1
                                // and throws IndexOutOfRangeException rather than reporting false.
                                return (System.Boolean)out_params[out_params.GetUpperBound(0)];
                            }

                            /// <returns>
                            /// true if initialization is successful, otherwise false.
                            /// </returns>
                            public virtual bool IsInitialized()
                            {
                                // This overload runs the same query and last-element read with the
                                // shared default timeout.
                                ArrayList in_params = new ArrayList();
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.StatusRequest,
                                    4,
                                    ref args,
                                    out out_params,
                                    ML600System._systemTimeout
                                );
                                // The element must be a boxed Boolean. A numeric 0 or 1 would
                                // throw InvalidCastException instead of converting.
                                return (System.Boolean)out_params[out_params.GetUpperBound(0)];
                            }

                            /// <param name="_timeout">
                            /// return packet timeout (ms)
                            /// </param>
                            /// <param name="Degrees">
                            /// valve degrees position (0.01 degree)
                            /// </param>
                            public virtual void MoveAbs(
                                int _timeout,
                                UInt16 Degrees
                            )
                            {
                                // MoveAbs uses the same 0.01 degree encoding as InitializeToDeg,
                                // so 18000 asks for 180 degrees. It sends the numbers 1 and 5.
                                ArrayList in_params = new ArrayList();
                                in_params.Add(Degrees);
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                // This is a CommandRequest that ignores the reply. Whether the
                                // valve reached the angle is not checked here.
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                                    5,
                                    ref args,
                                    out out_params,
                                    _timeout
                                );
                                return;
                            }

                            /// <param name="Degrees">
                            /// valve degrees position (0.01 degree)
                            /// </param>
                            public virtual void MoveAbs(UInt16 Degrees)
                            {
                                // The untimed overload sends the same UInt16 angle and numbers 1
                                // and 5.
                                ArrayList in_params = new ArrayList();
                                in_params.Add(Degrees);
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                                    5,
                                    ref args,
                                    out out_params,
                                    ML600System._systemTimeout
                                );
                                return;
                            }

                            /// <param name="_timeout">
                            /// return packet timeout (ms)
                            /// </param>
                            /// <param name="eNamedPosition">
                            /// 0 = Position 1, 1 = Position 2, 2 = Position 3
                            /// </param>
                            public virtual void MoveNamed(
                                int _timeout,
                                Byte eNamedPosition
                            )
                            {
                                // MoveNamed takes the same zero-based position code as
                                // InitializeToNamed but sends the numbers 1 and 6, so 0 moves to
                                // Position 1.
                                ArrayList in_params = new ArrayList();
                                in_params.Add(eNamedPosition);
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                // CommandRequest with one Byte argument. Nothing in the reply is
                                // read.
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                                    6,
                                    ref args,
                                    out out_params,
                                    _timeout
                                );
                                return;
                            }

                            /// <param name="eNamedPosition">
                            /// 0 = Position 1, 1 = Position 2, 2 = Position 3
                            /// </param>
                            public virtual void MoveNamed(Byte eNamedPosition)
                            {
                                // This overload sends the same named-position move with
                                // ML600System._systemTimeout.
                                ArrayList in_params = new ArrayList();
                                in_params.Add(eNamedPosition);
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                                    6,
                                    ref args,
                                    out out_params,
                                    ML600System._systemTimeout
                                );
                                return;
                            }

                            /// <param name="_timeout">
                            /// return packet timeout (ms)
                            /// </param>
                            public virtual void Stop(
                                int _timeout,
                                bool IsHardStop
                            )
                            {
                                // Stop sends IsHardStop, boxed as a Boolean, as its only argument.
                                // It uses CommandRequest with the numbers 1 and 7 and waits the
                                // caller's timeout.
                                ArrayList in_params = new ArrayList();
                                in_params.Add(IsHardStop);
                                object[] args = in_params.ToArray();
                                object[] out_params;
                                // Like the other commands, Stop discards the reply, so its only
                                // signal to the caller is whether SendAndReceive throws.
                                _connection.SendAndReceive(
                                    _address,
                                    1,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                                    7,
                                    ref args,
                                    out out_params,
                                    _timeout
                                );
                                return;
                            }
                    } // CML600Root.CPump.CValve
                }
            }
        }
    }
}
