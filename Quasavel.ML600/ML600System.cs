#pragma warning disable 

namespace Quasavel.ML600
{
  #region ML600System
  public partial class ML600System
  {
    #region CML600Root
    public partial class CML600Root : Quasavel.ML600.IML600Root.IML600Root, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
    {
      #region CML600Root.IML600Root
      #region CML600Root.CMainCpu
      public partial class CMainCpu : Quasavel.ML600.IHOILiteCpu.IHOILiteCpu, Quasavel.ML600.IHOILiteCpuBase.IHOILiteCpuBase, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
      {
        #region CML600Root.CMainCpu.IHOILiteDefaultMethods
        #region CML600Root.CMainCpu.IHOILiteDefaultMethods.IHOILiteCpu
        #region CML600Root.CMainCpu.IHOILiteDefaultMethods.IHOILiteCpu.IHOILiteCpuBase
        /// <summary>
        /// Sends action id 5 as a status request with no arguments and passes the caller's timeout
        /// straight through to SendAndReceive. FirmwareVersion is set to an empty string first, so
        /// the out parameter has a defined value even when the reply carries nothing. Only the
        /// first reply element is read.
        /// </summary>
        public virtual void Version(int _timeout, [System.Runtime.InteropServices.OutAttribute()] out string FirmwareVersion)
        {
          // The ArrayList gathers request arguments in the order the remote side receives them; in
          // this overload nothing is added, so the request carries no arguments.
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          FirmwareVersion = "";
          // The count is taken from the ArrayList so that this block is the same whether zero or
          // several arguments were added above.
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          // With a count of zero, inputARG is a zero-length array and CopyTo is skipped; the guard
          // only does work in overloads that add arguments.
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          // This empty array is only a starting value; SendAndReceive assigns the real reply
          // through its out parameter.
          object[] outputARG = new object[0];
          // Arguments in order: target address, leading byte 0x01, action kind, action id 5,
          // request arguments by ref, reply by out, then the wait time. Because inputARG is passed
          // by ref, SendAndReceive is able to replace the array variable itself.
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          // A zero-length reply skips the read and leaves FirmwareVersion as the empty string,
          // instead of throwing on index 0.
          if (numberOfOutputARG > 0)
          {
            // This is an unboxing cast, so it succeeds only when the element is a string or null;
            // a boxed number in this slot throws InvalidCastException.
            FirmwareVersion = (System.String)outputARG[0];
          }
          return;
        }
        /// <summary>
        /// Same request as the overload above. The wait comes from the static
        /// ML600System._systemTimeout, so changing that one field changes the timeout of every
        /// overload that omits the timeout argument.
        /// </summary>
        public virtual void Version([System.Runtime.InteropServices.OutAttribute()] out string FirmwareVersion)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          FirmwareVersion = "";
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            FirmwareVersion = (System.String)outputARG[0];
          }
          return;
        }
        /// <summary>
        /// Sends status request id 6 with no arguments and returns a bool. Unlike Version, it reads
        /// the last reply element, not the first, and it has no fallback value.
        /// </summary>
        public virtual bool IsInBoot(int _timeout)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          // The caller's timeout is forwarded unchanged; no default is substituted when it is zero
          // or negative.
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          // GetUpperBound(0) equals Length - 1, so a two-element reply is read at index 1. The
          // variable that held the argument count is reused to hold this index. An empty reply
          // gives -1, and the array access below then throws IndexOutOfRangeException.
          numberOfInputParameters = outputARG.GetUpperBound(0);
          // Unboxing to bool needs a boxed Boolean in that slot; a null or a boxed integer such as
          // 1 throws instead of being converted.
          return (System.Boolean)outputARG[numberOfInputParameters];
        }
        /// <summary>
        /// Parameterless form of IsInBoot: the same id 6 request, waiting for
        /// ML600System._systemTimeout.
        /// </summary>
        public virtual bool IsInBoot()
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          numberOfInputParameters = outputARG.GetUpperBound(0);
          return (System.Boolean)outputARG[numberOfInputParameters];
        }
        /// <summary>
        /// Uses leading byte 0x00 with status id 1. CFpgaCpu.DownloadInfo sends 0x01 with the same
        /// action and the same id 1, so the leading byte is what tells these two requests apart.
        /// All four outputs are preset so that they are defined after an empty reply.
        /// </summary>
        public virtual void ObjectInfo(int _timeout, [System.Runtime.InteropServices.OutAttribute()] out string name, [System.Runtime.InteropServices.OutAttribute()] out string version, [System.Runtime.InteropServices.OutAttribute()] out uint methods, [System.Runtime.InteropServices.OutAttribute()] out ushort subobjects)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          name = "";
          version = "";
          methods = 0;
          subobjects = 0;
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          // No arguments are sent; the object is identified by the stored address alone.
          this._connection.SendAndReceive(this._address, 0x00, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          // Only a non-empty reply is checked for. After that, indexes 0 to 3 are read
          // unconditionally, so a reply of two elements throws IndexOutOfRangeException when index
          // 2 is read.
          if (numberOfOutputARG > 0)
          {
            name = (System.String)outputARG[0];
            version = (System.String)outputARG[1];
            // methods must arrive boxed as UInt32 and subobjects as UInt16. Unboxing never widens
            // or narrows, so a boxed Int32 in either slot throws InvalidCastException.
            methods = (System.UInt32)outputARG[2];
            subobjects = (System.UInt16)outputARG[3];
          }
          return;
        }
        /// <summary>
        /// Parameterless ObjectInfo: the same 0x00 / id 1 request and the same positional reply
        /// reading, timed by ML600System._systemTimeout.
        /// </summary>
        public virtual void ObjectInfo([System.Runtime.InteropServices.OutAttribute()] out string name, [System.Runtime.InteropServices.OutAttribute()] out string version, [System.Runtime.InteropServices.OutAttribute()] out uint methods, [System.Runtime.InteropServices.OutAttribute()] out ushort subobjects)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          name = "";
          version = "";
          methods = 0;
          subobjects = 0;
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x00, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            name = (System.String)outputARG[0];
            version = (System.String)outputARG[1];
            methods = (System.UInt32)outputARG[2];
            subobjects = (System.UInt16)outputARG[3];
          }
          return;
        }
        /// <summary>
        /// Sends one argument, the method index, with byte 0x00 and status id 2, and receives six
        /// positional values describing that entry. method has the same UInt32 type as the methods
        /// count that ObjectInfo returns.
        /// </summary>
        public virtual void MethodInfo(int _timeout, System.UInt32 method, [System.Runtime.InteropServices.OutAttribute()] out byte interfaceid, [System.Runtime.InteropServices.OutAttribute()] out byte action, [System.Runtime.InteropServices.OutAttribute()] out ushort actionid, [System.Runtime.InteropServices.OutAttribute()] out string name, [System.Runtime.InteropServices.OutAttribute()] out string parametertypes, [System.Runtime.InteropServices.OutAttribute()] out string parameternames)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          // Boxing happens here, and the stored object keeps the UInt32 type, so the request
          // element stays a uint whatever the caller's variable type was before conversion.
          inputParameters.Add(method);
          interfaceid = 0;
          action = 0;
          actionid = 0;
          name = "";
          parametertypes = "";
          parameternames = "";
          int numberOfInputParameters = inputParameters.Count;
          // With one argument, inputARG has length 1 and the guarded CopyTo fills index 0 with the
          // boxed method value.
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x00, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          // With a non-empty reply, positions 0 to 5 must hold, in order, a byte, a byte, a ushort
          // and three strings; each cast must match the boxed type exactly, or
          // InvalidCastException is thrown.
          if (numberOfOutputARG > 0)
          {
            interfaceid = (System.Byte)outputARG[0];
            action = (System.Byte)outputARG[1];
            actionid = (System.UInt16)outputARG[2];
            name = (System.String)outputARG[3];
            parametertypes = (System.String)outputARG[4];
            parameternames = (System.String)outputARG[5];
          }
          return;
        }
        /// <summary>
        /// Parameterless MethodInfo: the same request and reply layout as above, using
        /// ML600System._systemTimeout as the wait.
        /// </summary>
        public virtual void MethodInfo(System.UInt32 method, [System.Runtime.InteropServices.OutAttribute()] out byte interfaceid, [System.Runtime.InteropServices.OutAttribute()] out byte action, [System.Runtime.InteropServices.OutAttribute()] out ushort actionid, [System.Runtime.InteropServices.OutAttribute()] out string name, [System.Runtime.InteropServices.OutAttribute()] out string parametertypes, [System.Runtime.InteropServices.OutAttribute()] out string parameternames)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(method);
          interfaceid = 0;
          action = 0;
          actionid = 0;
          name = "";
          parametertypes = "";
          parameternames = "";
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x00, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            interfaceid = (System.Byte)outputARG[0];
            action = (System.Byte)outputARG[1];
            actionid = (System.UInt16)outputARG[2];
            name = (System.String)outputARG[3];
            parametertypes = (System.String)outputARG[4];
            parameternames = (System.String)outputARG[5];
          }
          return;
        }
        /// <summary>
        /// Sends one UInt16 subobject index with byte 0x00 and status id 3. It reads three ushort
        /// ids back in module, node, object order, the same order the Address property prints. The
        /// index type matches the subobjects count from ObjectInfo.
        /// </summary>
        public virtual void SubObjectInfo(int _timeout, System.UInt16 subobject, [System.Runtime.InteropServices.OutAttribute()] out ushort moduleID, [System.Runtime.InteropServices.OutAttribute()] out ushort nodeID, [System.Runtime.InteropServices.OutAttribute()] out ushort objectID)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(subobject);
          moduleID = 0;
          nodeID = 0;
          objectID = 0;
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x00, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          // On an empty reply, the three ids keep the 0 assigned at the start of the method.
          if (numberOfOutputARG > 0)
          {
            moduleID = (System.UInt16)outputARG[0];
            nodeID = (System.UInt16)outputARG[1];
            objectID = (System.UInt16)outputARG[2];
          }
          return;
        }
        /// <summary>
        /// Parameterless SubObjectInfo, identical except that it waits for
        /// ML600System._systemTimeout.
        /// </summary>
        public virtual void SubObjectInfo(System.UInt16 subobject, [System.Runtime.InteropServices.OutAttribute()] out ushort moduleID, [System.Runtime.InteropServices.OutAttribute()] out ushort nodeID, [System.Runtime.InteropServices.OutAttribute()] out ushort objectID)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(subobject);
          moduleID = 0;
          nodeID = 0;
          objectID = 0;
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x00, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            moduleID = (System.UInt16)outputARG[0];
            nodeID = (System.UInt16)outputARG[1];
            objectID = (System.UInt16)outputARG[2];
          }
          return;
        }
        #endregion CML600Root.CMainCpu.IHOILiteDefaultMethods.IHOILiteCpu.IHOILiteCpuBase
        #endregion CML600Root.CMainCpu.IHOILiteDefaultMethods.IHOILiteCpu
        #endregion CML600Root.CMainCpu.IHOILiteDefaultMethods
      }
      #endregion CML600Root.CMainCpu
      #region CML600Root.CFpgaCpu
      [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
      public partial class CFpgaCpu : Quasavel.ML600.IHOILiteCpu.IHOILiteCpu, Quasavel.ML600.IHOILiteCpuBase.IHOILiteCpuBase, Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
      {
        /// <summary>
        /// Every request from this instance goes through this connection's SendAndReceive; it is
        /// set once, in the constructor.
        /// </summary>
        private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink _connection;
        /// <summary>
        /// Built once in the constructor and sent with every request, so one instance always
        /// addresses the same remote object.
        /// </summary>
        private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectAddress _address;
        /// <summary>
        /// Holds the class string exactly as it was given to the constructor.
        /// </summary>
        private string _classString;
        /// <summary>
        /// Internal, so instances can be created only from code in the same assembly. It resolves
        /// classString into two ids through HOIAddressTable.LookupAddress and combines them with
        /// moduleId into the fixed address.
        /// </summary>
        internal CFpgaCpu(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink connection, ushort moduleId, string classString)
        {
          this._connection = connection;
          this._classString = classString;
          // Both ids start at 0 because C# requires ref arguments to be assigned before the call;
          // whatever values they hold after the lookup are used to build the address.
          ushort externalClassID = 0;
          ushort instanceID = 0;
          Quasavel.ML600.HOIAddressTable.LookupAddress(classString, ref externalClassID, ref instanceID);
          // Constructor argument order is moduleId, then the looked-up class id, then the instance
          // id.
          this._address = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectAddress(moduleId, externalClassID, instanceID);
          return;
        }
        #region CML600Root.CFpgaCpu.IHOILiteDefaultMethods
        #region CML600Root.CFpgaCpu.IHOILiteDefaultMethods.IHOILiteCpu
        #region CML600Root.CFpgaCpu.IHOILiteDefaultMethods.IHOILiteCpu.IHOILiteCpuBase
        /// <summary>
        /// Read-only text form of the stored address, built fresh on each get from the address's
        /// ModuleID, NodeID and ObjectID.
        /// </summary>
        public virtual string Address
        {
          get
          {
            // X4 gives at least four upper-case hex digits, and a ushort never needs more than
            // four. For example, ModuleID 1, NodeID 0x20 and ObjectID 0x3A3 produce
            // "0x0001.0x0020.0x03A3".
            string returnValue = string.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", this._address.ModuleID, this._address.NodeID, this._address.ObjectID);
            return returnValue;
          }
        }
        /// <summary>
        /// Register reads are status requests and writes are commands. Action ids 7 to 10
        /// cover reading and writing 8-bit and 32-bit values.
        /// </summary>
        public virtual byte ReadUINT8(int _timeout, uint Address)
        {
          // Address is the only argument, boxed as uint. The result is the last reply element, so
          // a reply of any length is accepted as long as its final slot holds a boxed Byte.
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Address);
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          // The index is Length - 1. An empty reply gives -1, and the read below throws
          // IndexOutOfRangeException.
          numberOfInputParameters = outputARG.GetUpperBound(0);
          return (System.Byte)outputARG[numberOfInputParameters];
        }
        /// <summary>
        /// Parameterless ReadUINT8: the same id 7 request for Address, timed by
        /// ML600System._systemTimeout.
        /// </summary>
        public virtual byte ReadUINT8(uint Address)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Address);
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          numberOfInputParameters = outputARG.GetUpperBound(0);
          return (System.Byte)outputARG[numberOfInputParameters];
        }
        /// <summary>
        /// Same pattern as ReadUINT8, but the final reply element must be a boxed UInt32. If the
        /// reply holds a byte there, the unboxing cast throws; it is not widened to uint.
        /// </summary>
        public virtual uint ReadUINT32(int _timeout, uint Address)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Address);
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          // For a reply of one element, GetUpperBound(0) is 0, so the value is taken from index 0.
          numberOfInputParameters = outputARG.GetUpperBound(0);
          return (System.UInt32)outputARG[numberOfInputParameters];
        }
        /// <summary>
        /// Parameterless ReadUINT32, waiting for ML600System._systemTimeout.
        /// </summary>
        public virtual uint ReadUINT32(uint Address)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Address);
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          numberOfInputParameters = outputARG.GetUpperBound(0);
          return (System.UInt32)outputARG[numberOfInputParameters];
        }
        /// <summary>
        /// Address is added first and Value second, so they land at indexes 0 and 1 of the argument
        /// array. The reply is never read, so nothing comes back to the caller; any failure would
        /// have to surface from SendAndReceive itself.
        /// </summary>
        public virtual void WriteUINT8(int _timeout, uint Address, byte Value)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Address);
          inputParameters.Add(Value);
          int numberOfInputParameters = inputParameters.Count;
          // Two arguments give a two-element array; writing 255 to address 0x10 sends { 0x10u,
          // (byte)0xFF }, with the value still typed as a byte.
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          return;
        }
        /// <summary>
        /// Parameterless WriteUINT8: the same two-argument command, timed by
        /// ML600System._systemTimeout.
        /// </summary>
        public virtual void WriteUINT8(uint Address, byte Value)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Address);
          inputParameters.Add(Value);
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          return;
        }
        /// <summary>
        /// Same argument layout as WriteUINT8, but Value is boxed as uint, so a value such as
        /// 0x12345678 travels as one uint element at index 1.
        /// </summary>
        public virtual void WriteUINT32(int _timeout, uint Address, uint Value)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Address);
          inputParameters.Add(Value);
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          return;
        }
        /// <summary>
        /// Parameterless WriteUINT32, sending Address and Value with ML600System._systemTimeout as
        /// the wait.
        /// </summary>
        public virtual void WriteUINT32(uint Address, uint Value)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Address);
          inputParameters.Add(Value);
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          return;
        }
        /// <summary>
        /// Returns how many entries the register table holds, using a status request with id 11.
        /// Valid Entry arguments for RegTableEntry are expected to fall within this count.
        /// </summary>
        public virtual uint RegTableEntries(int _timeout)
        {
          // No arguments are sent. The count is the last reply element, unboxed as UInt32; an
          // empty reply makes the index -1 and throws.
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          numberOfInputParameters = outputARG.GetUpperBound(0);
          return (System.UInt32)outputARG[numberOfInputParameters];
        }
        /// <summary>
        /// Parameterless RegTableEntries, timed by ML600System._systemTimeout.
        /// </summary>
        public virtual uint RegTableEntries()
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          numberOfInputParameters = outputARG.GetUpperBound(0);
          return (System.UInt32)outputARG[numberOfInputParameters];
        }
        /// <summary>
        /// Sends Entry as one uint argument with status id 12. It reads three ushort ids, in the
        /// same module, node, object order as the address fields, plus a uint LinkHandle. All four
        /// outputs start at 0 so that they are defined after an empty reply.
        /// </summary>
        public virtual void RegTableEntry(int _timeout, uint Entry, [System.Runtime.InteropServices.OutAttribute()] out ushort ModuleID, [System.Runtime.InteropServices.OutAttribute()] out ushort NodeID, [System.Runtime.InteropServices.OutAttribute()] out ushort ObjectID, [System.Runtime.InteropServices.OutAttribute()] out uint LinkHandle)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Entry);
          ModuleID = 0;
          NodeID = 0;
          ObjectID = 0;
          LinkHandle = 0;
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          // Only emptiness is checked. A non-empty reply must have at least four elements, with
          // types ushort, ushort, ushort and uint, or the reads below throw.
          if (numberOfOutputARG > 0)
          {
            ModuleID = (System.UInt16)outputARG[0];
            NodeID = (System.UInt16)outputARG[1];
            ObjectID = (System.UInt16)outputARG[2];
            LinkHandle = (System.UInt32)outputARG[3];
          }
          return;
        }
        /// <summary>
        /// Parameterless RegTableEntry: the same Entry request and reply layout, waiting for
        /// ML600System._systemTimeout.
        /// </summary>
        public virtual void RegTableEntry(uint Entry, [System.Runtime.InteropServices.OutAttribute()] out ushort ModuleID, [System.Runtime.InteropServices.OutAttribute()] out ushort NodeID, [System.Runtime.InteropServices.OutAttribute()] out ushort ObjectID, [System.Runtime.InteropServices.OutAttribute()] out uint LinkHandle)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Entry);
          ModuleID = 0;
          NodeID = 0;
          ObjectID = 0;
          LinkHandle = 0;
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            ModuleID = (System.UInt16)outputARG[0];
            NodeID = (System.UInt16)outputARG[1];
            ObjectID = (System.UInt16)outputARG[2];
            LinkHandle = (System.UInt32)outputARG[3];
          }
          return;
        }
        #endregion CML600Root.CFpgaCpu.IHOILiteDefaultMethods.IHOILiteCpu.IHOILiteCpuBase
        #endregion CML600Root.CFpgaCpu.IHOILiteDefaultMethods.IHOILiteCpu
        #endregion CML600Root.CFpgaCpu.IHOILiteDefaultMethods
        #region CML600Root.CFpgaCpu.IHOILiteCpu
        /// <summary>
        /// Status id 1 with leading byte 0x01 and no arguments. BufferSize is signed, so its slot
        /// must hold a boxed Int32; a boxed UInt32 there throws. FileNameTemplate comes from the
        /// second slot.
        /// </summary>
        public virtual void DownloadInfo(int _timeout, [System.Runtime.InteropServices.OutAttribute()] out int BufferSize, [System.Runtime.InteropServices.OutAttribute()] out string FileNameTemplate)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          BufferSize = 0;
          FileNameTemplate = "";
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          // With an empty reply, BufferSize stays 0 and FileNameTemplate stays an empty string.
          if (numberOfOutputARG > 0)
          {
            BufferSize = (System.Int32)outputARG[0];
            FileNameTemplate = (System.String)outputARG[1];
          }
          return;
        }
        /// <summary>
        /// Parameterless DownloadInfo, reading the same two values with ML600System._systemTimeout
        /// as the wait.
        /// </summary>
        public virtual void DownloadInfo([System.Runtime.InteropServices.OutAttribute()] out int BufferSize, [System.Runtime.InteropServices.OutAttribute()] out string FileNameTemplate)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          BufferSize = 0;
          FileNameTemplate = "";
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            BufferSize = (System.Int32)outputARG[0];
            FileNameTemplate = (System.String)outputARG[1];
          }
          return;
        }
        /// <summary>
        /// Starts a download session with command 2. The expected order is DownloadInitiate,
        /// then one or more DownloadWrite calls, then DownloadComplete.
        /// </summary>
        public virtual void DownloadInitiate(int _timeout)
        {
          // Command id 2 with no arguments. The reply is received but not examined, so the caller
          // learns nothing from its contents.
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          return;
        }
        /// <summary>
        /// Parameterless DownloadInitiate, sending the same command with
        /// ML600System._systemTimeout.
        /// </summary>
        public virtual void DownloadInitiate()
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          return;
        }
        /// <summary>
        /// DownloadData is added as a single object, so inputARG has exactly one element that holds
        /// the whole array, not one element per byte. Nothing here splits the data or compares its
        /// length with the BufferSize that DownloadInfo reports.
        /// </summary>
        public virtual void DownloadWrite(int _timeout, byte[] DownloadData)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          // ArrayList.Add accepts null, so a null DownloadData still produces a one-element
          // argument array whose element is null.
          inputParameters.Add(DownloadData);
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          return;
        }
        /// <summary>
        /// Parameterless DownloadWrite: the same single-element command id 3, timed by
        /// ML600System._systemTimeout.
        /// </summary>
        public virtual void DownloadWrite(byte[] DownloadData)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(DownloadData);
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          return;
        }
        /// <summary>
        /// Sends Success as one boxed bool with command id 4. Passing false still sends the
        /// command, so the remote side receives the outcome in both cases.
        /// </summary>
        public virtual void DownloadComplete(int _timeout, bool Success)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Success);
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          return;
        }
        /// <summary>
        /// Parameterless DownloadComplete, sending the same flag with ML600System._systemTimeout.
        /// </summary>
        public virtual void DownloadComplete(bool Success)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(Success);
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          return;
        }
        #endregion CML600Root.CFpgaCpu.IHOILiteCpu
        #region CML600Root.CFpgaCpu.IHOILiteCpuBase
        /// <summary>
        /// Same exchange as CMainCpu.Version: status id 5 with leading byte 0x01, sent to this
        /// instance's own address. The first reply element becomes FirmwareVersion, and it stays
        /// empty when the reply is empty.
        /// </summary>
        public virtual void Version(int _timeout, [System.Runtime.InteropServices.OutAttribute()] out string FirmwareVersion)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          FirmwareVersion = "";
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            FirmwareVersion = (System.String)outputARG[0];
          }
          return;
        }
        /// <summary>
        /// Parameterless Version for this class, timed by ML600System._systemTimeout.
        /// </summary>
        public virtual void Version([System.Runtime.InteropServices.OutAttribute()] out string FirmwareVersion)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          FirmwareVersion = "";
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            FirmwareVersion = (System.String)outputARG[0];
          }
          return;
        }
        /// <summary>
        /// Status id 6, returning the last reply element as a bool. An empty reply makes the index
        /// -1 and throws.
        /// </summary>
        public virtual bool IsInBoot(int _timeout)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          numberOfInputParameters = outputARG.GetUpperBound(0);
          return (System.Boolean)outputARG[numberOfInputParameters];
        }
        /// <summary>
        /// Parameterless IsInBoot for this class, with the same last-element read.
        /// </summary>
        public virtual bool IsInBoot()
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          numberOfInputParameters = outputARG.GetUpperBound(0);
          return (System.Boolean)outputARG[numberOfInputParameters];
        }
        /// <summary>
        /// Byte 0x00 with status id 1. It shares the id with DownloadInfo above but differs in the
        /// leading byte. It reads name, version, methods and subobjects from positions 0 to 3 once
        /// the reply is non-empty.
        /// </summary>
        public virtual void ObjectInfo(int _timeout, [System.Runtime.InteropServices.OutAttribute()] out string name, [System.Runtime.InteropServices.OutAttribute()] out string version, [System.Runtime.InteropServices.OutAttribute()] out uint methods, [System.Runtime.InteropServices.OutAttribute()] out ushort subobjects)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          name = "";
          version = "";
          methods = 0;
          subobjects = 0;
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x00, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            name = (System.String)outputARG[0];
            version = (System.String)outputARG[1];
            methods = (System.UInt32)outputARG[2];
            subobjects = (System.UInt16)outputARG[3];
          }
          return;
        }
        /// <summary>
        /// Parameterless ObjectInfo for this class, with the same positional reads, waiting for
        /// ML600System._systemTimeout.
        /// </summary>
        public virtual void ObjectInfo([System.Runtime.InteropServices.OutAttribute()] out string name, [System.Runtime.InteropServices.OutAttribute()] out string version, [System.Runtime.InteropServices.OutAttribute()] out uint methods, [System.Runtime.InteropServices.OutAttribute()] out ushort subobjects)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          name = "";
          version = "";
          methods = 0;
          subobjects = 0;
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x00, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            name = (System.String)outputARG[0];
            version = (System.String)outputARG[1];
            methods = (System.UInt32)outputARG[2];
            subobjects = (System.UInt16)outputARG[3];
          }
          return;
        }
        /// <summary>
        /// Byte 0x00 with status id 2, sending the UInt32 method index and reading six positional
        /// values whose boxed types must match the casts exactly.
        /// </summary>
        public virtual void MethodInfo(int _timeout, System.UInt32 method, [System.Runtime.InteropServices.OutAttribute()] out byte interfaceid, [System.Runtime.InteropServices.OutAttribute()] out byte action, [System.Runtime.InteropServices.OutAttribute()] out ushort actionid, [System.Runtime.InteropServices.OutAttribute()] out string name, [System.Runtime.InteropServices.OutAttribute()] out string parametertypes, [System.Runtime.InteropServices.OutAttribute()] out string parameternames)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(method);
          interfaceid = 0;
          action = 0;
          actionid = 0;
          name = "";
          parametertypes = "";
          parameternames = "";
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x00, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            interfaceid = (System.Byte)outputARG[0];
            action = (System.Byte)outputARG[1];
            actionid = (System.UInt16)outputARG[2];
            name = (System.String)outputARG[3];
            parametertypes = (System.String)outputARG[4];
            parameternames = (System.String)outputARG[5];
          }
          return;
        }
        /// <summary>
        /// Parameterless MethodInfo for this class, timed by ML600System._systemTimeout.
        /// </summary>
        public virtual void MethodInfo(System.UInt32 method, [System.Runtime.InteropServices.OutAttribute()] out byte interfaceid, [System.Runtime.InteropServices.OutAttribute()] out byte action, [System.Runtime.InteropServices.OutAttribute()] out ushort actionid, [System.Runtime.InteropServices.OutAttribute()] out string name, [System.Runtime.InteropServices.OutAttribute()] out string parametertypes, [System.Runtime.InteropServices.OutAttribute()] out string parameternames)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(method);
          interfaceid = 0;
          action = 0;
          actionid = 0;
          name = "";
          parametertypes = "";
          parameternames = "";
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x00, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref inputARG, out outputARG, Quasavel.ML600.ML600System._systemTimeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            interfaceid = (System.Byte)outputARG[0];
            action = (System.Byte)outputARG[1];
            actionid = (System.UInt16)outputARG[2];
            name = (System.String)outputARG[3];
            parametertypes = (System.String)outputARG[4];
            parameternames = (System.String)outputARG[5];
          }
          return;
        }
        /// <summary>
        /// Byte 0x00 with status id 3, sending a UInt16 subobject index and reading three ushort
        /// ids in module, node, object order. All three stay 0 when the reply is empty.
        /// </summary>
        public virtual void SubObjectInfo(int _timeout, System.UInt16 subobject, [System.Runtime.InteropServices.OutAttribute()] out ushort moduleID, [System.Runtime.InteropServices.OutAttribute()] out ushort nodeID, [System.Runtime.InteropServices.OutAttribute()] out ushort objectID)
        {
          System.Collections.ArrayList inputParameters = new System.Collections.ArrayList();
          inputParameters.Add(subobject);
          moduleID = 0;
          nodeID = 0;
          objectID = 0;
          int numberOfInputParameters = inputParameters.Count;
          object[] inputARG = new object[numberOfInputParameters];
          if (numberOfInputParameters > 0)
          {
            inputParameters.CopyTo(inputARG);
          }
          object[] outputARG = new object[0];
          this._connection.SendAndReceive(this._address, 0x00, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref inputARG, out outputARG, _timeout);
          int numberOfOutputARG = outputARG.Length;
          if (numberOfOutputARG > 0)
          {
            moduleID = (System.UInt16)outputARG[0];
            nodeID = (System.UInt16)outputARG[1];
            objectID = (System.UInt16)outputARG[2];
          }
          return;
        }
        #endregion CML600Root.CFpgaCpu.IHOILiteCpuBase
      }
      #endregion CML600Root.CFpgaCpu
      #endregion CML600Root.IML600Root
    }
    #endregion CML600Root
  }
  #endregion ML600System
}
#pragma warning restore
