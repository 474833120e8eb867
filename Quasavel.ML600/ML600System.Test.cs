using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;


namespace Quasavel.ML600
{
    #region Class ML600System

    /// <summary>
    /// Description of Class ML600System<br />
    /// </summary>
    public partial class ML600System
    {
        #region Nested Class CML600Root

        /// <summary>
        /// Description of Class CML600Root<br />
        /// </summary>
        public partial class CML600Root : IML600Root.IML600Root, IHOILiteDefaultMethods.IHOILiteDefaultMethods
        {
            #region Nested Class CIo

            /// <summary>
            /// Description of Class CIo<br />
            /// </summary>
            public partial class CIo : IIo.IIo, IHOILiteDefaultMethods.IHOILiteDefaultMethods
            {
                #region IIO Members
                /// <summary>
                /// IO read<br />
                /// </summary>
                /// <returns>Current IO byte</returns>
                public virtual byte ReadIOByte()
                {
                    // No arguments are sent, so the list stays empty, upperLevel is 0 and the copy
                    // below is skipped. An empty object[] is still passed by ref.
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    // The empty array only satisfies definite assignment. SendAndReceive replaces
                    // it through the out parameter.
                    object[] ret_Parms = new object[0];
                    // Interface id 1 with action Set and action id 8 selects the IO byte read on
                    // the device. The action id and direction must match the device's method
                    // table, or the device answers a different method. This overload takes no
                    // timeout and uses the shared system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    // The length is stored but never read. Only the element at the last index
                    // decides the result.
                    tmp_Status = ret_Parms.Length;
                    // The return value is the last element of the reply, not the first.
                    // GetUpperBound(0) is Length - 1, so a one-element reply is read at index 0.
                    // An empty reply gives -1, and the index below then throws
                    // IndexOutOfRangeException instead of returning a default.
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (byte) Status as return value here
                    return (byte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// ReadIOBit<br />
                /// </summary>
                /// <returns>Current IO bit state</returns>
                public virtual bool ReadIOBit(int _timeout, byte Offset)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    // The offset travels boxed as a byte. Its type on the wire follows the boxed
                    // CLR type, so changing the parameter type changes what the device receives.
                    tmpHoi_Parameters.Add(Offset);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Action id 9 is shared by both ReadIOBit overloads. They differ only in the
                    // timeout: this one uses the caller's value and the other uses
                    // ML600System._systemTimeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)9, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // As in ReadIOByte, the last reply element is the result, and an empty reply
                    // throws on the index below.
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (bool) Status as return value here
                    return (bool)ret_Parms[upperLevel];
                }

                /// <summary>
                /// ReadIOBit<br />
                /// </summary>
                /// <returns>Current IO bit state</returns>
                public virtual bool ReadIOBit(byte Offset)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(Offset);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the overload above, but bounded by the shared
                    // system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)9, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (bool) Status as return value here
                    return (bool)ret_Parms[upperLevel];
                }

                /// <summary>
                /// GetProbeType<br />
                /// </summary>
                /// <returns>eProbeType see CProbeType::eType</returns>
                public virtual byte GetProbeType(int _timeout, byte eProbeSide)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    // The side is passed as a raw byte. No range check is made here, so any value
                    // 0..255 reaches the device.
                    tmpHoi_Parameters.Add(eProbeSide);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Interface 1, Get, action id 10. The returned byte is taken as is and not
                    // mapped to any enum in this class.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)10, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (byte) eProbeType as return value here
                    return (byte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// GetProbeType<br />
                /// </summary>
                /// <returns>eProbeType see CProbeType::eType</returns>
                public virtual byte GetProbeType(byte eProbeSide)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eProbeSide);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)10, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (byte) eProbeType as return value here
                    return (byte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// SetProbeLed<br />
                /// </summary>
                public virtual void SetProbeLed(int _timeout, byte eProbeSide, byte eProbeLedColor)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    // The side is added before the colour. The device reads arguments by position,
                    // so swapping these two Add calls swaps their meaning.
                    tmpHoi_Parameters.Add(eProbeSide);
                    tmpHoi_Parameters.Add(eProbeLedColor);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Action id 11 is a Set with no value read back. Any reply elements are
                    // counted and then ignored, so a failure shows only if SendAndReceive itself
                    // throws.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)11, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    // The count is assigned but unused. This method returns nothing regardless of
                    // the reply.
                    tmp_Status = ret_Parms.Length;
                }

                /// <summary>
                /// SetProbeLed<br />
                /// </summary>
                public virtual void SetProbeLed(byte eProbeSide, byte eProbeLedColor)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eProbeSide);
                    tmpHoi_Parameters.Add(eProbeLedColor);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)11, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                }

                /// <summary>
                /// GetProbeLed<br />
                /// </summary>
                /// <returns>eProbeLedColor see CProbeLed::eLedColor</returns>
                public virtual byte GetProbeLed(int _timeout, byte eProbeSide)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eProbeSide);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Interface 1, Get, action id 12 reads back the colour byte for the given
                    // side.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)12, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (byte) eProbeLedColor as return value here
                    return (byte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// GetProbeLed<br />
                /// </summary>
                /// <returns>eProbeLedColor see CProbeLed::eLedColor</returns>
                public virtual byte GetProbeLed(byte eProbeSide)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eProbeSide);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)12, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (byte) eProbeLedColor as return value here
                    return (byte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// GetSmartProbeVersion<br />
                /// </summary>
                /// <returns>SmartProbe software version</returns>
                public virtual byte GetSmartProbeVersion(int _timeout, byte eProbeSide)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eProbeSide);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Action id 13. The version is a single byte taken from the last reply
                    // element.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)13, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (byte) Status as return value here
                    return (byte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// GetSmartProbeVersion<br />
                /// </summary>
                /// <returns>SmartProbe software version</returns>
                public virtual byte GetSmartProbeVersion(byte eProbeSide)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eProbeSide);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)13, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (byte) Status as return value here
                    return (byte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// GetProbeDecoderValue<br />
                /// </summary>
                /// <returns>eProbeDecoderValue see CProbeType::eDecoderValue</returns>
                public virtual byte GetProbeDecoderValue(int _timeout, byte eProbeSide)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eProbeSide);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Action id 14. The decoder value is returned raw, taken from the last reply
                    // element.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)14, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (byte) eProbeDecoderValue as return value here
                    return (byte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// GetProbeDecoderValue<br />
                /// </summary>
                /// <returns>eProbeDecoderValue see CProbeType::eDecoderValue</returns>
                public virtual byte GetProbeDecoderValue(byte eProbeSide)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eProbeSide);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)14, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (byte) eProbeDecoderValue as return value here
                    return (byte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// ObjectInfo<br />
                /// </summary>
                /// <param name="name">Object Name</param>
                /// <param name="version">Object Version</param>
                /// <param name="subobjects">Amount of sub objects of the object</param>
                /// <param name="methods">Amount of methods of the object</param>
                public virtual void ObjectInfo(int _timeout, out string name, out string version, out uint methods, out ushort subobjects)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();

                    // init return arguments
                    name = "";
                    // The outs are preset so that an empty reply leaves empty strings and zero
                    // counts instead of throwing.
                    version = "";
                    methods = 0;
                    subobjects = 0;
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Interface id 0 selects the default methods that every object answers. Action
                    // id 1 is the object description, and it is reached on the same address as the
                    // IO methods.
                    _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // Any non-empty reply is read as four fixed positions: name, version, method
                    // count and sub-object count. A reply with one to three elements throws
                    // IndexOutOfRangeException part way through. Outs assigned before the throw
                    // are lost to the caller, because the call does not complete.
                    if (tmp_Status > 0)
                    {
                        name = (string)ret_Parms[0];
                        version = (string)ret_Parms[1];
                        // The method count must arrive boxed as uint and the sub-object count as
                        // ushort, or the unboxing throws.
                        methods = (uint)ret_Parms[2];
                        subobjects = (ushort)ret_Parms[3];
                    }

                    return;
                }

                /// <summary>
                /// ObjectInfo<br />
                /// </summary>
                /// <param name="name">Object Name</param>
                /// <param name="version">Object Version</param>
                /// <param name="subobjects">Amount of sub objects of the object</param>
                /// <param name="methods">Amount of methods of the object</param>
                public virtual void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();

                    // init return arguments
                    name = "";
                    version = "";
                    methods = 0;
                    subobjects = 0;
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same default-method request as the timed overload, using the
                    // system timeout.
                    _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // The same four-position layout applies. An empty reply returns the preset
                    // empty values.
                    if (tmp_Status > 0)
                    {
                        name = (string)ret_Parms[0];
                        version = (string)ret_Parms[1];
                        methods = (uint)ret_Parms[2];
                        subobjects = (ushort)ret_Parms[3];
                    }

                    return;
                }

                /// <summary>
                /// MethodInfo<br />
                /// </summary>
                /// <param name="name">Method Name</param>
                /// <param name="parametertypes">String with hex values of the method parameters</param>
                /// <param name="parameternames">String with the hex values itemized for each parameter</param>
                public virtual void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    // The method index is sent boxed as uint. It selects which entry of the
                    // object's method table is described.
                    tmpHoi_Parameters.Add(method);

                    // init return arguments
                    interfaceid = 0;
                    // These presets are what the caller sees when the device sends an empty reply.
                    action = 0;
                    actionid = 0;
                    name = "";
                    parametertypes = "";
                    parameternames = "";
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Interface 0, action id 2 is the per-method description from the default
                    // method set.
                    _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // A non-empty reply is read as six fixed positions in this order. Fewer than
                    // six elements throws on the first missing index.
                    if (tmp_Status > 0)
                    {
                        interfaceid = (byte)ret_Parms[0];
                        action = (byte)ret_Parms[1];
                        // The action id arrives as ushort, matching the width used for action ids
                        // in SendAndReceive calls.
                        actionid = (ushort)ret_Parms[2];
                        name = (string)ret_Parms[3];
                        parametertypes = (string)ret_Parms[4];
                        parameternames = (string)ret_Parms[5];
                    }

                    return;
                }

                /// <summary>
                /// MethodInfo<br />
                /// </summary>
                /// <param name="name">Method Name</param>
                /// <param name="parametertypes">String with hex values of the method parameters</param>
                /// <param name="parameternames">String with the hex values itemized for each parameter</param>
                public virtual void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(method);

                    // init return arguments
                    interfaceid = 0;
                    action = 0;
                    actionid = 0;
                    name = "";
                    parametertypes = "";
                    parameternames = "";
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // The same six-position layout applies. Zero elements keep the preset empty
                    // values.
                    if (tmp_Status > 0)
                    {
                        interfaceid = (byte)ret_Parms[0];
                        action = (byte)ret_Parms[1];
                        actionid = (ushort)ret_Parms[2];
                        name = (string)ret_Parms[3];
                        parametertypes = (string)ret_Parms[4];
                        parameternames = (string)ret_Parms[5];
                    }

                    return;
                }

                /// <summary>
                /// SubObjectInfo<br />
                /// </summary>
                /// <param name="moduleID">Module ID of the sub object</param>
                /// <param name="nodeID">Node ID of the sub object</param>
                /// <param name="objectID">Object ID of the sub object</param>
                public virtual void SubObjectInfo(int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    // The sub-object index is sent boxed as ushort, the same width as the
                    // sub-object count from ObjectInfo. Valid indices are expected below that
                    // count.
                    tmpHoi_Parameters.Add(subobject);

                    // init return arguments
                    moduleID = 0;
                    // The IDs stay 0 if the reply is empty. A 0,0,0 result therefore cannot be
                    // told apart from an empty answer.
                    nodeID = 0;
                    objectID = 0;
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Interface 0, action id 3 returns the three address parts of one sub-object.
                    _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // A non-empty reply must hold at least three ushort elements, in the order
                    // module, node, object.
                    if (tmp_Status > 0)
                    {
                        moduleID = (ushort)ret_Parms[0];
                        nodeID = (ushort)ret_Parms[1];
                        objectID = (ushort)ret_Parms[2];
                    }

                    return;
                }

                /// <summary>
                /// SubObjectInfo<br />
                /// </summary>
                /// <param name="moduleID">Module ID of the sub object</param>
                /// <param name="nodeID">Node ID of the sub object</param>
                /// <param name="objectID">Object ID of the sub object</param>
                public virtual void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(subobject);

                    // init return arguments
                    moduleID = 0;
                    nodeID = 0;
                    objectID = 0;
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // The same three-position layout applies as in the timed overload.
                    if (tmp_Status > 0)
                    {
                        moduleID = (ushort)ret_Parms[0];
                        nodeID = (ushort)ret_Parms[1];
                        objectID = (ushort)ret_Parms[2];
                    }

                    return;
                }
                #endregion
            }
            #endregion

            #region Nested Class CTest

            /// <summary>
            /// Description of Class CTest<br />
            /// </summary>
            [ClassInterface(ClassInterfaceType.AutoDispatch)]
            public partial class CTest : ITest.ITest, IHOILiteDefaultMethods.IHOILiteDefaultMethods
            {
                /// <summary>
                /// The connection is held per instance and used by every call.
                /// </summary>
                private ComLink _connection;
                /// <summary>
                /// The address is set once in the constructor from the module ID and the table
                /// lookup.
                /// </summary>
                private ObjectAddress _address;
                /// <summary>
                /// The class string is kept after construction but is only read in the constructor.
                /// </summary>
                private string _classString;

                #region ITest Members
                /// <summary>
                /// GetHardwareRevision<br />
                /// </summary>
                /// <returns>0=A,1=B,2=C,3=D</returns>
                public virtual byte GetHardwareRevision(int _timeout)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // In this class, interface 1 with Get and action id 1 reads the revision. The
                    // action numbers are local to each object, so id 1 here is not the IO method
                    // set.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // The revision is the last reply element, and an empty reply throws on the
                    // index below. The documented range 0..3 is not checked, so any byte is
                    // returned.
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (byte) Revision as return value here
                    return (byte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// GetHardwareRevision<br />
                /// </summary>
                /// <returns>0=A,1=B,2=C,3=D</returns>
                public virtual byte GetHardwareRevision()
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (byte) Revision as return value here
                    return (byte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// SetFPGADebugChannel<br />
                /// </summary>
                /// <param name="eChannel">0=FIRMWARE_STARTED,1=INITIALIZING,2=INITIALIZED,3=INIT_TASK_STARTED,4=NETWORK_TASK_STARTED,5=FREE_RUNNING,6=LAST_HOI_COMMAND,7=LAST_ADC_COMMAND</param>
                public virtual void SetFpgaDebugChannel(int _timeout, byte eChannel)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    // The channel byte is sent unchecked. The documented channels are 0..7, and
                    // larger values are passed to the device as they are.
                    tmpHoi_Parameters.Add(eChannel);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Action id 2, Set. The reply is not inspected.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                }

                /// <summary>
                /// SetFPGADebugChannel<br />
                /// </summary>
                /// <param name="eChannel">0=FIRMWARE_STARTED,1=INITIALIZING,2=INITIALIZED,3=INIT_TASK_STARTED,4=NETWORK_TASK_STARTED,5=FREE_RUNNING,6=LAST_HOI_COMMAND,7=LAST_ADC_COMMAND</param>
                public virtual void SetFpgaDebugChannel(byte eChannel)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eChannel);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                }

                /// <summary>
                /// IsStepperDebugBitSet<br />
                /// </summary>
                public virtual bool IsStepperDebugBitSet(int _timeout, byte eChannel)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eChannel);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Action id 3, Get. The result must come back as a boxed bool in the last
                    // element.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // An empty reply gives -1 here, and the index below then throws.
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (bool) IsSetB as return value here
                    return (bool)ret_Parms[upperLevel];
                }

                /// <summary>
                /// IsStepperDebugBitSet<br />
                /// </summary>
                public virtual bool IsStepperDebugBitSet(byte eChannel)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eChannel);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (bool) IsSetB as return value here
                    return (bool)ret_Parms[upperLevel];
                }

                /// <summary>
                /// ClearStepperDebugBit<br />
                /// </summary>
                public virtual void ClearStepperDebugBit(int _timeout, byte eChannel)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eChannel);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Action id 4, Set, clears the bit for the given channel. Nothing is read
                    // back.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)4, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                }

                /// <summary>
                /// ClearStepperDebugBit<br />
                /// </summary>
                public virtual void ClearStepperDebugBit(byte eChannel)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(eChannel);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)4, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                }

                /// <summary>
                /// SendExternalUART<br />
                /// </summary>
                /// <param name="Data">unsigned byte to send</param>
                /// <returns>Nothing</returns>
                public virtual void SendExternalUART(int _timeout, sbyte Data)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    // The data is boxed as sbyte. A byte value of 200 has to be passed as its
                    // signed form, -56, because the bit pattern is what is sent.
                    tmpHoi_Parameters.Add(Data);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Action id 5, Set, sends one value per call. Longer data needs one call per
                    // element.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)5, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                }

                /// <summary>
                /// SendExternalUART<br />
                /// </summary>
                /// <param name="Data">unsigned byte to send</param>
                /// <returns>Nothing</returns>
                public virtual void SendExternalUART(sbyte Data)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(Data);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)5, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                }

                /// <summary>
                /// ReadExternalUART<br />
                /// </summary>
                /// <returns>unsigend byte received from ByPass (-1 if no received byte is available)</returns>
                public virtual sbyte ReadExternalUART(int _timeout, uint TimoutMs)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    // TimoutMs is sent to the device as a uint and is separate from _timeout,
                    // which bounds the whole exchange on the host side. If TimoutMs is larger than
                    // _timeout, the host may give up before the device answers.
                    tmpHoi_Parameters.Add(TimoutMs);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Action id 6, Get, returns one signed byte.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)6, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // As documented, -1 means no byte was available. A received byte whose signed
                    // value is -1 looks the same to the caller.
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (sbyte) Data as return value here
                    return (sbyte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// ReadExternalUART<br />
                /// </summary>
                /// <returns>unsigend byte received from ByPass (-1 if no received byte is available)</returns>
                public virtual sbyte ReadExternalUART(uint TimoutMs)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(TimoutMs);
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This uses the system timeout for the exchange, while TimoutMs still goes to
                    // the device.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)6, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    upperLevel = ret_Parms.GetUpperBound(0);

                    // return (sbyte) Data as return value here
                    return (sbyte)ret_Parms[upperLevel];
                }

                /// <summary>
                /// FlushExternalUARTReceiveBuffer<br />
                /// </summary>
                public virtual void FlushExternalUARTReceiveBuffer(int _timeout)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    // The flush takes no arguments, so an empty parameter array is sent.
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Action id 7, Set. Nothing is read back.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)7, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                }

                /// <summary>
                /// FlushExternalUARTReceiveBuffer<br />
                /// </summary>
                public virtual void FlushExternalUARTReceiveBuffer()
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)7, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                }

                /// <summary>
                /// GetNetworkTaskStats<br />
                /// </summary>
                /// <param name="RequestStatData">2 Word Stats for Request Calls */ UINT32 RequestStatData[2]; /* array index 0 is the last gathering cycle, array index 1 is the current cycle</param>
                /// <param name="OtherStatData">2 Word Stats for examined Other Calls */ UINT32 OtherStatData[2]; /* array index 0 is the last gathering cycle, array index 1 is the current cycle</param>
                /// <param name="ResponseStatData">2 Word Stats for Response Calls */ UINT32 ResponseStatData[2]; /* array index 0 is the last gathering cycle, array index 1 is the current cycle</param>
                public virtual void GetNetworkTaskStats(int _timeout, out uint[] RequestStatData, out uint[] OtherStatData, out uint[] ResponseStatData)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();

                    // init return arguments
                    RequestStatData = new uint[0];
                    // Each array starts empty, so on an empty reply the caller gets three
                    // zero-length arrays rather than null.
                    OtherStatData = new uint[0];
                    ResponseStatData = new uint[0];
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Action id 8, Get, returns three arrays in the reply.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // A non-empty reply must hold three elements, each a boxed uint[]. The arrays
                    // are assigned directly and are not resized or checked. The documented layout
                    // is two entries: index 0 is the last cycle and index 1 the current one.
                    if (tmp_Status > 0)
                    {
                        RequestStatData = (uint[])ret_Parms[0];
                        OtherStatData = (uint[])ret_Parms[1];
                        ResponseStatData = (uint[])ret_Parms[2];
                    }

                    return;
                }

                /// <summary>
                /// GetNetworkTaskStats<br />
                /// </summary>
                /// <param name="RequestStatData">2 Word Stats for Request Calls */ UINT32 RequestStatData[2]; /* array index 0 is the last gathering cycle, array index 1 is the current cycle</param>
                /// <param name="OtherStatData">2 Word Stats for examined Other Calls */ UINT32 OtherStatData[2]; /* array index 0 is the last gathering cycle, array index 1 is the current cycle</param>
                /// <param name="ResponseStatData">2 Word Stats for Response Calls */ UINT32 ResponseStatData[2]; /* array index 0 is the last gathering cycle, array index 1 is the current cycle</param>
                public virtual void GetNetworkTaskStats(out uint[] RequestStatData, out uint[] OtherStatData, out uint[] ResponseStatData)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();

                    // init return arguments
                    RequestStatData = new uint[0];
                    OtherStatData = new uint[0];
                    ResponseStatData = new uint[0];
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    if (tmp_Status > 0)
                    {
                        RequestStatData = (uint[])ret_Parms[0];
                        OtherStatData = (uint[])ret_Parms[1];
                        ResponseStatData = (uint[])ret_Parms[2];
                    }

                    return;
                }
                #endregion

                #region IHOILiteDefaultMethods Members
                /// <summary>
                /// ObjectInfo<br />
                /// </summary>
                /// <param name="name">Object Name</param>
                /// <param name="version">Object Version</param>
                /// <param name="subobjects">Amount of sub objects of the object</param>
                /// <param name="methods">Amount of methods of the object</param>
                public virtual void ObjectInfo(int _timeout, out string name, out string version, out uint methods, out ushort subobjects)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();

                    // init return arguments
                    name = "";
                    version = "";
                    methods = 0;
                    subobjects = 0;
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same interface 0, action id 1 object description as in CIo, sent
                    // to this object's own address.
                    _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // A non-empty reply is read as name, version, uint method count and ushort
                    // sub-object count. A shorter reply throws.
                    if (tmp_Status > 0)
                    {
                        name = (string)ret_Parms[0];
                        version = (string)ret_Parms[1];
                        methods = (uint)ret_Parms[2];
                        subobjects = (ushort)ret_Parms[3];
                    }

                    return;
                }

                /// <summary>
                /// ObjectInfo<br />
                /// </summary>
                /// <param name="name">Object Name</param>
                /// <param name="version">Object Version</param>
                /// <param name="subobjects">Amount of sub objects of the object</param>
                /// <param name="methods">Amount of methods of the object</param>
                public virtual void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();

                    // init return arguments
                    name = "";
                    version = "";
                    methods = 0;
                    subobjects = 0;
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    if (tmp_Status > 0)
                    {
                        name = (string)ret_Parms[0];
                        version = (string)ret_Parms[1];
                        methods = (uint)ret_Parms[2];
                        subobjects = (ushort)ret_Parms[3];
                    }

                    return;
                }

                /// <summary>
                /// MethodInfo<br />
                /// </summary>
                /// <param name="name">Method Name</param>
                /// <param name="parametertypes">String with hex values of the method parameters</param>
                /// <param name="parameternames">String with the hex values itemized for each parameter</param>
                public virtual void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(method);

                    // init return arguments
                    interfaceid = 0;
                    action = 0;
                    actionid = 0;
                    name = "";
                    parametertypes = "";
                    parameternames = "";
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // Interface 0, action id 2. The reply layout is the same six positions as in
                    // CIo.MethodInfo.
                    _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref hoi_Parameters, out ret_Parms, _timeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    // Fewer than six elements in a non-empty reply throws on the first missing
                    // index.
                    if (tmp_Status > 0)
                    {
                        interfaceid = (byte)ret_Parms[0];
                        action = (byte)ret_Parms[1];
                        actionid = (ushort)ret_Parms[2];
                        name = (string)ret_Parms[3];
                        parametertypes = (string)ret_Parms[4];
                        parameternames = (string)ret_Parms[5];
                    }

                    return;
                }

                /// <summary>
                /// MethodInfo<br />
                /// </summary>
                /// <param name="name">Method Name</param>
                /// <param name="parametertypes">String with hex values of the method parameters</param>
                /// <param name="parameternames">String with the hex values itemized for each parameter</param>
                public virtual void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
                {
                    ArrayList tmpHoi_Parameters = new ArrayList();
                    tmpHoi_Parameters.Add(method);

                    // init return arguments
                    interfaceid = 0;
                    action = 0;
                    actionid = 0;
                    name = "";
                    parametertypes = "";
                    parameternames = "";
                    int upperLevel = tmpHoi_Parameters.Count;
                    object[] hoi_Parameters = new object[upperLevel];
                    if (upperLevel > 0)
                    {
                        tmpHoi_Parameters.CopyTo(hoi_Parameters);
                    }

                    object[] ret_Parms = new object[0];
                    // This is the same request as the timed overload, using the system timeout.
                    _connection.SendAndReceive(_address, (byte)0, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref hoi_Parameters, out ret_Parms, ML600System._systemTimeout);
                    // put return values in out variables (temporary return variables might be enlarged to hold all return values)
                    int tmp_Status = 0;
                    tmp_Status = ret_Parms.Length;
                    if (tmp_Status > 0)
                    {
                        interfaceid = (byte)ret_Parms[0];
                        action = (byte)ret_Parms[1];
                        actionid = (ushort)ret_Parms[2];
                        name = (string)ret_Parms[3];
                        parametertypes = (string)ret_Parms[4];
                        parameternames = (string)ret_Parms[5];
                    }

                    return;
                }
                #endregion

                #region Constructor
                /// <summary>
                /// Initializes a new instance of the <see cref="ML600System.CML600Root.CTest"/> class.
                /// </summary>
                /// <param name="connection">The connection.</param>
                internal CTest(ComLink connection, ushort moduleId, string classString)
                {
                    // No null check is made. A null connection fails only on the first call.
                    _connection = connection;
                    _classString = classString;

                    UInt16 nodeId = 0;
                    UInt16 objectId = 0;

                    // The node and object IDs come from the address table, keyed by classString.
                    // Only the module ID comes from the caller. If the lookup leaves both refs
                    // untouched, they stay 0 and the object is addressed as node 0, object 0 of
                    // the module.
                    HOIAddressTable.LookupAddress(classString, ref nodeId, ref objectId);
                    // The address is fixed here once and reused by every call of this instance.
                    // Changing the class string later does not move the target.
                    _address = new ObjectAddress(moduleId, nodeId, objectId);

                }
                #endregion

                #region IHOILite Members

                public virtual string Address
                {
                    get
                    {
                        // Each part is printed as four uppercase hex digits with a 0x prefix and
                        // joined by dots. For example ModuleID 1, NodeID 0x20 and ObjectID 0x1A
                        // give "0x0001.0x0020.0x001A". A ushort always fits in four digits, so the
                        // string is always 20 characters long.
                        string address = String.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", _address.ModuleID, _address.NodeID, _address.ObjectID);
                        return address;
                    }
                }

                #endregion

            }
            #endregion

        }
        #endregion

    }
    #endregion // end class ML600System

}
