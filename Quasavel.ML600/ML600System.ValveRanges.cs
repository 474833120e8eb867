/*
 * Exposes a valve firmware object, and an axis object nested inside it, as ordinary C# calls. Each
 * call is one request/reply exchange over the instance's _connection, sent to the instance's
 * _address. Every wrapper boxes its inputs into an ArrayList and copies them into an object array.
 * It then passes them to SendAndReceive with an interface number, a CommandRequest or
 * StatusRequest action and a numeric action id, and unboxes any reply values by position. The
 * methods come in pairs: one takes _timeout from the caller, the other passes _systemTimeout. A
 * CAxis gets its address once, in its internal constructor, and all its wrappers send to that
 * address.
 */
namespace Quasavel.ML600
{
    using System;
    using System.Collections;
    using Quasavel.Components.TransportLayer;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;

    public partial class ML600System
    {
        /// <summary>
        /// Represents the class that encapsulates the firmware object with scd path '%ML600%'
        /// </summary>
        public partial class CML600Root : Quasavel.ML600.IML600Root.IML600Root, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
        {
            /// <summary>
            /// Represents the class that encapsulates the firmware object with scd path '%ML600_ROOT%'
            /// </summary>
            public partial class CPump : Quasavel.ML600.IPump.IPump, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
            {
                /// <summary>
                /// Represents the class that encapsulates the firmware object with scd path '%ML600_ROOT_MODULE1%'
                /// </summary>
                public partial class CValve : Quasavel.ML600.IValve.IValve, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
                {
                    #region ML600ROOT MODULE 1 SetStallDetectionEnable Method Wrappers (click on the '+' to expand the section)



                    /// <summary>Set the stall detection state</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    /// <param name='Enable'>true to enable stall detection, false otherwise</param>
                    public virtual void SetStallDetectionEnable(int _timeout, bool Enable)
                    {
                        // Each value added here takes the same position in the request, so the
                        // order of Add calls is the order on the wire. Reordering or inserting an
                        // Add changes what action 32 receives.
                        ArrayList parameters = new ArrayList();
                        // The explicit cast keeps the boxed element a bool, so the transport sees
                        // a bool rather than some other type. With this single Add, arrayLength
                        // below becomes 1.
                        parameters.Add((bool)Enable);
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        // With one parameter the guard passes and CopyTo fills slot 0 of a
                        // one-element array. With an empty list the copy is skipped and a
                        // zero-length array goes out instead.
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        // Only a placeholder. SendAndReceive assigns returnValues through its out
                        // parameter, so this zero-length array is replaced before anything reads
                        // it.
                        returnValues = new object[0];
                        // Interface 1, a CommandRequest, action id 32. parameterArray goes by ref,
                        // so after the call the local can refer to whatever array the transport
                        // left in it. The wait is bounded by the caller's _timeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        // A command returns nothing to the caller. The method completes as soon as
                        // SendAndReceive returns, whatever the reply length.
                        outputLength = returnValues.Length;
                    }
                    
                    /// <summary>Set the stall detection state</summary>
                    /// <param name='Enable'>true to enable stall detection, false otherwise</param>
                    public virtual void SetStallDetectionEnable(bool Enable)
                    {
                        // Builds the same one-bool request as the timed overload above. Keep both
                        // overloads in step if the parameter list or the action id ever changes.
                        ArrayList parameters = new ArrayList();
                        parameters.Add((bool)Enable);
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        // Same guard as above: one Add means one slot is copied.
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // The only difference from the overload above is the timeout argument: the
                        // instance field _systemTimeout replaces a caller-supplied value.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                    }
                    
                    /// <summary>Get the stall detection state</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    /// <returns>true if stall detection is enabled, false otherwise</returns>
                    public virtual bool GetStallDetectionEnable(int _timeout)
                    {
                        // A status query with no inputs. The list stays empty, so arrayLength is
                        // 0, the copy is skipped and a zero-length parameter array is sent.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Unlike the setter, this uses StatusRequest and action id 33. The answer
                        // comes back in returnValues rather than in a return code.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        // The length is read here, but the value actually returned is chosen by
                        // index on the next lines.
                        outputLength = returnValues.Length;
                        // arrayLength is reused to hold the last valid index. GetUpperBound(0)
                        // equals Length - 1, so a one-element reply gives 0 and a three-element
                        // reply gives 2. An empty reply gives -1, and the indexing below then
                        // throws IndexOutOfRangeException.
                        arrayLength = returnValues.GetUpperBound(0);
                        // The result is the last reply element, so any leading values are ignored.
                        // Unboxing needs that slot to hold a boxed bool exactly; any other boxed
                        // type throws InvalidCastException instead of converting.
                        return ((bool)(returnValues[arrayLength]));
                    }
                    
                    /// <summary>Get the stall detection state</summary>
                    /// <returns>true if stall detection is enabled, false otherwise</returns>
                    public virtual bool GetStallDetectionEnable()
                    {
                        // Same empty request as the timed getter above; only the timeout source
                        // differs.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Same StatusRequest, action 33, but the wait is bounded by _systemTimeout
                        // instead of a caller value.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // Last-index lookup again: a reply of {true} gives upper bound 0, so
                        // returnValues[0] is returned.
                        arrayLength = returnValues.GetUpperBound(0);
                        // The same exact-type rule applies: the slot must be a boxed bool, or the
                        // unboxing cast throws InvalidCastException.
                        return ((bool)(returnValues[arrayLength]));
                    }
                    #endregion // ML600ROOT MODULE 1 SetStallDetectionEnable Method Wrappers

                    #region ML600ROOT MODULE 1 SetValveType Method Wrappers (click on the '+' to expand the section)



                    /// <summary>Set the valve type</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    /// <param name='eValveType'>The valve type code</param>
                    public virtual void SetType(int _timeout, byte eValveType)
                    {
                        // One input, the type code, so the request array has length 1.
                        ArrayList parameters = new ArrayList();
                        // The code is boxed as a byte, so every value from 0 to 255 is sent
                        // unchanged. Nothing here checks whether the code names a supported valve
                        // type before sending.
                        parameters.Add((byte)eValveType);
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action id 34 with CommandRequest. The reply is not inspected, so the
                        // method gives no sign whether the code was accepted beyond what
                        // SendAndReceive itself does.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 34, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                    }
                    
                    /// <summary>Set the valve type</summary>
                    /// <param name='eValveType'>The valve type code</param>
                    public virtual void SetType(byte eValveType)
                    {
                        // Mirrors the timed SetType above with the same single byte input.
                        ArrayList parameters = new ArrayList();
                        parameters.Add((byte)eValveType);
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Same action 34 request, waiting _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 34, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                    }
                    
                    /// <summary>Get the valve type</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    /// <returns>valve type code</returns>
                    public virtual byte GetType(int _timeout)
                    {
                        // No inputs: reading the type needs only the address, the interface and
                        // the action id.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // StatusRequest with action id 35, the read counterpart of the id 34
                        // command used by SetType.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 35, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // For a reply of {3}, the upper bound is 0 and returnValues[0] is used.
                        // For {x, 3} the value 3 at index 1 would be used instead.
                        arrayLength = returnValues.GetUpperBound(0);
                        // Unboxing to byte succeeds only for a boxed byte; a boxed int holding the
                        // same number would throw InvalidCastException.
                        return ((byte)(returnValues[arrayLength]));
                    }
                    
                    /// <summary>Get the valve type</summary>
                    /// <returns>valve type code</returns>
                    public virtual byte GetType()
                    {
                        // Same empty request as the timed GetType.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 35 again, bounded by _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 35, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // An empty reply again leads to index -1 and an IndexOutOfRangeException
                        // on the next line.
                        arrayLength = returnValues.GetUpperBound(0);
                        // The value is returned as-is, with no mapping to any named type.
                        return ((byte)(returnValues[arrayLength]));
                    }
                    #endregion // ML600ROOT MODULE 1 SetValveType Method Wrappers

                    #region ML600ROOT MODULE 1 GetValidAbsoluteMoveRange Method Wrappers (click on the '+' to expand the section)



                    /// <summary>Get_limits_for_Step_Position_for_absolute_moves</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    /// <param name='Min'>Lowest number of absolute step position</param>
                    /// <param name='Max'>Highest number of absolute step position</param>
                    public virtual void GetValidAbsoluteMoveRange(int _timeout, out ushort Min, out ushort Max)
                    {
                        // Range queries send no inputs; inParameters stays empty.
                        ArrayList inParameters = new ArrayList();
                        // C# requires out parameters to be assigned on every path. These zeros are
                        // what the caller receives if the reply turns out to be empty.
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // StatusRequest with action id 36. The reply is expected to carry the
                        // lower bound at index 0 and the upper bound at index 1.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // Only the empty case is guarded. A non-empty reply must hold at least two
                        // elements, since reading index 1 from a one-element reply throws
                        // IndexOutOfRangeException. Example: the reply {0, 3000} gives Min 0 and
                        // Max 3000, while {} leaves both at 0.
                        if ((outputLength > 0))
                        {
                            // Both slots must hold boxed ushort values, because unboxing needs the
                            // exact type. The order of the two reads matches the reply layout:
                            // index 0 is Min and index 1 is Max.
                            Min = ((ushort)(returnValues[0]));
                            Max = ((ushort)(returnValues[1]));
                        }
                    }
                    
                    /// <summary>Get_limits_for_Step_Position_for_absolute_moves</summary>
                    /// <param name='Min'>Lowest number of absolute step position</param>
                    /// <param name='Max'>Highest number of absolute step position</param>
                    public virtual void GetValidAbsoluteMoveRange(out ushort Min, out ushort Max)
                    {
                        // Same layout as the timed overload: no inputs, two ushort outputs.
                        ArrayList inParameters = new ArrayList();
                        // The zero defaults matter here too. After an empty reply the caller sees
                        // Min = Max = 0 and cannot tell it apart from a real reply of {0, 0}.
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 36 bounded by _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // Any reply length greater than zero falls through to the two indexed
                        // reads.
                        if ((outputLength > 0))
                        {
                            Min = ((ushort)(returnValues[0]));
                            Max = ((ushort)(returnValues[1]));
                        }
                    }
                    #endregion // ML600ROOT MODULE 1 GetValidAbsoluteMoveRange Method Wrappers

                    #region ML600ROOT MODULE 1 GetValidAccelerationRange Method Wrappers (click on the '+' to expand the section)



                    /// <summary>Get_limits_for_acceleration</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    /// <param name='Min'>Lowest number of valid acceleration</param>
                    /// <param name='Max'>Highest number of valid acceleration</param>
                    public virtual void GetValidAccelerationRange(int _timeout, out uint Min, out uint Max)
                    {
                        // Same pattern as the step position ranges, but the bounds are uint.
                        ArrayList inParameters = new ArrayList();
                        // An empty reply leaves both bounds at 0, a range that admits only the
                        // value 0.
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action id 37. The reply layout is two slots again: minimum first,
                        // maximum second.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 37, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // A non-empty reply with fewer than two elements throws at the read of
                        // index 1.
                        if ((outputLength > 0))
                        {
                            // uint spans 0 to 4294967295. A reply that boxes these values as int
                            // fails the unboxing cast even for small numbers.
                            Min = ((uint)(returnValues[0]));
                            Max = ((uint)(returnValues[1]));
                        }
                    }
                    
                    /// <summary>Get_limits_for_acceleration</summary>
                    /// <param name='Min'>Lowest number of valid acceleration</param>
                    /// <param name='Max'>Highest number of valid acceleration</param>
                    public virtual void GetValidAccelerationRange(out uint Min, out uint Max)
                    {
                        // Same empty request as the timed acceleration query.
                        ArrayList inParameters = new ArrayList();
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 37 bounded by _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 37, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        if ((outputLength > 0))
                        {
                            // Reads follow the same index order as above; swapping them would swap
                            // Min and Max for every caller.
                            Min = ((uint)(returnValues[0]));
                            Max = ((uint)(returnValues[1]));
                        }
                    }
                    #endregion // ML600ROOT MODULE 1 GetValidAccelerationRange Method Wrappers

                    #region ML600ROOT MODULE 1 GetValidBacklashStepRange Method Wrappers (click on the '+' to expand the section)



                    /// <summary>Get_limits_for_BAcklash_Step</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    /// <param name='Min'>Lowest number of valid backlash steps</param>
                    /// <param name='Max'>Highest number of valid baclash steps</param>
                    public virtual void GetValidBacklashStepsRange(int _timeout, out ushort Min, out ushort Max)
                    {
                        // No inputs; the reply alone defines the backlash range.
                        ArrayList inParameters = new ArrayList();
                        // The zero defaults apply when the reply is empty, as in the other range
                        // queries.
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action id 38 with StatusRequest; the result is two ushort slots.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 38, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // Guarded only against an empty reply, so a reply must have at least two
                        // elements whenever it is non-empty.
                        if ((outputLength > 0))
                        {
                            // Example: a reply of {0, 200} yields Min 0 and Max 200. Each slot
                            // must box a ushort.
                            Min = ((ushort)(returnValues[0]));
                            Max = ((ushort)(returnValues[1]));
                        }
                    }
                    
                    /// <summary>Get_limits_for_BAcklash_Step</summary>
                    /// <param name='Min'>Lowest number of valid backlash steps</param>
                    /// <param name='Max'>Highest number of valid baclash steps</param>
                    public virtual void GetValidBacklashStepsRange(out ushort Min, out ushort Max)
                    {
                        // Same empty request as the timed overload.
                        ArrayList inParameters = new ArrayList();
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 38, waiting _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 38, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        if ((outputLength > 0))
                        {
                            Min = ((ushort)(returnValues[0]));
                            Max = ((ushort)(returnValues[1]));
                        }
                    }
                    #endregion // ML600ROOT MODULE 1 GetValidBacklashStepRange Method Wrappers

                    #region ML600ROOT MODULE 1 GetValidCurrentPercentRange Method Wrappers (click on the '+' to expand the section)



                    /// <summary>Get_limits_for_current_init_and_run</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    /// <param name='Min'>Lowest number of current percent</param>
                    /// <param name='Max'>Highest number of current percent</param>
                    public virtual void GetValidCurrentPercentRange(int _timeout, out byte Min, out byte Max)
                    {
                        // No inputs; one request returns a single range that both init and run
                        // current are described by.
                        ArrayList inParameters = new ArrayList();
                        // With byte outputs, the defaults of 0 also sit at the bottom of the
                        // type's range.
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action id 39. The two bounds come back as bytes, so each fits in 0 to
                        // 255.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 39, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // If the reply is non-empty, both index 0 and index 1 are read.
                        if ((outputLength > 0))
                        {
                            // Example: a reply of {10, 100} sets Min to 10 and Max to 100. A slot
                            // boxed as any type other than byte throws InvalidCastException.
                            Min = ((byte)(returnValues[0]));
                            Max = ((byte)(returnValues[1]));
                        }
                    }
                    
                    /// <summary>Get_limits_for_current_init_and_run</summary>
                    /// <param name='Min'>Lowest number of current percent</param>
                    /// <param name='Max'>Highest number of current percent</param>
                    public virtual void GetValidCurrentPercentRange(out byte Min, out byte Max)
                    {
                        // Same empty request as the timed current range query.
                        ArrayList inParameters = new ArrayList();
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 39 bounded by _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 39, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        if ((outputLength > 0))
                        {
                            Min = ((byte)(returnValues[0]));
                            Max = ((byte)(returnValues[1]));
                        }
                    }
                    #endregion // ML600ROOT MODULE 1 GetValidCurrentPercentRange Method Wrappers

                    #region ML600ROOT MODULE 1 GetValidRelativeMoveRange Method Wrappers (click on the '+' to expand the section)



                    /// <summary>Get_limits_for_Step_Position_for_relative_moves</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    /// <param name='Min'>Lowest number of relative step position</param>
                    /// <param name='Max'>Highest number of relative step position</param>
                    public virtual void GetValidRelativeMoveRange(int _timeout, out short Min, out short Max)
                    {
                        // No inputs are needed for the relative move limits.
                        ArrayList inParameters = new ArrayList();
                        // A zero default is a value inside the signed range, so an empty reply
                        // again yields a range of 0 to 0.
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action id 40. Of the seven ranges queried in this class, this is the
                        // only one with signed short bounds, which allows moves in both
                        // directions.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 40, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // A non-empty reply must supply both slots, or the read of index 1 throws.
                        if ((outputLength > 0))
                        {
                            // short is signed, so Min can be negative: a reply of {-3000, 3000}
                            // gives Min -3000 and Max 3000. The slots must box short, not int or
                            // ushort.
                            Min = ((short)(returnValues[0]));
                            Max = ((short)(returnValues[1]));
                        }
                    }
                    
                    /// <summary>Get_limits_for_Step_Position_for_relative_moves</summary>
                    /// <param name='Min'>Lowest number of relative step position</param>
                    /// <param name='Max'>Highest number of relative step position</param>
                    public virtual void GetValidRelativeMoveRange(out short Min, out short Max)
                    {
                        // Same empty request as the timed relative range query.
                        ArrayList inParameters = new ArrayList();
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 40, waiting _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 40, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        if ((outputLength > 0))
                        {
                            Min = ((short)(returnValues[0]));
                            Max = ((short)(returnValues[1]));
                        }
                    }
                    #endregion // ML600ROOT MODULE 1 GetValidRelativeMoveRange Method Wrappers

                    #region ML600ROOT MODULE 1 GetValidSpeedRange Method Wrappers (click on the '+' to expand the section)



                    /// <summary>Get_limits_for_speed</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    /// <param name='Min'>Lowest number of valid velocity</param>
                    /// <param name='Max'>Highest number of valid velocity</param>
                    public virtual void GetValidSpeedRange(int _timeout, out ushort Min, out ushort Max)
                    {
                        // No inputs; the speed bounds come entirely from the reply.
                        ArrayList inParameters = new ArrayList();
                        // Zero defaults are returned unchanged after an empty reply.
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action id 41, with a two-slot ushort reply. The upper limit therefore
                        // cannot exceed 65535 in this representation.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 41, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // Same single guard: non-empty implies at least two elements.
                        if ((outputLength > 0))
                        {
                            // Example: a reply of {1, 6000} yields Min 1 and Max 6000. Each slot
                            // must be a boxed ushort.
                            Min = ((ushort)(returnValues[0]));
                            Max = ((ushort)(returnValues[1]));
                        }
                    }
                    
                    /// <summary>Get_limits_for_speed</summary>
                    /// <param name='Min'>Lowest number of valid velocity</param>
                    /// <param name='Max'>Highest number of valid velocity</param>
                    public virtual void GetValidSpeedRange(out ushort Min, out ushort Max)
                    {
                        // Same empty request as the timed speed query.
                        ArrayList inParameters = new ArrayList();
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 41 bounded by _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 41, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        if ((outputLength > 0))
                        {
                            Min = ((ushort)(returnValues[0]));
                            Max = ((ushort)(returnValues[1]));
                        }
                    }
                    #endregion // ML600ROOT MODULE 1 GetValidSpeedRange Method Wrappers

                    #region ML600ROOT MODULE 1 GetValidReturnStepsRange Method Wrappers (click on the '+' to expand the section)



                    /// <summary>Get_limits_for_return_step</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    /// <param name='Min'>Lowest number of valid return steps</param>
                    /// <param name='Max'>Highest number of valid return steps</param>
                    public virtual void GetValidReturnStepsRange(int _timeout, out ushort Min, out ushort Max)
                    {
                        // No inputs; the return step range comes from the reply alone.
                        ArrayList inParameters = new ArrayList();
                        // Zero defaults cover the empty-reply case.
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action id 42, the last of the consecutive range queries 36 to 42, each
                        // reading two slots.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 42, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // A non-empty reply needs two elements, or indexing slot 1 throws.
                        if ((outputLength > 0))
                        {
                            // Both slots must box ushort; the first becomes Min and the second
                            // Max.
                            Min = ((ushort)(returnValues[0]));
                            Max = ((ushort)(returnValues[1]));
                        }
                    }
                    
                    /// <summary>Get_limits_for_return_step</summary>
                    /// <param name='Min'>Lowest number of valid return steps</param>
                    /// <param name='Max'>Highest number of valid return steps</param>
                    public virtual void GetValidReturnStepsRange(out ushort Min, out ushort Max)
                    {
                        // Same empty request as the timed return step query.
                        ArrayList inParameters = new ArrayList();
                        Min = 0;
                        Max = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 42, waiting _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 42, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        if ((outputLength > 0))
                        {
                            Min = ((ushort)(returnValues[0]));
                            Max = ((ushort)(returnValues[1]));
                        }
                    }
                    #endregion // ML600ROOT MODULE 1 GetValidReturnStepsRange Method Wrappers

                    #region ML600ROOT MODULE 1 SaveConfigToNvRam Method Wrappers (click on the '+' to expand the section)

                    /// <summary>Saves the current configuration to NV memory</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    public virtual void SaveConfigToNvRam(int _timeout)
                    {
                        // No inputs: the command acts on whatever configuration the valve object
                        // currently holds.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // CommandRequest with action id 43 and no reply values used. Actions 43 to
                        // 46 differ in the request only by this id, so changing it makes the call
                        // run another configuration command.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 43, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                    }
                    
                    /// <summary>Saves the current configuration to NV memory</summary>
                    public virtual void SaveConfigToNvRam()
                    {
                        // Same empty request as the timed save.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 43 bounded by _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 43, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                    }
                    #endregion // ML600ROOT MODULE 1 SaveConfigToNvRam Method Wrappers

                    #region ML600ROOT MODULE 1 LoadConfigFromNvRam Method Wrappers (click on the '+' to expand the section)

                    /// <summary>Loads the configuration from NV memory</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    public virtual void LoadConfigFromNvRam(int _timeout)
                    {
                        // No inputs; only the action id selects the load operation.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // CommandRequest with action id 44. Nothing is returned, so any reloaded
                        // values must be read back through the getters in this class.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 44, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                    }
                    
                    /// <summary>Loads the configuration from NV memory</summary>
                    public virtual void LoadConfigFromNvRam()
                    {
                        // Same empty request as the timed load.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 44, waiting _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 44, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                    }
                    #endregion // ML600ROOT MODULE 1 LoadConfigFromNvRam Method Wrappers

                    #region ML600ROOT MODULE 1 LoadFactoryDefaultConfig Method Wrappers (click on the '+' to expand the section)

                    /// <summary>Loads the factory defaults</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    public virtual void LoadFactoryDefaultConfig(int _timeout)
                    {
                        // No inputs are sent for the factory reset either.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // CommandRequest with action id 45. Compared with action 46 below, only
                        // the id differs in what is sent.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 45, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                    }
                    
                    /// <summary>Loads the factory defaults</summary>
                    public virtual void LoadFactoryDefaultConfig()
                    {
                        // Same empty request as the timed factory default load.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 45 bounded by _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 45, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                    }
                    #endregion // ML600ROOT MODULE 1 LoadFactoryDefaultConfig Method Wrappers

                    #region ML600ROOT MODULE 1 EraseSavedConfig Method Wrappers (click on the '+' to expand the section)

                    /// <summary>Erases the saved configuration from NV memory and loads the factory defaults</summary>
                    /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                    public virtual void EraseSavedConfig(int _timeout)
                    {
                        // No inputs; the request is identified only by its action id.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // CommandRequest with action id 46. Because there are no inputs and no
                        // outputs, a mistaken id here would not change the method's signature or
                        // the shape of the data.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 46, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                    }
                    
                    /// <summary>Erases the saved configuration from NV memory and loads the factory defaults</summary>
                    public virtual void EraseSavedConfig()
                    {
                        // Same empty request as the timed erase.
                        ArrayList parameters = new ArrayList();
                        int arrayLength;
                        arrayLength = parameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            parameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Action 46, waiting _systemTimeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 46, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                    }
                    #endregion // ML600ROOT MODULE 1 EraseSavedConfig Method Wrappers

                    /// <summary>
                    /// Describes the object itself. It uses interface 0 and action id 1 instead of
                    /// interface 1, and reads name, version, method count and sub-object count from
                    /// the reply in that order.
                    /// </summary>
                    public virtual void ObjectInfo(int _timeout, out string name, out string version, out uint methods, out ushort subobjects)
                    {
                        ArrayList inParameters = new ArrayList();
                        // All four outputs are given defaults first: empty strings and zeros are
                        // what the caller gets when the reply is empty.
                        name = "";
                        version = "";
                        methods = 0;
                        subobjects = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // StatusRequest on interface 0 with action id 1 and no inputs, sent to the
                        // same _address as the valve commands.
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // A non-empty reply must hold at least four elements in the order read
                        // below; fewer makes one of the later indexes throw
                        // IndexOutOfRangeException.
                        if ((outputLength > 0))
                        {
                            // Casting a null slot to string succeeds, so a null in the reply
                            // yields null, not the empty-string default.
                            name = ((string)(returnValues[0]));
                            version = ((string)(returnValues[1]));
                            // methods must be a boxed uint and subobjects a boxed ushort; any
                            // other boxed numeric type throws InvalidCastException.
                            methods = ((uint)(returnValues[2]));
                            subobjects = ((ushort)(returnValues[3]));
                        }
                    }

                    /// <summary>
                    /// Same object description query as above, bounded by _systemTimeout.
                    /// </summary>
                    public virtual void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects)
                    {
                        ArrayList inParameters = new ArrayList();
                        name = "";
                        version = "";
                        methods = 0;
                        subobjects = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Interface 0, action 1, waiting _systemTimeout.
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // The same four-slot layout applies whenever the reply is non-empty.
                        if ((outputLength > 0))
                        {
                            name = ((string)(returnValues[0]));
                            version = ((string)(returnValues[1]));
                            methods = ((uint)(returnValues[2]));
                            subobjects = ((ushort)(returnValues[3]));
                        }
                    }

                    /// <summary>
                    /// Describes one method of the object. It sends the method index to interface
                    /// 0, action id 2 and reads six fields that describe that method.
                    /// </summary>
                    public virtual void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
                    {
                        ArrayList inParameters = new ArrayList();
                        // The index is added without a cast, so it is boxed as a uint. This is the
                        // only input, making arrayLength 1.
                        inParameters.Add(method);
                        // Six outputs get defaults: three zeros and three empty strings. These are
                        // what the caller sees after an empty reply.
                        interfaceid = 0;
                        action = 0;
                        actionid = 0;
                        name = "";
                        parametertypes = "";
                        parameternames = "";
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // StatusRequest on interface 0 with action id 2 and one input.
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // A non-empty reply must carry all six fields; fewer makes a later index
                        // throw.
                        if ((outputLength > 0))
                        {
                            // The reply layout is the interface id, action and action id as
                            // numbers, then the name, parameter types and parameter names as
                            // strings. Each slot must box its exact type.
                            interfaceid = ((byte)(returnValues[0]));
                            action = ((byte)(returnValues[1]));
                            actionid = ((ushort)(returnValues[2]));
                            // String slots holding null come back as null rather than the
                            // empty-string default.
                            name = ((string)(returnValues[3]));
                            parametertypes = ((string)(returnValues[4]));
                            parameternames = ((string)(returnValues[5]));
                        }
                    }

                    /// <summary>
                    /// Same method description query, bounded by _systemTimeout.
                    /// </summary>
                    public virtual void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
                    {
                        ArrayList inParameters = new ArrayList();
                        // As above, the index goes out as a boxed uint in slot 0.
                        inParameters.Add(method);
                        interfaceid = 0;
                        action = 0;
                        actionid = 0;
                        name = "";
                        parametertypes = "";
                        parameternames = "";
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Interface 0, action 2, waiting _systemTimeout.
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // The same six-field layout is read whenever the reply is non-empty.
                        if ((outputLength > 0))
                        {
                            interfaceid = ((byte)(returnValues[0]));
                            action = ((byte)(returnValues[1]));
                            actionid = ((ushort)(returnValues[2]));
                            name = ((string)(returnValues[3]));
                            parametertypes = ((string)(returnValues[4]));
                            parameternames = ((string)(returnValues[5]));
                        }
                    }

                    /// <summary>
                    /// Describes one sub-object. It sends the ushort sub-object index to interface
                    /// 0, action id 3 and reads back three ushort ids: module, node and object, the
                    /// same three parts the CAxis constructor uses to build an ObjectAddress.
                    /// </summary>
                    public virtual void SubObjectInfo(int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                    {
                        ArrayList inParameters = new ArrayList();
                        // The index is boxed as a ushort, since the parameter is already that
                        // type.
                        inParameters.Add(subobject);
                        // All three ids default to 0, so an empty reply is indistinguishable from
                        // a sub-object addressed as 0, 0, 0.
                        moduleID = 0;
                        nodeID = 0;
                        objectID = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // StatusRequest on interface 0 with action id 3 and one input.
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref parameterArray, out returnValues, _timeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // A non-empty reply must hold three elements; fewer makes a later index
                        // throw IndexOutOfRangeException.
                        if ((outputLength > 0))
                        {
                            // Each slot must be a boxed ushort, read in the order module, node,
                            // object.
                            moduleID = ((ushort)(returnValues[0]));
                            nodeID = ((ushort)(returnValues[1]));
                            objectID = ((ushort)(returnValues[2]));
                        }
                    }

                    /// <summary>
                    /// Same sub-object query, bounded by _systemTimeout.
                    /// </summary>
                    public virtual void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                    {
                        ArrayList inParameters = new ArrayList();
                        // The index is again the only input, in slot 0.
                        inParameters.Add(subobject);
                        moduleID = 0;
                        nodeID = 0;
                        objectID = 0;
                        int arrayLength;
                        arrayLength = inParameters.Count;
                        object[] parameterArray;
                        parameterArray = new object[arrayLength];
                        if ((arrayLength > 0))
                        {
                            inParameters.CopyTo(parameterArray);
                        }
                        object[] returnValues;
                        returnValues = new object[0];
                        // Interface 0, action 3, waiting _systemTimeout.
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref parameterArray, out returnValues, _systemTimeout);
                        int outputLength;
                        outputLength = returnValues.Length;
                        // The same three-slot layout is read whenever the reply is non-empty.
                        if ((outputLength > 0))
                        {
                            moduleID = ((ushort)(returnValues[0]));
                            nodeID = ((ushort)(returnValues[1]));
                            objectID = ((ushort)(returnValues[2]));
                        }
                    }

                    /// <summary>
                    /// Represents the class that encapsulates the firmware object with scd path '%ML600_ROOT_MODULE1_AXIS2%'
                    /// </summary>
                    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
                    public partial class CAxis : Quasavel.ML600.IAxis.IAxis, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
                    {

                        /// <summary>
                        /// The object communication address to communicate with the encapsulated firmware OBJECT.
                        /// </summary>
                        ObjectAddress _address;

                        /// <summary>
                        /// The communication transaction handling object used by this encapsulation class to communicate with the firmware OBJECT.
                        /// </summary>
                        private ComLink _connection;

                        /// <summary>
                        /// Contains the string representation of the scd path to the object being encapsulated.
                        /// </summary>
                        private string _classString;


                        #region ML600ROOT MODULE 1 AXIS Method Wrappers (click on the '+' to expand the section)



                        /// <summary>Moves the axis to the designated absolute position.</summary>
                        /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                        /// <param name='Position'>Destination Step Position To Which The Syringe Is Being Moved</param>
                        /// <param name='Acceleration'>Aceleration to use while moving [steps/second/second]</param>
                        /// <param name='Velocity'>Velocity to use while moving [steps/second]</param>
                        /// <param name='CutoffVelocity'>Start Velocity And Stop Velocity [steps/second]</param>
                        public virtual void MoveAbs(int _timeout, int Position, uint Acceleration, uint Velocity, uint CutoffVelocity)
                        {
                            // Four inputs in a fixed order: Position, Acceleration, Velocity,
                            // CutoffVelocity. Position is a signed int, while the three rates are
                            // uint, so the signature cannot carry a negative rate.
                            ArrayList inParameters = new ArrayList();
                            inParameters.Add(Position);
                            inParameters.Add(Acceleration);
                            inParameters.Add(Velocity);
                            inParameters.Add(CutoffVelocity);
                            int arrayLength;
                            // With four Adds, arrayLength is 4 and CopyTo fills slots 0 to 3 in
                            // the order the values were added.
                            arrayLength = inParameters.Count;
                            object[] parameterArray;
                            parameterArray = new object[arrayLength];
                            if ((arrayLength > 0))
                            {
                                inParameters.CopyTo(parameterArray);
                            }
                            object[] returnValues;
                            returnValues = new object[0];
                            // Interface 1, CommandRequest, action id 2, sent to this axis's own
                            // _address rather than to the valve's. Nothing is read back, so the
                            // method gives no position or status.
                            _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref parameterArray, out returnValues, _timeout);
                            int outputLength;
                            outputLength = returnValues.Length;
                        }
                        
                        /// <summary>Moves the axis to the designated absolute position.</summary>
                        /// <param name='Position'>Destination Step Position To Which The Syringe Is Being Moved</param>
                        /// <param name='Acceleration'>Aceleration to use while moving [steps/second/second]</param>
                        /// <param name='Velocity'>Velocity to use while moving [steps/second]</param>
                        /// <param name='CutoffVelocity'>Start Velocity And Stop Velocity [steps/second]</param>
                        public virtual void MoveAbs(int Position, uint Acceleration, uint Velocity, uint CutoffVelocity)
                        {
                            // Same four-value layout as the timed MoveAbs; keep the order of the
                            // Adds identical in both overloads.
                            ArrayList inParameters = new ArrayList();
                            inParameters.Add(Position);
                            inParameters.Add(Acceleration);
                            inParameters.Add(Velocity);
                            inParameters.Add(CutoffVelocity);
                            int arrayLength;
                            arrayLength = inParameters.Count;
                            object[] parameterArray;
                            parameterArray = new object[arrayLength];
                            // Four parameters means the copy always runs for this method.
                            if ((arrayLength > 0))
                            {
                                inParameters.CopyTo(parameterArray);
                            }
                            object[] returnValues;
                            returnValues = new object[0];
                            // Action 2 bounded by _systemTimeout.
                            _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref parameterArray, out returnValues, _systemTimeout);
                            int outputLength;
                            outputLength = returnValues.Length;
                        }
                        
                        /// <summary>Moves the axis by the given signed distance relative to its current position.</summary>
                        /// <param name='_timeout'>Time to wait in milliseconds before for the operation to complete before producing a time-out error.</param>
                        /// <param name='Position'>Signed number of steps to move</param>
                        /// <param name='Acceleration'>Aceleration to use while moving [steps/second/second]</param>
                        /// <param name='Velocity'>Velocity to use while moving [steps/second]</param>
                        /// <param name='CutoffVelocity'>Start Velocity And Stop Velocity [steps/second]</param>
                        public virtual void MoveRel(int _timeout, int Position, uint Acceleration, uint Velocity, uint CutoffVelocity)
                        {
                            // MoveRel sends the same four-value layout as MoveAbs. Only the action
                            // id, 3 instead of 2, distinguishes it. Example: Position -500 asks
                            // for 500 steps in the negative direction.
                            ArrayList inParameters = new ArrayList();
                            // Position is a signed int here, so its sign carries the direction of
                            // the move.
                            inParameters.Add(Position);
                            inParameters.Add(Acceleration);
                            inParameters.Add(Velocity);
                            inParameters.Add(CutoffVelocity);
                            int arrayLength;
                            arrayLength = inParameters.Count;
                            object[] parameterArray;
                            parameterArray = new object[arrayLength];
                            if ((arrayLength > 0))
                            {
                                inParameters.CopyTo(parameterArray);
                            }
                            object[] returnValues;
                            returnValues = new object[0];
                            // Interface 1, CommandRequest, action id 3, bounded by the caller's
                            // _timeout.
                            _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref parameterArray, out returnValues, _timeout);
                            int outputLength;
                            outputLength = returnValues.Length;
                        }
                        #endregion // ML600ROOT MODULE 1 AXIS Method Wrappers

                        /// <summary>
                        /// This is the constructor for the CAxis encapsulation class.
                        /// This should not be called externally.
                        /// </summary>
                        /// <param name='connection'>The communication transaction handling object that is used by Axis to communicate with the firmware object.</param>
                        /// <param name='moduleId'>The ModuleId of the firmware OBJECT being encapsulated.</param>
                        /// <param name='classString'>The string representation of the scd path of the firmware OBJECT being encapsulated.</param>
                        internal CAxis(ComLink connection, ushort moduleId, string classString)
                        {
                            // The connection is stored as given. If it is null, the first wrapper
                            // call fails with NullReferenceException at the SendAndReceive call
                            // rather than here.
                            _connection = connection;
                            // The scd path string is kept alongside the resolved address.
                            _classString = classString;
                            // nodeId and objectId start at 0 and go by ref to
                            // HOIAddressTable.LookupAddress, which can set them from classString.
                            // Whatever values they hold after the call become part of the address.
                            ushort nodeId = 0;
                            ushort objectId = 0;
                            // The lookup must run before the address is built, because the
                            // ObjectAddress below is constructed from the values it leaves in
                            // nodeId and objectId.
                            HOIAddressTable.LookupAddress(classString, ref nodeId, ref objectId);
                            // Combines the caller's moduleId with the looked-up node and object
                            // ids. Every wrapper in this class sends to this address.
                            _address = new ObjectAddress(moduleId, nodeId, objectId);
                        }


                        /// <summary>
                        /// Gives the three address parts as one dotted hex string, each padded to
                        /// four uppercase digits. Example: module 1, node 0x20, object 0x1A gives
                        /// "0x0001.0x0020.0x001A".
                        /// </summary>
                        public virtual string Address
                        {
                            get
                            {
                                // The ObjectAddress field is cast to HarpAddress to read ModuleID,
                                // NodeID and ObjectID. The format X4 pads to at least four hex
                                // digits, so a value of 0x12345 would print five digits.
                                string processedObjectAddress = String.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", ((HarpAddress)_address).ModuleID, ((HarpAddress)_address).NodeID, ((HarpAddress)_address).ObjectID);
                                return processedObjectAddress;
                            }
                        }

                        /// <summary>
                        /// Interface 1, CommandRequest, action id 1 with no inputs, bounded by the
                        /// caller's _timeout.
                        /// </summary>
                        public virtual void Initialize(int _timeout)
                        {
                            ArrayList parameters = new ArrayList();
                            int arrayLength;
                            arrayLength = parameters.Count;
                            object[] parameterArray;
                            parameterArray = new object[arrayLength];
                            if ((arrayLength > 0))
                            {
                                parameters.CopyTo(parameterArray);
                            }
                            object[] returnValues;
                            returnValues = new object[0];
                            // No reply values are used; the method returns once SendAndReceive
                            // returns.
                            _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref parameterArray, out returnValues, _timeout);
                            int outputLength;
                            outputLength = returnValues.Length;
                        }

                        /// <summary>
                        /// Same action 1 command as the timed Initialize, bounded by
                        /// _systemTimeout.
                        /// </summary>
                        public virtual void Initialize()
                        {
                            ArrayList parameters = new ArrayList();
                            int arrayLength;
                            arrayLength = parameters.Count;
                            object[] parameterArray;
                            parameterArray = new object[arrayLength];
                            if ((arrayLength > 0))
                            {
                                parameters.CopyTo(parameterArray);
                            }
                            object[] returnValues;
                            returnValues = new object[0];
                            // Interface 1, action 1, waiting _systemTimeout.
                            _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref parameterArray, out returnValues, _systemTimeout);
                            int outputLength;
                            outputLength = returnValues.Length;
                        }
                    }
                }
            }
        }
    }
}
