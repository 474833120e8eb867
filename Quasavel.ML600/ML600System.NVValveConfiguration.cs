/*
 * Client-side proxies for the valve configuration and valve calibration objects of an ML600
 * system. Each method packs its arguments into an object array, sends one blocking request to the
 * object's address through the connection, and for queries unboxes reply elements into typed
 * results. Most operations come in pairs: an overload without a timeout forwards
 * ML600System._systemTimeout to the overload that takes an explicit timeout, and that overload
 * does the work. The order in which arguments are added to the ArrayList is the order of the
 * request parameters. The calibration object builds its own address in its constructor from a
 * lookup keyed by a class string, while the configuration methods use _connection and _address
 * members of their partial class.
 */
namespace Quasavel.ML600 {
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;


/// <summary>
/// Class representing the system.
/// </summary>
public partial class ML600System 
{
    /// <summary>
    /// Class implementing the ML600Root subsystem.
    /// </summary>
	public partial class CML600Root : 
        Quasavel.ML600.IML600Root.IML600Root, 
        Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
	{


        /// <summary>
        /// Class implementing the NVConfiguration object.
        /// </summary>
        public partial class CNVConfiguration :
	     Quasavel.ML600.INVConfiguration.INVConfiguration, 
         Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
        {
            #region Properties

            #endregion Properties

            #region Methods


            #endregion Methods

            #region Subobject access

            #endregion Subobject access

            #region  Event handling 
            #endregion Event handling

            /// <summary>
            /// NVPump object.
            /// </summary>
            public partial class CNVPumpConfiguration : 
                Quasavel.ML600.INVPumpConfiguration.INVPumpConfiguration, 
                Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
            {
                #region  Properties

                #endregion Properties

                #region  Methods


                #endregion Methods

                #region Subobject access

                #endregion Subobject access

                /// <summary>
                /// Class implementing the NVNV Valve Configuration object.
                /// </summary>
                public partial class CNVValveConfiguration : 
                    Quasavel.ML600.INVValveConfiguration.INVValveConfiguration, 
                    Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
                {
                    #region Properties

                    #endregion Properties

                    #region Methods

                    /// <summary>
                    /// SetInitDegreePosition
                    /// </summary>
                    virtual public void SetInitDegreePosition(short Degrees)

                    {
                        // Sends the angle as the only request parameter with the numeric arguments
                        // 1, 3 and 7, and ignores the reply. Unlike the other setters in this
                        // class, there is no overload that takes a timeout, so
                        // ML600System._systemTimeout is always used. The value is not
                        // range-checked before it is sent.
                        ArrayList inputData = new ArrayList();
                        // The short is boxed as a short, so the element handed to the transport
                        // keeps that exact C# type.
                        inputData.Add(Degrees);
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        // The guard skips CopyTo when the list is empty; here one element is
                        // always present, so index 0 always holds Degrees.
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        // The empty array is only an initial value: SendAndReceive takes this
                        // variable as an out argument and replaces it with whatever it returns.
                        object[] outputDataArray = new object[0];
                        // The call blocks until it returns, bounded by the system-wide timeout.
                        // Any exception thrown by the transport propagates to the caller
                        // unchanged.
                        _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 7,ref inputDataArray, out outputDataArray,ML600System._systemTimeout);
                        int outputDataLen = outputDataArray.Length;
                    }


                    /// <summary>
                    /// GetInitDegreePosition
                    /// \return 1-32767
                    /// </summary>
                    virtual public short GetInitDegreePosition()
                    {
                        // Forwards ML600System._systemTimeout, so callers who need a different
                        // bound must call the overload that takes an explicit timeout.
                        return GetInitDegreePosition(ML600System._systemTimeout);
                    }

                    /// <summary>
                    /// GetInitDegreePosition
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <returns>1-32767</returns>
                    virtual public short GetInitDegreePosition(int _timeout)
                    {
                        // Queries carry no request parameters: the list stays empty, inputDataLen
                        // is 0, the copy is skipped, and a zero-length array is sent.
                        ArrayList inputData = new ArrayList();
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments here are 1, 0 and 8. The matching setter uses 1, 3
                        // and 7, so the getter and setter for the same value are distinct
                        // requests.
                        _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 0, 8,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                        // GetUpperBound(0) equals Length - 1, so the result comes from the last
                        // reply element; for a two-element reply the index is 1. An empty reply
                        // gives -1, and indexing with it throws IndexOutOfRangeException.
                        int _index = outputDataArray.GetUpperBound(0);
                        // Unboxing needs the element to be exactly a boxed short. A boxed int or
                        // ushort throws InvalidCastException instead of converting. The documented
                        // range of 1-32767 is not checked.
                        return (short)outputDataArray[_index];
                    }


                    /// <summary>
                    /// SetMoveMode
                    /// \param movemode: 0+1
                    /// </summary>
                    virtual public void SetMoveMode(byte eMoveMode)
                    {
                        // Forwards the system timeout. The explicit overload takes the timeout as
                        // its first parameter, ahead of the mode.
                        SetMoveMode(ML600System._systemTimeout, eMoveMode);
                    }

                    /// <summary>
                    /// SetMoveMode
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <param name="movemode">0+1</param>
                    virtual public void SetMoveMode(int _timeout, byte eMoveMode)
                    {
                        // Builds a one-element request holding the mode, boxed as a byte.
                        ArrayList inputData = new ArrayList();
                        // Only 0 and 1 are documented, but any byte value, for example 5, is
                        // passed through unchanged; no check is made here.
                        inputData.Add(eMoveMode);
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments are 1, 3 and 9. Like the other setters, this
                        // method only waits for the call to finish and reads no value from the
                        // reply.
                        _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 9,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                    }


                    /// <summary>
                    /// GetMoveMode
                    /// </summary>
                    /// <returns>0@f3 1@f2 2@f1 3@f0</returns>
                    virtual public byte GetMoveMode()
                    {
                        // Forwards the system timeout to the explicit overload below.
                        return GetMoveMode(ML600System._systemTimeout);
                    }

                    /// <summary>
                    /// GetMoveMode
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <returns>0@f3 1@f2 2@f1 3@f0</returns>
                    virtual public byte GetMoveMode(int _timeout)
                    {
                        // No parameters are sent. The reply is expected to end with the mode as a
                        // boxed byte.
                        ArrayList inputData = new ArrayList();
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments are 1, 0 and 10, the query counterpart of the 1,
                        // 3, 9 setter.
                        _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 0, 10,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                        // The last reply element is taken; a three-element reply gives index 2,
                        // and an empty reply gives -1, which throws on indexing.
                        int _index = outputDataArray.GetUpperBound(0);
                        // The cast unboxes, so the element must be exactly a byte. The four
                        // documented return codes are not validated.
                        return (byte)outputDataArray[_index];
                    }


                    /// <summary>
                    /// SetSpeed
                    /// \param Speed (valuetypes: short)
                    /// </summary>
                    virtual public void SetSpeed(ushort Speed)
                    {
                        // Forwards the system timeout, with the timeout placed first in the
                        // explicit overload's parameter list.
                        SetSpeed(ML600System._systemTimeout, Speed);
                    }

                    /// <summary>
                    /// SetSpeed
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <param name="Speed">(valuetypes: short)</param>
                    virtual public void SetSpeed(int _timeout, ushort Speed)
                    {
                        // Builds a one-element request carrying the speed.
                        ArrayList inputData = new ArrayList();
                        // The parameter is a ushort even though the doc text mentions short, so
                        // any value from 0 to 65535, for example 40000, is boxed as a ushort and
                        // sent without a range check.
                        inputData.Add(Speed);
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments are 1, 3 and 11. No value is read from the reply.
                        _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 11,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                    }


                    /// <summary>
                    /// GetSpeed
                    /// </summary>
                    /// <returns>(valuetypes: short)</returns>
                    virtual public ushort GetSpeed()
                    {
                        // Forwards the system timeout to the explicit overload.
                        return GetSpeed(ML600System._systemTimeout);
                    }

                    /// <summary>
                    /// GetSpeed
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <returns>(valuetypes: short)</returns>
                    virtual public ushort GetSpeed(int _timeout)
                    {
                        // Empty request: the speed query needs no input.
                        ArrayList inputData = new ArrayList();
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments are 1, 0 and 12.
                        _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 0, 12,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                        // Reads the last reply element; an empty reply makes this -1, and the next
                        // line throws IndexOutOfRangeException.
                        int _index = outputDataArray.GetUpperBound(0);
                        // The element must be boxed as a ushort. A boxed short, even one holding
                        // the same number, throws InvalidCastException.
                        return (ushort)outputDataArray[_index];
                    }


                    /// <summary>
                    /// SetStallDetectionEnable
                    /// \param bool
                    /// </summary>
                    virtual public void SetStallDetectionEnable(bool Enable)
                    {
                        // Forwards the system timeout to the explicit overload.
                        SetStallDetectionEnable(ML600System._systemTimeout, Enable);
                    }

                    /// <summary>
                    /// SetStallDetectionEnable
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <param name="bool">
                    /// </param>
                    virtual public void SetStallDetectionEnable(int _timeout, bool Enable)
                    {
                        // Builds a one-element request holding the flag.
                        ArrayList inputData = new ArrayList();
                        // The flag is boxed as a bool, so the request parameter has type bool
                        // rather than a numeric 0 or 1.
                        inputData.Add(Enable);
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments are 1, 3 and 13. No value is read from the reply.
                        _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 13,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                    }


                    /// <summary>
                    /// GetStallDetectionEnable
                    /// </summary>
                    /// <returns>bool</returns>
                    virtual public bool GetStallDetectionEnable()
                    {
                        // Forwards the system timeout to the explicit overload.
                        return GetStallDetectionEnable(ML600System._systemTimeout);
                    }

                    /// <summary>
                    /// GetStallDetectionEnable
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <returns>bool</returns>
                    virtual public bool GetStallDetectionEnable(int _timeout)
                    {
                        // Empty request: the query takes no input.
                        ArrayList inputData = new ArrayList();
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments are 1, 0 and 14.
                        _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 0, 14,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                        // The result is taken from the last reply element. An empty reply gives -1
                        // and fails when indexed.
                        int _index = outputDataArray.GetUpperBound(0);
                        // The element must be a boxed bool. A numeric 0 or 1 in the reply throws
                        // InvalidCastException rather than becoming false or true.
                        return (bool)outputDataArray[_index];
                    }


                    /// <summary>
                    /// SetType
                    /// \param valve type initialize
                    /// </summary>
                    virtual public void SetType(byte eValveType)
                    {
                        // Forwards the system timeout to the explicit overload.
                        SetType(ML600System._systemTimeout, eValveType);
                    }

                    /// <summary>
                    /// SetType
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <param name="valve">type initialize
                    /// </param>
                    virtual public void SetType(int _timeout, byte eValveType)
                    {
                        // Builds a one-element request carrying the valve type.
                        ArrayList inputData = new ArrayList();
                        // The type code is boxed as a byte, and any byte value is sent unchanged.
                        inputData.Add(eValveType);
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments are 1, 3 and 15. No value is read from the reply.
                        _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 15,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                    }


                    /// <summary>
                    /// GetType
                    /// </summary>
                    /// <returns>0@f3 1@f2 2@f1 3@f0</returns>
                    virtual public byte GetType()
                    {
                        // This parameterless GetType hides object.GetType(). Called through a
                        // CNVValveConfiguration reference, it returns the device's byte. Called
                        // through an object or interface reference, it may resolve to the runtime
                        // Type instead.
                        return GetType(ML600System._systemTimeout);
                    }

                    /// <summary>
                    /// GetType
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <returns>0@f3 1@f2 2@f1 3@f0</returns>
                    virtual public byte GetType(int _timeout)
                    {
                        // Empty request: the type query takes no input.
                        ArrayList inputData = new ArrayList();
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments are 1, 0 and 16.
                        _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 0, 16,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                        // The last reply element is used. For a one-element reply the index is 0.
                        int _index = outputDataArray.GetUpperBound(0);
                        // Unboxes the last element, which must be exactly a byte; otherwise
                        // InvalidCastException is thrown.
                        return (byte)outputDataArray[_index];
                    }


                    /// <summary>
                    /// HOI2 ObjectInfo method with no parameters
                    /// </summary>
                    /// <param name="name">Object name</param>
                    /// <param name="version">Object version</param>
                    /// <param name="methods">Method count</param>
                    /// <param name="subobjects">Subobject count</param>
                    virtual public void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects)

                    {
                        // Forwards the system timeout. The four out values are filled by the
                        // explicit overload.
                        ObjectInfo(ML600System._systemTimeout, out name, out version, out methods, out subobjects);
                    }

                    /// <summary>
                    /// HOI2 ObjectInfo method with no parameters
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <param name="name">Object name</param>
                    /// <param name="version">Object version</param>
                    /// <param name="methods">Method count</param>
                    /// <param name="subobjects">Subobject count</param>
                    virtual public void ObjectInfo(int _timeout, out string name, out string version, out uint methods, out ushort subobjects)
                    {
                        // Generic object description query: it takes no input and returns name,
                        // version, method count and subobject count in fixed reply positions.
                        ArrayList inputData = new ArrayList();
                        // Out parameters must be assigned on every path. These defaults ("", "",
                        // 0, 0) are also what the caller receives when the reply is empty.
                        name = "";
                        version = "";
                        methods = 0;
                        subobjects = 0;
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments are 0, 0 and 1. They differ from those of the
                        // valve-specific requests above, and the calibration class sends the same
                        // three values for its ObjectInfo.
                        _connection.SendAndReceive(_address, 0,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 0, 1,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                        // Only an empty reply is guarded. A reply with one to three elements
                        // passes this check and then throws IndexOutOfRangeException at the first
                        // missing position.
                        if (outputDataLen > 0)
                        {
                            // Positions are fixed: 0 holds the name, 1 the version, 2 the method
                            // count and 3 the subobject count. Each must be boxed as exactly
                            // string, string, uint and ushort, or the cast throws.
                            name = (string)outputDataArray[0];
                            version = (string)outputDataArray[1];
                            methods = (uint)outputDataArray[2];
                            subobjects = (ushort)outputDataArray[3];
                        }
                    }

                    /// <summary>
                    /// HOI2 MethodInfo method
                    /// </summary>
                    /// <param name="method">Method number</param>
                    /// <param name="interfaceid">Interface ID</param>
                    /// <param name="action">HOI2 action</param>
                    /// <param name="actionid">Action ID</param>
                    /// <param name="name">Method name </param>
                    /// <param name="parametertypes">Input parameter type list</param>
                    /// <param name="parameternames">Input parameter name list</param>
                    virtual public void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)

                    {
                        // Forwards the system timeout. The method number is passed through
                        // unchanged.
                        MethodInfo(ML600System._systemTimeout, method, out interfaceid, out action, out actionid, out name, out parametertypes, out parameternames);
                    }

                    /// <summary>
                    /// HOI2 MethodInfo method
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <param name="method">Method number</param>
                    /// <param name="interfaceid">Interface ID</param>
                    /// <param name="action">HOI2 action</param>
                    /// <param name="actionid">Action ID</param>
                    /// <param name="name">Method name </param>
                    /// <param name="parametertypes">Input parameter type list</param>
                    /// <param name="parameternames">Input parameter name list</param>
                    virtual public void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
                    {
                        // Asks the object to describe one of its methods, selected by the number
                        // sent as the only request parameter.
                        ArrayList inputData = new ArrayList();
                        // The method number is boxed as a uint. No bound is checked against the
                        // count returned by ObjectInfo.
                        inputData.Add(method);
                        // All six outputs get defaults first, so an empty reply yields zeros and
                        // empty strings instead of leaving them unassigned.
                        interfaceid = 0;
                        action = 0;
                        actionid = 0;
                        name = "";
                        parametertypes = "";
                        parameternames = "";
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments are 0, 0 and 2, the same group as ObjectInfo.
                        _connection.SendAndReceive(_address, 0,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 0, 2,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                        // Only zero length is guarded. A non-empty reply must hold at least six
                        // elements, or indexing throws.
                        if (outputDataLen > 0)
                        {
                            // Elements 0 to 2 are unboxed as byte, byte and ushort, and elements 3
                            // to 5 as strings. Any other boxed type at a position throws
                            // InvalidCastException.
                            interfaceid = (byte)outputDataArray[0];
                            action = (byte)outputDataArray[1];
                            actionid = (ushort)outputDataArray[2];
                            name = (string)outputDataArray[3];
                            parametertypes = (string)outputDataArray[4];
                            parameternames = (string)outputDataArray[5];
                        }
                    }

                    /// <summary>
                    /// HOI2 SubObjectInfo message
                    /// </summary>
                    /// <param name="subobject">Subobject ID</param>
                    /// <param name="moduleID">Module ID of the subobject</param>
                    /// <param name="nodeID">Node ID of the subobject</param>
                    /// <param name="objectID">Object ID</param>
                    virtual public void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)

                    {
                        // Forwards the system timeout, with the subobject number passed through.
                        SubObjectInfo(ML600System._systemTimeout, subobject, out moduleID, out nodeID, out objectID);
                    }

                    /// <summary>
                    /// HOI2 SubObjectInfo message
                    /// </summary>
                    /// <param name="_timeout">Timeout for synchronous command</param>
                    /// <param name="subobject">Subobject ID</param>
                    /// <param name="moduleID">Module ID of the subobject</param>
                    /// <param name="nodeID">Node ID of the subobject</param>
                    /// <param name="objectID">Object ID</param>
                    virtual public void SubObjectInfo(int _timeout, ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
                    {
                        // Looks up where one subobject lives by sending its number and reading
                        // back three identifiers.
                        ArrayList inputData = new ArrayList();
                        // The subobject number is boxed as a ushort and is the only request
                        // parameter.
                        inputData.Add(subobject);
                        // Defaults of 0 are returned when the reply is empty.
                        moduleID = 0;
                        nodeID = 0;
                        objectID = 0;
                        int inputDataLen = inputData.Count;
                        object[] inputDataArray = new object[inputDataLen];
                        if (inputDataLen > 0)
                            inputData.CopyTo(inputDataArray);
                        object[] outputDataArray = new object[0];
                        // The numeric arguments are 0, 0 and 3, the third request in the group
                        // used by ObjectInfo and MethodInfo.
                        _connection.SendAndReceive(_address, 0,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 0, 3,ref inputDataArray, out outputDataArray, _timeout);
                        int outputDataLen = outputDataArray.Length;
                        // A non-empty reply shorter than three elements throws
                        // IndexOutOfRangeException below.
                        if (outputDataLen > 0)
                        {
                            // The module, node and object identifiers come from positions 0, 1 and
                            // 2. Each must be boxed as a ushort.
                            moduleID = (ushort)outputDataArray[0];
                            nodeID = (ushort)outputDataArray[1];
                            objectID = (ushort)outputDataArray[2];
                        }
                    }

                    #endregion Methods


                    /// <summary>
                    /// Class implementing the NVValve Calibration object.
                    /// </summary>
                    [ClassInterface(ClassInterfaceType.AutoDual)] 
                    public partial class CNVValveCalibration : 
                        Quasavel.ML600.INVValveCalibration.INVValveCalibration, 
                        Quasavel.ML600.IHOILiteDefaultMethods.IHOILiteDefaultMethods
                    {
                        /// <summary>
                        /// Object constructor.
                        /// </summary>
                        /// <param name="connection">Object communication link.</param>
                        /// <param name="moduleId">Module Id.</param>
                        /// <param name="classString">Class string from configuration file.</param>
                        internal CNVValveCalibration(ComLink connection, ushort moduleId, string classString)
                        {
                            // Constructed only from within this assembly, since the constructor is
                            // internal. The connection reference is stored as given, and every
                            // later request from this object goes through it.
                            _connection = connection;
                            // Kept alongside the address; within this class it is only read here
                            // as the lookup key.
                            _classString = classString;
                            // Both values start at 0 and are passed by ref. If the lookup leaves
                            // them untouched, the address is built with zeros for them.
                            ushort node = 0;
                            ushort TableIndex = 0;
                            // The class string is the lookup key
                            HOIAddressTable.LookupAddress(classString, ref node, ref TableIndex);
                            // The address combines the caller's moduleId with the two looked-up
                            // values. It is assigned once here and used by every request of this
                            // object.
                            _address = new ObjectAddress(moduleId, node, TableIndex);
                        }

                        #region Properties

                        /// <summary>
                        /// Produce Address property.
                        /// </summary>
                        virtual public string Address
                        {
                            get
                            {
                                // Each part is printed in hexadecimal with at least four digits:
                                // module 1, node 2 and object 26 give "0x0001.0x0002.0x001A".
                                string str = string.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", _address.ModuleID, _address.NodeID, _address.ObjectID);
                                return str;
                            }
                        }
                        #endregion Properties

                        #region Methods

                        /// <summary>
                        /// SaveConfiguration
                        /// </summary>
                        virtual public void SaveConfiguration()
                        {
                            // Forwards the system timeout to the explicit overload.
                            SaveConfiguration(ML600System._systemTimeout);
                        }

                        /// <summary>
                        /// SaveConfiguration
                        /// </summary>
                        /// <param name="_timeout">Timeout for synchronous command</param>
                        virtual public void SaveConfiguration(int _timeout)
                        {
                            // No parameters are sent. The command is identified only by the
                            // numeric arguments below.
                            ArrayList inputData = new ArrayList();
                            int inputDataLen = inputData.Count;
                            object[] inputDataArray = new object[inputDataLen];
                            if (inputDataLen > 0)
                                inputData.CopyTo(inputDataArray);
                            object[] outputDataArray = new object[0];
                            // The numeric arguments are 1, 3 and 1. No value is read from the
                            // reply.
                            _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 1,ref inputDataArray, out outputDataArray, _timeout);
                            int outputDataLen = outputDataArray.Length;
                        }


                        /// <summary>
                        /// LoadConfiguration
                        /// </summary>
                        virtual public void LoadConfiguration()
                        {
                            // Forwards the system timeout to the explicit overload.
                            LoadConfiguration(ML600System._systemTimeout);
                        }

                        /// <summary>
                        /// LoadConfiguration
                        /// </summary>
                        /// <param name="_timeout">Timeout for synchronous command</param>
                        virtual public void LoadConfiguration(int _timeout)
                        {
                            // Empty request, with the same structure as SaveConfiguration.
                            ArrayList inputData = new ArrayList();
                            int inputDataLen = inputData.Count;
                            object[] inputDataArray = new object[inputDataLen];
                            if (inputDataLen > 0)
                                inputData.CopyTo(inputDataArray);
                            object[] outputDataArray = new object[0];
                            // The numeric arguments are 1, 3 and 2. No value is read from the
                            // reply.
                            _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 2,ref inputDataArray, out outputDataArray, _timeout);
                            int outputDataLen = outputDataArray.Length;
                        }


                        /// <summary>
                        /// InvalidateConfiguration
                        /// </summary>
                        virtual public void InvalidateConfiguration()
                        {
                            // Forwards the system timeout to the explicit overload.
                            InvalidateConfiguration(ML600System._systemTimeout);
                        }

                        /// <summary>
                        /// InvalidateConfiguration
                        /// </summary>
                        /// <param name="_timeout">Timeout for synchronous command</param>
                        virtual public void InvalidateConfiguration(int _timeout)
                        {
                            // Empty request.
                            ArrayList inputData = new ArrayList();
                            int inputDataLen = inputData.Count;
                            object[] inputDataArray = new object[inputDataLen];
                            if (inputDataLen > 0)
                                inputData.CopyTo(inputDataArray);
                            object[] outputDataArray = new object[0];
                            // The numeric arguments are 1, 3 and 3. No value is read from the
                            // reply.
                            _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 3,ref inputDataArray, out outputDataArray, _timeout);
                            int outputDataLen = outputDataArray.Length;
                        }


                        /// <summary>
                        /// IsConfigurationValid
                        /// </summary>
                        /// <returns>bool</returns>
                        virtual public bool IsConfigurationValid()
                        {
                            // Forwards the system timeout to the explicit overload.
                            return IsConfigurationValid(ML600System._systemTimeout);
                        }

                        /// <summary>
                        /// IsConfigurationValid
                        /// </summary>
                        /// <param name="_timeout">Timeout for synchronous command</param>
                        /// <returns>bool</returns>
                        virtual public bool IsConfigurationValid(int _timeout)
                        {
                            // No input: validity is reported entirely by the device.
                            ArrayList inputData = new ArrayList();
                            int inputDataLen = inputData.Count;
                            object[] inputDataArray = new object[inputDataLen];
                            if (inputDataLen > 0)
                                inputData.CopyTo(inputDataArray);
                            object[] outputDataArray = new object[0];
                            // The numeric arguments are 1, 3 and 4, with the same middle value 3
                            // as the commands above even though a result is read back.
                            _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 4,ref inputDataArray, out outputDataArray, _timeout);
                            int outputDataLen = outputDataArray.Length;
                            // The last reply element holds the answer. An empty reply gives -1 and
                            // throws when indexed.
                            int _index = outputDataArray.GetUpperBound(0);
                            // The element must be a boxed bool; a numeric reply throws
                            // InvalidCastException.
                            return (bool)outputDataArray[_index];
                        }


                        /// <summary>
                        /// SetCalibrationOffset
                        /// \param Calibration offset
                        /// \param Access code
                        /// </summary>
                        virtual public void SetCalibrationOffset(short Offset, uint Password)
                        {
                            // Forwards the system timeout, keeping the offset-then-password order.
                            SetCalibrationOffset(ML600System._systemTimeout, Offset, Password);
                        }

                        /// <summary>
                        /// SetCalibrationOffset
                        /// </summary>
                        /// <param name="_timeout">Timeout for synchronous command</param>
                        /// <param name="Calibration">offset
                        /// </param>
                        /// <param name="Access">code
                        /// </param>
                        virtual public void SetCalibrationOffset(int _timeout, short Offset, uint Password)
                        {
                            // Builds a two-element request. The add order fixes the parameter
                            // order: offset at index 0, password at index 1.
                            ArrayList inputData = new ArrayList();
                            // The offset is boxed as a short, so negative values such as -15 are
                            // sent as they are.
                            inputData.Add(Offset);
                            // The password is boxed as a uint and sent unchanged; nothing here
                            // checks it.
                            inputData.Add(Password);
                            int inputDataLen = inputData.Count;
                            object[] inputDataArray = new object[inputDataLen];
                            if (inputDataLen > 0)
                                inputData.CopyTo(inputDataArray);
                            object[] outputDataArray = new object[0];
                            // The numeric arguments are 1, 3 and 5. No value is read from the
                            // reply.
                            _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 5,ref inputDataArray, out outputDataArray, _timeout);
                            int outputDataLen = outputDataArray.Length;
                        }


                        /// <summary>
                        /// GetCalibrationOffset
                        /// </summary>
                        /// <returns>(valuetypes: short)</returns>
                        virtual public short GetCalibrationOffset()
                        {
                            // Forwards the system timeout to the explicit overload.
                            return GetCalibrationOffset(ML600System._systemTimeout);
                        }

                        /// <summary>
                        /// GetCalibrationOffset
                        /// </summary>
                        /// <param name="_timeout">Timeout for synchronous command</param>
                        /// <returns>(valuetypes: short)</returns>
                        virtual public short GetCalibrationOffset(int _timeout)
                        {
                            // Empty request: the offset query takes no input.
                            ArrayList inputData = new ArrayList();
                            int inputDataLen = inputData.Count;
                            object[] inputDataArray = new object[inputDataLen];
                            if (inputDataLen > 0)
                                inputData.CopyTo(inputDataArray);
                            object[] outputDataArray = new object[0];
                            // The numeric arguments are 1, 3 and 6.
                            _connection.SendAndReceive(_address, 1,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 6,ref inputDataArray, out outputDataArray, _timeout);
                            int outputDataLen = outputDataArray.Length;
                            // The last reply element is used. For a single-element reply the index
                            // is 0.
                            int _index = outputDataArray.GetUpperBound(0);
                            // The element must be a boxed short; other boxed numeric types throw
                            // InvalidCastException.
                            return (short)outputDataArray[_index];
                        }


                        /// <summary>
                        /// HOI2 ObjectInfo method with no parameters
                        /// </summary>
                        /// <param name="name">Object name</param>
                        /// <param name="version">Object version</param>
                        /// <param name="methods">Method count</param>
                        /// <param name="subobjects">Subobject count</param>
                        virtual public void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects)

                        {
                            // Forwards the system timeout to the explicit overload.
                            ObjectInfo(ML600System._systemTimeout, out name, out version, out methods, out subobjects);
                        }

                        /// <summary>
                        /// HOI2 ObjectInfo method with no parameters
                        /// </summary>
                        /// <param name="_timeout">Timeout for synchronous command</param>
                        /// <param name="name">Object name</param>
                        /// <param name="version">Object version</param>
                        /// <param name="methods">Method count</param>
                        /// <param name="subobjects">Subobject count</param>
                        virtual public void ObjectInfo(int _timeout, out string name, out string version, out uint methods, out ushort subobjects)
                        {
                            // Same description query as in the configuration class, sent to this
                            // object's own address.
                            ArrayList inputData = new ArrayList();
                            // The defaults stand when the reply is empty.
                            name = "";
                            version = "";
                            methods = 0;
                            subobjects = 0;
                            int inputDataLen = inputData.Count;
                            object[] inputDataArray = new object[inputDataLen];
                            if (inputDataLen > 0)
                                inputData.CopyTo(inputDataArray);
                            object[] outputDataArray = new object[0];
                            // The numeric arguments are 0, 0 and 1, identical to the configuration
                            // class's ObjectInfo. Only the target address differs.
                            _connection.SendAndReceive(_address, 0,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 0, 1,ref inputDataArray, out outputDataArray, _timeout);
                            int outputDataLen = outputDataArray.Length;
                            // A non-empty reply needs at least four elements, typed string,
                            // string, uint and ushort, or indexing or unboxing throws.
                            if (outputDataLen > 0)
                            {
                                name = (string)outputDataArray[0];
                                version = (string)outputDataArray[1];
                                methods = (uint)outputDataArray[2];
                                subobjects = (ushort)outputDataArray[3];
                            }
                        }

                        /// <summary>
                        /// HOI2 MethodInfo method
                        /// </summary>
                        /// <param name="method">Method number</param>
                        /// <param name="interfaceid">Interface ID</param>
                        /// <param name="action">HOI2 action</param>
                        /// <param name="actionid">Action ID</param>
                        /// <param name="name">Method name </param>
                        /// <param name="parametertypes">Input parameter type list</param>
                        /// <param name="parameternames">Input parameter name list</param>
                        virtual public void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)

                        {
                            // Forwards the system timeout with the method number unchanged.
                            MethodInfo(ML600System._systemTimeout, method, out interfaceid, out action, out actionid, out name, out parametertypes, out parameternames);
                        }

                        /// <summary>
                        /// HOI2 MethodInfo method
                        /// </summary>
                        /// <param name="_timeout">Timeout for synchronous command</param>
                        /// <param name="method">Method number</param>
                        /// <param name="interfaceid">Interface ID</param>
                        /// <param name="action">HOI2 action</param>
                        /// <param name="actionid">Action ID</param>
                        /// <param name="name">Method name </param>
                        /// <param name="parametertypes">Input parameter type list</param>
                        /// <param name="parameternames">Input parameter name list</param>
                        virtual public void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
                        {
                            // Sends one method number and reads six description fields back.
                            ArrayList inputData = new ArrayList();
                            // Boxed as a uint and sent without a range check.
                            inputData.Add(method);
                            // Defaults cover an empty reply.
                            interfaceid = 0;
                            action = 0;
                            actionid = 0;
                            name = "";
                            parametertypes = "";
                            parameternames = "";
                            int inputDataLen = inputData.Count;
                            object[] inputDataArray = new object[inputDataLen];
                            if (inputDataLen > 0)
                                inputData.CopyTo(inputDataArray);
                            object[] outputDataArray = new object[0];
                            // The numeric arguments are 0, 0 and 2.
                            _connection.SendAndReceive(_address, 0,(Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 0, 2,ref inputDataArray, out outputDataArray, _timeout);
                            int outputDataLen = outputDataArray.Length;
                            // Only zero length is guarded. A shorter non-empty reply throws at the
                            // first missing index.
                            if (outputDataLen > 0)
                            {
                                // Fixed layout: byte, byte and ushort at positions 0 to 2, then
                                // three strings at positions 3 to 5.
                                interfaceid = (byte)outputDataArray[0];
                                action = (byte)outputDataArray[1];
                                actionid = (ushort)outputDataArray[2];
                                name = (string)outputDataArray[3];
                                parametertypes = (string)outputDataArray[4];
                                parameternames = (string)outputDataArray[5];
                            }
                        }


                        #endregion Methods

                        #region Subobject access

                        #endregion Subobject access

                        #region  Event handling 
                        #endregion Event handling

                        #region Internal data
                        /// <summary>
                        /// Set once by the constructor and shared by every request this object
                        /// sends.
                        /// </summary>
                        ComLink _connection = null;
                        /// <summary>
                        /// Built in the constructor from the module id and the looked-up values. It
                        /// is read by each request and by the Address property.
                        /// </summary>
                        ObjectAddress _address = null;
                        /// <summary>
                        /// The key that was used for the address lookup, kept as passed to the
                        /// constructor.
                        /// </summary>
                        string _classString;
                        #endregion Internal data
                    }
                }
            }
        }
    }
}
}
