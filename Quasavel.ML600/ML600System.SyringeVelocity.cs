/*
 * Wraps each syringe operation of the ML600 pump as one request/reply exchange over _connection.
 * Each method boxes its inputs into an ArrayList, copies them into an object array, and calls
 * SendAndReceive with the instance's _address, an interface number, a Hoi2Action and a numeric
 * action id. Queries and validations use Hoi2Action.StatusRequest and unpack the reply by position
 * with unboxing casts. Setters, configuration storage and initialization use CommandRequest and do
 * not look at the reply. Most operations come as a pair: one overload takes the timeout from the
 * caller, and the other passes the shared ML600System._systemTimeout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Hoi2Action = Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action;

namespace Quasavel.ML600 {
    public partial class ML600System {
        public partial class CML600Root : Quasavel.ML600.IML600Root.IML600Root, IHOILiteDefaultMethods.IHOILiteDefaultMethods {
            public partial class CPump : Quasavel.ML600.IPump.IPump, IHOILiteDefaultMethods.IHOILiteDefaultMethods {
                public partial class CSyringe : Quasavel.ML600.ISyringe.ISyringe, IHOILiteDefaultMethods.IHOILiteDefaultMethods {
                    /// <summary>Gets valid syringe size range</summary>
                    /// <param name="Min">Minumum valid syringe size</param>
                    /// <param name="Max">Maximum valid syringe size</param>
                    public virtual void GetValidSizeRange(out uint Min, out uint Max)
                    {
                        // Collects the request arguments. This query sends none, so the list stays
                        // empty and the array built from it has length zero.
                        ArrayList arrList = new ArrayList();
                        // Out parameters must be assigned on every path. These zeros are also what
                        // the caller gets back when the reply carries no elements, so an empty
                        // reply and a genuine 0..0 range look the same.
                        Min = 0;
                        Max = 0;
                        // Count sizes ParameterArray exactly, so the array passed on never has
                        // spare null slots. Here it is 0.
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        // The guard skips the copy for an empty list. For a nonempty list, CopyTo
                        // fills ParameterArray in the order the values were added, which is the
                        // order in which SendAndReceive receives them.
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        // Placeholder only. Because SendAndReceive takes it as an out argument,
                        // the call must assign it, and that assignment replaces this empty array.
                        Object [] ReturnParameterArray = new Object[0];
                        // StatusRequest with action id 61 on interface 1, using
                        // ML600System._systemTimeout. ParameterArray is passed by ref, so the call
                        // may replace it, but it is not read again here.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 61, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // Only an empty reply keeps the zero defaults. A nonempty reply is read by
                        // position: element 0 is the minimum and element 1 the maximum. A reply
                        // with exactly one element makes the second index throw
                        // IndexOutOfRangeException.
                        if (nItems > 0) {
                                        // The (uint) cast unboxes, so it succeeds only when the
                                        // element is a boxed uint; a boxed int or ushort throws
                                        // InvalidCastException even if the value fits. For a reply
                                        // {100, 5000}, Min becomes 100 and Max 5000.
                                        Min = (uint)ReturnParameterArray[0];
                                        Max = (uint)ReturnParameterArray[1];
                                    }
                    }
                    /// <summary>Gets valid volumetric acceleration range</summary>
                    /// <param name="Min">Minumum </param>
                    /// <param name="Max">Maximum </param>
                    public virtual void GetValidVolumetricAccelerationRange(int _timeout, out uint Min, out uint Max)
                    {
                        // Same query shape as GetValidSizeRange, but with action id 62 and a
                        // timeout chosen by the caller.
                        ArrayList arrList = new ArrayList();
                        // Defaults returned when the reply is empty, and the definite assignment
                        // the out parameters need.
                        Min = 0;
                        Max = 0;
                        int Count = arrList.Count;
                        // Zero-length array, since no argument was added above.
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // The caller's _timeout is passed straight through. Nothing here checks it
                        // for zero or negative values, so their meaning is whatever SendAndReceive
                        // gives them.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 62, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // Same reading rule as the other range getters: nothing is read from an
                        // empty reply, and a nonempty reply must hold at least two boxed uint
                        // elements in the order minimum, maximum.
                        if (nItems > 0) {
                                        // For a reply {10, 900}, Min is 10 and Max is 900; a reply
                                        // whose elements are boxed ints instead of uints throws at
                                        // this cast.
                                        Min = (uint)ReturnParameterArray[0];
                                        Max = (uint)ReturnParameterArray[1];
                                    }
                    }
                    /// <summary>Gets valid volumetric acceleration range</summary>
                    /// <param name="Min">Minumum </param>
                    /// <param name="Max">Maximum </param>
                    public virtual void GetValidVolumetricAccelerationRange(out uint Min, out uint Max)
                    {
                        // Overload that differs from the one above only in using
                        // ML600System._systemTimeout. Keep action id 62 and the element order the
                        // same in both.
                        ArrayList arrList = new ArrayList();
                        Min = 0;
                        Max = 0;
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Same StatusRequest, action id 62, with the shared system timeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 62, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // An empty reply returns 0 and 0; otherwise elements 0 and 1 become Min
                        // and Max.
                        if (nItems > 0) {
                                        Min = (uint)ReturnParameterArray[0];
                                        Max = (uint)ReturnParameterArray[1];
                                    }
                    }
                    /// <summary>Validate the syringe can dispense volume RequestedVolume from current plunger position</summary>
                    /// <param name="RequestedVolume">Volume to dispense </param>
                    public virtual uint ValidateDispenseVolume(int _timeout, uint RequestedVolume)
                    {
                        // The single argument is the requested volume, boxed as uint. The array
                        // element keeps that boxed type, so SendAndReceive receives a uint, not an
                        // int.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(RequestedVolume);
                        int Count = arrList.Count;
                        // One-element array holding RequestedVolume at index 0.
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // StatusRequest with action id 63. The result comes from the reply, not
                        // from any local calculation against the plunger position.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 63, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // GetUpperBound(0) is Length - 1, so the method returns the last reply
                        // element. For a one-element reply the index is 0; for a three-element
                        // reply it is 2, and elements 0 and 1 are ignored.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        // An empty reply gives GetUpperBound(0) = -1, which the default unchecked
                        // cast turns into uint.MaxValue, so this indexing throws
                        // IndexOutOfRangeException instead of returning a default. The outer
                        // (uint) cast also requires the element to be a boxed uint.
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Validate the syringe can dispense volume RequestedVolume from current plunger position</summary>
                    /// <param name="RequestedVolume">Volume to dispense </param>
                    public virtual uint ValidateDispenseVolume(uint RequestedVolume)
                    {
                        // Same exchange as the overload above, action id 63, but with
                        // ML600System._systemTimeout.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(RequestedVolume);
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Uses the shared system timeout; the request and the way the reply is
                        // read match the timeout-taking overload.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 63, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // Picks the last reply element. With a reply {0, 250}, the method returns
                        // 250.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Validate the syringe can aspirate volume RequestedVolume from current plunger position</summary>
                    /// <param name="RequestedVolume">Volume to aspirate. </param>
                    public virtual uint ValidateAspirateVolume(int _timeout, uint RequestedVolume)
                    {
                        // Mirror of ValidateDispenseVolume for aspiration. It sends the same
                        // one-argument request and returns the last reply element, but uses action
                        // id 64.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(RequestedVolume);
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // StatusRequest, action id 64, with the caller's timeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 64, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // Last-element index. An empty reply makes the next line throw, as
                        // described for ValidateDispenseVolume.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        // The returned value is whatever uint the reply ends with, unboxed. No
                        // comparison with RequestedVolume is made here.
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Validate the syringe can aspirate volume RequestedVolume from current plunger position</summary>
                    /// <param name="RequestedVolume">Volume to aspirate. </param>
                    public virtual uint ValidateAspirateVolume(uint RequestedVolume)
                    {
                        // Default-timeout twin of the aspirate check above, with the same action
                        // id 64.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(RequestedVolume);
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Shared ML600System._systemTimeout instead of a caller value.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 64, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // Returns the final reply element; a one-element reply {75} yields 75.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Saves configuration to NVRAM</summary>
                    public virtual void SaveConfigToNvRam(int _timeout)
                    {
                        // No arguments are sent. The request is a CommandRequest with action id
                        // 65.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // The reply array is received but none of its elements are used, so the
                        // method returns no device result. Any failure reaches the caller only if
                        // SendAndReceive throws.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 65, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Saves configuration to NVRAM</summary>
                    public virtual void SaveConfigToNvRam()
                    {
                        // Same command as above, action id 65, with the shared system timeout.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest with ML600System._systemTimeout and an empty argument
                        // array.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 65, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Loads configuration from NVRAM</summary>
                    public virtual void LoadConfigFromNvRam(int _timeout)
                    {
                        // Same argumentless command pattern as SaveConfigToNvRam, with action id
                        // 66.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest, action id 66, with the caller's timeout. No reply
                        // element is read.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 66, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Loads configuration from NVRAM</summary>
                    public virtual void LoadConfigFromNvRam()
                    {
                        // Default-timeout variant of the action id 66 command.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Uses ML600System._systemTimeout. The argument array is empty.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 66, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Loads factory default configuration</summary>
                    public virtual void LoadFactoryDefaultConfig(int _timeout)
                    {
                        // Argumentless CommandRequest with action id 67.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // The caller's timeout is forwarded unchanged. The method returns as soon
                        // as SendAndReceive returns, without reading the reply.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 67, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Loads factory default configuration</summary>
                    public virtual void LoadFactoryDefaultConfig()
                    {
                        // Shared-timeout twin of the action id 67 command.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest, action id 67, with ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 67, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Erases NV saved configuration </summary>
                    public virtual void EraseSavedConfig(int _timeout)
                    {
                        // Argumentless CommandRequest with action id 68.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Caller's timeout. Nothing in the reply is examined.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 68, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Erases NV saved configuration </summary>
                    public virtual void EraseSavedConfig()
                    {
                        // Shared-timeout twin of the action id 68 command.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest, action id 68, with ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 68, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Initialize the instrument.</summary>
                    /// <param name="Velocity">The move velocity.</param>
                    /// <param name="DriveCurrent">Drive current the plunger uses for initialization.</param>
                    /// <param name="eInitPhase">Specifies the init action for the instrument to perform.</param>
                    public virtual void InitializeWithVelocity(int _timeout, uint Velocity, byte DriveCurrent, byte eInitPhase)
                    {
                        // Three arguments are added in the order Velocity, DriveCurrent,
                        // eInitPhase. That order sets their positions 0, 1 and 2 in
                        // ParameterArray, so reordering these Add calls changes which value goes
                        // into which slot.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(Velocity);
                        // DriveCurrent and eInitPhase are boxed as byte and Velocity as uint. The
                        // element types follow the declared parameter types, so changing a
                        // parameter's type changes what SendAndReceive receives.
                        arrList.Add(DriveCurrent);
                        arrList.Add(eInitPhase);
                        int Count = arrList.Count;
                        // Sized to 3, matching the three Add calls above.
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest with action id 69. None of the three values is
                        // range-checked here; eInitPhase in particular is forwarded as a raw byte.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 69, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Initialize the instrument.</summary>
                    /// <param name="Velocity">The move velocity.</param>
                    /// <param name="DriveCurrent">Drive current the plunger uses for initialization.</param>
                    /// <param name="eInitPhase">Specifies the init action for the instrument to perform.</param>
                    public virtual void InitializeWithVelocity(uint Velocity, byte DriveCurrent, byte eInitPhase)
                    {
                        // Same three-argument command as above, action id 69, with the same
                        // argument order.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(Velocity);
                        arrList.Add(DriveCurrent);
                        arrList.Add(eInitPhase);
                        int Count = arrList.Count;
                        // Array of three boxed values: uint, byte, byte.
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Uses ML600System._systemTimeout. The reply is not read.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 69, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Sets plunger velocity in pulses</summary>
                    /// <param name="Velocity">Set velocity in pulses/sec. </param>
                    public virtual void SetVelocity(int _timeout, uint Velocity)
                    {
                        // One uint argument, action id 70. No check against GetValidVelocityRange
                        // is made here, so a caller that wants to stay inside that range has to
                        // query it first.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(Velocity);
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest with the caller's timeout. The device reply is not
                        // inspected.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 70, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Sets plunger velocity in pulses</summary>
                    /// <param name="Velocity">Set velocity in pulses/sec. </param>
                    public virtual void SetVelocity(uint Velocity)
                    {
                        // Default-timeout twin of SetVelocity, action id 70.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(Velocity);
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest with ML600System._systemTimeout. A value of 0 or one
                        // above the device range is sent unchanged.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 70, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Gets plunger velocity in pulses</summary>
                    public virtual uint GetVelocity(int _timeout)
                    {
                        // Argumentless StatusRequest with action id 71. It returns the last
                        // element of the reply as a uint.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // StatusRequest with the caller's timeout and an empty argument array.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 71, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // Last-element index. An empty reply turns -1 into uint.MaxValue and the
                        // next line throws IndexOutOfRangeException.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Gets plunger velocity in pulses</summary>
                    public virtual uint GetVelocity()
                    {
                        // Shared-timeout twin of GetVelocity, action id 71.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // ML600System._systemTimeout replaces the caller-supplied timeout.
                        // Everything else matches the overload above.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 71, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // For a reply {1200}, the index is 0 and the method returns 1200.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Gets valid plunger velocity range</summary>
                    /// <param name="Min">Minumum velocity</param>
                    /// <param name="Max">Maximum velocity</param>
                    public virtual void GetValidVelocityRange(int _timeout, out uint Min, out uint Max)
                    {
                        // Range query with action id 72, returning the minimum and maximum as out
                        // values.
                        ArrayList arrList = new ArrayList();
                        // Zero defaults, kept when the reply is empty.
                        Min = 0;
                        Max = 0;
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // StatusRequest with the caller's timeout. No arguments are sent.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 72, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // A nonempty reply must hold at least two boxed uint elements, minimum
                        // first, then maximum.
                        if (nItems > 0) {
                                        Min = (uint)ReturnParameterArray[0];
                                        Max = (uint)ReturnParameterArray[1];
                                    }
                    }
                    /// <summary>Gets valid plunger velocity range</summary>
                    /// <param name="Min">Minumum velocity</param>
                    /// <param name="Max">Maximum velocity</param>
                    public virtual void GetValidVelocityRange(out uint Min, out uint Max)
                    {
                        // Shared-timeout twin of the velocity range query, action id 72.
                        ArrayList arrList = new ArrayList();
                        Min = 0;
                        Max = 0;
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Uses ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 72, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // Reads elements 0 and 1. For a reply {2, 6000}, Min is 2 and Max is 6000.
                        if (nItems > 0) {
                                        Min = (uint)ReturnParameterArray[0];
                                        Max = (uint)ReturnParameterArray[1];
                                    }
                    }
                    /// <summary>Sets plunger acceleration in pulses/sec^2</summary>
                    /// <param name="Acceleration">Set acceleration in pulses/sec^2. </param>
                    public virtual void SetAcceleration(int _timeout, uint Acceleration)
                    {
                        // One uint argument, action id 73. Like SetVelocity, it does not compare
                        // the value with GetValidAccelerationRange before sending.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(Acceleration);
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest with the caller's timeout. The reply is not read.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 73, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Sets plunger acceleration in pulses/sec^2</summary>
                    /// <param name="Acceleration">Set acceleration in pulses/sec^2. </param>
                    public virtual void SetAcceleration(uint Acceleration)
                    {
                        // Shared-timeout twin of SetAcceleration, action id 73.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(Acceleration);
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest with ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 73, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Gets plunger acceleration in pulses/sec^2</summary>
                    public virtual uint GetAcceleration(int _timeout)
                    {
                        // Argumentless StatusRequest with action id 74, returning the last reply
                        // element.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Caller's timeout. No arguments are sent.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 74, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // Last-element index; see GetVelocity for the empty-reply case.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Gets plunger acceleration in pulses/sec^2</summary>
                    public virtual uint GetAcceleration()
                    {
                        // Shared-timeout twin of GetAcceleration, action id 74.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Uses ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 74, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // Takes the final element. With a two-element reply {7, 8000}, the method
                        // returns 8000 and ignores 7.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Gets valid plunger acceleration range in pulses/sec^2</summary>
                    /// <param name="Min">Minumum acceleration.</param>
                    /// <param name="Max">Maximum acceleration.</param>
                    public virtual void GetValidAccelerationRange(int _timeout, out uint Min, out uint Max)
                    {
                        // Range query with action id 74's neighbour, 75, filling Min and Max from
                        // the first two reply elements.
                        ArrayList arrList = new ArrayList();
                        // Zero defaults for the empty-reply case.
                        Min = 0;
                        Max = 0;
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // StatusRequest with the caller's timeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 75, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // Elements 0 and 1 become Min and Max. Both must be boxed uints, and the
                        // reply must have at least two elements.
                        if (nItems > 0) {
                                        Min = (uint)ReturnParameterArray[0];
                                        Max = (uint)ReturnParameterArray[1];
                                    }
                    }
                    /// <summary>Gets valid plunger acceleration range in pulses/sec^2</summary>
                    /// <param name="Min">Minumum acceleration.</param>
                    /// <param name="Max">Maximum acceleration.</param>
                    public virtual void GetValidAccelerationRange(out uint Min, out uint Max)
                    {
                        // Shared-timeout twin of the acceleration range query, action id 75.
                        ArrayList arrList = new ArrayList();
                        Min = 0;
                        Max = 0;
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Uses ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 75, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // An empty reply returns 0 and 0; otherwise Min and Max are taken from
                        // positions 0 and 1.
                        if (nItems > 0) {
                                        Min = (uint)ReturnParameterArray[0];
                                        Max = (uint)ReturnParameterArray[1];
                                    }
                    }
                    /// <summary>Sets plunger initialization velocity in pulses/sec</summary>
                    /// <param name="Velocity">Set velocity in pulses/sec. </param>
                    public virtual void SetInitVelocity(int _timeout, uint Velocity)
                    {
                        // One uint argument, action id 76. It writes the value used for
                        // initialization moves, separate from the value written by SetVelocity
                        // with id 70.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(Velocity);
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest with the caller's timeout. No reply element is read.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 76, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Sets plunger initialization velocity in pulses/sec</summary>
                    /// <param name="Velocity">Set velocity in pulses/sec. </param>
                    public virtual void SetInitVelocity(uint Velocity)
                    {
                        // Shared-timeout twin of SetInitVelocity, action id 76.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(Velocity);
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest with ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 76, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Gets plunger initialization velocity in pulses/sec</summary>
                    public virtual uint GetInitVelocity(int _timeout)
                    {
                        // Argumentless StatusRequest with action id 77, read back as the last
                        // reply element.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Caller's timeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 77, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // Last-element index; an empty reply makes the next line throw.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Gets plunger initialization velocity in pulses/sec</summary>
                    public virtual uint GetInitVelocity()
                    {
                        // Shared-timeout twin of GetInitVelocity, action id 77.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Uses ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 77, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // For a reply {500}, the method returns 500.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Sets plunger cutoff velocity in pulses/sec</summary>
                    /// <param name="CutoffVelocity">Set velocity in pulses/sec. </param>
                    public virtual void SetCutoffVelocity(int _timeout, uint CutoffVelocity)
                    {
                        // One uint argument, action id 78. The value is sent without a check
                        // against GetValidCutoffVelocityRange.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(CutoffVelocity);
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest with the caller's timeout. The reply is not inspected.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 78, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Sets plunger cutoff velocity in pulses/sec</summary>
                    /// <param name="CutoffVelocity">Set velocity in pulses/sec. </param>
                    public virtual void SetCutoffVelocity(uint CutoffVelocity)
                    {
                        // Shared-timeout twin of SetCutoffVelocity, action id 78.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(CutoffVelocity);
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // CommandRequest with ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.CommandRequest, 78, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                    }
                    /// <summary>Gets plunger cutoff velocity in pulses/sec</summary>
                    public virtual uint GetCutoffVelocity(int _timeout)
                    {
                        // Argumentless StatusRequest with action id 79, returning the last reply
                        // element as a uint.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Caller's timeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 79, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // Last-element index; see GetVelocity for the empty-reply case.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Gets plunger cutoff velocity in pulses/sec</summary>
                    public virtual uint GetCutoffVelocity()
                    {
                        // Shared-timeout twin of GetCutoffVelocity, action id 79.
                        ArrayList arrList = new ArrayList();
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Uses ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 79, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        uint index = 0;
                        nItems = ReturnParameterArray.Length;
                        // The last element wins. For a reply {0, 300}, the method returns 300.
                        index = (uint)ReturnParameterArray.GetUpperBound(0);
                        return ((uint)ReturnParameterArray[index]);
                    }
                    /// <summary>Gets valid plunger cutoff velocity range</summary>
                    /// <param name="Min">Minumum velocity</param>
                    /// <param name="Max">Maximum velocity</param>
                    public virtual void GetValidCutoffVelocityRange(int _timeout, out uint Min, out uint Max)
                    {
                        // Range query with action id 80, following the same two-element reply
                        // layout as the other range getters in this file.
                        ArrayList arrList = new ArrayList();
                        // Zero defaults kept on an empty reply.
                        Min = 0;
                        Max = 0;
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // StatusRequest with the caller's timeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 80, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // At least two boxed uint elements are needed: minimum at 0, maximum at 1.
                        if (nItems > 0) {
                                        Min = (uint)ReturnParameterArray[0];
                                        Max = (uint)ReturnParameterArray[1];
                                    }
                    }
                    /// <summary>Gets valid plunger cutoff velocity range</summary>
                    /// <param name="Min">Minumum velocity</param>
                    /// <param name="Max">Maximum velocity</param>
                    public virtual void GetValidCutoffVelocityRange(out uint Min, out uint Max)
                    {
                        // Shared-timeout twin of the cutoff range query, action id 80.
                        ArrayList arrList = new ArrayList();
                        Min = 0;
                        Max = 0;
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Uses ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 1, Hoi2Action.StatusRequest, 80, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // For a reply {50, 2700}, Min becomes 50 and Max 2700; an empty reply
                        // returns 0 and 0.
                        if (nItems > 0) {
                                        Min = (uint)ReturnParameterArray[0];
                                        Max = (uint)ReturnParameterArray[1];
                                    }
                    }
                    /// <summary>Gets object name, version and number of methods.</summary>
                    /// <param name="name">Object name   </param>
                    /// <param name="version">Object version   </param>
                    /// <param name="methods">Number of methods supported by this object.   </param>
                    /// <param name="subobjects">Number of subobjects bound to this object.   </param>
                    public virtual void ObjectInfo(int _timeout, out string name, out string version, out uint methods, out ushort subobjects)
                    {
                        // Uses interface number 0 and action id 1 instead of the interface 1 ids
                        // of the syringe methods above. It sends no arguments.
                        ArrayList arrList = new ArrayList();
                        // Strings default to empty and counts to 0. These are the values returned
                        // when the reply is empty.
                        name = "";
                        version = "";
                        methods = 0;
                        subobjects = 0;
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // StatusRequest on interface 0 with the caller's timeout.
                        _connection.SendAndReceive(_address, 0, Hoi2Action.StatusRequest, 1, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // A nonempty reply must hold four elements in the order name, version,
                        // method count, subobject count. A shorter reply makes one of the index
                        // operations throw IndexOutOfRangeException.
                        if (nItems > 0) {
                                        // (string) is a reference cast, so a null element gives
                                        // null. The (uint) and (ushort) casts below unbox instead,
                                        // and throw on a null element or on any other boxed type.
                                        name = (string)ReturnParameterArray[0];
                                        version = (string)ReturnParameterArray[1];
                                        methods = (uint)ReturnParameterArray[2];
                                        // subobjects is unboxed as ushort, so a reply carrying it
                                        // as a boxed uint or int throws InvalidCastException even
                                        // when the value is small, for example a boxed uint 3.
                                        subobjects = (ushort)ReturnParameterArray[3];
                                    }
                    }
                    /// <summary>Gets object name, version and number of methods.</summary>
                    /// <param name="name">Object name   </param>
                    /// <param name="version">Object version   </param>
                    /// <param name="methods">Number of methods supported by this object.   </param>
                    /// <param name="subobjects">Number of subobjects bound to this object.   </param>
                    public virtual void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects)
                    {
                        // Shared-timeout twin of ObjectInfo: same interface 0, action id 1 and
                        // four-element reply layout.
                        ArrayList arrList = new ArrayList();
                        name = "";
                        version = "";
                        methods = 0;
                        subobjects = 0;
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Uses ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 0, Hoi2Action.StatusRequest, 1, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        if (nItems > 0) {
                                        // Same positional unpacking as the overload above; an
                                        // empty reply leaves empty strings and zeros.
                                        name = (string)ReturnParameterArray[0];
                                        version = (string)ReturnParameterArray[1];
                                        methods = (uint)ReturnParameterArray[2];
                                        subobjects = (ushort)ReturnParameterArray[3];
                                    }
                    }
                    /// <summary>Gets method name, device action and parameter list.</summary>
                    /// <param name="method">method index   </param>
                    /// <param name="interfaceid">interface Id   </param>
                    /// <param name="action">device action enum   </param>
                    /// <param name="actionid">action Id   </param>
                    /// <param name="name">method name   </param>
                    /// <param name="parametertypes">method parameter type string   </param>
                    /// <param name="parameternames">method parameter name string   </param>
                    public virtual void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
                    {
                        // The one argument is the method index, boxed as uint, sent on interface 0
                        // with action id 2. The index is not compared here with the method count
                        // that ObjectInfo reports.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(method);
                        // All six outputs get defaults, so they are definitely assigned and an
                        // empty reply yields zeros and empty strings.
                        interfaceid = 0;
                        action = 0;
                        actionid = 0;
                        name = "";
                        parametertypes = "";
                        parameternames = "";
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // StatusRequest on interface 0 with the caller's timeout.
                        _connection.SendAndReceive(_address, 0, Hoi2Action.StatusRequest, 2, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // Six positional elements: interfaceid and action as byte, actionid as
                        // ushort, then name, parameter types and parameter names as strings. The
                        // casts require exactly these boxed types.
                        if (nItems > 0) {
                                        // Unboxing to byte fails with InvalidCastException if the
                                        // element is a boxed int, even for a value such as 1.
                                        interfaceid = (byte)ReturnParameterArray[0];
                                        action = (byte)ReturnParameterArray[1];
                                        actionid = (ushort)ReturnParameterArray[2];
                                        name = (string)ReturnParameterArray[3];
                                        parametertypes = (string)ReturnParameterArray[4];
                                        parameternames = (string)ReturnParameterArray[5];
                                    }
                    }
                    /// <summary>Gets method name, device action and parameter list.</summary>
                    /// <param name="method">method index   </param>
                    /// <param name="interfaceid">interface Id   </param>
                    /// <param name="action">device action enum   </param>
                    /// <param name="actionid">action Id   </param>
                    /// <param name="name">method name   </param>
                    /// <param name="parametertypes">method parameter type string   </param>
                    /// <param name="parameternames">method parameter name string   </param>
                    public virtual void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
                    {
                        // Shared-timeout twin of MethodInfo: same argument, action id 2 and
                        // six-element reply layout.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(method);
                        interfaceid = 0;
                        action = 0;
                        actionid = 0;
                        name = "";
                        parametertypes = "";
                        parameternames = "";
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // Uses ML600System._systemTimeout.
                        _connection.SendAndReceive(_address, 0, Hoi2Action.StatusRequest, 2, ref ParameterArray, out ReturnParameterArray, ML600System._systemTimeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // A reply with fewer than six elements throws at the first missing index.
                        // Outputs assigned before that point keep their new values only inside the
                        // method, because the exception ends the call.
                        if (nItems > 0) {
                                        interfaceid = (byte)ReturnParameterArray[0];
                                        action = (byte)ReturnParameterArray[1];
                                        actionid = (ushort)ReturnParameterArray[2];
                                        name = (string)ReturnParameterArray[3];
                                        parametertypes = (string)ReturnParameterArray[4];
                                        parameternames = (string)ReturnParameterArray[5];
                                    }
                    }
                    /// <summary>Returns subobject information.</summary>
                    /// <param name="subobject">subobject to get information about   </param>
                    /// <param name="moduleID">module identifier   </param>
                    /// <param name="nodeID">node identifier   </param>
                    /// <param name="objectID">object ID   </param>
                    public virtual void SubObjectInfo(int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                    {
                        // The subobject number is boxed as ushort and sent on interface 0 with
                        // action id 3. This method takes the timeout from the caller.
                        ArrayList arrList = new ArrayList();
                        arrList.Add(subobject);
                        // Zero defaults for all three identifiers, kept when the reply is empty.
                        moduleID = 0;
                        nodeID = 0;
                        objectID = 0;
                        int Count = arrList.Count;
                        Object[] ParameterArray = new Object[Count];
                        if (Count > 0)
                            arrList.CopyTo(ParameterArray);
                        Object [] ReturnParameterArray = new Object[0];
                        // StatusRequest on interface 0 with the caller's timeout.
                        _connection.SendAndReceive(_address, 0, Hoi2Action.StatusRequest, 3, ref ParameterArray, out ReturnParameterArray, _timeout);
                        int nItems = 0;
                        nItems = ReturnParameterArray.Length;
                        // Three positional elements, each unboxed as ushort, in the order
                        // moduleID, nodeID, objectID.
                        if (nItems > 0) {
                                        moduleID = (ushort)ReturnParameterArray[0];
                                        nodeID = (ushort)ReturnParameterArray[1];
                                        // For a reply {2, 5, 9}, moduleID is 2, nodeID 5 and
                                        // objectID 9. A boxed uint in any slot throws
                                        // InvalidCastException.
                                        objectID = (ushort)ReturnParameterArray[2];
                                    }
                    }
                }
            }
        }
    }
}
