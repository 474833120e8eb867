using System;
using System.Collections;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

using Quasavel.Components.TransportLayer.Protocols;

using Quasavel.ML600;
using Quasavel.ML600.IML600Root;
using Quasavel.ML600.IPump;
using Quasavel.ML600.ISyringe;

using Hoi2Action = Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action;


namespace Quasavel.ML600
{
  public partial class ML600System
  {
    #region singleton CML600Root

    public partial class CML600Root : Quasavel.ML600.IML600Root.IML600Root, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
    {
      #region Define child objects

      #region Pump (Module ID: 0x178)
      public partial class CPump : Quasavel.ML600.IPump.IPump, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
      {
        #region methods

    
        /// <remarks>
        ///   <para>
        /// This method erases the last stored configuration.
        /// </para>
        ///   <para>
        /// This includes:
        ///   </para>
        ///   <para>
        ///     <see cref="Syringe.SyringeInitialized">Syringe.SyringeInitialized</see>
        ///   </para>
        ///   <para>
        ///     <see cref="Syringe.SyringeInitializedTime">Syringe.SyringeInitializedTime</see>
        ///   </para>
        ///   <para>
        ///     <see cref="Syringe.SyringeMaxVol">Syringe.SyringeMaxVol</see>
        ///   </para>
        ///   <para>
        ///     <see cref="Syringe.SyringeVolume">Syringe.SyringeVolume</see>
        ///   </para>
        ///   <para>
        ///     <see cref="Syringe.SyringeStep">Syringe.SyringeStep</see>
        ///   </para>
        ///   <para>
        ///     <see cref="Axis.AxisSyringe">Axis.AxisSyringe</see>
        ///   </para>
        ///   <para>
        /// Users will have to initialize the pump and perform the steps required for volume
        /// correction again.
        /// </para>
        /// </remarks>
        public virtual void EraseSavedConfig()
        {
          ArrayList ArrayInputs = new ArrayList();

          // The input list is empty, so the array has length 0 and the copy below is skipped; this
          // is the same pattern every method here uses.
          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          // Interface 1, Execute, action 14 on the pump address. The syringe's Empty also uses
          // action 14, but on the syringe's own address, so the two do not clash.
          _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 14, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

          int iOutCnt = 0;
          // The reply length is read but not used; an error reported by the device is left to
          // SendAndReceive.
          iOutCnt = ObjectOutputs.Length;

        }

    
        /// <remarks>
        ///   <para>
        /// This method initialise the Pump with predefined configuration settings: syringes with 250µl, 500µl, 1000µl, 
        /// 2500µl, 5000µl up to 12ml volume can be used. This parameter can be changed with the
        ///   </para>
        ///   <para>
        ///     <see cref="CSyringe.SetVolume">SetVolume</see>
        ///   </para>
        ///   <para>
        /// isopropanol; sythesis condition; steps is chosen for offset and flowrate parameters but can be changed
        /// also to fit applications purposes.
        /// </para>
        /// </remarks>
        /// <param name="_timeout">
        /// timeout
        /// </param>
        /// <param name="SyringeVelocity">
        /// syringe velocity
        /// </param>
        /// <param name="SyringeDriveCurrent">
        /// RMS blocked phase motor current in Ampere (peak in Ampere is 2*RMS). The low and high drive current levels are used
        /// together with the velocity and initialize step information to create the motion trajectory drive profile
        /// used by the motor controller. The settings are 1.2A(0), 2.2A(16), 3.2A(32), 4.2A(48), 5.2A(64), 6.2A(80), and 7.2A(96).
        /// </param>
        /// <param name="eValveNamedPositionInlet">
        /// inlet valve position
        /// </param>
        /// <param name="eValveNamedPositionOutlet">
        /// outlet valve position
        /// </param>
        public virtual void InitializeWithVelocity(int _timeout, uint SyringeVelocity, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet)
        {
          ArrayList ArrayInputs = new ArrayList();

          // Inputs are packed in the order the device expects: velocity as uint, drive current as
          // byte, then inlet and outlet valve positions. Reordering them or changing a C# type
          // changes what is sent.
          ArrayInputs.Add(SyringeVelocity);   // UInt
          // According to the parameter documentation the drive current is a code, not amperes: 0
          // gives 1.2A and each step of 16 adds 1.0A, so 32 gives 3.2A and 96 gives 7.2A.
          ArrayInputs.Add(SyringeDriveCurrent);   // Byte
          ArrayInputs.Add(eValveNamedPositionInlet);   // Enum
          ArrayInputs.Add(eValveNamedPositionOutlet);   // Enum

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          // Interface 1, Execute, action 15, using the caller's timeout instead of the system
          // default.
          _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 15, ref ObjectInputs, out ObjectOutputs, _timeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

        }

        /// <summary>
        /// The overload without a timeout uses ML600System._systemTimeout and otherwise sends the
        /// same request as the overload above.
        /// </summary>
        public virtual void InitializeWithVelocity(uint SyringeVelocity, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet)
        {
          ArrayList ArrayInputs = new ArrayList();

          ArrayInputs.Add(SyringeVelocity);   // UInt
          ArrayInputs.Add(SyringeDriveCurrent);   // Byte
          ArrayInputs.Add(eValveNamedPositionInlet);   // Enum
          ArrayInputs.Add(eValveNamedPositionOutlet);   // Enum

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          // The request must match the overload with a timeout (action 15 and the same input
          // order) or the two will drift apart.
          _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 15, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

        }

    
        /// <remarks>
        ///   <para>
        /// This method aspirates the given amount of steps from the syringe.
        /// </para>
        ///   <para>
        /// <see cref="Initialize">Initialize</see>
        ///   </para>
        ///   <para>
        ///     <see cref="CSyringe.IsInitialized">IsInitialized</see>
        ///   </para>
        /// </remarks>
        /// <param name="_timeout">
        /// timeout
        /// </param>
        /// <param name="Steps">
        /// number of steps, possible range: 0 to 30000
        /// </param>
        public virtual void AspirateFromPortInSteps(int _timeout, uint Steps, byte eNamedPosition)
        {
          ArrayList ArrayInputs = new ArrayList();

          // Steps is boxed as uint and the port as byte; the documented range for steps is 0 to
          // 30000, but nothing here checks it and the device judges the value.
          ArrayInputs.Add(Steps);   // UInt
          ArrayInputs.Add(eNamedPosition);   // Enum

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          // Action 16 is aspirating through a named port.
          _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 16, ref ObjectInputs, out ObjectOutputs, _timeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

        }

        /// <summary>
        /// This overload uses the system default timeout; a long aspirate may need the overload
        /// with a timeout.
        /// </summary>
        public virtual void AspirateFromPortInSteps(uint Steps, byte eNamedPosition)
        {
          ArrayList ArrayInputs = new ArrayList();

          ArrayInputs.Add(Steps);   // UInt
          ArrayInputs.Add(eNamedPosition);   // Enum

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 16, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

        }

    
        /// <remarks>
        ///   <para>
        /// This method dispenses a passed amount of steps from the syringe.
        /// </para>
        ///   <para>
        /// <see cref="Initialize">Initialize</see>
        ///   </para>
        ///   <para>
        ///     <see cref="CSyringe.IsInitialized">IsInitialized</see>
        ///   </para>
        /// </remarks>
        /// <param name="_timeout">
        /// timeout
        /// </param>
        /// <param name="Steps">
        /// number of steps, possible range: 0 to 30000
        /// </param>
        public virtual void DispenseToPortInSteps(int _timeout, uint Steps, byte eNamedPosition)
        {
          ArrayList ArrayInputs = new ArrayList();

          ArrayInputs.Add(Steps);   // UInt
          ArrayInputs.Add(eNamedPosition);   // Enum

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          // Action 17 is dispensing through a named port.
          _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 17, ref ObjectInputs, out ObjectOutputs, _timeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

        }

        /// <summary>
        /// This overload uses the system default timeout.
        /// </summary>
        public virtual void DispenseToPortInSteps(uint Steps, byte eNamedPosition)
        {
          ArrayList ArrayInputs = new ArrayList();

          ArrayInputs.Add(Steps);   // UInt
          ArrayInputs.Add(eNamedPosition);   // Enum

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 17, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

        }

    
        /// <remarks>
        ///   <para>
        /// This moves the plunger to the defined (positive/negativ) position.
        /// </para>
        ///   <para>
        /// <see cref="Initialize">Initialize</see>
        ///   </para>
        ///   <para>
        ///     <see cref="CSyringe.IsInitialized">IsInitialized</see>
        ///   </para>
        /// </remarks>
        /// <param name="_timeout">
        /// timeout
        /// </param>
        /// <param name="Steps">
        /// number of step
        /// </param>
        public virtual void MoveAbsoluteWithPortInSteps(int _timeout, int Steps, byte eNamedPosition)
        {
          ArrayList ArrayInputs = new ArrayList();

          // Steps is a signed int here, unlike the uint step counts elsewhere, so it is boxed as
          // Int32 and can carry a negative position.
          ArrayInputs.Add(Steps);   // Int
          ArrayInputs.Add(eNamedPosition);   // Enum

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          // Action 18 is an absolute move with a port.
          _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 18, ref ObjectInputs, out ObjectOutputs, _timeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

        }

        /// <summary>
        /// This overload uses the system default timeout.
        /// </summary>
        public virtual void MoveAbsoluteWithPortInSteps(int Steps, byte eNamedPosition)
        {
          ArrayList ArrayInputs = new ArrayList();

          ArrayInputs.Add(Steps);   // Int
          ArrayInputs.Add(eNamedPosition);   // Enum

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 18, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

        }

    
        /// <summary>
        /// Returns information about this object
        /// </summary>
        /// <param name="_timeout">
        /// timeout
        /// </param>
        /// <param name="name">
        /// The name of the object
        /// </param>
        /// <param name="version">
        /// The version number of the object
        /// </param>
        /// <param name="methods">
        /// Number of methods
        /// </param>
        /// <param name="subobjects">
        /// Number of subobjects
        /// </param>
        public virtual void ObjectInfo(int _timeout, out string name, out string version, out uint methods, out ushort subobjects)
        {
          // There are no inputs; each out parameter gets a default first so it is assigned even
          // when the reply is empty.
          ArrayList ArrayInputs = new ArrayList();

          name = "";   // String
          version = "";   // String
          methods = 0;   // UInt
          subobjects = 0;   // UShort

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          // Object-information queries go to interface 0 with a Get action; the control methods in
          // this class use interface 1 with Execute.
          _connection.SendAndReceive(_address, (byte)0, Hoi2Action.StatusRequest, 1, ref ObjectInputs, out ObjectOutputs, _timeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

          // With an empty reply, the defaults set above are what the caller gets, so a blank name
          // and zero counts can mean either that the device said so or that it said nothing.
          if (iOutCnt > 0) {
            // The outputs are read by fixed position: name, version, method count, subobject
            // count. A non-empty reply with fewer than four elements throws
            // IndexOutOfRangeException, and each unboxing cast throws if the boxed type differs
            // from the one named.
            name = (string)ObjectOutputs[0];   // String
            version = (string)ObjectOutputs[1];   // String
            methods = (uint)ObjectOutputs[2];   // UInt
            subobjects = (ushort)ObjectOutputs[3];   // UShort
          }
        }

        public virtual void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects)
        {
          ArrayList ArrayInputs = new ArrayList();

          name = "";   // String
          version = "";   // String
          methods = 0;   // UInt
          subobjects = 0;   // UShort

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          _connection.SendAndReceive(_address, (byte)0, Hoi2Action.StatusRequest, 1, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

          if (iOutCnt > 0) {
            // The same four-position layout as the overload with a timeout; both overloads must
            // change together if the reply layout changes.
            name = (string)ObjectOutputs[0];   // String
            version = (string)ObjectOutputs[1];   // String
            methods = (uint)ObjectOutputs[2];   // UInt
            subobjects = (ushort)ObjectOutputs[3];   // UShort
          }
        }

        /// <summary>
        /// Returns information about a method based on method id
        /// </summary>
        /// <param name="_timeout">
        /// timeout
        /// </param>
        /// <param name="method">
        /// The method id
        /// </param>
        /// <param name="interfaceid">
        /// The interface id
        /// </param>
        /// <param name="action">
        /// The action id
        /// </param>
        /// <param name="actionid">
        /// The method id
        /// </param>
        /// <param name="name">
        /// thje name of the method
        /// </param>
        /// <param name="parametertypes">
        /// types as string
        /// </param>
        /// <param name="parameternames">
        /// names as string
        /// </param>
        public virtual void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
        {
          // The method id is the single uint input.
          ArrayList ArrayInputs = new ArrayList();

          ArrayInputs.Add(method);   // UInt

          interfaceid = 0;   // Byte
          action = 0;   // Byte
          actionid = 0;   // UShort
          name = "";   // String
          parametertypes = "";   // String
          parameternames = "";   // String

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          // Interface 0, Get, action 2 is the method-information query; the requested method id is
          // the only input.
          _connection.SendAndReceive(_address, (byte)0, Hoi2Action.StatusRequest, 2, ref ObjectInputs, out ObjectOutputs, _timeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

          // A non-empty reply must have at least six elements in the order interface id, action,
          // action id, name, parameter types, parameter names; otherwise indexing throws.
          if (iOutCnt > 0) {
            // Unboxing casts need exact boxed types: byte, byte, ushort and then three strings.
            interfaceid = (byte)ObjectOutputs[0];   // Byte
            action = (byte)ObjectOutputs[1];   // Byte
            actionid = (ushort)ObjectOutputs[2];   // UShort
            name = (string)ObjectOutputs[3];   // String
            parametertypes = (string)ObjectOutputs[4];   // String
            parameternames = (string)ObjectOutputs[5];   // String
          }
        }

        public virtual void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
        {
          ArrayList ArrayInputs = new ArrayList();

          ArrayInputs.Add(method);   // UInt

          interfaceid = 0;   // Byte
          action = 0;   // Byte
          actionid = 0;   // UShort
          name = "";   // String
          parametertypes = "";   // String
          parameternames = "";   // String

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          _connection.SendAndReceive(_address, (byte)0, Hoi2Action.StatusRequest, 2, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

          // The same six-position layout as the overload with a timeout.
          if (iOutCnt > 0) {
            interfaceid = (byte)ObjectOutputs[0];   // Byte
            action = (byte)ObjectOutputs[1];   // Byte
            actionid = (ushort)ObjectOutputs[2];   // UShort
            name = (string)ObjectOutputs[3];   // String
            parametertypes = (string)ObjectOutputs[4];   // String
            parameternames = (string)ObjectOutputs[5];   // String
          }
        }

        /// <summary>
        /// Return information about a subobject
        /// </summary>
        /// <param name="_timeout">
        /// timeout
        /// </param>
        /// <param name="subobject">
        /// The subobject number
        /// </param>
        /// <param name="moduleID">
        /// The module ID of the subobject
        /// </param>
        /// <param name="nodeID">
        /// The node ID of the subobject
        /// </param>
        /// <param name="objectID">
        /// The object ID of the subobject
        /// </param>
        public virtual void SubObjectInfo(int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
        {
          // The subobject number is boxed as ushort; sending a different width would change the
          // request.
          ArrayList ArrayInputs = new ArrayList();

          ArrayInputs.Add(subobject);   // UShort

          moduleID = 0;   // UShort
          nodeID = 0;   // UShort
          objectID = 0;   // UShort

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          // Interface 0, Get, action 3 is the subobject-information query.
          _connection.SendAndReceive(_address, (byte)0, Hoi2Action.StatusRequest, 3, ref ObjectInputs, out ObjectOutputs, _timeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

          // A non-empty reply must have three boxed ushort values in the order module, node,
          // object.
          if (iOutCnt > 0) {
            moduleID = (ushort)ObjectOutputs[0];   // UShort
            nodeID = (ushort)ObjectOutputs[1];   // UShort
            objectID = (ushort)ObjectOutputs[2];   // UShort
          }
        }

        public virtual void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
        {
          ArrayList ArrayInputs = new ArrayList();

          ArrayInputs.Add(subobject);   // UShort

          moduleID = 0;   // UShort
          nodeID = 0;   // UShort
          objectID = 0;   // UShort

          int iInCnt = ArrayInputs.Count;
          object[] ObjectInputs = new object[iInCnt];

          if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

          object[] ObjectOutputs = new object[0];

          _connection.SendAndReceive(_address, (byte)0, Hoi2Action.StatusRequest, 3, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

          int iOutCnt = 0;
          iOutCnt = ObjectOutputs.Length;

          // The same three-position layout as the overload with a timeout.
          if (iOutCnt > 0) {
            moduleID = (ushort)ObjectOutputs[0];   // UShort
            nodeID = (ushort)ObjectOutputs[1];   // UShort
            objectID = (ushort)ObjectOutputs[2];   // UShort
          }
        }

        #endregion methods

        #region Syringe ( subobject 0 )
        [ ClassInterface( ClassInterfaceType.AutoDual )]
        public partial class CSyringe : Quasavel.ML600.ISyringe.ISyringe, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
        {
          /// <summary>
          /// This is the link shared with the parent objects; the syringe sends every request
          /// through it.
          /// </summary>
          private ComLink _connection;

          private ObjectAddress _address;

          private string _classString;


          /// <summary>
          /// The node and object ids come from looking up the class string, and the module id is
          /// inherited from the parent, so the class string has to be one the table knows.
          /// </summary>
          internal CSyringe(ComLink connection, ushort moduleId, string classString)
          {
            _connection = connection;
            _classString = classString;
            ushort nodeId = 0;
            ushort objectId = 0;
            // If the lookup does not change them, the ids stay 0 and the address points at node 0,
            // object 0.
            HOIAddressTable.LookupAddress(classString, ref nodeId, ref objectId);

            _address = new ObjectAddress(moduleId, nodeId, objectId);
          }

          #region properties

          public virtual string Address
          {
            get {
              // Each part is written as four hex digits, so module 0x178, node 1, object 2 gives
              // "0x0178.0x0001.0x0002".
              string _addrString = String.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", _address.ModuleID, _address.NodeID, _address.ObjectID);
              return _addrString;
            }
          }

          #endregion properties

          #region other objects

          /// <summary>
          /// This is created lazily by the Axis getter and then reused, so every caller gets the
          /// same instance.
          /// </summary>
          private CML600Root.CPump.CSyringe.CAxis m_Axis;


          /// <summary>
          /// Axis ( Factory Method )
          /// </summary>
          public virtual CML600Root.CPump.CSyringe.CAxis Axis
          {
            get {
              //
              // extend class string
              //
              string extendedClassString = _classString + ".Axis";

              //
              // do we already hold this object
              //
              if (m_Axis == null)
              {
                m_Axis = new CML600Root.CPump.CSyringe.CAxis(_connection, _address.ModuleID, extendedClassString);

                // add object reference to HOIAddressTable
                HOIAddressTable.AddClassObject(extendedClassString, m_Axis.Address, m_Axis);
              }

              return m_Axis;
            }
          }

          #endregion other objects

          #region methods

      
          /// <remarks>
          ///   <para>
          /// This method initialises the syringe using the last RAM configuration: the settings previously stored to
          /// RAM are loaded. If there is no valid configuration settings loaded (either because it was never set up or
          /// because the controller has been switched off since then), an error is returned. The configuration can be either
          /// loaded manually, using the Set methods, or automatically when using the Configure method shown below:
          ///   </para>
          ///   <para>
          ///     <see cref="Configure">Configure</see>
          ///   </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          public virtual void InitializeDefault(int _timeout)
          {
            ArrayList ArrayInputs = new ArrayList();

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 1 loads the configuration last stored in RAM. The device reports an error if
            // none is valid, for example after a power cycle.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 1, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout.
          /// </summary>
          public virtual void InitializeDefault()
          {
            ArrayList ArrayInputs = new ArrayList();

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 1, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

    
          /// <remarks>
          ///   <para>
          /// This method allows the user to initialise the syringe without previously configuration. Volume correction is
          /// linear, being TRUE as long as the above table is followed.
          /// </para>
          ///   <para>
          /// <note>With this method large errors such as failure to pass through homing photosensors will be detected.</note>
          /// </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          /// <param name="FlowRate">
          /// speed, how fast the suction move is carried out. Generally a lower flow rate results in more accurate
          /// deliveries (ml/min)
          /// </param>
          /// <param name="DriveCurrent">
          /// drive current
          /// </param>
          /// <param name="eInitPhase">
          /// for achieving volume correction gear gaps can be avoided through a special motor drive and gear control move.
          /// In this move the gear is forced into a defined direction by pushing the plunger against the end position.
          /// (The forced direction can be changed by selecting "empty" or "fill" initialisation phase.)
          /// </param>
          public virtual void Initialize(int _timeout, uint FlowRate, byte DriveCurrent, byte eInitPhase)
          {
            ArrayList ArrayInputs = new ArrayList();

            // The inputs are flow rate (uint), drive current (byte) and initialisation phase (byte
            // enum), in that order.
            ArrayInputs.Add(FlowRate);   // UInt
            ArrayInputs.Add(DriveCurrent);   // Byte
            ArrayInputs.Add(eInitPhase);   // Enum

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 2 initialises without a prior configuration.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 2, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout; initialisation moves the plunger to its
          /// end position and may take longer than that.
          /// </summary>
          public virtual void Initialize(uint FlowRate, byte DriveCurrent, byte eInitPhase)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(FlowRate);   // UInt
            ArrayInputs.Add(DriveCurrent);   // Byte
            ArrayInputs.Add(eInitPhase);   // Enum

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 2, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

    
          /// <summary>
          /// This method determines whether the syringe is correctly initialised.
          /// </summary>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          /// <returns>
          /// TRUE, correctly initialised
          /// </returns>
          public virtual bool IsInitialized(int _timeout)
          {
            ArrayList ArrayInputs = new ArrayList();

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // This is a Get on interface 1, action 3; it is the only syringe query that returns a
            // value.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.StatusRequest, 3, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

            // The reply's last element is taken as the result, not element 0, so any leading
            // values the device returns are skipped; an empty reply gives an upper bound of -1 and
            // the index then throws.
            iInCnt = ObjectOutputs.GetUpperBound(0);
            // The unboxing cast needs the element to be a boxed bool exactly; any other boxed
            // type, including an integer flag, throws InvalidCastException.
            return (bool)ObjectOutputs[iInCnt];
          }

          /// <summary>
          /// This overload uses the system default timeout; the reply is handled the same way.
          /// </summary>
          public virtual bool IsInitialized()
          {
            ArrayList ArrayInputs = new ArrayList();

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.StatusRequest, 3, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

            iInCnt = ObjectOutputs.GetUpperBound(0);
            return (bool)ObjectOutputs[iInCnt];
          }

    
          /// <remarks>
          ///   <para>
          /// This method dispenses the specified volume.
          /// </para>
          ///   <para>
          /// A check for the dispensing volume is performed, which means that a value out of range results in an error.
          /// </para>
          ///   <para>
          /// Violation of the maximum and minimum syringe volume will result in an error.
          /// </para>
          ///   <para>
          ///     <see cref="Initialize">Initialize</see>
          ///   </para>
          ///   <para>
          ///     <see cref="CML600Root.CPump.CSyringe.IsInitialized">IsInitialized</see>
          ///   </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          /// <param name="Volume">
          /// volume, possible range: see table above (µl)
          /// </param>
          public virtual void DispenseVolume(int _timeout, uint Volume)
          {
            ArrayList ArrayInputs = new ArrayList();

            // Volume is in µl and boxed as uint; the device checks the range against the syringe
            // size.
            ArrayInputs.Add(Volume);   // UInt

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 4 dispenses by volume.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 4, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout.
          /// </summary>
          public virtual void DispenseVolume(uint Volume)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Volume);   // UInt

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 4, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

    
          /// <remarks>
          ///   <para>
          /// This method aspirates the specified volume.
          /// </para>
          ///   <para>
          /// A check for the aspirating volume is performed, which means that a value out of range results in an error.
          /// Violation of the maximum and minimum syringe volume will result in an error.
          /// After a certain volume has been reached, further aspiration of what would be more correctly termed "precision"
          /// volumes is difficult, owing to the inflexibility of the plastic gears. As has been stated elsewhere, it is
          /// essential that the Single Syringe System has been initialised without loss of gear teeth, i.e. by an initialisation
          /// with drive current "3.2A" or lower, and under no circumstances "5.2A" or "7.2A" or accidentally applying such
          /// high drive current levels in a program. Under these circumstances, steps lost on aspiration (volume smaller
          /// than requested) will not be regained if volume correction and steps in the initialisation are set correctly.
          /// Aspiration works with a step resolution of 70 nl. However it must
          /// be borne in mind that errors of up to 20% are common, since the limits are being pushed.
          ///   </para>
          ///   <para>
          /// <remarks>
          /// If you require a high precision use MilliLine.
          /// </remarks>
          /// </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          /// <param name="Volume">
          /// volume, possible range: see table above (µl)
          /// </param>
          public virtual void AspirateVolume(int _timeout, uint Volume)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Volume);   // UInt

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 5 aspirates by volume. With a resolution of 70 nl per step, 1 µl is about 14
            // steps.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 5, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout.
          /// </summary>
          public virtual void AspirateVolume(uint Volume)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Volume);   // UInt

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 5, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

    
          /// <remarks>
          ///   <para>
          /// This method dispenses a passed amount of volume from the syringe.
          /// </para>
          ///   <para>
          /// <see cref="Initialize">Initialize</see>
          ///   </para>
          ///   <para>
          ///     <see cref="CML600Root.CPump.CSyringe.IsInitialized">IsInitialized</see>
          ///   </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          /// <param name="Percent">
          /// volume, min=0 (%)
          /// </param>
          public virtual void DispensePercent(int _timeout, byte Percent)
          {
            ArrayList ArrayInputs = new ArrayList();

            // Percent is a byte, so values above 100 are possible in C#; nothing here rejects them
            // and the device judges them.
            ArrayInputs.Add(Percent);   // Byte

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 6 dispenses a percentage.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 6, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout.
          /// </summary>
          public virtual void DispensePercent(byte Percent)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Percent);   // Byte

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 6, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

      
          /// <remarks>
          ///   <para>
          /// This method aspirates the given volume from the syringe.
          /// </para>
          ///   <para>
          /// <see cref="Initialize">Initialize</see>
          ///   </para>
          ///   <para>
          ///     <see cref="IsInitialized">IsInitialized</see>
          ///   </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          /// <param name="Percent">
          /// volume, min=0 (%)
          /// </param>
          public virtual void AspiratePercent(int _timeout, byte Percent)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Percent);   // Byte

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 7 aspirates a percentage.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 7, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout.
          /// </summary>
          public virtual void AspiratePercent(byte Percent)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Percent);   // Byte

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 7, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

    
          /// <remarks>
          ///   <para>
          /// This method dispenses a passed amount of steps from the syringe.
          /// </para>
          ///   <para>
          /// <see cref="Initialize">Initialize</see>
          ///   </para>
          ///   <para>
          ///     <see cref="CML600Root.CPump.CSyringe.IsInitialized">IsInitialized</see>
          ///   </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          /// <param name="Steps">
          /// number of steps, possible range: 0 to 30000
          /// </param>
          public virtual void DispenseSteps(int _timeout, uint Steps)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Steps);   // UInt

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 8 dispenses by steps; the documented range is 0 to 30000.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 8, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout.
          /// </summary>
          public virtual void DispenseSteps(uint Steps)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Steps);   // UInt

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 8, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

    
          /// <remarks>
          ///   <para>
          /// This method aspirates the given amount of steps from the syringe.
          /// </para>
          ///   <para>
          /// <see cref="Initialize">Initialize</see>
          ///   </para>
          ///   <para>
          ///     <see cref="CML600Root.CPump.CSyringe.IsInitialized">IsInitialized</see>
          ///   </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          /// <param name="Steps">
          /// number of steps, possible range: 0 to 30000
          /// </param>
          public virtual void AspirateSteps(int _timeout, uint Steps)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Steps);   // UInt

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 9 aspirates by steps.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 9, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout.
          /// </summary>
          public virtual void AspirateSteps(uint Steps)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Steps);   // UInt

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 9, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

    
          /// <remarks>
          ///   <para>
          /// This moves the plunger to the defined (positive/negativ) position.
          /// </para>
          ///   <para>
          /// <see cref="Initialize">Initialize</see>
          ///   </para>
          ///   <para>
          ///     <see cref="CML600Root.CPump.CSyringe.IsInitialized">IsInitialized</see>
          ///   </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          /// <param name="Volume">
          /// position
          /// </param>
          public virtual void MoveToVolume(int _timeout, int Volume)
          {
            ArrayList ArrayInputs = new ArrayList();

            // Volume is a signed int here, unlike the uint volumes in DispenseVolume and
            // AspirateVolume.
            ArrayInputs.Add(Volume);   // Int

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 10 is an absolute move by volume.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 10, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout.
          /// </summary>
          public virtual void MoveToVolume(int Volume)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Volume);   // Int

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 10, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

    
          /// <remarks>
          ///   <para>
          /// This moves the plunger to the defined (positive/negativ) position.
          /// </para>
          ///   <para>
          /// <see cref="Initialize">Initialize</see>
          ///   </para>
          ///   <para>
          ///     <see cref="CML600Root.CPump.CSyringe.IsInitialized">IsInitialized</see>
          ///   </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          /// <param name="Percent">
          /// percent, max=100 (%)
          /// </param>
          public virtual void MoveToPercent(int _timeout, byte Percent)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Percent);   // Byte

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 11 is an absolute move by percentage; the documented maximum is 100.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 11, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout.
          /// </summary>
          public virtual void MoveToPercent(byte Percent)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Percent);   // Byte

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 11, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

    
          /// <remarks>
          ///   <para>
          /// This moves the plunger to the defined (positive/negativ) position.
          /// </para>
          ///   <para>
          /// <see cref="Initialize">Initialize</see>
          ///   </para>
          ///   <para>
          ///     <see cref="CML600Root.CPump.CSyringe.IsInitialized">IsInitialized</see>
          ///   </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          /// <param name="Step">
          /// step
          /// </param>
          public virtual void MoveToStep(int _timeout, uint Step)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Step);   // UInt

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 12 is an absolute move to a step.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 12, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout.
          /// </summary>
          public virtual void MoveToStep(uint Step)
          {
            ArrayList ArrayInputs = new ArrayList();

            ArrayInputs.Add(Step);   // UInt

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 12, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

    
          /// <remarks>
          ///   <para>
          /// This method aspirates the maximum possible volume from the syringe.
          /// </para>
          ///   <para>
          /// <see cref="Initialize">Initialize</see>
          ///   </para>
          ///   <para>
          ///     <see cref="CML600Root.CPump.CSyringe.IsInitialized">IsInitialized</see>
          ///   </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          public virtual void Fill(int _timeout)
          {
            ArrayList ArrayInputs = new ArrayList();

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 13 aspirates to the maximum volume and takes no inputs.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 13, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout; a full stroke may take longer than
          /// that.
          /// </summary>
          public virtual void Fill()
          {
            ArrayList ArrayInputs = new ArrayList();

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 13, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

    
          /// <remarks>
          ///   <para>
          /// This method completely empties the syringe.
          /// </para>
          ///   <para>
          /// <see cref="Initialize">Initialize</see>
          ///   </para>
          ///   <para>
          ///     <see cref="IsInitialized">IsInitialized</see>
          ///   </para>
          /// </remarks>
          /// <param name="_timeout">
          /// timeout
          /// </param>
          public virtual void Empty(int _timeout)
          {
            ArrayList ArrayInputs = new ArrayList();

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            // Action 14 on the syringe address empties the syringe completely.
            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 14, ref ObjectInputs, out ObjectOutputs, _timeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          /// <summary>
          /// This overload uses the system default timeout.
          /// </summary>
          public virtual void Empty()
          {
            ArrayList ArrayInputs = new ArrayList();

            int iInCnt = ArrayInputs.Count;
            object[] ObjectInputs = new object[iInCnt];

            if (iInCnt > 0) ArrayInputs.CopyTo(ObjectInputs);

            object[] ObjectOutputs = new object[0];

            _connection.SendAndReceive(_address, (byte)1, Hoi2Action.CommandRequest, 14, ref ObjectInputs, out ObjectOutputs, ML600System._systemTimeout);

            int iOutCnt = 0;
            iOutCnt = ObjectOutputs.Length;

          }

          #endregion methods
        }       // subobject 0 - Syringe
        #endregion Syringe ( subobject 0 )

      } 
      #endregion Pump (Module ID: 0x178)

      #endregion Define child objects

      #endregion singleton CML600Root
    }
  }

}
