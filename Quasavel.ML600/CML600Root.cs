/*
 * Wraps requests to remote objects as ordinary .NET methods. Each remote operation copies its
 * arguments into an object array and passes that array to the connection's SendAndReceive, along
 * with the object's address, a selector, a request kind and an action number. It then unboxes the
 * reply array into a return value or out parameters. CNVPoeConfiguration builds its address once
 * in the constructor and reuses that address and the connection for every call. Each operation has
 * two overloads that differ only in the timeout: one takes it explicitly, the other passes the
 * shared ML600System._systemTimeout. The file also declares the DeviceEventType codes and the
 * DeviceEventHandler delegate.
 */
using System;
using Quasavel.ML600;
using Quasavel.ML600.IML600Root;
using Quasavel.ML600.IHOILiteDefaultMethods;
using Quasavel.ML600.INVConfiguration;
using Quasavel.ML600.INVPumpConfiguration;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using System.Runtime.InteropServices;
using System.Collections;

namespace Quasavel.ML600
{
    public partial class ML600System
    {
        /// <summary>
        /// The payload is a bare int rather than an EventArgs object, so a handler gets only a
        /// number and must interpret it itself.
        /// </summary>
        public delegate void DeviceEventHandler(object sender, int e);

        /// <summary>
        /// Every member has an explicit value, so reordering or inserting members never shifts the
        /// numbers. This matters wherever these values travel or are stored as plain integers.
        /// Casting an int outside 0 to 19 to this type does not throw; it yields an unnamed value.
        /// </summary>
        public enum DeviceEventType
        {
            /// <summary>
            /// Zero is the default value of any DeviceEventType field, so an unassigned field reads
            /// as None.
            /// </summary>
            None = 0,
            RegisteringAddress = 1,
            RegisteredAddress = 2,
            UnregisteringAddress = 3,
            UnregisteredAddress = 4,
            PauseRequest = 5,
            PauseResume = 6,
            Pausing = 7,
            Paused = 8,
            Aborting = 9,
            Aborted = 10,
            RuntimeToBootTransitioning = 11,
            RuntimeToBootTransitioned = 12,
            BootToRuntimeTransitioning = 13,
            BootToRuntimeTransitioned = 14,
            Download = 15,
            ConnectionClosedByServer = 16,
            NoResponseFromServer = 17,
            RecoveredResponseFromServer = 18,
            ConnectionDropped = 19,
        }

        public partial class CML600Root :
            IML600Root.IML600Root,
            IHOILiteDefaultMethods.IHOILiteDefaultMethods
        {
            public partial class CNVConfiguration :
                INVConfiguration.INVConfiguration,
                IHOILiteDefaultMethods.IHOILiteDefaultMethods
            {
                public partial class CNVPumpConfiguration :
                    INVPumpConfiguration.INVPumpConfiguration,
                    IHOILiteDefaultMethods.IHOILiteDefaultMethods
                {
                    public partial class CNVValveConfiguration :
                        INVValveConfiguration.INVValveConfiguration,
                        IHOILiteDefaultMethods.IHOILiteDefaultMethods
                    {
                        public partial class CNVValveCalibration :
                            INVValveCalibration.INVValveCalibration,
                            IHOILiteDefaultMethods.IHOILiteDefaultMethods
                        {
                            /// <summary>
                            /// Asks for the module, node and object ids of the sub-object numbered
                            /// subobject. It sends one ushort argument as a status request with
                            /// selector 0 and action 3, passing _timeout through. The three outs
                            /// start at 0 and stay 0 when the reply is empty. A non-empty reply
                            /// must hold at least three elements, each a boxed ushort. Unboxing any
                            /// other type throws InvalidCastException, and a shorter array throws
                            /// IndexOutOfRangeException.
                            /// </summary>
                            public void SubObjectInfo(int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                            {
                                // Arguments are collected in send order; here the list holds only
                                // the boxed subobject number.
                                ArrayList inputs = new ArrayList();
                                inputs.Add(subobject);
                                moduleID = 0;
                                nodeID = 0;
                                objectID = 0;
                                // Copying into an exactly sized object[] produces the array that
                                // SendAndReceive takes by ref. With zero arguments the array is
                                // empty and CopyTo is skipped.
                                int tmpLen = inputs.Count;
                                object[] Params1 = new object[tmpLen];
                                if (tmpLen > 0)
                                {
                                    inputs.CopyTo(Params1);
                                }
                                object[] Params2 = new Object[0];
                                // Params1 is passed by ref, so the call may replace it. The reply
                                // arrives through the out parameter and replaces the empty
                                // placeholder array.
                                _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref Params1, out Params2, _timeout);
                                int returnCount = 0;
                                returnCount = Params2.Length;
                                // An empty reply leaves the zero defaults, so the outputs alone
                                // cannot distinguish an empty reply from an answer of 0, 0, 0.
                                if (returnCount > 0)
                                {
                                    
                                    moduleID = (ushort)Params2[0];
                                    nodeID = (ushort)Params2[1];
                                    objectID = (ushort)Params2[2];
                                }
                            }
                            /// <summary>
                            /// Sends the same request as the overload above, but the timeout comes
                            /// from the static ML600System._systemTimeout. Changing that field
                            /// changes the value passed by every overload that has no timeout
                            /// parameter.
                            /// </summary>
                            public void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                            {
                                ArrayList inputs = new ArrayList();

                                inputs.Add(subobject);

                                moduleID = 0;
                                nodeID = 0;
                                objectID = 0;
                                int tmpLen = inputs.Count;
                                object[] Params1 = new object[tmpLen];
                                if (tmpLen > 0)
                                {
                                    inputs.CopyTo(Params1);
                                }
                                object[] Params2 = new Object[0];
                                _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref Params1, out Params2, ML600System._systemTimeout);
                                int returnCount = 0;
                                returnCount = Params2.Length;
                                if (returnCount > 0)
                                {
                                    
                                    moduleID = (ushort)Params2[0];
                                    nodeID = (ushort)Params2[1];
                                    objectID = (ushort)Params2[2];
                                }
                            }
                        }
                    }
                }
                /// <summary>
                /// AutoDual makes COM interop generate a dual class interface, which exposes the
                /// public members to COM clients through both IDispatch and a vtable. The vtable
                /// layout follows member order, so reordering or inserting public members changes
                /// it for clients bound to the old layout.
                /// </summary>
                [ClassInterface(ClassInterfaceType.AutoDual)]
                public class CNVPoeConfiguration :
                    INVPoeConfiguration.INVPoeConfiguration,
                    IHOILiteDefaultMethods.IHOILiteDefaultMethods
                {
                    /// <summary>
                    /// Connection passed in by the creator; every request in this class goes
                    /// through it.
                    /// </summary>
                    private ComLink _connection;
                    /// <summary>
                    /// Set once in the constructor and not reassigned in this class, so every call
                    /// targets the same module, node and object.
                    /// </summary>
                    private ObjectAddress _address;
                    private string _classString;

                    /// <summary>
                    /// Internal, so only code in this assembly can create instances. The module id
                    /// is used as given, while the node and object ids come from the table lookup.
                    /// Both ids start at 0 and are passed by ref, so if the lookup leaves them
                    /// untouched the address becomes moduleId, 0, 0.
                    /// </summary>
                    internal CNVPoeConfiguration(ComLink connection, ushort moduleId, string classString)
                    {
                        _connection = connection;
                        _classString = classString;

                        //Look-up the entry
                        ushort nodeId = 0; ushort objectId = 0;
                        HOIAddressTable.LookupAddress(classString, ref nodeId, ref objectId);

                        _address = new ObjectAddress(moduleId, nodeId, objectId);
                    }

                    /// <summary>
                    /// Formats each part as 0x followed by at least four uppercase hex digits,
                    /// joined by dots. For example, module 1, node 42 and object 3 give
                    /// "0x0001.0x002A.0x0003".
                    /// </summary>
                    public string Address
                    {
                        get
                        {
                            String result = String.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}",
                                _address.ModuleID, _address.NodeID, _address.ObjectID);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Sends a command request with selector 1, action 1 and no arguments. No reply
                    /// values are read, so the method returns normally whatever the reply contains
                    /// and fails only if SendAndReceive throws.
                    /// </summary>
                    public void SaveConfiguration(int _timeout)
                    {
                        ArrayList inputs = new ArrayList();

                        // An empty list yields a zero-length Params1, so the request carries no
                        // arguments.
                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        // Argument order for SendAndReceive is: target address, selector, request
                        // kind, action number, request array by ref, reply array, timeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref Params1, out Params2, _timeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                    }
                    /// <summary>
                    /// Sends the same command as the overload above, with the timeout taken from
                    /// ML600System._systemTimeout.
                    /// </summary>
                    public void SaveConfiguration()
                    {
                        ArrayList inputs = new ArrayList();

                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref Params1, out Params2, ML600System._systemTimeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                    }
                    /// <summary>
                    /// Follows the no-argument command pattern of SaveConfiguration with action 2;
                    /// the reply is not read.
                    /// </summary>
                    public void LoadConfiguration(int _timeout)
                    {
                        ArrayList inputs = new ArrayList();

                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref Params1, out Params2, _timeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                    }
                    /// <summary>
                    /// Sends the same action 2 command as the overload above, with the shared
                    /// system timeout.
                    /// </summary>
                    public void LoadConfiguration()
                    {
                        ArrayList inputs = new ArrayList();

                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref Params1, out Params2, ML600System._systemTimeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                    }
                    /// <summary>
                    /// Follows the no-argument command pattern with action 3; nothing from the
                    /// reply is used.
                    /// </summary>
                    public void InvalidateConfiguration(int _timeout)
                    {
                        ArrayList inputs = new ArrayList();

                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref Params1, out Params2, _timeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                    }
                    /// <summary>
                    /// Sends the same action 3 command as the overload above, with the shared
                    /// system timeout.
                    /// </summary>
                    public void InvalidateConfiguration()
                    {
                        ArrayList inputs = new ArrayList();

                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref Params1, out Params2, ML600System._systemTimeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                    }
                    /// <summary>
                    /// Sends a status request with action 4 and takes the answer from the last
                    /// element of the reply, whatever its length. GetUpperBound(0) equals Length -
                    /// 1, so a one-element reply reads index 0 and a three-element reply reads
                    /// index 2. An empty reply gives -1, and indexing with it throws
                    /// IndexOutOfRangeException. A last element that is not a boxed bool throws
                    /// InvalidCastException.
                    /// </summary>
                    public Boolean IsConfigurationValid(int _timeout)
                    {
                        ArrayList inputs = new ArrayList();

                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref Params1, out Params2, _timeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                        int len = Params2.GetUpperBound(0);
                        return (Boolean)Params2[len];
                    }
                    /// <summary>
                    /// Sends the same action 4 query as the overload above and reads the result by
                    /// the same last-element rule, with the shared system timeout.
                    /// </summary>
                    public Boolean IsConfigurationValid()
                    {
                        ArrayList inputs = new ArrayList();

                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref Params1, out Params2, ML600System._systemTimeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                        int len = Params2.GetUpperBound(0);
                        return (Boolean)Params2[len];
                    }
                    /// <summary>
                    /// Sends the flag as the single argument of command action 5. The bool is boxed
                    /// when added to the ArrayList and travels as an object; no reply values are
                    /// read.
                    /// </summary>
                    public void SetPoeEnable(int _timeout, Boolean Enabled)
                    {
                        ArrayList inputs = new ArrayList();

                        inputs.Add(Enabled);

                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref Params1, out Params2, _timeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                    }
                    /// <summary>
                    /// Sends the same action 5 command as the overload above, with the shared
                    /// system timeout.
                    /// </summary>
                    public void SetPoeEnable(Boolean Enabled)
                    {
                        ArrayList inputs = new ArrayList();

                        inputs.Add(Enabled);

                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref Params1, out Params2, ML600System._systemTimeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                    }
                    /// <summary>
                    /// Reads the state back through status action 6, taking the result from the
                    /// last reply element as IsConfigurationValid does. It throws on an empty reply
                    /// or a non-bool last element.
                    /// </summary>
                    public Boolean IsPoeEnabled(int _timeout)
                    {
                        ArrayList inputs = new ArrayList();

                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref Params1, out Params2, _timeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                        int len = Params2.GetUpperBound(0);
                        return (Boolean)Params2[len];
                    }
                    /// <summary>
                    /// Sends the same action 6 query as the overload above, with the shared system
                    /// timeout.
                    /// </summary>
                    public Boolean IsPoeEnabled()
                    {
                        ArrayList inputs = new ArrayList();

                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref Params1, out Params2, ML600System._systemTimeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                        int len = Params2.GetUpperBound(0);
                        return (Boolean)Params2[len];
                    }
                    /// <summary>
                    /// Sends a status request with selector 0, action 1 and no arguments. It
                    /// expects the reply in the order name, version, methods, subobjects, typed
                    /// exactly as string, string, uint and ushort. The outputs default to empty
                    /// strings and zeros and keep those values when the reply is empty.
                    /// </summary>
                    public void ObjectInfo(int _timeout, out string name, out string version, out uint methods, out ushort subobjects)
                    {
                        ArrayList inputs = new ArrayList();

                        name = "";
                        version = "";
                        methods = 0;
                        subobjects = 0;
                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref Params1, out Params2, _timeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                        if (returnCount > 0)
                        {
                            // The string casts accept a null element, but the uint and ushort
                            // unboxings throw on null or on any other numeric type.
                            name = (string)Params2[0];
                            version = (string)Params2[1];
                            methods = (uint)Params2[2];
                            subobjects = (ushort)Params2[3];
                        }
                    }
                    /// <summary>
                    /// Sends the same action 1 query as the overload above, with the shared system
                    /// timeout.
                    /// </summary>
                    public void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects)
                    {
                        ArrayList inputs = new ArrayList();

                        name = "";
                        version = "";
                        methods = 0;
                        subobjects = 0;
                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref Params1, out Params2, ML600System._systemTimeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                        if (returnCount > 0)
                        {
                            name = (string)Params2[0];
                            version = (string)Params2[1];
                            methods = (uint)Params2[2];
                            subobjects = (ushort)Params2[3];
                        }
                    }
                    /// <summary>
                    /// Sends the method number as a uint argument with status action 2 and unpacks
                    /// six reply values in order: byte, byte, ushort, then three strings. Unboxing
                    /// needs the exact type, so a reply holding an int where a byte is expected
                    /// throws InvalidCastException.
                    /// </summary>
                    public void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name,
                        out string parametertypes, out string parameternames)
                    {
                        ArrayList inputs = new ArrayList();

                        inputs.Add(method);

                        interfaceid = 0; action = 0; actionid = 0; name = ""; parametertypes = ""; parameternames = "";
                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref Params1, out Params2, _timeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                        if (returnCount > 0)
                        {
                            interfaceid = (byte)Params2[0];
                            action = (byte)Params2[1];
                            actionid = (ushort)Params2[2];
                            name = (string)Params2[3];
                            parametertypes = (string)Params2[4];
                            parameternames = (string)Params2[5];
                        }
                    }
                    /// <summary>
                    /// Sends the same action 2 query as the overload above, with the shared system
                    /// timeout.
                    /// </summary>
                    public void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name,
                        out string parametertypes, out string parameternames)
                    {
                        ArrayList inputs = new ArrayList();

                        inputs.Add(method);

                        interfaceid = 0; action = 0; actionid = 0; name = ""; parametertypes = ""; parameternames = "";
                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref Params1, out Params2, ML600System._systemTimeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                        if (returnCount > 0)
                        {
                            interfaceid = (byte)Params2[0];
                            action = (byte)Params2[1];
                            actionid = (ushort)Params2[2];
                            name = (string)Params2[3];
                            parametertypes = (string)Params2[4];
                            parameternames = (string)Params2[5];
                        }
                    }
                    /// <summary>
                    /// Sends the same request and unpacks the reply the same way as
                    /// CNVValveCalibration.SubObjectInfo, but against this object's address and
                    /// connection.
                    /// </summary>
                    public void SubObjectInfo(int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                    {
                        ArrayList inputs = new ArrayList();

                        inputs.Add(subobject);

                        moduleID = 0;
                        nodeID = 0;
                        objectID = 0;
                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref Params1, out Params2, _timeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                        if (returnCount > 0)
                        {
                            moduleID = (ushort)Params2[0];
                            nodeID = (ushort)Params2[1];
                            objectID = (ushort)Params2[2];
                        }
                    }
                    /// <summary>
                    /// Sends the same selector 0, action 3 query as the overload above, with the
                    /// shared system timeout; the outputs stay 0 on an empty reply.
                    /// </summary>
                    public void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                    {
                        ArrayList inputs = new ArrayList();

                        inputs.Add(subobject);

                        moduleID = 0;
                        nodeID = 0;
                        objectID = 0;
                        int tmpLen = inputs.Count;
                        object[] Params1 = new object[tmpLen];
                        if (tmpLen > 0)
                        {
                            inputs.CopyTo(Params1);
                        }
                        object[] Params2 = new Object[0];
                        _connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref Params1, out Params2, ML600System._systemTimeout);
                        int returnCount = 0;
                        returnCount = Params2.Length;
                        if (returnCount > 0)
                        {
                            moduleID = (ushort)Params2[0];
                            nodeID = (ushort)Params2[1];
                            objectID = (ushort)Params2[2];
                        }
                    }
                }
            }
        }
    }
}
