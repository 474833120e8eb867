/*
 * Wraps pump commands as remote calls. Each method boxes its arguments in a fixed order into an
 * object array. It passes that array to `_connection.SendAndReceive` with the stored `_address`,
 * an interface id, a request kind (`CommandRequest` or `StatusRequest`) and a numeric method id.
 * It then reads any reply items back by position. Almost every operation has two overloads: one
 * takes an explicit `_timeout`, and the other passes `_systemTimeout`. A `CPump` first resolves
 * its own node and object numbers from its class string through `HOIAddressTable`. On first access
 * it builds its `Syringe` and `Valve` children at addresses derived from that string, then
 * registers them in the same table.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600
{
    #region ML600System
    public partial class ML600System
    {
        #region CML600Root Class

        public partial class CML600Root : IML600Root.IML600Root, IHOILiteDefaultMethods.IHOILiteDefaultMethods
        {
          #region CPumps Class

          public partial class CPumps : IPumps.IPumps, IHOILiteDefaultMethods.IHOILiteDefaultMethods
          {
            #region AspirateFromPortsInStepsWithDelay method

            /// <summary>
            /// Sends method id 17 on the OBJECT interface as a command. The payload pairs values
            /// per side: left steps, right steps, left and right named positions, then left and
            /// right syringe delays. This overload always uses `_systemTimeout`. The reply is not
            /// read, so the method returns as soon as `SendAndReceive` returns.
            /// </summary>
            public virtual void AspirateFromPortsInStepsWithDelay
                (
                Int32 StepsLeft,
                Int32 StepsRight,
                Byte eNamedPositionLeft,
                Byte eNamedPositionRight,
                UInt32 SyringeDelayLeft,
                UInt32 SyringeDelayRight
                )
            {
              // The order of `Add` calls sets the order of items in the payload. Each value is
              // boxed with its declared type, so the list holds two `Int32`, two `Byte` and two
              // `UInt32` objects in exactly this sequence. Reordering these lines or changing a
              // parameter type changes what the remote side receives.
              ArrayList args = new ArrayList();
              args.Add(StepsLeft);
              args.Add(StepsRight);
              args.Add(eNamedPositionLeft);
              args.Add(eNamedPositionRight);
              args.Add(SyringeDelayLeft);
              args.Add(SyringeDelayRight);

              // `argCount` is 6 here, so `content` becomes a six-slot array that receives the
              // boxed values in list order.
              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              // Only copies when there is something to copy. Methods without arguments leave
              // `content` as a zero-length array.
              if (argCount > 0)
                  args.CopyTo(content);

              // `retArgs` is passed as an out argument, so `SendAndReceive` must assign it before
              // returning normally. This empty array is replaced before any read.
              Object[] retArgs = new Object[0];

              // `content` is passed by ref, so the call may replace the array this method holds.
              // The method never reads `content` again after this point.
              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 17, ref content, out retArgs, _systemTimeout);
              // The reply length is taken but not inspected, because this command returns no
              // values to the caller.
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region MoveAbsoluteInSteps method

            /// <summary>
            /// Sends method id 18 as a command with left and right absolute step targets and left
            /// and right named positions. The caller's `_timeout` is passed straight to
            /// `SendAndReceive` in place of `_systemTimeout`.
            /// </summary>
            public virtual void MoveAbsoluteInSteps
                (
				Int32 _timeout,
                Int32 StepsLeft,
                Int32 StepsRight,
                Byte eNamedPositionLeft,
                Byte eNamedPositionRight
                )
            {
              // Four items go out in this order: `Int32` left steps, `Int32` right steps, `Byte`
              // left position, `Byte` right position.
              ArrayList args = new ArrayList();
              args.Add(StepsLeft);
              args.Add(StepsRight);
              args.Add(eNamedPositionLeft);
              args.Add(eNamedPositionRight);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              // Same method id 18 as the parameterless-timeout overload below. Only the timeout
              // argument differs between the two.
              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 18, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same request as the overload above, with method id 18 and the same four-item
            /// payload, but bounded by `_systemTimeout`.
            /// </summary>
            public virtual void MoveAbsoluteInSteps
                (
                Int32 StepsLeft,
                Int32 StepsRight,
                Byte eNamedPositionLeft,
                Byte eNamedPositionRight
                )
            {
              // Payload order must match the timed overload exactly, since both send id 18 to the
              // same address.
              ArrayList args = new ArrayList();
              args.Add(StepsLeft);
              args.Add(StepsRight);
              args.Add(eNamedPositionLeft);
              args.Add(eNamedPositionRight);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 18, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region MoveAbsoluteInStepsWithDelay method

            /// <summary>
            /// Sends method id 19 as a command. It carries the four items of `MoveAbsoluteInSteps`
            /// followed by two `UInt32` syringe delays, one per side, for six items in all. The
            /// wait is bounded by the caller's `_timeout`.
            /// </summary>
            public virtual void MoveAbsoluteInStepsWithDelay
                (
				Int32 _timeout,
                Int32 StepsLeft,
                Int32 StepsRight,
                Byte eNamedPositionLeft,
                Byte eNamedPositionRight,
                UInt32 SyringeDelayLeft,
                UInt32 SyringeDelayRight
                )
            {
              // Order: left steps, right steps, left position, right position, left delay, right
              // delay. This matches the layout used by method 17.
              ArrayList args = new ArrayList();
              args.Add(StepsLeft);
              args.Add(StepsRight);
              args.Add(eNamedPositionLeft);
              args.Add(eNamedPositionRight);
              args.Add(SyringeDelayLeft);
              args.Add(SyringeDelayRight);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 19, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 19 request and six-item payload as above, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void MoveAbsoluteInStepsWithDelay
                (
                Int32 StepsLeft,
                Int32 StepsRight,
                Byte eNamedPositionLeft,
                Byte eNamedPositionRight,
                UInt32 SyringeDelayLeft,
                UInt32 SyringeDelayRight
                )
            {
              ArrayList args = new ArrayList();
              args.Add(StepsLeft);
              args.Add(StepsRight);
              args.Add(eNamedPositionLeft);
              args.Add(eNamedPositionRight);
              args.Add(SyringeDelayLeft);
              args.Add(SyringeDelayRight);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 19, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region PrimeBySide method

            /// <summary>
            /// Sends method id 20 as a command whose single `Byte` selects which sides to prime.
            /// The wait is bounded by the caller's `_timeout`.
            /// </summary>
            public virtual void PrimeBySide
                (
				Int32 _timeout,
                Byte ePrimeSelectSides
                )
            {
              // One-item payload, so `content` is a single-element array holding the boxed `Byte`.
              ArrayList args = new ArrayList();
              args.Add(ePrimeSelectSides);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 20, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 20 request with the one-byte side selector, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void PrimeBySide
                (
                Byte ePrimeSelectSides
                )
            {
              ArrayList args = new ArrayList();
              args.Add(ePrimeSelectSides);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 20, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region ObjectInfo method

            /// <summary>
            /// Queries the remote object's description as a `StatusRequest` with id 1 on the
            /// CORE_OBJECT_AUTOMATION interface, sending no arguments. The reply is read
            /// positionally as name, version, method count and sub-object count.
            /// </summary>
            public virtual void ObjectInfo
                (
				Int32 _timeout,
                out String name,
                out String version,
                out UInt32 methods,
                out UInt16 subobjects
                )
            {
              ArrayList args = new ArrayList();

              // Out parameters must be assigned on every path. These defaults are what the caller
              // gets when the reply is empty, for example "" and 0 for all four.
              name = "";
              version = "";
              methods = 0;
              subobjects = 0;

              // No arguments are added, so `argCount` is 0 and `content` stays a zero-length
              // array.
              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              // Uses the CORE_OBJECT_AUTOMATION interface rather than OBJECT, and a status request
              // rather than a command. Both kinds of request travel through the same connection
              // and address.
              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.CORE_OBJECT_AUTOMATION, (HoiPacket2Constants.Hoi2Action.StatusRequest), 1, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

              // Any non-empty reply is taken to hold all four items. With one to three items,
              // reading `retArgs[1]` to `retArgs[3]` throws `IndexOutOfRangeException`.
              if (retCount > 0)
              {
                  // These are unboxing casts. Each item must be boxed as exactly `String`,
                  // `String`, `UInt32` and `UInt16`, or the cast throws `InvalidCastException`. A
                  // boxed `Int32` in slot 2, for example, would fail.
                  name = (String)retArgs[0];
                  version = (String)retArgs[1];
                  methods = (UInt32)retArgs[2];
                  subobjects = (UInt16)retArgs[3];
              }
            }
            /// <summary>
            /// Same id 1 status query as above, bounded by `_systemTimeout`. The fallback values
            /// and positional reads are identical.
            /// </summary>
            public virtual void ObjectInfo
                (
                out String name,
                out String version,
                out UInt32 methods,
                out UInt16 subobjects
                )
            {
              ArrayList args = new ArrayList();

              name = "";
              version = "";
              methods = 0;
              subobjects = 0;

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.CORE_OBJECT_AUTOMATION, (HoiPacket2Constants.Hoi2Action.StatusRequest), 1, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;
              // As in the timed overload, a non-empty reply must carry four items typed `String`,
              // `String`, `UInt32`, `UInt16` in that order.
              if (retCount > 0)
              {
                  name = (String)retArgs[0];
                  version = (String)retArgs[1];
                  methods = (UInt32)retArgs[2];

                  subobjects = (UInt16)retArgs[3];
              }
            }
            #endregion
            #region MethodInfo method

            /// <summary>
            /// Asks the remote object to describe one of its methods by index. The request is a
            /// `StatusRequest` with id 2 on CORE_OBJECT_AUTOMATION, with the `UInt32` index as the
            /// only argument. The reply fills six outputs: interface id, action, action id, name,
            /// parameter types and parameter names.
            /// </summary>
            public virtual void MethodInfo
                (
				Int32 _timeout,
                UInt32 method,
                out Byte interfaceid,
                out Byte action,
                out UInt16 actionid,
                out String name,
                out String parametertypes,
                out String parameternames
                )
            {
              ArrayList args = new ArrayList();
              // The index is boxed as `UInt32`, so the payload holds one `UInt32` item.
              args.Add(method);

              // Defaults of 0 and "" are returned unchanged when the reply has no items.
              interfaceid = 0;
              action = 0;
              actionid = 0;
              name = "";
              parametertypes = "";
              parameternames = "";

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              // Same connection and address as the object's commands. Only the interface id and
              // method id 2 select this query.
              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.CORE_OBJECT_AUTOMATION, (HoiPacket2Constants.Hoi2Action.StatusRequest), 2, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

              // A non-empty reply must hold at least six items, or indexing past its end throws.
              if (retCount > 0)
              {

                  // Unboxing order and types are fixed: `Byte`, `Byte`, `UInt16`, then three
                  // `String`s. A mismatch at any slot throws `InvalidCastException` after the
                  // earlier outs have already been set.
                  interfaceid = (Byte)retArgs[0];
                  action = (Byte)retArgs[1];
                  actionid = (UInt16)retArgs[2];
                  name = (String)retArgs[3];
                  parametertypes = (String)retArgs[4];
                  parameternames = (String)retArgs[5];
              }
            }
            /// <summary>
            /// Same id 2 method query, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void MethodInfo
                (
                UInt32 method,
                out Byte interfaceid,
                out Byte action,
                out UInt16 actionid,
                out String name,
                out String parametertypes,
                out String parameternames
                )
            {
              ArrayList args = new ArrayList();
              args.Add(method);

              interfaceid = 0;
              action = 0;
              actionid = 0;
              name = "";
              parametertypes = "";
              parameternames = "";

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.CORE_OBJECT_AUTOMATION, (HoiPacket2Constants.Hoi2Action.StatusRequest), 2, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

              if (retCount > 0)
              {

                  // Reads the same six positions with the same types as the timed overload.
                  interfaceid = (Byte)retArgs[0];
                  action = (Byte)retArgs[1];
                  actionid = (UInt16)retArgs[2];
                  name = (String)retArgs[3];
                  parametertypes = (String)retArgs[4];
                  parameternames = (String)retArgs[5];
              }
            }
            #endregion
            #region SubObjectInfo method

            /// <summary>
            /// Asks for the address of one sub-object by its `UInt16` index. The request is a
            /// `StatusRequest` with id 3 on CORE_OBJECT_AUTOMATION. The reply gives module, node
            /// and object numbers, which are the same three parts that make up an `ObjectAddress`.
            /// </summary>
            public virtual void SubObjectInfo
                (
				Int32 _timeout,
                UInt16 subobject,
                out UInt16 moduleID,
                out UInt16 nodeID,
                out UInt16 objectID
                )
            {
              ArrayList args = new ArrayList();
              args.Add(subobject);

              // All three outputs stay 0 if the reply is empty.
              moduleID = 0;
              nodeID = 0;
              objectID = 0;

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              // Bounded by the caller's `_timeout`. The single payload item is the boxed `UInt16`
              // index.
              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.CORE_OBJECT_AUTOMATION, (HoiPacket2Constants.Hoi2Action.StatusRequest), 3, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

              if (retCount > 0)
              {
                  // A non-empty reply must carry at least three `UInt16` items. Each is unboxed as
                  // exactly `UInt16`.
                  moduleID = (UInt16)retArgs[0];
                  nodeID = (UInt16)retArgs[1];
                  objectID = (UInt16)retArgs[2];
              }
            }
            /// <summary>
            /// Same id 3 sub-object query, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void SubObjectInfo
                (
                UInt16 subobject,
                out UInt16 moduleID,
                out UInt16 nodeID,
                out UInt16 objectID
                )
            {
              ArrayList args = new ArrayList();
              args.Add(subobject);

              moduleID = 0;
              nodeID = 0;
              objectID = 0;

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.CORE_OBJECT_AUTOMATION, (HoiPacket2Constants.Hoi2Action.StatusRequest), 3, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

              if (retCount > 0)
              {
                  // Same three-slot `UInt16` reading as the timed overload.
                  moduleID = (UInt16)retArgs[0];
                  nodeID = (UInt16)retArgs[1];
                  objectID = (UInt16)retArgs[2];
              }
            }
            #endregion
          }
          #endregion
          #region CPump Class

          [ClassInterface(ClassInterfaceType.AutoDual)]
          public partial class CPump : IPump.IPump, IHOILiteDefaultMethods.IHOILiteDefaultMethods
          {
            #region Constructor

            /// <summary>
            /// Builds a pump proxy bound to one connection. The module number comes from the
            /// caller, while the node and object numbers come from looking up `classString` in
            /// `HOIAddressTable`. The class string is kept so that child objects can derive their
            /// own strings from it.
            /// </summary>
            internal CPump(ComLink connection, UInt16 moduleId, string classString)
            {
              _connection = connection;
              _classString = classString;

              // `LookupAddress` takes these by ref. If the lookup assigns nothing, they remain 0
              // and the address is built with node 0 and object 0.
              UInt16 node = 0;
              UInt16 obj = 0;

              HOIAddressTable.LookupAddress(classString, ref node, ref obj);

              // The address is fixed here and never reassigned in this class. Every later request
              // from this instance targets it.
              _address = new ObjectAddress(moduleId, node, obj);
            }
            #endregion
            #region member variables

            /// <summary>
            /// `_connection` carries all requests. `_address` identifies this pump on it, and
            /// `_classString` is the lookup key and the prefix for child class strings.
            /// </summary>
            private ComLink                 _connection;
            private ObjectAddress           _address;
            private string                  _classString;

            /// <summary>
            /// Child proxies created lazily by the `Syringe` and `Valve` getters. They stay null
            /// until first accessed.
            /// </summary>
            CSyringe m_Syringe;
            CValve m_Valve;

            #endregion
            #region 0xD0002 Address property

            /// <summary>
            /// Formats the three address parts as dotted hexadecimal, each at least four upper-case
            /// digits. For example, module 1, node 0x20 and object 3 give "0x0001.0x0020.0x0003".
            /// </summary>
            public virtual string Address
            {
              get
              {
                string address = String.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", this._address.ModuleID, this._address.NodeID, this._address.ObjectID);

                return address;
              }
            }
            #endregion
            #region Syringe Property

            /// <summary>
            /// Returns the syringe child, creating it on first access with the same connection and
            /// module number. Its class string is this pump's string plus ".Syringe". Later calls
            /// return the same instance.
            /// </summary>
            public virtual CSyringe Syringe
            {
                get
                {
                // The derived string is rebuilt on every call, but it is only used when the child
                // is created. For a pump whose class string is "X", the child key is "X.Syringe".
                string subClassString = _classString + ".Syringe";

                // Creation and registration happen together and only once per instance. That keeps
                // `HOIAddressTable` from receiving a second entry for the same key from this pump.
                if (m_Syringe == null)
                {
                  m_Syringe = new CSyringe(_connection, this._address.ModuleID, subClassString);
                  // Registers the child under its class string with its formatted `Address`
                  // string. This happens after construction, because the address only exists once
                  // the child's own lookup has run.
                  HOIAddressTable.AddClassObject(subClassString, m_Syringe.Address, m_Syringe);
                }
                return m_Syringe;
                }
            }
            #endregion
            #region Valve Property

            /// <summary>
            /// Same lazy pattern as `Syringe`, using the suffix ".Valve". The child is built,
            /// registered once, then cached in `m_Valve`.
            /// </summary>
            public virtual CValve Valve
            {
                get
                {
                    string subClassString = _classString + ".Valve";
                    if (m_Valve == null)
                    {
                        m_Valve = new CValve(_connection, this._address.ModuleID, subClassString);
                        // Registration uses the child's formatted address, so the child must be
                        // fully constructed before this call.
                        HOIAddressTable.AddClassObject(subClassString, m_Valve.Address, m_Valve);
                    }
                    return m_Valve;
                }
            }
            #endregion
            #region 0xD1001 InitializeDefault method

            /// <summary>
            /// Sends method id 1 as a command with no arguments and waits up to the caller's
            /// `_timeout`. The reply is not read.
            /// </summary>
            public virtual void InitializeDefault
                (
                Int32 _timeout
                )
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 1, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 1 command without arguments, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void InitializeDefault()
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 1, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD1002 Initialize method

            /// <summary>
            /// Sends method id 2 as a command with four items: a `UInt32` syringe flow rate, a
            /// `Byte` drive current, then `Byte` inlet and outlet valve positions. The wait is
            /// bounded by the caller's `_timeout`.
            /// </summary>
            public virtual void Initialize
                (
				Int32 _timeout,
                UInt32 SyringeFlowRate,
                Byte SyringeDriveCurrent,
                Byte eValveNamedPositionInlet,
                Byte eValveNamedPositionOutlet
                )
            {
              // The payload order is flow rate, current, inlet, outlet. Types are boxed as
              // declared, so the current is sent as a `Byte`, not an `Int32`.
              ArrayList args = new ArrayList();
              args.Add(SyringeFlowRate);
              args.Add(SyringeDriveCurrent);
              args.Add(eValveNamedPositionInlet);
              args.Add(eValveNamedPositionOutlet);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 2, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 2 command and four-item payload, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void Initialize
                (
                UInt32 SyringeFlowRate,
                Byte SyringeDriveCurrent,
                Byte eValveNamedPositionInlet,
                Byte eValveNamedPositionOutlet
                )
            {
              ArrayList args = new ArrayList();
              args.Add(SyringeFlowRate);
              args.Add(SyringeDriveCurrent);
              args.Add(eValveNamedPositionInlet);
              args.Add(eValveNamedPositionOutlet);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 2, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD1003 IsInitialized method

            /// <summary>
            /// Sends method id 3 as a status request with no arguments. It returns the last item of
            /// the reply as a `Boolean`.
            /// </summary>
            public virtual Boolean IsInitialized
                (
				Int32 _timeout
                )
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              // Unlike the commands around it, this is a `StatusRequest`, so a value is expected
              // back.
              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.StatusRequest), 3, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

              // `GetUpperBound(0)` is `Length - 1`, so the last reply item is read whatever the
              // count. With one item the index is 0; with three it is 2. An empty reply gives -1,
              // and the indexing below throws.
              argCount = retArgs.GetUpperBound(0);
              // The last item must be boxed as exactly `Boolean`, or the unboxing cast throws
              // `InvalidCastException`.
              return (Boolean)retArgs[argCount];

            }
            /// <summary>
            /// Same id 3 status query, bounded by `_systemTimeout`. It also returns the last reply
            /// item unboxed as `Boolean`.
            /// </summary>
            public virtual Boolean IsInitialized()
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.StatusRequest), 3, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

              // Reuses `argCount` to hold the last index of the reply, not an argument count.
              argCount = retArgs.GetUpperBound(0);
              return (Boolean)retArgs[argCount];

            }
            #endregion
            #region 0xD1004 AspirateFromPort method

            /// <summary>
            /// Sends method id 4 as a command with a `UInt32` volume and a `Byte` named port
            /// position, in that order. The wait is bounded by the caller's `_timeout`.
            /// </summary>
            public virtual void AspirateFromPort
                (
				Int32 _timeout,
                UInt32 Volume,
                Byte eNamedPosition
                )
            {
              ArrayList args = new ArrayList();
              args.Add(Volume);
              args.Add(eNamedPosition);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 4, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 4 command and two-item payload, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void AspirateFromPort
                (
                UInt32 Volume,
                Byte eNamedPosition
                )
            {
              ArrayList args = new ArrayList();
              args.Add(Volume);
              args.Add(eNamedPosition);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 4, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD1005 DispenseToPort method

            /// <summary>
            /// Sends method id 5 as a command with the same payload shape as `AspirateFromPort`: a
            /// `UInt32` volume, then a `Byte` position. Only the id tells the two requests apart.
            /// </summary>
            public virtual void DispenseToPort
                (
				Int32 _timeout,
                UInt32 Volume,
                Byte eNamedPosition
                )
            {
              ArrayList args = new ArrayList();
              args.Add(Volume);
              args.Add(eNamedPosition);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 5, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 5 command, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void DispenseToPort
                (
                UInt32 Volume,
                Byte eNamedPosition
                )
            {
              ArrayList args = new ArrayList();
              args.Add(Volume);
              args.Add(eNamedPosition);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 5, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD1006 MoveAbsoluteWithPort method

            /// <summary>
            /// Sends method id 6 as a command. The target volume is a signed `Int32`, unlike the
            /// `UInt32` volumes of ids 4 and 5, and is followed by a `Byte` position.
            /// </summary>
            public virtual void MoveAbsoluteWithPort
                (
				Int32 _timeout,
                Int32 VolumeNl,
                Byte eNamedPosition
                )
            {
              ArrayList args = new ArrayList();
              // Boxed as `Int32`, so a negative value is passed through unchanged in the payload.
              args.Add(VolumeNl);
              args.Add(eNamedPosition);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 6, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 6 command with the signed volume, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void MoveAbsoluteWithPort
                (
                Int32 VolumeNl,
                Byte eNamedPosition
                )
            {
              ArrayList args = new ArrayList();
              args.Add(VolumeNl);
              args.Add(eNamedPosition);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 6, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD1007 PrimeDefault method

            /// <summary>
            /// Sends method id 7 as a command with no arguments, bounded by the caller's
            /// `_timeout`.
            /// </summary>
            public virtual void PrimeDefault
                (
				Int32 _timeout
                )
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 7, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 7 command, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void PrimeDefault()
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 7, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD1008 Prime method

            /// <summary>
            /// Sends method id 8 as a command with two `Byte` named positions, inlet first and
            /// outlet second. The wait is bounded by the caller's `_timeout`.
            /// </summary>
            public virtual void Prime
                (
				Int32 _timeout,
                Byte eNamedPositionInlet,
                Byte eNamedPositionOutlet
                )
            {
              ArrayList args = new ArrayList();
              args.Add(eNamedPositionInlet);
              args.Add(eNamedPositionOutlet);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 8, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 8 command with inlet then outlet, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void Prime
                (
                Byte eNamedPositionInlet,
                Byte eNamedPositionOutlet
                )
            {
              ArrayList args = new ArrayList();
              args.Add(eNamedPositionInlet);
              args.Add(eNamedPositionOutlet);

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 8, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD1009 Pause method

            /// <summary>
            /// Sends method id 9 as a command with no arguments, bounded by the caller's
            /// `_timeout`.
            /// </summary>
            public virtual void Pause
                (
				Int32 _timeout
                )
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 9, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 9 command, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void Pause()
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 9, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD100A FlushQueuedPause method

            /// <summary>
            /// Sends method id 10 as a command with no arguments, bounded by the caller's
            /// `_timeout`.
            /// </summary>
            public virtual void FlushQueuedPause
                (
				Int32 _timeout
                )
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 10, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 10 command, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void FlushQueuedPause()
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 10, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD100B SaveConfigToNvRam method

            /// <summary>
            /// Sends method id 11 as a command with no arguments, bounded by the caller's
            /// `_timeout`. No reply value is read.
            /// </summary>
            public virtual void SaveConfigToNvRam
                (
				Int32 _timeout
                )
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 11, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 11 command, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void SaveConfigToNvRam()
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 11, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD100C LoadConfigFromNvRam method

            /// <summary>
            /// Sends method id 12 as a command with no arguments, bounded by the caller's
            /// `_timeout`.
            /// </summary>
            public virtual void LoadConfigFromNvRam
                (
				Int32 _timeout
                )
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 12, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 12 command, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void LoadConfigFromNvRam()
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 12, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD100D LoadFactoryDefaultConfig method

            /// <summary>
            /// Sends method id 13 as a command with no arguments, bounded by the caller's
            /// `_timeout`.
            /// </summary>
            public virtual void LoadFactoryDefaultConfig
                (
				Int32 _timeout
                )
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 13, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            /// <summary>
            /// Same id 13 command, bounded by `_systemTimeout`.
            /// </summary>
            public virtual void LoadFactoryDefaultConfig()
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 13, ref content, out retArgs, _systemTimeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
            #region 0xD100E EraseSavedConfig method

            /// <summary>
            /// Sends method id 14 as a command with no arguments, waiting up to the caller's
            /// `_timeout`. The reply is not read.
            /// </summary>
            public virtual void EraseSavedConfig
                (
				Int32 _timeout
                )
            {
              ArrayList args = new ArrayList();

              Int32 argCount = args.Count;
              Object[] content = new Object[argCount];

              if (argCount > 0)
                  args.CopyTo(content);

              Object[] retArgs = new Object[0];

              // Ids 1 to 14 on the OBJECT interface are each sent from exactly one method region
              // in `CPump`. Adding a method means choosing an id that no other region here uses.
              this._connection.SendAndReceive(this._address, (byte)HarpInterfaceIds.OBJECT, (HoiPacket2Constants.Hoi2Action.CommandRequest), 14, ref content, out retArgs, _timeout);
              Int32 retCount;
              retCount = retArgs.Length;

            }
            #endregion
          }
          #endregion

        }
        #endregion
    }
    #endregion
}
