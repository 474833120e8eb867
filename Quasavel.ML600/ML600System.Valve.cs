using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Hoi2Action = Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action;
using System;
using System.Collections;
namespace Quasavel.ML600
{
	#region Class ML600System
	public partial class ML600System
	{
		#region Class CML600Root
		public partial class CML600Root : IML600Root.IML600Root, IHOILiteDefaultMethods.IHOILiteDefaultMethods
		{
			#region Class CPump
			public partial class CPump : IPump.IPump, IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
				#region Class CValve
				public partial class CValve : IValve.IValve, IHOILiteDefaultMethods.IHOILiteDefaultMethods
				{
					#region Method Stop
					/// <summary>
					/// The Stop method stops the valve drive motor.
					/// 
					/// IsHardStop--specifies the stop type; true= hard stop
					/// </summary>
					public virtual void Stop(bool IsHardStop)
					{
						// Every method below follows the same pattern. It boxes its arguments into
						// an ArrayList in wire order, copies them to an object array, and sends
						// them to object 1 at this valve's address with a per-method code. The
						// code and the Command or Request action together select the operation, so
						// changing either changes which instrument operation runs.
						ArrayList InParams = new ArrayList();
						// IsHardStop is boxed as bool, and the boxed type is what reaches
						// SendAndReceive. Passing an int here instead would change the element
						// type in InParamValues.
						InParams.Add(IsHardStop);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						// With zero parameters the copy is skipped and an empty array is sent.
						// Parameterless requests therefore still pass a non-null array by ref.
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						// This starts as an empty array so that it is definitely assigned.
						// SendAndReceive replaces it through the out parameter.
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 7, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method PrepareForCalibration
					/// <summary>
					/// The PrepareForCalibration method positions valves which are used for external calibration.  This position is to remove trapped air before calibration begins.  This is an optional step for calibration.
					/// 
					/// _timeout--The 'timeout' for the response to this method, i e 
					/// the max age of the outstanding request for this response in 
					/// milliSeconds
					/// </summary>
					public virtual void PrepareForCalibration(int _timeout)
					{
						// PrepareForCalibration sends no arguments. The overload with _timeout
						// uses the caller's response timeout in milliseconds, while the
						// parameterless overload below uses ML600System._systemTimeout.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 8, ref InParamValues, out OutParamValues, _timeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					/// <summary>
					/// This is the same as the overload above, operation code 8, but with the
					/// system-wide timeout instead of a caller-supplied one.
					/// </summary>
					public virtual void PrepareForCalibration()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 8, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method Calibrate
					/// <summary>
					/// The Calibrate method starts a 'cal' move sequence. This method should be used when the valve is setup to use an internal volume detector for calibration. 
					/// </summary>
					public virtual void Calibrate(int _timeout, uint Password)
					{
						// Calibrate sends operation code 9 with the password as its only argument,
						// boxed as uint.
						ArrayList InParams = new ArrayList();
						// The password is boxed as uint. Passing an int literal through a cast
						// elsewhere would still arrive here as uint, because the parameter type
						// fixes the box.
						InParams.Add(Password);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 9, ref InParamValues, out OutParamValues, _timeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					/// <summary>
					/// This is the same as the overload above, operation code 9, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual void Calibrate(uint Password)
					{
						ArrayList InParams = new ArrayList();
						InParams.Add(Password);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 9, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method PrepareForCalibrationExternal
					/// <summary>
					/// The PrepareForCalibrationExternal method closes valves to get ready for calibration. (To set-up for using an external volume detector)
					/// </summary>
					public virtual void PrepareForCalibrationExternal(int _timeout)
					{
						// PrepareForCalibrationExternal is operation code 10 and takes no
						// arguments. It is distinct from PrepareForCalibration, which is code 8.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 10, ref InParamValues, out OutParamValues, _timeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					/// <summary>
					/// This is the same as the overload above, operation code 10, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual void PrepareForCalibrationExternal()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 10, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method CalibrateExternal
					/// <summary>
					/// The CalibrateExternal method is a calibration method for a valve using an external volume detector.  Externally makes sure valves are closed. Performs a position-to-position move. Checks for an optional offset (or extra inserted volume)
					/// </summary>
					public virtual void CalibrateExternal(int _timeout, uint Password, short Offset)
					{
						// CalibrateExternal is operation code 11. Its arguments are sent in the
						// order Password, then Offset. Swapping the two Add calls would change
						// their positions in the array that is sent.
						ArrayList InParams = new ArrayList();
						InParams.Add(Password);
						// Offset is a signed 16-bit value, so negative offsets are representable.
						// It is boxed as short.
						InParams.Add(Offset);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 11, ref InParamValues, out OutParamValues, _timeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					/// <summary>
					/// This is the same as the overload above, operation code 11, with the same
					/// argument order but the system-wide timeout.
					/// </summary>
					public virtual void CalibrateExternal(uint Password, short Offset)
					{
						ArrayList InParams = new ArrayList();
						InParams.Add(Password);
						InParams.Add(Offset);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 11, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method GetDegreePos
					/// <summary>
					/// The GetDegreePos method returns the current position of the valve in degrees from ZERO.
					/// </summary>
					public virtual UInt16 GetDegreePos(int _timeout)
					{
						// GetDegreePos is a Request (code 12) rather than a Command. Its result is
						// read from the response array instead of being ignored.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 12, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						// The value returned is the last element of the response array, not the
						// first. GetUpperBound(0) is Length - 1, so a response of two values {a,
						// b} yields index 1 and b is returned. If the response array is empty, the
						// index is -1 and the read below throws IndexOutOfRangeException.
						returnLength = OutParamValues.GetUpperBound(0);
						// The cast unboxes, so the last response element must be a boxed UInt16
						// exactly. A boxed int or byte with the same numeric value throws
						// InvalidCastException instead of converting.
						return (UInt16)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 12, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual UInt16 GetDegreePos()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 12, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (UInt16)OutParamValues[returnLength];
					}
					#endregion
					#region Method GetNumberedPos
					/// <summary>
					/// The GetNumberedPos method returns valve mapped position which corresponds to the current valve's position.
					/// </summary>
					public virtual byte GetNumberedPos(int _timeout)
					{
						// GetNumberedPos is request code 13. The result is read from the last
						// response element as a byte.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 13, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						// Unboxing to byte succeeds only if the last response element was boxed as
						// a byte. Any other numeric box throws InvalidCastException.
						return (byte)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 13, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual byte GetNumberedPos()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 13, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						// The last response element must be a boxed byte, or the cast throws.
						return (byte)OutParamValues[returnLength];
					}
					#endregion
					#region Method GetMappedPos
					/// <summary>
					/// The GetMappedPos method resturns the current position of the valve in valve symbols.
					/// </summary>
					public virtual byte GetMappedPos(int _timeout)
					{
						// GetMappedPos is request code 14 and also returns a byte taken from the
						// last response element.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 14, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (byte)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 14, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual byte GetMappedPos()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 14, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (byte)OutParamValues[returnLength];
					}
					#endregion
					#region Method GetNumberedForMappedPosition
					/// <summary>
					/// The GetNumberedForMappedPosition method lets user learn which valve mapped position is associtated with the valve symbol for the current valve's position.
					/// </summary>
					public virtual byte GetNumberedForMappedPosition(int _timeout, byte eMappedPosition)
					{
						// This is a Request (code 15) that carries an argument. The mapped
						// position is sent, boxed as byte, and the matching numbered position is
						// read back.
						ArrayList InParams = new ArrayList();
						InParams.Add(eMappedPosition);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 15, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						// The last response element must be a boxed byte for this cast to succeed.
						return (byte)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 15, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual byte GetNumberedForMappedPosition(byte eMappedPosition)
					{
						ArrayList InParams = new ArrayList();
						InParams.Add(eMappedPosition);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 15, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (byte)OutParamValues[returnLength];
					}
					#endregion
					#region Method SetAcceleration
					/// <summary>
					/// The SetAcceleration method sets the acceleration value to be used for future move commands.  The value set in this method takes priority over the &quot;default acceleration&quot; value stored in the instrument's non-volatile memory.
					/// 
					/// _timeout--The 'timeout' for the response to this method, i e 
					/// the max age of the outstanding request for this response in 
					/// milliSeconds
					/// </summary>
					public virtual void SetAcceleration(int _timeout, uint Acceleration)
					{
						// SetAcceleration is command code 16. Its value is boxed as uint, matching
						// the uint that GetAcceleration (code 17) unboxes.
						ArrayList InParams = new ArrayList();
						InParams.Add(Acceleration);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 16, ref InParamValues, out OutParamValues, _timeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					/// <summary>
					/// This is the same as the overload above, command code 16, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual void SetAcceleration(uint Acceleration)
					{
						ArrayList InParams = new ArrayList();
						InParams.Add(Acceleration);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 16, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method GetAcceleration
					/// <summary>
					/// The GetAcceleration method returns the current acceleration value to be used for future move commands (see SetAcceleration for more information).
					/// </summary>
					public virtual uint GetAcceleration(int _timeout)
					{
						// GetAcceleration is request code 17. It reads the acceleration set for
						// future moves, while GetAccelerationActual (code 18) reads the value in
						// use.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 17, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						// Unboxing to uint requires the last response element to be a boxed uint.
						// A boxed int holding the same number still throws InvalidCastException.
						return (uint)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 17, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual uint GetAcceleration()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 17, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						// The last response element must be a boxed uint, or the cast throws.
						return (uint)OutParamValues[returnLength];
					}
					#endregion
					#region Method GetAccelerationActual
					/// <summary>
					/// The GetAccelerationActual method returns the current acceleration value being used by the valve drive motor.
					/// </summary>
					public virtual uint GetAccelerationActual(int _timeout)
					{
						// GetAccelerationActual is request code 18, and its result is unboxed as
						// uint.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 18, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (uint)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 18, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual uint GetAccelerationActual()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 18, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (uint)OutParamValues[returnLength];
					}
					#endregion
					#region Method SetBacklash
					/// <summary>
					/// The SetBacklash method specifies the number of backlash steps to be executed on the next rotational move.
					/// 
					/// _timeout--The 'timeout' for the response to this method, i e 
					/// the max age of the outstanding request for this response in 
					/// milliSeconds
					/// </summary>
					public virtual void SetBacklash(int _timeout, UInt16 Steps)
					{
						// SetBacklash is command code 19. Steps is boxed as UInt16, the same type
						// GetBacklash (code 20) unboxes.
						ArrayList InParams = new ArrayList();
						InParams.Add(Steps);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 19, ref InParamValues, out OutParamValues, _timeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					/// <summary>
					/// This is the same as the overload above, command code 19, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual void SetBacklash(UInt16 Steps)
					{
						ArrayList InParams = new ArrayList();
						InParams.Add(Steps);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 19, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method GetBacklash
					/// <summary>
					/// The GetBacklash method querries the number of backlash steps to be executed on the next rotational move.
					/// </summary>
					public virtual UInt16 GetBacklash(int _timeout)
					{
						// GetBacklash is request code 20, and its result is unboxed as UInt16.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 20, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (UInt16)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 20, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual UInt16 GetBacklash()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 20, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (UInt16)OutParamValues[returnLength];
					}
					#endregion
					#region Method SetDriveCurrent
					/// <summary>
					/// The SetDriveCurrent method sets the holding current to be used by the instrument. The allowable range of holding current values is 20 - 100 percent.
					/// 
					/// _timeout--The 'timeout' for the response to this method, i e 
					/// the max age of the outstanding request for this response in 
					/// milliSeconds
					/// </summary>
					public virtual void SetDriveCurrent(int _timeout, byte Percent)
					{
						// SetDriveCurrent is command code 21. Percent is sent as given, with no
						// range check on this side. The documented 20 to 100 range is not enforced
						// here.
						ArrayList InParams = new ArrayList();
						InParams.Add(Percent);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 21, ref InParamValues, out OutParamValues, _timeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					/// <summary>
					/// This is the same as the overload above, command code 21, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual void SetDriveCurrent(byte Percent)
					{
						ArrayList InParams = new ArrayList();
						InParams.Add(Percent);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 21, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method GetDriveCurrent
					/// <summary>
					/// The GetDriveCurrent method returns the holding current that the instrument is using. Current is in percent.
					/// </summary>
					public virtual byte GetDriveCurrent(int _timeout)
					{
						// GetDriveCurrent is request code 22 and returns the percentage as a byte.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 22, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (byte)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 22, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual byte GetDriveCurrent()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 22, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (byte)OutParamValues[returnLength];
					}
					#endregion
					#region Method SetInitDegreePosition
					/// <summary>
					/// The SetInitDegreePosition method sets the init degree position value of the instrument.  This is the position that the instrument returns to when the instrument is initialized via the SetDegreePos command.
					/// 
					/// _timeout--The 'timeout' for the response to this method, i e 
					/// the max age of the outstanding request for this response in 
					/// milliSeconds
					/// </summary>
					public virtual void SetInitDegreePosition(int _timeout, Int16 Degrees)
					{
						// SetInitDegreePosition is command code 23. Degrees is signed and boxed as
						// Int16, matching the Int16 that GetInitDegreePosition (code 24) unboxes.
						ArrayList InParams = new ArrayList();
						InParams.Add(Degrees);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 23, ref InParamValues, out OutParamValues, _timeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					/// <summary>
					/// This is the same as the overload above, command code 23, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual void SetInitDegreePosition(Int16 Degrees)
					{
						ArrayList InParams = new ArrayList();
						InParams.Add(Degrees);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 23, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method GetInitDegreePosition
					/// <summary>
					/// The GetInitDegreePosition method returns the init position of the instrument in degrees.
					/// </summary>
					public virtual Int16 GetInitDegreePosition(int _timeout)
					{
						// GetInitDegreePosition is request code 24.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 24, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						// The init degree position is signed (Int16), unlike the unsigned UInt16
						// from GetDegreePos. The last response element must be boxed as Int16 for
						// this unboxing to succeed.
						return (Int16)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 24, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual Int16 GetInitDegreePosition()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 24, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						// The last response element must be a boxed Int16, or the cast throws.
						return (Int16)OutParamValues[returnLength];
					}
					#endregion
					#region Method SetMoveMode
					/// <summary>
					/// The SetMoveMode method sets the move mode for valve rotational moves - only valve symbol moves and the RotateAndPositionSample command use this mode. 
					/// The mode instructs the valve during a rotational move to either, use the shortest rotational distance, to move clockwise only, or to move counter clockwise only.
					/// 
					/// _timeout--The 'timeout' for the response to this method, i e 
					/// the max age of the outstanding request for this response in 
					/// milliSeconds
					/// </summary>
					public virtual void SetMoveMode(int _timeout, byte eMoveMode)
					{
						// SetMoveMode is command code 25. The mode travels as a raw byte, with no
						// check on this side that it is one of the modes the instrument accepts.
						ArrayList InParams = new ArrayList();
						InParams.Add(eMoveMode);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 25, ref InParamValues, out OutParamValues, _timeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					/// <summary>
					/// This is the same as the overload above, command code 25, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual void SetMoveMode(byte eMoveMode)
					{
						ArrayList InParams = new ArrayList();
						InParams.Add(eMoveMode);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 25, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method GetMoveMode
					/// <summary>
					/// The GetMoveMode method querries the rotate move mode for the valve.  Move mode is only used for valve symbol moves and the RotateAndPositionSample command.
					/// </summary>
					public virtual byte GetMoveMode(int _timeout)
					{
						// GetMoveMode is request code 26 and returns the mode as a raw byte.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 26, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (byte)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 26, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual byte GetMoveMode()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 26, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (byte)OutParamValues[returnLength];
					}
					#endregion
					#region Method SetReturn
					/// <summary>
					/// The SetReturn method sets the number of return steps on the next position move.  The return steps are the 'backlash' steps to be executed on the next position move and all subsequent position moves until a new setting is set.
					/// 
					/// _timeout--The 'timeout' for the response to this method, i e 
					/// the max age of the outstanding request for this response in 
					/// milliSeconds
					/// </summary>
					public virtual void SetReturn(int _timeout, UInt16 Steps)
					{
						// SetReturn is command code 27. It is separate from SetBacklash (code 19),
						// even though both take a UInt16 step count.
						ArrayList InParams = new ArrayList();
						InParams.Add(Steps);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 27, ref InParamValues, out OutParamValues, _timeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					/// <summary>
					/// This is the same as the overload above, command code 27, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual void SetReturn(UInt16 Steps)
					{
						ArrayList InParams = new ArrayList();
						InParams.Add(Steps);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 27, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method GetReturn
					/// <summary>
					/// The GetReturn method querries the number of return steps to be executed on the next position move.  The return steps are the 'backlash' steps to be executed on the next position move and all subsequent position moves until a new setting is set.
					/// </summary>
					public virtual UInt16 GetReturn(int _timeout)
					{
						// GetReturn is request code 28, and its result is unboxed as UInt16.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 28, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (UInt16)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 28, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual UInt16 GetReturn()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 28, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (UInt16)OutParamValues[returnLength];
					}
					#endregion
					#region Method SetSpeed
					/// <summary>
					/// The SetSpeed method sets the speed to be used for future rotational moves.  The value set in this method takes priority over the &quot;default speed&quot; value stored in the instrument's non-volatile memory.
					/// 
					/// _timeout--The 'timeout' for the response to this method, i e 
					/// the max age of the outstanding request for this response in 
					/// milliSeconds
					/// </summary>
					public virtual void SetSpeed(int _timeout, UInt16 Speed)
					{
						// SetSpeed is command code 29. Speed is boxed as UInt16, matching GetSpeed
						// (code 30).
						ArrayList InParams = new ArrayList();
						InParams.Add(Speed);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 29, ref InParamValues, out OutParamValues, _timeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					/// <summary>
					/// This is the same as the overload above, command code 29, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual void SetSpeed(UInt16 Speed)
					{
						ArrayList InParams = new ArrayList();
						InParams.Add(Speed);
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.CommandRequest, 29, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						// Ignore response data returned from the object that satisfied the above command
						int returnLength = 0;
						returnLength = OutParamValues.Length;
					}
					#endregion
					#region Method GetSpeed
					/// <summary>
					/// The GetSpeed method returns the speed to be used for future rotational moves (see SetSpeed for more information).
					/// </summary>
					public virtual UInt16 GetSpeed(int _timeout)
					{
						// GetSpeed is request code 30. It reads the speed set for future moves,
						// not the speed in use; GetSpeedActual is code 31.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 30, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (UInt16)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 30, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual UInt16 GetSpeed()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 30, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (UInt16)OutParamValues[returnLength];
					}
					#endregion
					#region Method GetSpeedActual
					/// <summary>
					/// The GetSpeedActual method is similar to the GetSpeed method except that it returns the actual speed currently being used on a valve rotational move.  You will need to use GetAccelerationActual and GetSpeedActual for the duration of the valve move to get the correct values.
					/// </summary>
					public virtual UInt16 GetSpeedActual(int _timeout)
					{
						// GetSpeedActual is request code 31. Its value reflects the move in
						// progress at the moment of the request.
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 31, ref InParamValues, out OutParamValues, _timeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						return (UInt16)OutParamValues[returnLength];
					}
					/// <summary>
					/// This is the same as the overload above, request code 31, but with the
					/// system-wide timeout.
					/// </summary>
					public virtual UInt16 GetSpeedActual()
					{
						ArrayList InParams = new ArrayList();
						int nParams = InParams.Count;
						object[] InParamValues = new object[nParams];
						if (nParams > 0)
							InParams.CopyTo(InParamValues);
						object[] OutParamValues = new object[0];
						// Send data request -and- receive response from the object
						_connection.SendAndReceive( _address, 1, Hoi2Action.StatusRequest, 31, ref InParamValues, out OutParamValues, ML600System._systemTimeout );
						int returnLength = 0;
						returnLength = OutParamValues.Length;
						returnLength = OutParamValues.GetUpperBound(0);
						// The last response element must be a boxed UInt16, or the cast throws.
						return (UInt16)OutParamValues[returnLength];
					}
					#endregion
				}
				#endregion
			}
			#endregion
		}
		#endregion
	}
	#endregion
}
