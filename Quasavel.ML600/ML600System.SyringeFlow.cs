/*
 * Wraps individual syringe operations as remote calls over a shared connection. Each method packs
 * its arguments into an object array and sends one request to the device at _address through
 * _connection. Query methods then cast the last element of the reply to the result type. Methods
 * come in pairs: one takes an explicit timeout and the other uses the _systemTimeout field.
 * Commands send CommandRequest and return nothing; queries send StatusRequest; within each pair
 * only the numeric code and the argument list vary. No state is kept between calls, and each call
 * blocks until SendAndReceive has assigned the reply array.
 */
namespace Quasavel.ML600
{
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using Quasavel.Components.TransportLayer.Protocols;
	using System;
	using System.Collections;

	#region MLSystem class implementation

	/// <summary>
	/// This class defines the 'system' of the ML600.
	/// </summary>

	public partial class ML600System
	{
		#region ML600 System

		/// <summary>
		/// Root of the system tree
		/// </summary>

		public partial class CML600Root : IML600Root.IML600Root, IHOILiteDefaultMethods.IHOILiteDefaultMethods
		{

			#region Pump class

			/// <summary>
			/// Definition of a pump class, that contains the syringe class.
			/// </summary>
			/// <remarks>Class implements IPump.IPump</remarks>

			public partial class CPump : IPump.IPump, IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
				#region Syringe class

				/// <summary>
				/// Defines a syringe class.
				/// </summary>
				/// <remarks>Class implements ISyringe.ISyringe</remarks>

				public partial class CSyringe : ISyringe.ISyringe, IHOILiteDefaultMethods.IHOILiteDefaultMethods
				{
					/// <summary>
					/// Sends command code 15 with no arguments, waiting up to the caller's _timeout
					/// instead of _systemTimeout; any reply content is ignored.
					/// </summary>
					public virtual void Pause(int _timeout)
					{
                        // Every method builds its arguments in an ArrayList first and then copies
                        // them into a plain object array, because SendAndReceive takes an Object[]
                        // by ref. Here nothing is added, so the list stays empty.
                        ArrayList args = new ArrayList();
                        // With no arguments added, argCount is 0, so argArray is a zero-length
                        // array and the copy below is skipped. A zero-length array, not null, is
                        // what gets sent.
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						// The guard skips CopyTo when there is nothing to copy. For one argument,
						// argCount is 1 and the single boxed value lands in argArray[0].
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        // returnArray is passed as an out parameter, so SendAndReceive must assign
                        // it before returning; this empty array is always replaced by whatever the
                        // call produces.
                        Object[] returnArray = new Object[0];

                        // Arguments in order are the device address, the constant 1, the request
                        // kind, the operation code, the packed arguments by ref and the reply by
                        // out, then the timeout. Changing the code or the request kind sends a
                        // different operation to the device.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref argArray, out returnArray, _timeout);

						// The reply length is read but not used for any decision, so command
						// methods accept a reply of any length, including an empty one.
						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Same request as the overload above, code 15 with no arguments, but the wait
					/// limit comes from the _systemTimeout field, so callers that pass no timeout
					/// all share one configured value.
					/// </summary>
					public virtual void Pause()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        // The only difference from Pause(int) is the final argument:
                        // _systemTimeout instead of a caller-supplied value.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Sends command code 16 with an empty argument array, using the caller's
					/// timeout. Like the other command methods it returns no value and reads
					/// nothing from the reply.
					/// </summary>
					public virtual void FlushQueuedPause(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        // Code 16 is the only thing that separates this request from Pause, which
                        // sends 15 with the same empty argument array.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Code 16 again, with _systemTimeout as the wait limit.
					/// </summary>
					public virtual void FlushQueuedPause()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Sends command code 17 with one boolean argument, using the caller's timeout.
					/// IsProbePauseModeEnabled reads the setting back with status code 18.
					/// </summary>
					public virtual void EnableProbePauseMode(int _timeout, bool ProbeReleasePauses)
					{
                        ArrayList args = new ArrayList();
                        // The bool is boxed into the ArrayList, so argArray becomes a one-element
                        // array holding a boxed Boolean; e.g. passing true yields argArray = {
                        // true }.
                        args.Add(ProbeReleasePauses);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        // CommandRequest with code 17 and the one-element argument array; the
                        // reply is not examined.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Code 17 with the same single boolean argument, timed by _systemTimeout.
					/// </summary>
					public virtual void EnableProbePauseMode(bool ProbeReleasePauses)
					{
                        ArrayList args = new ArrayList();
                        args.Add(ProbeReleasePauses);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Queries status code 18 and returns the last element of the reply as a bool,
					/// using the caller's timeout.
					/// </summary>
					public virtual bool IsProbePauseModeEnabled(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        // StatusRequest rather than CommandRequest marks this as a query; the
                        // argument array is empty.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						// GetUpperBound(0) on a one-dimensional array is Length - 1. A reply of {
						// x, true } gives lastElem 1 and the method returns true. Any leading
						// elements are skipped. On an empty reply the bound is -1 and the indexing
						// below throws IndexOutOfRangeException.
						int lastElem = returnArray.GetUpperBound(0);
						// The cast unboxes, so the last element must be a boxed Boolean; any other
						// type, or null, throws (InvalidCastException or NullReferenceException)
						// rather than converting.
						return (bool)returnArray[lastElem];
					}

					/// <summary>
					/// Same query, code 18, with _systemTimeout; the last reply element must again
					/// be a boxed Boolean.
					/// </summary>
					public virtual bool IsProbePauseModeEnabled()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (bool)returnArray[lastElem];
					}

					/// <summary>
					/// Sends command code 19 with the IsHardStop flag as the single argument, using
					/// the caller's timeout.
					/// </summary>
					public virtual void Stop(int _timeout, bool IsHardStop)
					{
                        ArrayList args = new ArrayList();
                        // Stop(true) produces argArray = { true } and Stop(false) produces { false
                        // }; the flag is the only thing that separates the two stop kinds on the
                        // wire.
                        args.Add(IsHardStop);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        // Command code 19 with the one-element argument array; nothing is read
                        // from the reply.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Code 19 with the IsHardStop flag, timed by _systemTimeout.
					/// </summary>
					public virtual void Stop(bool IsHardStop)
					{
                        ArrayList args = new ArrayList();
                        args.Add(IsHardStop);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Queries status code 20 with no arguments and returns the last reply element
					/// as an unsigned 32-bit value, using the caller's timeout.
					/// </summary>
					public virtual UInt32 GetRemainingVolume(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
                        // Unboxing needs the boxed type to be exactly UInt32. A boxed Int32 or
                        // UInt16 in the last slot throws InvalidCastException instead of being
                        // widened. For a reply { 500u }, lastElem is 0 and 500 is returned.
                        return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Code 20 again with _systemTimeout; the same rule applies: the last reply
					/// element must be a boxed UInt32.
					/// </summary>
					public virtual UInt32 GetRemainingVolume()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
                        return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Queries status code 21 and returns the last reply element as a Byte, using
					/// the caller's timeout.
					/// </summary>
					public virtual Byte GetRemainingPercent(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 21, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						// The element must be a boxed Byte; a boxed int holding, say, 50 would
						// fail the unboxing cast even though the value fits in a byte.
						return (Byte)returnArray[lastElem];
					}

					/// <summary>
					/// Code 21 with _systemTimeout, returning the last reply element unboxed as a
					/// Byte.
					/// </summary>
					public virtual Byte GetRemainingPercent()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 21, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (Byte)returnArray[lastElem];
					}

					/// <summary>
					/// Queries status code 22 and returns the last reply element as a UInt32, using
					/// the caller's timeout.
					/// </summary>
					public virtual UInt32 GetRemainingSteps(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Code 22 with _systemTimeout; an empty reply throws when indexed at -1, as in
					/// the other queries.
					/// </summary>
					public virtual UInt32 GetRemainingSteps()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Queries status code 23 with no arguments and returns the last reply element
					/// as a UInt32, waiting up to the caller's timeout.
					/// </summary>
					public virtual UInt32 GetMaxStepsPos(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 23, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Code 23 with _systemTimeout.
					/// </summary>
					public virtual UInt32 GetMaxStepsPos()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 23, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Queries status code 24 and unboxes the last reply element as a UInt32, using
					/// the caller's timeout.
					/// </summary>
					public virtual UInt32 GetStrokeLength(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Code 24 with _systemTimeout.
					/// </summary>
					public virtual UInt32 GetStrokeLength()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Sends command code 25 with one UInt32 argument, using the caller's timeout.
					/// GetBackOffSteps reads the value back with status code 26.
					/// </summary>
					public virtual void SetBackOffSteps(int _timeout, UInt32 Steps)
					{
                        ArrayList args = new ArrayList();
                        // Steps is boxed as a UInt32, so its type is kept in argArray; e.g. 200u
                        // becomes argArray = { 200u }. No range check is made here, so any value
                        // from 0 to 4294967295 is passed through unchanged.
                        args.Add(Steps);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        // Command code 25 carrying the boxed step count; the reply is ignored.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Code 25 with the step count, timed by _systemTimeout.
					/// </summary>
					public virtual void SetBackOffSteps(UInt32 Steps)
					{
                        ArrayList args = new ArrayList();
                        args.Add(Steps);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Queries status code 26 and returns the last reply element as a UInt32, using
					/// the caller's timeout.
					/// </summary>
					public virtual UInt32 GetBackOffSteps(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Code 26 with _systemTimeout.
					/// </summary>
					public virtual UInt32 GetBackOffSteps()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Sends command code 27 with one UInt32 rate argument, using the caller's
					/// timeout. GetCutoffFlowRate reads it back with code 28, and
					/// GetCutoffFlowRateActual queries code 29.
					/// </summary>
					public virtual void SetCutoffFlowRate(int _timeout, UInt32 CutoffFlowRate)
					{
                        ArrayList args = new ArrayList();
                        // The rate is boxed as UInt32 and sent as given; no conversion or
                        // validation happens before the call.
                        args.Add(CutoffFlowRate);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Code 27 with the rate argument, timed by _systemTimeout.
					/// </summary>
					public virtual void SetCutoffFlowRate(UInt32 CutoffFlowRate)
					{
                        ArrayList args = new ArrayList();
                        args.Add(CutoffFlowRate);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Queries status code 28 and unboxes the last reply element as a UInt32, using
					/// the caller's timeout.
					/// </summary>
					public virtual UInt32 GetCutoffFlowRate(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Code 28 with _systemTimeout.
					/// </summary>
					public virtual UInt32 GetCutoffFlowRate()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Queries status code 29, which is separate from code 28 used by
					/// GetCutoffFlowRate, and returns the last reply element as a UInt32, using the
					/// caller's timeout.
					/// </summary>
					public virtual UInt32 GetCutoffFlowRateActual(int _timeout)
					{
						ArrayList args = new ArrayList();
						int argCount = args.Count;
						Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 29, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Code 29 with _systemTimeout.
					/// </summary>
					public virtual UInt32 GetCutoffFlowRateActual()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 29, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Sends command code 30 with one Byte argument, using the caller's timeout.
					/// GetDriveCurrent reads it back with status code 31.
					/// </summary>
					public virtual void SetDriveCurrent(int _timeout, Byte Percent)
					{
                        ArrayList args = new ArrayList();
                        // The byte is boxed as a Byte, so argArray holds exactly one Byte; e.g. 80
                        // becomes { (byte)80 }. The Byte type limits the value to 0 through 255,
                        // and no further range check is made here.
                        args.Add(Percent);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 30, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Code 30 with the Byte argument, timed by _systemTimeout.
					/// </summary>
					public virtual void SetDriveCurrent(Byte Percent)
					{
                        ArrayList args = new ArrayList();
                        args.Add(Percent);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 30, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Queries status code 31 and unboxes the last reply element as a Byte, using
					/// the caller's timeout.
					/// </summary>
					public virtual Byte GetDriveCurrent(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 31, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						// The reply's last element must be a boxed Byte for this cast to succeed.
						return (Byte)returnArray[lastElem];
					}

					/// <summary>
					/// Code 31 with _systemTimeout.
					/// </summary>
					public virtual Byte GetDriveCurrent()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 31, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (Byte)returnArray[lastElem];
					}

					/// <summary>
					/// Sends command code 32 with one UInt32 argument, using the caller's timeout.
					/// GetFlowRate reads it back with code 33, and GetFlowRateActual queries code
					/// 34.
					/// </summary>
					public virtual void SetFlowRate(int _timeout, UInt32 FlowRate)
					{
                        ArrayList args = new ArrayList();
                        args.Add(FlowRate);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Code 32 with the rate argument, timed by _systemTimeout.
					/// </summary>
					public virtual void SetFlowRate(UInt32 FlowRate)
					{
                        ArrayList args = new ArrayList();
                        args.Add(FlowRate);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Queries status code 33 and returns the last reply element as a UInt32, using
					/// the caller's timeout.
					/// </summary>
					public virtual UInt32 GetFlowRate(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Code 33 with _systemTimeout.
					/// </summary>
					public virtual UInt32 GetFlowRate()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Queries status code 34, which is separate from code 33 used by GetFlowRate,
					/// and unboxes the last reply element as a UInt32, using the caller's timeout.
					/// </summary>
					public virtual UInt32 GetFlowRateActual(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 34, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Code 34 with _systemTimeout.
					/// </summary>
					public virtual UInt32 GetFlowRateActual()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 34, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Sends command code 35 with one Byte argument, using the caller's timeout. It
					/// is paired with GetInitDriveCurrent on code 36, just as SetDriveCurrent and
					/// GetDriveCurrent use codes 30 and 31.
					/// </summary>
					public virtual void SetInitDriveCurrent(int _timeout, Byte Percent)
					{
                        ArrayList args = new ArrayList();
                        args.Add(Percent);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 35, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Code 35 with the Byte argument, timed by _systemTimeout.
					/// </summary>
					public virtual void SetInitDriveCurrent(Byte Percent)
					{
                        ArrayList args = new ArrayList();
                        args.Add(Percent);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 35, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Queries status code 36 and unboxes the last reply element as a Byte, using
					/// the caller's timeout.
					/// </summary>
					public virtual Byte GetInitDriveCurrent(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (Byte)returnArray[lastElem];
					}

					/// <summary>
					/// Code 36 with _systemTimeout.
					/// </summary>
					public virtual Byte GetInitDriveCurrent()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (Byte)returnArray[lastElem];
					}

					/// <summary>
					/// Sends command code 37 with one UInt32 argument, using the caller's timeout.
					/// GetInitFlowRate reads it back with status code 38.
					/// </summary>
					public virtual void SetInitFlowRate(int _timeout, UInt32 FlowRate)
					{
						ArrayList args = new ArrayList();
						args.Add(FlowRate);
						int argCount = args.Count;
						Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 37, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Code 37 with the UInt32 argument, timed by _systemTimeout.
					/// </summary>
					public virtual void SetInitFlowRate(UInt32 FlowRate)
					{
                        ArrayList args = new ArrayList();
                        args.Add(FlowRate);
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 37, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}

					/// <summary>
					/// Queries status code 38 and returns the last reply element as a UInt32, using
					/// the caller's timeout.
					/// </summary>
					public virtual UInt32 GetInitFlowRate(int _timeout)
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 38, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Code 38 with _systemTimeout.
					/// </summary>
					public virtual UInt32 GetInitFlowRate()
					{
                        ArrayList args = new ArrayList();
                        int argCount = args.Count;
                        Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 38, ref argArray, out returnArray, _systemTimeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
						int lastElem = returnArray.GetUpperBound(0);
						return (UInt32)returnArray[lastElem];
					}

					/// <summary>
					/// Sends command code 39 with one UInt32 step count, using the caller's
					/// timeout; like the other setters it reads nothing from the reply.
					/// </summary>
					public virtual void SetReturnSteps(int _timeout, UInt32 Steps)
					{
						ArrayList args = new ArrayList();
						// The step count is boxed as UInt32, giving a one-element argument array
						// such as { 100u }.
						args.Add(Steps);
						int argCount = args.Count;
						Object[] argArray = new Object[argCount];
						if (argCount > 0)
						{
							args.CopyTo(argArray);
						}
                        Object[] returnArray = new Object[0];

                        // Command code 39 with the single boxed argument, sent to _address and
                        // waiting up to _timeout.
                        _connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 39, ref argArray, out returnArray, _timeout);

						int returnSize = 0;
						returnSize = returnArray.Length;
					}
				}
				#endregion

			}
			#endregion
		}
		#endregion
	}
}
#endregion
