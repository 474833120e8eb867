using System;
using System.Collections;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.ML600
{
	#region ML600System Implementation

	public partial class ML600System
	{
		//--------------------------------------------------------------
		public partial class CML600Root : IML600Root.IML600Root, IHOILiteDefaultMethods.IHOILiteDefaultMethods
		{
			#region Subobjects

			//----------------------------------
			public partial class CNVConfiguration : INVConfiguration.INVConfiguration, IHOILiteDefaultMethods.IHOILiteDefaultMethods
			{
				#region Subobjects

				//----------------------------------------
				public partial class CNVPumpConfiguration : INVPumpConfiguration.INVPumpConfiguration, IHOILiteDefaultMethods.IHOILiteDefaultMethods
				{
					#region Subobjects

					//------------------------------------------
					public partial class CNVSyringeConfiguration : INVSyringeConfiguration.INVSyringeConfiguration, IHOILiteDefaultMethods.IHOILiteDefaultMethods
					{
						#region Methods

		/// <summary>
		/// Parameters:
		///		Enable	[BOOLEAN]	[1]
		///		<para></para>Returns:<para></para>
		///		( none )
		///		<para></para>AuthorizationLevel:
		///		owner
		///		<para></para>MethodID:
		///		21
		/// </summary>
		public virtual void SetStallDetectionEnable(bool Enable)
		{
			// Each syringe setting is a Set/Get pair with consecutive method IDs: the setter takes
			// the odd ID and the getter the next even one (21/22 through 31/32). All of them are
			// sent with 1 as the second argument. Overloads without a timeout use
			// ML600System._systemTimeout.
			ArrayList p = new ArrayList();

			// Enable is boxed as Boolean, and SendAndReceive receives the boxed object. Changing
			// the parameter's C# type therefore changes the type handed to it.
			p.Add(Enable);
			int count = p.Count;

			object[] parameters = new object[count];
			// With no parameters, the zero-length array is sent as created, and the copy runs only
			// when there is something to copy.
			if(count > 0)
				p.CopyTo(parameters);
			// SendAndReceive assigns returnValues through its out parameter, so this initial empty
			// array never reaches the code after a returning call.
			object[] returnValues = new object[0];

			// The reply is not inspected. A set with no return values yields no result here beyond
			// whatever SendAndReceive itself throws.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		Enable	[BOOLEAN]	[1]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		22
		/// </summary>
		public virtual bool GetStallDetectionEnable(int _timeout)
		{

			// No arguments are sent for a get. The reply carries the value, and it is read as
			// described below.
			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			// The result is read from the last slot of the reply, not slot 0, so any values in
			// front of it are skipped. If the reply is empty, GetUpperBound(0) returns -1 and the
			// index below throws IndexOutOfRangeException. The getters in this file share this
			// rule.
			count = returnValues.GetUpperBound(0);
			// This cast unboxes rather than converts. The last reply value must be a boxed Boolean
			// exactly, and any other boxed type throws InvalidCastException.
			return (System.Boolean) returnValues[count];
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		Enable	[BOOLEAN]	[1]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		22
		/// </summary>
		public virtual bool GetStallDetectionEnable()
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// The same request as the overload above, but with ML600System._systemTimeout in place
			// of a caller-supplied timeout.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.Boolean) returnValues[count];
		}

		/// <summary>
		/// Parameters:
		///		Acceleration	[U_LONG]	[3]
		///		<para></para>Returns:<para></para>
		///		( none )
		///		<para></para>AuthorizationLevel:
		///		owner
		///		<para></para>MethodID:
		///		23
		/// </summary>
		public virtual void SetVolumetricAcceleration(int _timeout, uint Acceleration)
		{
			ArrayList p = new ArrayList();

			// Acceleration is boxed as UInt32. Callers passing a signed value must cast it, and
			// the boxed type stays UInt32 whatever the source was.
			p.Add(Acceleration);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// ID 23 addresses the syringe's volumetric acceleration. The plain acceleration uses
			// 31/32, so the two setters are not interchangeable.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Parameters:
		///		Acceleration	[U_LONG]	[3]
		///		<para></para>Returns:<para></para>
		///		( none )
		///		<para></para>AuthorizationLevel:
		///		owner
		///		<para></para>MethodID:
		///		23
		/// </summary>
		public virtual void SetVolumetricAcceleration(uint Acceleration)
		{
			ArrayList p = new ArrayList();

			p.Add(Acceleration);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		Acceleration	[U_LONG]	[3]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		24
		/// </summary>
		public virtual uint GetVolumetricAcceleration(int _timeout)
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			// The unboxing cast needs a boxed UInt32 exactly. A boxed Int32 or UInt16 in the last
			// slot throws InvalidCastException, even when its value would fit.
			return (System.UInt32) returnValues[count];
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		Acceleration	[U_LONG]	[3]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		24
		/// </summary>
		public virtual uint GetVolumetricAcceleration()
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.UInt32) returnValues[count];
		}

		/// <summary>
		/// Parameters:
		///		CutoffVelocity	[U_LONG]	[3]
		///		<para></para>Returns:<para></para>
		///		( none )
		///		<para></para>AuthorizationLevel:
		///		owner
		///		<para></para>MethodID:
		///		25
		/// </summary>
		public virtual void SetCutoffVelocity(int _timeout, uint CutoffVelocity)
		{
			ArrayList p = new ArrayList();

			p.Add(CutoffVelocity);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// Cutoff velocity uses IDs 25/26. Each setter's ID is one below its getter's, and both
			// must move together if renumbered.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Parameters:
		///		CutoffVelocity	[U_LONG]	[3]
		///		<para></para>Returns:<para></para>
		///		( none )
		///		<para></para>AuthorizationLevel:
		///		owner
		///		<para></para>MethodID:
		///		25
		/// </summary>
		public virtual void SetCutoffVelocity(uint CutoffVelocity)
		{
			ArrayList p = new ArrayList();

			p.Add(CutoffVelocity);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		CutoffVelocity	[U_LONG]	[3]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		26
		/// </summary>
		public virtual uint GetCutoffVelocity(int _timeout)
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.UInt32) returnValues[count];
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		CutoffVelocity	[U_LONG]	[3]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		26
		/// </summary>
		public virtual uint GetCutoffVelocity()
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.UInt32) returnValues[count];
		}

		/// <summary>
		/// Parameters:
		///		Velocity	[U_LONG]	[3]
		///		<para></para>Returns:<para></para>
		///		( none )
		///		<para></para>AuthorizationLevel:
		///		owner
		///		<para></para>MethodID:
		///		27
		/// </summary>
		public virtual void SetVelocity(int _timeout, uint Velocity)
		{
			ArrayList p = new ArrayList();

			p.Add(Velocity);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Parameters:
		///		Velocity	[U_LONG]	[3]
		///		<para></para>Returns:<para></para>
		///		( none )
		///		<para></para>AuthorizationLevel:
		///		owner
		///		<para></para>MethodID:
		///		27
		/// </summary>
		public virtual void SetVelocity(uint Velocity)
		{
			ArrayList p = new ArrayList();

			p.Add(Velocity);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		Velocity	[U_LONG]	[3]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		28
		/// </summary>
		public virtual uint GetVelocity(int _timeout)
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.UInt32) returnValues[count];
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		Velocity	[U_LONG]	[3]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		28
		/// </summary>
		public virtual uint GetVelocity()
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.UInt32) returnValues[count];
		}

		/// <summary>
		/// Parameters:
		///		Velocity	[U_LONG]	[3]
		///		<para></para>Returns:<para></para>
		///		( none )
		///		<para></para>AuthorizationLevel:
		///		owner
		///		<para></para>MethodID:
		///		29
		/// </summary>
		public virtual void SetInitVelocity(int _timeout, uint Velocity)
		{
			ArrayList p = new ArrayList();

			p.Add(Velocity);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// The init velocity (29/30) is stored separately from the velocity set through 27/28;
			// writing one leaves the other unchanged on this side.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Parameters:
		///		Velocity	[U_LONG]	[3]
		///		<para></para>Returns:<para></para>
		///		( none )
		///		<para></para>AuthorizationLevel:
		///		owner
		///		<para></para>MethodID:
		///		29
		/// </summary>
		public virtual void SetInitVelocity(uint Velocity)
		{
			ArrayList p = new ArrayList();

			p.Add(Velocity);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		Velocity	[U_LONG]	[3]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		30
		/// </summary>
		public virtual uint GetInitVelocity(int _timeout)
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 30, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.UInt32) returnValues[count];
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		Velocity	[U_LONG]	[3]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		30
		/// </summary>
		public virtual uint GetInitVelocity()
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 30, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.UInt32) returnValues[count];
		}

		/// <summary>
		/// Parameters:
		///		Acceleration	[U_LONG]	[3]
		///		<para></para>Returns:<para></para>
		///		( none )
		///		<para></para>AuthorizationLevel:
		///		owner
		///		<para></para>MethodID:
		///		31
		/// </summary>
		public virtual void SetAcceleration(int _timeout, uint Acceleration)
		{
			ArrayList p = new ArrayList();

			p.Add(Acceleration);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 31, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Parameters:
		///		Acceleration	[U_LONG]	[3]
		///		<para></para>Returns:<para></para>
		///		( none )
		///		<para></para>AuthorizationLevel:
		///		owner
		///		<para></para>MethodID:
		///		31
		/// </summary>
		public virtual void SetAcceleration(uint Acceleration)
		{
			ArrayList p = new ArrayList();

			p.Add(Acceleration);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 31, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		Acceleration	[U_LONG]	[3]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		32
		/// </summary>
		public virtual uint GetAcceleration(int _timeout)
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 32, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.UInt32) returnValues[count];
		}

		/// <summary>
		/// Parameters:
		///		( none )
		///		<para></para>Returns:<para></para>
		///		Parameter_Return:<para></para>
		///		Acceleration	[U_LONG]	[3]
		///		<para></para>AuthorizationLevel:
		///		read
		///		<para></para>MethodID:
		///		32
		/// </summary>
		public virtual uint GetAcceleration()
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 32, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.UInt32) returnValues[count];
		}

						#endregion Methods
						#region Common Methods

		/// <summary>
		/// This command reports the object's info.
		/// Parameters:
		///		( none )
		///		Returns:
		///		Parameter_Return:
		///		ObjectName	[CHAR_STRING]	[90]
		///		Version	[CHAR_STRING]	[18]
		///		Methods	[U_LONG]	[3]
		///		Subobjects	[U_SHORT]	[2]
		///		AuthorizationLevel:
		///		read
		///		MethodID:
		///		1
		/// </summary>
		public virtual void ObjectInfo(int _timeout, out System.String name, out System.String version, out System.UInt32 methods, out System.UInt16 subobjects)
		{

			// The common methods send no object-specific parameters. The reply fields follow the
			// order listed in the summary.
			ArrayList p = new ArrayList();

			// C# requires every out parameter to be assigned before a normal return, and the copy
			// from the reply is conditional. These defaults ("" and 0) are therefore what the
			// caller gets when the device replies with no values.
			name = "";
			version = "";
			methods = 0;
			subobjects = 0;

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// The common methods pass 0 as the second argument, and the object-specific methods
			// pass 1. Method IDs 1 to 3 appear in both groups, so the ID alone does not identify a
			// call; it takes this value, the action and the ID together. For example, ObjectInfo
			// here and SaveConfiguration both send ID 1.
			_connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
			// Only an empty reply is guarded against. A reply holding one to three values throws
			// IndexOutOfRangeException. Each slot must also hold exactly the boxed type it is cast
			// to: String, String, UInt32, UInt16.
			if (lengthOfReturnValues>0)
			{
				name = (System.String) returnValues[0];
				version = (System.String) returnValues[1];
				methods = (System.UInt32) returnValues[2];
				subobjects = (System.UInt16) returnValues[3];
			}

		}

		/// <summary>
		/// This command reports the object's info.
		/// Parameters:
		///		( none )
		///		Returns:
		///		Parameter_Return:
		///		ObjectName	[CHAR_STRING]	[90]
		///		Version	[CHAR_STRING]	[18]
		///		Methods	[U_LONG]	[3]
		///		Subobjects	[U_SHORT]	[2]
		///		AuthorizationLevel:
		///		read
		///		MethodID:
		///		1
		/// </summary>
		public virtual void ObjectInfo( out System.String name, out System.String version, out System.UInt32 methods, out System.UInt16 subobjects)
		{

			ArrayList p = new ArrayList();

			name = "";
			version = "";
			methods = 0;
			subobjects = 0;

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			if (lengthOfReturnValues>0)
			{
				name = (System.String) returnValues[0];
				version = (System.String) returnValues[1];
				methods = (System.UInt32) returnValues[2];
				subobjects = (System.UInt16) returnValues[3];
			}

		}
		/// <summary>
		/// This command reports the object's interface id and method id.
		/// Parameters:
		///		Method	[U_LONG]	[3]
		///		Returns:
		///		Parameter_Return:
		///		InterfaceID	[U_CHAR]	[1]
		///		Action	[U_CHAR]	[1]
		///		ActionID	[U_SHORT]	[2]
		///		MethodName	[CHAR_STRING]	[90]
		///		ParameterTypes	[CHAR_STRING]	[270]
		///		ParameterNames	[CHAR_STRING]	[270]
		///		AuthorizationLevel:
		///		read
		///		MethodID:
		///		2
		/// </summary>
		public virtual void MethodInfo(int _timeout,System.UInt32 method, out System.Byte interfaceid, out System.Byte action, out System.UInt16 actionid, out System.String name, out System.String parametertypes, out System.String parameternames)
		{

			ArrayList p = new ArrayList();

			// The method index is boxed as UInt32 and is the only argument sent.
			p.Add(method);

			// These defaults are returned when the reply is empty; they also satisfy the
			// out-parameter rule, because the assignments below are conditional.
			interfaceid = 0;
			action = 0;
			actionid = 0;
			name = "";
			parametertypes = "";
			parameternames = "";

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
			// As in ObjectInfo, only emptiness is checked. A non-empty reply must carry all six
			// values, typed Byte, Byte, UInt16, then three Strings, or the indexing or unboxing
			// throws.
			if (lengthOfReturnValues>0)
			{
				interfaceid = (System.Byte) returnValues[0];
				action = (System.Byte) returnValues[1];
				actionid = (System.UInt16) returnValues[2];
				name = (System.String) returnValues[3];
				parametertypes = (System.String) returnValues[4];
				parameternames = (System.String) returnValues[5];
			}

		}

		/// <summary>
		/// This command reports the object's interface id and method id.
		/// Parameters:
		///		Method	[U_LONG]	[3]
		///		Returns:
		///		Parameter_Return:
		///		InterfaceID	[U_CHAR]	[1]
		///		Action	[U_CHAR]	[1]
		///		ActionID	[U_SHORT]	[2]
		///		MethodName	[CHAR_STRING]	[90]
		///		ParameterTypes	[CHAR_STRING]	[270]
		///		ParameterNames	[CHAR_STRING]	[270]
		///		AuthorizationLevel:
		///		read
		///		MethodID:
		///		2
		/// </summary>
		public virtual void MethodInfo( System.UInt32 method, out System.Byte interfaceid, out System.Byte action, out System.UInt16 actionid, out System.String name, out System.String parametertypes, out System.String parameternames)
		{

			ArrayList p = new ArrayList();

			p.Add(method);

			interfaceid = 0;
			action = 0;
			actionid = 0;
			name = "";
			parametertypes = "";
			parameternames = "";

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			if (lengthOfReturnValues>0)
			{
				interfaceid = (System.Byte) returnValues[0];
				action = (System.Byte) returnValues[1];
				actionid = (System.UInt16) returnValues[2];
				name = (System.String) returnValues[3];
				parametertypes = (System.String) returnValues[4];
				parameternames = (System.String) returnValues[5];
			}

		}
		/// <summary>
		/// This command reports the object's info at the specified position (if any).
		/// Parameters:
		///		Subobject	[U_SHORT]	[2]
		///		Returns:
		///		Parameter_Return:
		///		ModuleID	[U_SHORT]	[2]
		///		NodeID	[U_SHORT]	[2]
		///		ObjectID	[U_SHORT]	[2]
		///		AuthorizationLevel:
		///		read
		///		MethodID:
		///		3
		/// </summary>
		public virtual void SubObjectInfo(int _timeout,System.UInt16 subobject, out System.UInt16 moduleID, out System.UInt16 nodeID, out System.UInt16 objectID)
		{

			ArrayList p = new ArrayList();

			// The position is boxed as UInt16 to match the U_SHORT parameter in the summary.
			p.Add(subobject);

			moduleID = 0;
			nodeID = 0;
			objectID = 0;

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
			// A non-empty reply must carry three boxed UInt16 values in module, node, object
			// order. Fewer values throw IndexOutOfRangeException.
			if (lengthOfReturnValues>0)
			{
				moduleID = (System.UInt16) returnValues[0];
				nodeID = (System.UInt16) returnValues[1];
				objectID = (System.UInt16) returnValues[2];
			}

		}

		/// <summary>
		/// This command reports the object's info at the specified position (if any).
		/// Parameters:
		///		Subobject	[U_SHORT]	[2]
		///		Returns:
		///		Parameter_Return:
		///		ModuleID	[U_SHORT]	[2]
		///		NodeID	[U_SHORT]	[2]
		///		ObjectID	[U_SHORT]	[2]
		///		AuthorizationLevel:
		///		read
		///		MethodID:
		///		3
		/// </summary>
		public virtual void SubObjectInfo( System.UInt16 subobject, out System.UInt16 moduleID, out System.UInt16 nodeID, out System.UInt16 objectID)
		{

			ArrayList p = new ArrayList();

			p.Add(subobject);

			moduleID = 0;
			nodeID = 0;
			objectID = 0;

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			if (lengthOfReturnValues>0)
			{
				moduleID = (System.UInt16) returnValues[0];
				nodeID = (System.UInt16) returnValues[1];
				objectID = (System.UInt16) returnValues[2];
			}

		}
						#endregion Common Methods
					}

					//----------------------------------------
					[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
					public partial class CNVValveConfiguration : INVValveConfiguration.INVValveConfiguration, IHOILiteDefaultMethods.IHOILiteDefaultMethods
					{
						#region Attributes
						/// <summary>
						/// Client proxy for the valve configuration object. AutoDual makes COM
						/// build a class interface from the public members in declaration order.
						/// Adding, removing or reordering public members therefore changes that
						/// interface for COM clients compiled against it.
						/// </summary>
						private ComLink _connection;
						private ObjectAddress _address;
						private System.String _classString;

						/// <summary>
						/// Attribute NVValveCalibration
						/// </summary>
						private ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration.CNVValveConfiguration.CNVValveCalibration m_NVValveCalibration;
						#endregion

						#region Constructor

						/// <summary>
						/// The connection is shared with the parent and is not opened here. The
						/// module ID comes from the caller, while node and object IDs come from the
						/// address table, keyed by the class string.
						/// </summary>
						internal CNVValveConfiguration(ComLink connection, ushort moduleId, System.String classString) 
						{
							_connection = connection;
							_classString = classString;
							// Both IDs must be assigned before they can be passed by ref. If the
							// lookup leaves them unchanged, the address uses 0 for node and
							// object.
							ushort nodeID = 0;
							ushort objectID = 0;

							// Retrieve node id and object id of the live object 
							HOIAddressTable.LookupAddress(classString, ref nodeID, ref objectID);
							// The address is fixed at construction, and every call below sends to
							// it. A later change in the address table does not reach an existing
							// proxy.
							_address = new ObjectAddress(moduleId, nodeID, objectID);
						}
						#endregion

						#region Properties
		/// <summary>
		/// The Attribute Address
		/// </summary>
		public virtual System.String Address
		{
			get{
					// X4 pads each part to four upper-case hex digits. For example, module 1, node
					// 0x2A and object 5 give "0x0001.0x002A.0x0005".
					string address = string.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}",_address.ModuleID,_address.NodeID,_address.ObjectID);
					return address;
				}
		}

		/// <summary>
		/// The Attribute NVValveCalibration 
		/// </summary>
		public virtual ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration.CNVValveConfiguration.CNVValveCalibration NVValveCalibration
		{
			get{
					// The child's class string is this object's string plus ".NVValveCalibration";
					// for example, "A.B" becomes "A.B.NVValveCalibration". This string is passed
					// to the child and used as its key in the address table.
					string newClassString = _classString + ".NVValveCalibration";

					// The child is built and registered only on the first read. Later reads return
					// the same cached instance, with no second registration. It gets this object's
					// connection and module ID.
					if (m_NVValveCalibration == null)
					{
						m_NVValveCalibration = new ML600System.CML600Root.CNVConfiguration.CNVPumpConfiguration.CNVValveConfiguration.CNVValveCalibration(_connection,_address.ModuleID ,newClassString);
						// add link to table to release the object later
						HOIAddressTable.AddClassObject(newClassString, m_NVValveCalibration.Address, m_NVValveCalibration);
				}
					return m_NVValveCalibration;
			}
		}
						#endregion

						#region Methods

		/// <summary>
		/// Command: SaveConfiguration
			/// This command saves all parameters to the flash memory of the target instrument.
			/// <P>
			/// Parameters:
			///		( none )
			/// <P>
			/// Returns:
			///		( none )
			/// <P>
			/// AuthorizationLevel:
			///		owner
			/// <P>
			/// MethodID:
			///		1
		/// </summary>
		public virtual void SaveConfiguration(int _timeout)
		{
			// Valve configuration commands use IDs 1 to 7 on this object's own address, with 1 as
			// the second argument. That is what separates them from the common methods, which
			// reuse IDs 1 to 3 with 0.
			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// Per the summary, this writes all parameters to the instrument's flash. The call
			// returns once SendAndReceive does, and nothing is read back.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Command: SaveConfiguration
			/// This command saves all parameters to the flash memory of the target instrument.
			/// <P>
			/// Parameters:
			///		( none )
			/// <P>
			/// Returns:
			///		( none )
			/// <P>
			/// AuthorizationLevel:
			///		owner
			/// <P>
			/// MethodID:
			///		1
		/// </summary>
		public virtual void SaveConfiguration()
		{
			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Command: LoadConfiguration
			/// This command loads all parameters from the flash memory of the target instrument.
			/// <P>
			/// Parameters:
			///		( none )
			/// <P>
			/// Returns:
			///		( none )
			/// <P>
			/// AuthorizationLevel:
			///		owner
			/// <P>
			/// MethodID:
			///		2
		/// </summary>
		public virtual void LoadConfiguration(int _timeout)
		{
			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// Per the summary, this reloads all parameters from flash. Values set since the last
			// save are replaced on the device, and this proxy keeps no copy to restore.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Command: LoadConfiguration
			/// This command loads all parameters from the flash memory of the target instrument.
			/// <P>
			/// Parameters:
			///		( none )
			/// <P>
			/// Returns:
			///		( none )
			/// <P>
			/// AuthorizationLevel:
			///		owner
			/// <P>
			/// MethodID:
			///		2
		/// </summary>
		public virtual void LoadConfiguration()
		{
			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Method: InvalidateConfiguration.
		/// This command invalidates the configuration of the target instrument.
		/// <P>
		/// Parameters:
		///		( none )
		/// <P>
		/// Returns:
		///		( none )
		/// <P>
		/// AuthorizationLevel:
		///		owner
		/// <P>
		/// MethodID:
		///		3
		/// </summary>
		public virtual void InvalidateConfiguration(int _timeout)
		{
			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// Invalidation is a set with no arguments and no reply values. IsConfigurationValid
			// (ID 4) is the way to read the resulting state.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Method: InvalidateConfiguration.
		/// This command invalidates the configuration of the target instrument.
		/// <P>
		/// Parameters:
		///		( none )
		/// <P>
		/// Returns:
		///		( none )
		/// <P>
		/// AuthorizationLevel:
		///		owner
		/// <P>
		/// MethodID:
		///		3
		/// </summary>
		public virtual void InvalidateConfiguration()
		{
			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Method: IsConfigurationValid.
		/// This function returns true if the configuration is valid.
		/// <P>
		/// Parameters:
		///		( none )
		/// <P>
		/// Returns:
		///		Parameter_Return:
		///		IsValid	[BOOLEAN]	[1]
		/// <P>
		/// AuthorizationLevel:
		///		read
		/// <P>
		/// MethodID:
		///		4
		/// </summary>
		public virtual bool IsConfigurationValid(int _timeout)
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// The last-slot rule applies here as well: an empty reply throws, and the value must
			// be a boxed Boolean.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.Boolean) returnValues[count];
		}

		/// <summary>
		/// Method: IsConfigurationValid.
		/// This function returns true if the configuration is valid.
		/// <P>
		/// Parameters:
		///		( none )
		/// <P>
		/// Returns:
		///		Parameter_Return:
		///		IsValid	[BOOLEAN]	[1]
		/// <P>
		/// AuthorizationLevel:
		///		read
		/// <P>
		/// MethodID:
		///		4
		/// </summary>
		public virtual bool IsConfigurationValid()
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.Boolean) returnValues[count];
		}

		/// <summary>
		/// Command: SetAcceleration
			/// This sets the valve acceleration.
			/// <P>
			/// Parameters:
			///		Acceleration	[U_LONG]	[3]
			/// <P>
			/// Returns:
			///		( none )
			/// <P>
			/// AuthorizationLevel:
			///		owner
			/// <P>
			/// MethodID:
			///		5
		/// </summary>
		public virtual void SetAcceleration(int _timeout, uint Acceleration)
		{
			ArrayList p = new ArrayList();

			p.Add(Acceleration);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// The valve's acceleration uses IDs 5/6 on the valve configuration address. The
			// syringe's SetAcceleration uses 31 on another object, so the two overload sets only
			// share a name.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Command: SetAcceleration
			/// This sets the valve acceleration.
			/// <P>
			/// Parameters:
			///		Acceleration	[U_LONG]	[3]
			/// <P>
			/// Returns:
			///		( none )
			/// <P>
			/// AuthorizationLevel:
			///		owner
			/// <P>
			/// MethodID:
			///		5
		/// </summary>
		public virtual void SetAcceleration(uint Acceleration)
		{
			ArrayList p = new ArrayList();

			p.Add(Acceleration);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

		/// <summary>
		/// Command: GetAcceleration
			/// This gets the valve acceleration.
			/// <P>
			/// Parameters:
			///		( none )
			/// <P>
			/// Returns:
			///		Parameter_Return:
			///		Acceleration	[U_LONG]	[3]
			/// <P>
			/// AuthorizationLevel:
			///		read
			/// <P>
			/// MethodID:
			///		6
		/// </summary>
		public virtual uint GetAcceleration(int _timeout)
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// The getter uses ID 6, one above the setter's 5. The result is taken from the last
			// reply slot and must be a boxed UInt32.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.UInt32) returnValues[count];
		}

		/// <summary>
		/// Command: GetAcceleration
			/// This gets the valve acceleration.
			/// <P>
			/// Parameters:
			///		( none )
			/// <P>
			/// Returns:
			///		Parameter_Return:
			///		Acceleration	[U_LONG]	[3]
			/// <P>
			/// AuthorizationLevel:
			///		read
			/// <P>
			/// MethodID:
			///		6
		/// </summary>
		public virtual uint GetAcceleration()
		{

			ArrayList p = new ArrayList();

			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref parameters, out returnValues, ML600System._systemTimeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;

			count = returnValues.GetUpperBound(0);
			return (System.UInt32) returnValues[count];
		}

		/// <summary>
		/// Command: SetInitDegreePosition
			/// This sets the position of the valve's initialize position in degrees.
			/// <P>
			/// Parameters:
			///		Degrees		[SHORT]		[0..3600]
			/// <P>
			/// Returns:
			///		 none ( none )
			/// <P>
			/// AuthorizationLevel:
			///		owner
			/// <P>
			/// MethodID:
			///		7
		/// </summary>
		public virtual void SetInitDegreePosition(int _timeout, short Degrees)
		{
			// This method has only a timeout overload, so the caller always supplies the timeout.
			ArrayList p = new ArrayList();

			// Degrees is boxed as Int16. The value is passed on unchanged, so keeping it within
			// the 0..3600 listed in the summary is up to the caller.
			p.Add(Degrees);
			int count = p.Count;

			object[] parameters = new object[count];
			if(count > 0)
				p.CopyTo(parameters);
			object[] returnValues = new object[0];

			// The initial position is sent as a set with ID 7, and no reply values are read.
			_connection.SendAndReceive(_address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref parameters, out returnValues, _timeout);
			int lengthOfReturnValues=0;
			lengthOfReturnValues=returnValues.Length;
		}

						#endregion Methods
					}
					#endregion
				}
				#endregion
			}
			#endregion
		}
	}
	#endregion
}
