using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

#region Interfaces 

namespace Quasavel.ML600.IAxis
{
	/// <summary>
	/// An interface for ML600 Axis
	/// </summary>
	public interface IAxis {
		/// <summary>
		/// Initializes axis device. Sends absolute position = 0, write position = 0 & write position in nvram to device.
		void Initialize(int _timeout);

		/// <summary>
		/// Initializes axis device. Sends absolute position = 0, write position = 0 & write position in nvram to device.
		void Initialize();

		/// <summary>
		/// Drive in step steps to the specified Position. The positive direction is AxisDirection.PositiveDirection.
		void MoveAbs(int _timeout, Int32 Position, uint Acceleration, uint Velocity, uint CutoffVelocity);

		/// <summary>
		/// Drive in step steps to the specified Position. The positive direction is AxisDirection.PositiveDirection.
		void MoveAbs(Int32 Position, uint Acceleration, uint Velocity, uint CutoffVelocity);

		/// <summary>
		/// Drive in step steps relative to current absolute steps position. The positive direction is AxisDirection.PositiveDirection.
		void MoveRel(int _timeout, Int32 Position, uint Acceleration, uint Velocity, uint CutoffVelocity);

		/// <summary>
		/// Drive in step steps relative to current absolute steps position. The positive direction is AxisDirection.PositiveDirection.
		void MoveRel(Int32 Position, uint Acceleration, uint Velocity, uint CutoffVelocity);

		/// <summary>
		/// Retrieves the current absolute step position of the axis in step steps.
		Int32 GetStepPosition(int _timeout);

		/// <summary>
		/// Retrieves the current absolute step position of the axis in step steps.
		Int32 GetStepPosition();

		/// <summary>
		/// Sets the currently available write position in NvRam aside from default.
		void SetStepPosition(int _timeout, Int32 Position);

		/// <summary>
		/// Sets the currently available write position in NvRam aside from default.
		void SetStepPosition(Int32 Position);

		/// <summary>
		/// Returns the current position of the encoder.
		Int32 GetEncoderPosition(int _timeout);

		/// <summary>
		/// Returns the current position of the encoder.
		Int32 GetEncoderPosition();

		/// <summary>
		/// Resets the encoder position counter to 0.
		void ResetEncoderPosition(int _timeout);

		/// <summary>
		/// Resets the encoder position counter to 0.
		void ResetEncoderPosition();

		/// <summary>
		/// Sets the encoder position to NewPosition and returns the OldPosition.
		Int32 SetEncoderPosition(int _timeout, Int32 NewPosition);

		/// <summary>
		/// Sets the encoder position to NewPosition and returns the OldPosition.
		Int32 SetEncoderPosition(Int32 NewPosition);

		/// <summary>
		/// Search the home sensor in passed direction and keeps the remaining steps in memory.
		void SeekHome(int _timeout, bool polarity, byte eDirection, uint Acceleration, uint Velocity);

		/// <summary>
		/// Search the home sensor in passed direction and keeps the remaining steps in memory.
		void SeekHome(bool polarity, byte eDirection, uint Acceleration, uint Velocity);

		/// <summary>
		/// Retrieves the state of the axis home sensor.
		bool GetHomeSensorState(int _timeout);

		/// <summary>
		/// Retrieves the state of the axis home sensor.
		bool GetHomeSensorState();

		/// <summary>
		/// Stop axis motor immediately.
		void StopHard(int _timeout);

		/// <summary>
		/// Stop axis motor immediately.
		void StopHard();

		/// <summary>
		/// Stop axis motor with decelleration slew to initial velocity.
		void StopSoft(int _timeout);

		/// <summary>
		/// Stop axis motor with decelleration slew to initial velocity.
		void StopSoft();

		/// <summary>
		/// Enable/Disable Stall detection while axis run.
		void EnableStallDetection(int _timeout, bool Enable);

		/// <summary>
		/// Enable/Disable Stall detection while axis run.
		void EnableStallDetection(bool Enable);

		/// <summary>
		/// Is stall detection enabled?
		bool IsStallDetectionEnabled(int _timeout);

		/// <summary>
		/// Is stall detection enabled?
		bool IsStallDetectionEnabled();

		/// <summary>
		/// Setup stall threshold while axis is in motion
		void SetStallThreshold(int _timeout, byte Threshold);

		/// <summary>
		/// Setup stall threshold while axis is in motion
		void SetStallThreshold(byte Threshold);

		/// <summary>
		/// Read backed stall threshold value from NvRam
		byte GetStallThreshold(int _timeout);

		/// <summary>
		/// Read backed stall threshold value from NvRam
		byte GetStallThreshold();

		/// <summary>
		/// Query current number of stall occurrences.
		byte GetStallCount(int _timeout);

		/// <summary>
		/// Query current number of stall occurrences.
		byte GetStallCount();

		/// <summary>
		/// Clears stall count to 0.
		void ResetStallCount(int _timeout);

		/// <summary>
		/// Clears stall count to 0.
		void ResetStallCount();

		/// <summary>
		/// Sets the drive current to specific percentage. Valid range 0-100.
		void SetDriveCurrentPercent(int _timeout, byte Percent);

		/// <summary>
		/// Sets the drive current to specific percentage. Valid range 0-100.
		void SetDriveCurrentPercent(byte Percent);

		/// <summary>
		/// Returns the current drive current in percent.
		byte GetDriveCurrentPercent(int _timeout);

		/// <summary>
		/// Returns the current drive current in percent.
		byte GetDriveCurrentPercent();

		/// <summary>
		/// Enables or disables the axis motor.
		void EnableStepperMotor(int _timeout, bool Enable);

		/// <summary>
		/// Enables or disables the axis motor.
		void EnableStepperMotor(bool Enable);

		/// <summary>
		/// Checks if the axis motor is enabled.
		bool IsStepperMotorEnabled(int _timeout);

		/// <summary>
		/// Checks if the axis motor is enabled.
		bool IsStepperMotorEnabled();

		/// <summary>
		/// Drive axis motor to (full) step align to stop within step equidistances.
		void FullStepAlign(int _timeout, byte eDirection, uint Acceleration, uint Velocity);

		/// <summary>
		/// Drive axis motor to (full) step align to stop within step equidistances.
		void FullStepAlign(byte eDirection, uint Acceleration, uint Velocity);

		/// <summary>
		/// Set step resolution of motor, Device has to move to contact.
		void SetStepMode(int _timeout, byte eStepMode);

		/// <summary>
		/// Set step resolution of motor, Device has to move to contact.
		void SetStepMode(byte eStepMode);

		/// <summary>
		/// Retrieve set step resolution of motor.
		byte GetStepMode(int _timeout);

		/// <summary>
		/// Retrieve set step resolution of motor.
		byte GetStepMode();

		/// <summary>
		/// Retrieve the valid position range for a move commands.
		void GetValidAbsolutePositionRange(int _timeout, out Int32 Min, out Int32 Max);

		/// <summary>
		/// Retrieve the valid position range for a move commands.
		void GetValidAbsolutePositionRange(out Int32 Min, out Int32 Max);

		/// <summary>
		/// Retrieve the min and max relative position steps for moves.
		void GetValidRelativePositionRange(int _timeout, out Int32 Min, out Int32 Max);

		/// <summary>
		/// Retrieve the min and max relative position steps for moves.
		void GetValidRelativePositionRange(out Int32 Min, out Int32 Max);

		/// <summary>
		/// Returns the min and max valid velocity for moves.
		void GetValidVelocityRange(int _timeout, out uint Min, out uint Max);

		/// <summary>
		/// Returns the min and max valid velocity for moves.
		void GetValidVelocityRange(out uint Min, out uint Max);

		/// <summary>
		/// Returns the min and max valid Acceleration for moves
		void GetValidAccelerationRange(int _timeout, out uint Min, out uint Max);

		/// <summary>
		/// Returns the min and max valid Acceleration for moves
		void GetValidAccelerationRange(out uint Min, out uint Max);

		/// <summary>
		/// Returns the min and max valid CutoffVelocity for moves
		void GetValidCutoffVelocityRange(int _timeout, out uint Min, out uint Max);

		/// <summary>
		/// Returns the min and max valid CutoffVelocity for moves
		void GetValidCutoffVelocityRange(out uint Min, out uint Max);

		/// <summary>
		/// Returns the min and max valid stall threshold
		void GetValidStallThresholdRange(int _timeout, out byte Min, out byte Max);

		/// <summary>
		/// Returns the min and max valid stall threshold
		void GetValidStallThresholdRange(out byte Min, out byte Max);

		/// <summary>
		/// Returns the min and max valid drive current percent accepted by SetDriveCurrentPercent.
		/// </summary>
		void GetValidDriveCurrentRange(int _timeout, out byte Min, out byte Max);

		/// <summary>
		/// Returns the min and max valid drive current percent accepted by SetDriveCurrentPercent.
		/// </summary>
		void GetValidDriveCurrentRange(out byte Min, out byte Max);

		/// <summary>
		/// Returns the min and max valid step position accepted by SetStepPosition.
		/// </summary>
		void GetValidStepPositionRange(int _timeout, out Int32 Min, out Int32 Max);

		/// <summary>
		/// Returns the min and max valid step position accepted by SetStepPosition.
		/// </summary>
		void GetValidStepPositionRange(out Int32 Min, out Int32 Max);
	}

	/// <summary>
	/// Enum eAXIS_DIRECTION
	/// </summary>
	public enum eAXIS_DIRECTION {

		/// <summary>
		/// The axis methods take the direction as a byte, so these values are passed cast to byte
		/// and must stay within 0-255.
		/// </summary>
		AXIS_DIRECTION_POSITIVE=0, 


		AXIS_DIRECTION_NEGATIVE=1
	}
	/// <summary>
	/// Enum eAXIS_STEP_MODE
	/// </summary>
	public enum eAXIS_STEP_MODE {

		/// <summary>
		/// SetStepMode and GetStepMode carry these values as a byte. A value read back is compared
		/// against these numbers, so they must not be renumbered.
		/// </summary>
		AXIS_STEP_MODE_WHOLE=0, 


		AXIS_STEP_MODE_HALF=1, 


		AXIS_STEP_MODE_QUARTER=2, 


		AXIS_STEP_MODE_EIGHTH=3
	}
}

namespace Quasavel.ML600.IFrontPanel
{
	/// <summary>
	/// An interface for ML600 FrontPanel
	/// </summary>
	public interface IFrontPanel {
		/// <summary>
		/// Set the state of all 5 LEDs on the front panel.
		void SetLedState(int _timeout, byte eState);

		/// <summary>
		/// Set the state of all 5 LEDs on the front panel.
		void SetLedState(byte eState);

		/// <summary>
		/// Enable/Disable the buttons, except the power button.
		void SetButtonsEnable(int _timeout, bool Enabled);

		/// <summary>
		/// Enable/Disable the buttons, except the power button.
		void SetButtonsEnable(bool Enabled);

		/// <summary>
		/// Are the buttons enabled
		bool AreButtonsEnabled(int _timeout);

		/// <summary>
		/// Are the buttons enabled
		bool AreButtonsEnabled();

		/// <summary>
		/// Can only be used with alarm and ready LEDs. Yellow leds can be used for status.
		void SetLedPercent(int _timeout, byte eLed, byte Percent);

		/// <summary>
		/// Can only be used with alarm and ready LEDs. Yellow leds can be used for status.
		void SetLedPercent(byte eLed, byte Percent);

		/// <summary>
		/// Returns the valid range for the LED percent.
		void GetValidLedPercentRange(int _timeout, out byte Min, out byte Max);

		/// <summary>
		/// Returns the valid range for the LED percent.
		void GetValidLedPercentRange(out byte Min, out byte Max);

		/// <summary>
		/// Returns true when the prime button is active.
		bool IsPriming(int _timeout);

		/// <summary>
		/// Returns true when the prime button is active.
		bool IsPriming();
	}

	/// <summary>
	/// Enum eLED
	/// </summary>
	public enum eLED {

		/// <summary>
		/// SetLedPercent takes the LED as a byte, so these values are sent cast to byte.
		/// </summary>
		eLED_ALARM=0, 


		eLED_READY=1, 


		eLED_POWER=2, 


		eLED_SYRINGE_SELECT_LEFT=3, 


		eLED_SYRINGE_SELECT_RIGHT=4
	}
	/// <summary>
	/// Enum eLED_STATE
	/// </summary>
	public enum eLED_STATE {

		/// <summary>
		/// SetLedState takes the state as a byte, so these values are sent cast to byte and must
		/// stay within 0-255.
		/// </summary>
		eLED_STATE_ERROR=0, 


		eLED_STATE_BOOT_OK=1, 


		eLED_STATE_WAITING_FOR_ETHERNET=2, 


		eLED_STATE_SYSTEM_CONTROLLER_UP=3, 


		eLED_STATE_MODULE_CONTROLLER_UP=4, 


		eLED_STATE_BUSY=5, 


		eLED_STATE_READY=6, 


		eLED_STATE_TEST_POWER=7, 


		eLED_STATE_TEST_ALARM=8, 


		eLED_STATE_TEST_READY=9, 


		eLED_STATE_SHUTDOWN=10, 


		eLED_STATE_DAISY_CHAIN_CABLE_ERROR=11
	}
}

namespace Quasavel.ML600.IHOILiteCpu
{
	/// <summary>
	/// An interface for ML600 HOILiteCpu
	/// </summary>
	public interface IHOILiteCpu {
		/// <summary>
		/// Get the meta-information about how this Object supports downloading new code
		void DownloadInfo(int _timeout, out Int32 BufferSize, out string FileNameTemplate);

		/// <summary>
		/// Get the meta-information about how this Object supports downloading new code
		void DownloadInfo(out Int32 BufferSize, out string FileNameTemplate);

		/// <summary>
		/// Prepare the Object for the download of new code.
		void DownloadInitiate(int _timeout);

		/// <summary>
		/// Prepare the Object for the download of new code.
		void DownloadInitiate();

		/// <summary>
		/// Download a block of code onto the Object
		void DownloadWrite(int _timeout, byte[] DownloadData);

		/// <summary>
		/// Download a block of code onto the Object
		void DownloadWrite(byte[] DownloadData);

		/// <summary>
		/// Indicate the download process is complete, and the CPU may finish downloading
		void DownloadComplete(int _timeout, bool Success);

		/// <summary>
		/// Indicate the download process is complete, and the CPU may finish downloading
		void DownloadComplete(bool Success);

		/// <summary>
		/// Get the Object's Firmware version
		void Version(int _timeout, out string FirmwareVersion);

		/// <summary>
		/// Get the Object's Firmware version
		void Version(out string FirmwareVersion);

		/// <summary>
		/// Is the Object currently running in BOOT mode?
		bool IsInBoot(int _timeout);

		/// <summary>
		/// Is the Object currently running in BOOT mode?
		bool IsInBoot();

		/// <summary>
		/// Returns the value of an 8-bit memory location.
		byte ReadUINT8(int _timeout, UInt32 Address);

		/// <summary>
		/// Returns the value of an 8-bit memory location.
		byte ReadUINT8(UInt32 Address);

		/// <summary>
		/// Returns the value of a 32-bit memory location.
		UInt32 ReadUINT32(int _timeout, UInt32 Address);

		/// <summary>
		/// Returns the value of a 32-bit memory location.
		UInt32 ReadUINT32(UInt32 Address);

		/// <summary>
		/// Sets the value of an 8-bit memory location.
		void WriteUINT8(int _timeout, UInt32 Address, byte Value);

		/// <summary>
		/// Sets the value of an 8-bit memory location.
		void WriteUINT8(UInt32 Address, byte Value);

		/// <summary>
		/// Sets the value of a 32-bit memory location.
		void WriteUINT32(int _timeout, UInt32 Address, UInt32 Value);

		/// <summary>
		/// Sets the value of a 32-bit memory location.
		void WriteUINT32(UInt32 Address, UInt32 Value);

		/// <summary>
		/// Retrieves the number of entries in the address table
		UInt32 RegTableEntries(int _timeout);

		/// <summary>
		/// Retrieves the number of entries in the address table
		UInt32 RegTableEntries();

		/// <summary>
		/// Retrieves an entry from the address table
		void RegTableEntry(int _timeout, UInt32 Entry, out UInt16 ModuleID, out UInt16 NodeID, out UInt16 ObjectID, out UInt32 LinkHandle);

		/// <summary>
		/// Retrieves an entry from the address table
		void RegTableEntry(UInt32 Entry, out UInt16 ModuleID, out UInt16 NodeID, out UInt16 ObjectID, out UInt32 LinkHandle);
	}
}

namespace Quasavel.ML600.IHOILiteCpuBase
{
	/// <summary>
	/// An interface for ML600 HOILiteCpuBase
	/// </summary>
	public interface IHOILiteCpuBase {
		/// <summary>
		/// Get the meta-information about how this Object supports downloading new code
		void DownloadInfo(int _timeout, out Int32 BufferSize, out string FileNameTemplate);

		/// <summary>
		/// Get the meta-information about how this Object supports downloading new code
		void DownloadInfo(out Int32 BufferSize, out string FileNameTemplate);

		/// <summary>
		/// Prepare the Object for the download of new code.
		void DownloadInitiate(int _timeout);

		/// <summary>
		/// Prepare the Object for the download of new code.
		void DownloadInitiate();

		/// <summary>
		/// Download a block of code onto the Object
		void DownloadWrite(int _timeout, byte[] DownloadData);

		/// <summary>
		/// Download a block of code onto the Object
		void DownloadWrite(byte[] DownloadData);

		/// <summary>
		/// Indicate the download process is complete, and the CPU may finish downloading
		void DownloadComplete(int _timeout, bool Success);

		/// <summary>
		/// Indicate the download process is complete, and the CPU may finish downloading
		void DownloadComplete(bool Success);

		/// <summary>
		/// Get the Object's Firmware version
		void Version(int _timeout, out string FirmwareVersion);

		/// <summary>
		/// Get the Object's Firmware version
		void Version(out string FirmwareVersion);

		/// <summary>
		/// Is the Object currently running in BOOT mode?
		bool IsInBoot(int _timeout);

		/// <summary>
		/// Is the Object currently running in BOOT mode?
		bool IsInBoot();
	}
}

namespace Quasavel.ML600.IHOILiteDefaultMethods
{
	/// <summary>
	/// An interface for ML600 HOILiteDefaultMethods
	/// </summary>
	public interface IHOILiteDefaultMethods {
		/// <summary>
		/// Returns information about the Object
		void ObjectInfo(int _timeout, out string name, out string version, out uint methods, out UInt16 subobjects);

		/// <summary>
		/// Returns information about the Object
		void ObjectInfo(out string name, out string version, out uint methods, out UInt16 subobjects);

		/// <summary>
		/// Returns information about an interface method of the Object
		void MethodInfo(int _timeout, uint method, out byte interfaceid, out byte action, out UInt16 actionid, out string name, out string parametertypes, out string parameternames);

		/// <summary>
		/// Returns information about an interface method of the Object
		void MethodInfo(uint method, out byte interfaceid, out byte action, out UInt16 actionid, out string name, out string parametertypes, out string parameternames);

		/// <summary>
		/// Returns information about a subobject of the Object
		void SubObjectInfo(int _timeout, UInt16 subobject, out UInt16 moduleID, out UInt16 nodeID, out UInt16 objectID);

		/// <summary>
		/// Returns information about a subobject of the Object
		void SubObjectInfo(UInt16 subobject, out UInt16 moduleID, out UInt16 nodeID, out UInt16 objectID);
	}
}

namespace Quasavel.ML600.IIo
{
	/// <summary>
	/// An interface for ML600 Io
	/// </summary>
	public interface IIo {
		/// <summary>
		/// Returns a byte event code, timing out after a specific time. Use != 0 to cover an infinite timeout request.
		byte GetNextEvent(int _timeout, uint TimeOutMS, out byte Param1, out byte Param2);

		/// <summary>
		/// Returns a byte event code, timing out after a specific time. Use != 0 to cover an infinite timeout request.
		byte GetNextEvent(uint TimeOutMS, out byte Param1, out byte Param2);

		/// <summary>
		/// Posts a new event containing the current context into the event queue.
		void PostEvent(int _timeout, byte eEvent, byte Param1, byte Param2);

		/// <summary>
		/// Posts a new event containing the current context into the event queue.
		void PostEvent(byte eEvent, byte Param1, byte Param2);

		/// <summary>
		/// Remove all pending event from the event queue.
		void PurgeEventQueue(int _timeout);

		/// <summary>
		/// Remove all pending event from the event queue.
		void PurgeEventQueue();

		/// <summary>
		/// Returns how many events were lost because of a full event queue.
		UInt16 GetMissedEventCounter(int _timeout);

		/// <summary>
		/// Returns how many events were lost because of a full event queue.
		UInt16 GetMissedEventCounter();

		/// <summary>
		/// Resets the counter that indicates how many events were lost because of a full event queue.
		void ResetMissedEventCounter(int _timeout);

		/// <summary>
		/// Resets the counter that indicates how many events were lost because of a full event queue.
		void ResetMissedEventCounter();

		/// <summary>
		/// Sets all four GPIO output pins.
		void WriteIOByte(int _timeout, byte Value);

		/// <summary>
		/// Sets all four GPIO output pins.
		void WriteIOByte(byte Value);

		/// <summary>
		/// Sets one of the four GPIO output pins.
		void WriteIOBit(int _timeout, byte Offset, bool State);

		/// <summary>
		/// Sets one of the four GPIO output pins.
		void WriteIOBit(byte Offset, bool State);

		/// <summary>
		/// Reads all four GPIO input pins.
		byte ReadIOByte(int _timeout);

		/// <summary>
		/// Reads all four GPIO input pins.
		byte ReadIOByte();

		/// <summary>
		/// Reads one of the four GPIO input pins.
		bool ReadIOBit(int _timeout, byte Offset);

		/// <summary>
		/// Reads one of the four GPIO input pins.
		bool ReadIOBit(byte Offset);

		/// <summary>
		/// Get the currently used probe type at that probe port.
		byte GetProbeType(int _timeout, byte eProbeSide);

		/// <summary>
		/// Get the currently used probe type at that probe port.
		byte GetProbeType(byte eProbeSide);

		/// <summary>
		/// Set the demo probe leds independent of detected probe type.
		void SetProbeLed(int _timeout, byte eProbeSide, byte eProbeLedColor);

		/// <summary>
		/// Set the demo probe leds independent of detected probe type.
		void SetProbeLed(byte eProbeSide, byte eProbeLedColor);

		/// <summary>
		/// Get the current setting of all demo probe leds.
		byte GetProbeLed(int _timeout, byte eProbeSide);

		/// <summary>
		/// Get the current setting of all demo probe leds.
		byte GetProbeLed(byte eProbeSide);

		/// <summary>
		/// Get the version of the smart probe's CPU program.
		byte GetSmartProbeVersion(int _timeout, byte eProbeSide);

		/// <summary>
		/// Get the version of the smart probe's CPU program.
		byte GetSmartProbeVersion(byte eProbeSide);

		/// <summary>
		/// Get the the decoder demo probe thumb wheel position, also the number of 50nL steps specified in SmartRunner.
		byte GetProbeDecoderValue(int _timeout, byte eProbeSide);

		/// <summary>
		/// Get the the decoder demo probe thumb wheel position, also the number of 50nL steps specified in SmartRunner.
		byte GetProbeDecoderValue(byte eProbeSide);
	}

	/// <summary>
	/// Enum eEVENT
	/// </summary>
	public enum eEVENT {

		/// <summary>
		/// GetNextEvent returns the event code as a byte, and these values are compared against it.
		/// Zero is the time-out code.
		/// </summary>
		eEVENT_TIME_OUT=0, 


		eEVENT_LEFT_PROBE_BUTTON=1, 


		eEVENT_RIGHT_PROBE_BUTTON=2, 


		eEVENT_LEFT_PROBE_DECODER=3, 


		eEVENT_RIGHT_PROBE_DECODER=4, 


		eEVENT_PANEL_BUTTON=5, 


		eEVENT_GPIO=6, 


		eEVENT_PANEL_FUNCTION=7
	}
	/// <summary>
	/// Enum eEVENT_GPIO_PARAM1
	/// </summary>
	public enum eEVENT_GPIO_PARAM1 {

		/// <summary>
		/// Values for Param1 of a GPIO event. They identify which of the four inputs changed.
		/// </summary>
		eEVENT_GPIO_PARAM1_IN0=0, 


		eEVENT_GPIO_PARAM1_IN1=1, 


		eEVENT_GPIO_PARAM1_IN2=2, 


		eEVENT_GPIO_PARAM1_IN3=3
	}
	/// <summary>
	/// Enum eEVENT_GPIO_PARAM2
	/// </summary>
	public enum eEVENT_GPIO_PARAM2 {

		/// <summary>
		/// Values for Param2 of a GPIO event.
		/// </summary>
		eEVENT_GPIO_PARAM2_RISE=0, 


		eEVENT_GPIO_PARAM2_FALL=1
	}
	/// <summary>
	/// Enum eEVENT_PANEL_BUTTON_PARAM1
	/// </summary>
	public enum eEVENT_PANEL_BUTTON_PARAM1 {

		eEVENT_PANEL_BUTTON_PARAM1_PRIME=0, 


		eEVENT_PANEL_BUTTON_PARAM1_SYRINGE_SELECT=1
	}
	/// <summary>
	/// Enum eEVENT_PANEL_BUTTON_PARAM2
	/// </summary>
	public enum eEVENT_PANEL_BUTTON_PARAM2 {

		eEVENT_PANEL_BUTTON_PARAM2_DOWN=0, 


		eEVENT_PANEL_BUTTON_PARAM2_UP=1
	}
	/// <summary>
	/// Enum eEVENT_PANEL_FUNCTION_PARAM1
	/// </summary>
	public enum eEVENT_PANEL_FUNCTION_PARAM1 {

		eEVENT_PANEL_FUNCTION_PARAM1_PRIME=0, 


		eEVENT_PANEL_FUNCTION_PARAM1_LOWER_SYRINGES=1
	}
	/// <summary>
	/// Enum eEVENT_PROBE_BUTTON_PARAM1
	/// </summary>
	public enum eEVENT_PROBE_BUTTON_PARAM1 {

		eEVENT_PROBE_BUTTON_PARAM1_BUTTON1=0, 


		eEVENT_PROBE_BUTTON_PARAM1_BUTTON2=1, 


		eEVENT_PROBE_BUTTON_PARAM1_BUTTON3=2
	}
	/// <summary>
	/// Enum eEVENT_PROBE_BUTTON_PARAM2
	/// </summary>
	public enum eEVENT_PROBE_BUTTON_PARAM2 {

		eEVENT_PROBE_BUTTON_PARAM2_DOWN=0, 


		eEVENT_PROBE_BUTTON_PARAM2_UP=1, 


		eEVENT_PROBE_BUTTON_PARAM2_CLICK=2
	}
	/// <summary>
	/// Enum ePROBE_LED_COLOR
	/// </summary>
	public enum ePROBE_LED_COLOR {

		/// <summary>
		/// Declared out of numeric order: RED is 2 and GREEN is 1. These numbers are what
		/// SetProbeLed sends and GetProbeLed returns, so keep the values, not the order.
		/// </summary>
		ePROBE_LED_COLOR_OFF=0, 


		ePROBE_LED_COLOR_RED=2, 


		ePROBE_LED_COLOR_GREEN=1, 


		/// <summary>
		/// Numerically 3 equals RED (2) | GREEN (1).
		/// </summary>
		ePROBE_LED_COLOR_YELLOW=3
	}
	/// <summary>
	/// Enum ePROBE_SIDE
	/// </summary>
	public enum ePROBE_SIDE {

		/// <summary>
		/// The probe methods in IIo take the side as a byte.
		/// </summary>
		ePROBE_SIDE_LEFT=0, 


		ePROBE_SIDE_RIGHT=1
	}
	/// <summary>
	/// Enum ePROBE_TYPE
	/// </summary>
	public enum ePROBE_TYPE {

		ePROBE_TYPE_NONE=0, 


		ePROBE_TYPE_LEGACY=1
	}
}

namespace Quasavel.ML600.IML600Root
{
	/// <summary>
	/// An interface for ML600 ML600Root
	/// </summary>
	public interface IML600Root {
		/// <summary>
		/// Locks the instrument's resources to the requesting controller. The lock can be held for a system specific time-out duration.
		void LockInstrument(int _timeout);

		/// <summary>
		/// Locks the instrument's resources to the requesting controller. The lock can be held for a system specific time-out duration.
		void LockInstrument();

		/// <summary>
		/// Unlocks the instrument's resources.
		void UnlockInstrument(int _timeout);

		/// <summary>
		/// Unlocks the instrument's resources.
		void UnlockInstrument();

		/// <summary>
		/// Checks if the instrument is currently locked.
		bool IsInstrumentLocked(int _timeout);

		/// <summary>
		/// Checks if the instrument is currently locked.
		bool IsInstrumentLocked();

		/// <summary>
		/// Returns the address of the module controller that owns a currently held lock.
		void GetLockOwner(int _timeout, out UInt16 LockOwnerModuleId, out UInt16 LockOwnerNodeId);

		/// <summary>
		/// Returns the address of the module controller that owns a currently held lock.
		void GetLockOwner(out UInt16 LockOwnerModuleId, out UInt16 LockOwnerNodeId);

		/// <summary>
		/// Initializes the shutdown sequence for the ML600.
		void ShutDown(int _timeout);

		/// <summary>
		/// Initializes the shutdown sequence for the ML600.
		void ShutDown();

		/// <summary>
		/// Initializes the reset sequence for the ML600.
		void Reset(int _timeout);

		/// <summary>
		/// Initializes the reset sequence for the ML600.
		void Reset();
	}
}

namespace Quasavel.ML600.IMethodExecuter
{
	/// <summary>
	/// An interface for ML600 MethodExecuter
	/// </summary>
	public interface IMethodExecuter {
		/// <summary>
		/// Checks the module configuration, if it can perfom a method.
		bool IsValid(int _timeout);

		/// <summary>
		/// Checks the module configuration, if it can perfom a method.
		bool IsValid();

		/// <summary>
		/// Starts the execution of methods in the device's method queue.
		void Start(int _timeout);

		/// <summary>
		/// Starts the execution of methods in the device's method queue.
		void Start();

		/// <summary>
		/// Requests the device to stop it's activities immediately.
		void Abort(int _timeout);

		/// <summary>
		/// Requests the device to stop it's activities immediately.
		void Abort();

		/// <summary>
		/// Returns the current state of the method executer object.
		byte GetExecuterState(int _timeout);

		/// <summary>
		/// Returns the current state of the method executer object.
		byte GetExecuterState();

		/// <summary>
		/// Returns the result state of a completed or aborted method.
		void GetMethodResult(int _timeout);

		/// <summary>
		/// Returns the result state of a completed or aborted method.
		void GetMethodResult();

		/// <summary>
		/// Erase method image from RAM and NV ram.
		void Erase(int _timeout);

		/// <summary>
		/// Erase method image from RAM and NV ram.
		void Erase();

		/// <summary>
		/// Set AutoRun parameter - automatically run methods after download.
		void SetAutoRun(int _timeout, bool AutoRun);

		/// <summary>
		/// Set AutoRun parameter - automatically run methods after download.
		void SetAutoRun(bool AutoRun);

		/// <summary>
		/// Get AutoRun parameter - automatically run methods after download.
		bool GetAutoRun(int _timeout);

		/// <summary>
		/// Get AutoRun parameter - automatically run methods after download.
		bool GetAutoRun();

		/// <summary>
		/// Reads the method name.
		string GetMethodName(int _timeout);

		/// <summary>
		/// Reads the method name.
		string GetMethodName();

		/// <summary>
		/// Sets the method name.
		void SetMethodName(int _timeout, string MethodName);

		/// <summary>
		/// Sets the method name.
		void SetMethodName(string MethodName);

		/// <summary>
		/// During method execution, get last executed method line number.
		Int32 GetErrorLineNumber(int _timeout);

		/// <summary>
		/// During method execution, get last executed method line number.
		Int32 GetErrorLineNumber();
	}

	/// <summary>
	/// Enum eMETHOD_EXECUTER_STATE
	/// </summary>
	public enum eMETHOD_EXECUTER_STATE {

		/// <summary>
		/// GetExecuterState returns a byte and is compared against these values. Zero means
		/// running.
		/// </summary>
		eMETHOD_EXECUTER_STATE_RUNNING=0, 


		eMETHOD_EXECUTER_STATE_STOPPED=1
	}
}

namespace Quasavel.ML600.INVConfiguration
{
	/// <summary>
	/// An interface for ML600 NVConfiguration
	/// </summary>
	public interface INVConfiguration {
		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration(int _timeout);

		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration();

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration(int _timeout);

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration();

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration(int _timeout);

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration();

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid(int _timeout);

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid();

		/// <summary>
		/// Returns the instrument type configuration.
		byte GetInstrumentType(int _timeout);

		/// <summary>
		/// Returns the instrument type configuration.
		byte GetInstrumentType();

		/// <summary>
		/// Sets the instrument type configuration.
		void SetInstrumentType(int _timeout, byte eInstrumentType, UInt16 Password);

		/// <summary>
		/// Sets the instrument type configuration.
		void SetInstrumentType(byte eInstrumentType, UInt16 Password);

		/// <summary>
		/// Returns the instrument strok count of the left syringe.
		uint GetStrokeCountLeft(int _timeout);

		/// <summary>
		/// Returns the instrument strok count of the left syringe.
		uint GetStrokeCountLeft();

		/// <summary>
		/// Returns the instrument strok count of the right syringe.
		uint GetStrokeCountRight(int _timeout);

		/// <summary>
		/// Returns the instrument strok count of the right syringe.
		uint GetStrokeCountRight();
	}

	/// <summary>
	/// Enum eINSTRUMENT_TYPE
	/// </summary>
	public enum eINSTRUMENT_TYPE {

		/// <summary>
		/// SetInstrumentType and GetInstrumentType carry these values as a byte.
		/// </summary>
		eINSTRUMENT_TYPE_BOTH=0, 


		eINSTRUMENT_TYPE_LEFT_ONLY=1, 


		eINSTRUMENT_TYPE_RIGHT_ONLY=2
	}
}

namespace Quasavel.ML600.INVPoeConfiguration
{
	/// <summary>
	/// An interface for ML600 NVPoeConfiguration
	/// </summary>
	public interface INVPoeConfiguration {
		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration(int _timeout);

		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration();

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration(int _timeout);

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration();

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration(int _timeout);

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration();

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid(int _timeout);

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid();

		/// <summary>
		/// Sets the instrument PoE configuration.
		void SetPoeEnable(int _timeout, bool Enabled);

		/// <summary>
		/// Sets the instrument PoE configuration.
		void SetPoeEnable(bool Enabled);

		/// <summary>
		/// Returns the instrument PoE configuration.
		bool IsPoeEnabled(int _timeout);

		/// <summary>
		/// Returns the instrument PoE configuration.
		bool IsPoeEnabled();
	}
}

namespace Quasavel.ML600.INVPumpConfiguration
{
	/// <summary>
	/// An interface for ML600 NVPumpConfiguration
	/// </summary>
	public interface INVPumpConfiguration {
		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration(int _timeout);

		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration();

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration(int _timeout);

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration();

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration(int _timeout);

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration();

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid(int _timeout);

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid();
	}
}

namespace Quasavel.ML600.INVSyringeConfiguration
{
	/// <summary>
	/// An interface for ML600 NVSyringeConfiguration
	/// </summary>
	public interface INVSyringeConfiguration {
		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration(int _timeout);

		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration();

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration(int _timeout);

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration();

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration(int _timeout);

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration();

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid(int _timeout);

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid();

		/// <summary>
		/// Sets the syringe back off steps count.
		void SetBackOffSteps(int _timeout, uint Steps);

		/// <summary>
		/// Sets the syringe back off steps count.
		void SetBackOffSteps(uint Steps);

		/// <summary>
		/// Returns the syringe back off steps count.
		uint GetBackOffSteps(int _timeout);

		/// <summary>
		/// Returns the syringe back off steps count.
		uint GetBackOffSteps();

		/// <summary>
		/// Sets the cut off flow rate, at which instruments are allowed to identify the current liquid level to adapt the aspirate flow and the level detection routine helping to detect whether the syringe is empty or not.
		void SetCutoffFlowRate(int _timeout, uint CutoffFlowRate);

		/// <summary>
		/// Sets the cut off flow rate, at which instruments are allowed to identify the current liquid level to adapt the aspirate flow and the level detection routine helping to detect whether the syringe is empty or not.
		void SetCutoffFlowRate(uint CutoffFlowRate);

		/// <summary>
		/// Returns the cut off flow rate, at which instruments are allowed to identify the current liquid level to adapt the aspirate flow and the level detection routine helping to detect whether the syringe is empty or not.
		uint GetCutoffFlowRate(int _timeout);

		/// <summary>
		/// Returns the cut off flow rate, at which instruments are allowed to identify the current liquid level to adapt the aspirate flow and the level detection routine helping to detect whether the syringe is empty or not.
		uint GetCutoffFlowRate();

		/// <summary>
		/// Sets the syringes drive current percent value.
		void SetDriveCurrent(int _timeout, byte Percent);

		/// <summary>
		/// Sets the syringes drive current percent value.
		void SetDriveCurrent(byte Percent);

		/// <summary>
		/// Returns the syringes drive current percent value.
		byte GetDriveCurrent(int _timeout);

		/// <summary>
		/// Returns the syringes drive current percent value.
		byte GetDriveCurrent();

		/// <summary>
		/// Sets the syringes nominal Flow Rate
		void SetFlowRate(int _timeout, uint FlowRate);

		/// <summary>
		/// Sets the syringes nominal Flow Rate
		void SetFlowRate(uint FlowRate);

		/// <summary>
		/// Returns the syringes nominal Flow Rate
		uint GetFlowRate(int _timeout);

		/// <summary>
		/// Returns the syringes nominal Flow Rate
		uint GetFlowRate();

		/// <summary>
		/// Sets the syringes initialization drive current percent value.
		void SetInitDriveCurrent(int _timeout, byte Percent);

		/// <summary>
		/// Sets the syringes initialization drive current percent value.
		void SetInitDriveCurrent(byte Percent);

		/// <summary>
		/// Returns the syringes initialization drive current percent value.
		byte GetInitDriveCurrent(int _timeout);

		/// <summary>
		/// Returns the syringes initialization drive current percent value.
		byte GetInitDriveCurrent();

		/// <summary>
		/// Sets the syringes initialization Flow Rate
		void SetInitFlowRate(int _timeout, uint FlowRate);

		/// <summary>
		/// Sets the syringes initialization Flow Rate
		void SetInitFlowRate(uint FlowRate);

		/// <summary>
		/// Returns the syringes initialization Flow Rate
		uint GetInitFlowRate(int _timeout);

		/// <summary>
		/// Returns the syringes initialization Flow Rate
		uint GetInitFlowRate();

		/// <summary>
		/// Sets the syringe return steps count.
		void SetReturnSteps(int _timeout, uint Steps);

		/// <summary>
		/// Sets the syringe return steps count.
		void SetReturnSteps(uint Steps);

		/// <summary>
		/// Returns the syringe return steps count.
		uint GetReturnSteps(int _timeout);

		/// <summary>
		/// Returns the syringe return steps count.
		uint GetReturnSteps();

		/// <summary>
		/// Sets the syringes volume in nano-liter.
		void SetSize(int _timeout, uint VolumeNl);

		/// <summary>
		/// Sets the syringes volume in nano-liter.
		void SetSize(uint VolumeNl);

		/// <summary>
		/// Returns the syringes volume in nanoliter.
		uint GetSize(int _timeout);

		/// <summary>
		/// Returns the syringes volume in nanoliter.
		uint GetSize();

		/// <summary>
		/// Sets stall detection during syringe operation enable/disable.
		void SetStallDetectionEnable(int _timeout, bool Enable);

		/// <summary>
		/// Sets stall detection during syringe operation enable/disable.
		void SetStallDetectionEnable(bool Enable);

		/// <summary>
		/// Returns syringes stall detection during operation enable/disable.
		bool GetStallDetectionEnable(int _timeout);

		/// <summary>
		/// Returns syringes stall detection during operation enable/disable.
		bool GetStallDetectionEnable();

		/// <summary>
		/// Sets the syringes volumetric acceleration for moves.
		void SetVolumetricAcceleration(int _timeout, uint Acceleration);

		/// <summary>
		/// Sets the syringes volumetric acceleration for moves.
		void SetVolumetricAcceleration(uint Acceleration);

		/// <summary>
		/// Returns the syringes volumetric acceleration for moves.
		uint GetVolumetricAcceleration(int _timeout);

		/// <summary>
		/// Returns the syringes volumetric acceleration for moves.
		uint GetVolumetricAcceleration();

		/// <summary>
		/// Sets the syringes cutoff velocity at the end of moves in Velocity.
		void SetCutoffVelocity(int _timeout, uint CutoffVelocity);

		/// <summary>
		/// Sets the syringes cutoff velocity at the end of moves in Velocity.
		void SetCutoffVelocity(uint CutoffVelocity);

		/// <summary>
		/// Returns the syringes cutoff velocity at the end of moves in Velocity.
		uint GetCutoffVelocity(int _timeout);

		/// <summary>
		/// Returns the syringes cutoff velocity at the end of moves in Velocity.
		uint GetCutoffVelocity();

		/// <summary>
		/// Sets the syringes velocity for moves.
		void SetVelocity(int _timeout, uint Velocity);

		/// <summary>
		/// Sets the syringes velocity for moves.
		void SetVelocity(uint Velocity);

		/// <summary>
		/// Returns the syringes velocity for moves.
		uint GetVelocity(int _timeout);

		/// <summary>
		/// Returns the syringes velocity for moves.
		uint GetVelocity();

		/// <summary>
		/// Sets the syringes initalization velocity
		void SetInitVelocity(int _timeout, uint Velocity);

		/// <summary>
		/// Sets the syringes initalization velocity
		void SetInitVelocity(uint Velocity);

		/// <summary>
		/// Returns the syringes initalization velocity
		uint GetInitVelocity(int _timeout);

		/// <summary>
		/// Returns the syringes initalization velocity
		uint GetInitVelocity();

		/// <summary>
		/// Sets the syringes acceleration for moves in volumetric acceleration.
		void SetAcceleration(int _timeout, uint Acceleration);

		/// <summary>
		/// Sets the syringes acceleration for moves in volumetric acceleration.
		void SetAcceleration(uint Acceleration);

		/// <summary>
		/// Returns the syringes acceleration for moves in volumetric acceleration.
		uint GetAcceleration(int _timeout);

		/// <summary>
		/// Returns the syringes acceleration for moves in volumetric acceleration.
		uint GetAcceleration();
	}
}

namespace Quasavel.ML600.INVValveCalibration
{
	/// <summary>
	/// An interface for ML600 NVValveCalibration
	/// </summary>
	public interface INVValveCalibration {
		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration(int _timeout);

		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration();

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration(int _timeout);

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration();

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration(int _timeout);

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration();

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid(int _timeout);

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid();

		/// <summary>
		/// Sets the angular offset between named positions.
		void SetCalibrationOffset(int _timeout, Int16 Offset, uint Password);

		/// <summary>
		/// Sets the angular offset between named positions.
		void SetCalibrationOffset(Int16 Offset, uint Password);

		/// <summary>
		/// Returns the angular offset between named positions.
		Int16 GetCalibrationOffset(int _timeout);

		/// <summary>
		/// Returns the angular offset between named positions.
		Int16 GetCalibrationOffset();
	}
}

namespace Quasavel.ML600.INVValveConfiguration
{
	/// <summary>
	/// An interface for ML600 NVValveConfiguration
	/// </summary>
	public interface INVValveConfiguration {
		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration(int _timeout);

		/// <summary>
		/// Saves the whole instrument configuration to NVRam.
		void SaveConfiguration();

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration(int _timeout);

		/// <summary>
		/// Loads the whole instrument configuration from NVRam.
		void LoadConfiguration();

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration(int _timeout);

		/// <summary>
		/// Sets the config valid mask to invalid.
		void InvalidateConfiguration();

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid(int _timeout);

		/// <summary>
		/// Returns the valid state of the instruments NvRam configuration.
		bool IsConfigurationValid();

		/// <summary>
		/// Sets the axis acceleration for moves.
		void SetAcceleration(int _timeout, uint Acceleration);

		/// <summary>
		/// Sets the axis acceleration for moves.
		void SetAcceleration(uint Acceleration);

		/// <summary>
		/// Returns the axis acceleration for moves.
		uint GetAcceleration(int _timeout);

		/// <summary>
		/// Returns the axis acceleration for moves.
		uint GetAcceleration();

		/// <summary>
		/// Sets the device init position in degrees.
		void SetInitDegreePosition(int _timeout, Int16 Degrees);

		/// <summary>
		/// Sets the device init position in degrees.
		void SetInitDegreePosition(Int16 Degrees);

		/// <summary>
		/// Returns the device init position in degrees.
		Int16 GetInitDegreePosition(int _timeout);

		/// <summary>
		/// Returns the device init position in degrees.
		Int16 GetInitDegreePosition();

		/// <summary>
		/// Sets the valve's move mode.
		void SetMoveMode(int _timeout, byte eMoveMode);

		/// <summary>
		/// Sets the valve's move mode.
		void SetMoveMode(byte eMoveMode);

		/// <summary>
		/// Returns the valve's move mode.
		byte GetMoveMode(int _timeout);

		/// <summary>
		/// Returns the valve's move mode.
		byte GetMoveMode();

		/// <summary>
		/// Sets the axis valve drive speed for angular moves.
		void SetSpeed(int _timeout, ushort Speed);

		/// <summary>
		/// Sets the axis valve drive speed for angular moves.
		void SetSpeed(ushort Speed);

		/// <summary>
		/// Returns the axis valve drive speed for angular moves.
		ushort GetSpeed(int _timeout);

		/// <summary>
		/// Returns the axis valve drive speed for angular moves.
		ushort GetSpeed();

		/// <summary>
		/// Sets stall detection during valve operation enable/disable.
		void SetStallDetectionEnable(int _timeout, bool Enable);

		/// <summary>
		/// Sets stall detection during valve operation enable/disable.
		void SetStallDetectionEnable(bool Enable);

		/// <summary>
		/// Returns valves stall detection during operation enable/disable.
		bool GetStallDetectionEnable(int _timeout);

		/// <summary>
		/// Returns valves stall detection during operation enable/disable.
		bool GetStallDetectionEnable();

		/// <summary>
		/// Sets the valve type on device.
		void SetType(int _timeout, byte eValveType);

		/// <summary>
		/// Sets the valve type on device.
		void SetType(byte eValveType);

		/// <summary>
		/// Returns the valve type on device.
		byte GetType(int _timeout);

		/// <summary>
		/// Returns the valve type on device.
		byte GetType();
	}
}

namespace Quasavel.ML600.IPump
{
	/// <summary>
	/// An interface for ML600 Pump
	/// </summary>
	public interface IPump {
		/// <summary>
		/// Initializes the pump to it's default position.
		void InitializeDefault(int _timeout);

		/// <summary>
		/// Initializes the pump to it's default position.
		void InitializeDefault();

		/// <summary>
		/// Performs an initialization sequence on the pump.
		void Initialize(int _timeout, uint SyringeFlowRate, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet);

		/// <summary>
		/// Performs an initialization sequence on the pump.
		void Initialize(uint SyringeFlowRate, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet);

		/// <summary>
		/// Returns whether the pump has been initialized.
		/// </summary>
		bool IsInitialized(int _timeout);

		/// <summary>
		/// Returns whether the pump has been initialized.
		/// </summary>
		bool IsInitialized();

		/// <summary>
		/// Aspirates the volume from the port into the syringe.
		void AspirateFromPort(int _timeout, uint Volume, byte eNamedPosition);

		/// <summary>
		/// Aspirates the volume from the port into the syringe.
		void AspirateFromPort(uint Volume, byte eNamedPosition);

		/// <summary>
		/// Dispenses the volume from the syringe to the port.
		void DispenseToPort(int _timeout, uint Volume, byte eNamedPosition);

		/// <summary>
		/// Dispenses the volume from the syringe to the port.
		void DispenseToPort(uint Volume, byte eNamedPosition);

		/// <summary>
		/// Sets the syringe into an absolute position with a named position at the valve.
		void MoveAbsoluteWithPort(int _timeout, Int32 VolumeNl, byte eNamedPosition);

		/// <summary>
		/// Sets the syringe into an absolute position with a named position at the valve.
		void MoveAbsoluteWithPort(Int32 VolumeNl, byte eNamedPosition);

		/// <summary>
		/// Prime the pump using the default config parameters.
		void PrimeDefault(int _timeout);

		/// <summary>
		/// Prime the pump using the default config parameters.
		void PrimeDefault();

		/// <summary>
		/// Prime the pump. The valve will switch between the two named positions while syringe operation.
		void Prime(int _timeout, byte eNamedPositionInlet, byte eNamedPositionOutlet);

		/// <summary>
		/// Prime the pump. The valve will switch between the two named positions while syringe operation.
		void Prime(byte eNamedPositionInlet, byte eNamedPositionOutlet);

		/// <summary>
		/// Pause ongoing operations on syringe and valve.
		void Pause(int _timeout);

		/// <summary>
		/// Pause ongoing operations on syringe and valve.
		void Pause();

		/// <summary>
		/// Flushes a Pause command from the operation queue.
		void FlushQueuedPause(int _timeout);

		/// <summary>
		/// Flushes a Pause command from the operation queue.
		void FlushQueuedPause();

		/// <summary>
		/// Saves current pump configuration in NvRam.
		void SaveConfigToNvRam(int _timeout);

		/// <summary>
		/// Saves current pump configuration in NvRam.
		void SaveConfigToNvRam();

		/// <summary>
		/// Loads and sets the pump configuration from NvRam.
		void LoadConfigFromNvRam(int _timeout);

		/// <summary>
		/// Loads and sets the pump configuration from NvRam.
		void LoadConfigFromNvRam();

		/// <summary>
		/// Loads the factory default values for the pump configuration and sets them as pump configuration.
		void LoadFactoryDefaultConfig(int _timeout);

		/// <summary>
		/// Loads the factory default values for the pump configuration and sets them as pump configuration.
		void LoadFactoryDefaultConfig();

		/// <summary>
		/// Erases valid mask in NvRam.
		void EraseSavedConfig(int _timeout);

		/// <summary>
		/// Erases valid mask in NvRam.
		void EraseSavedConfig();

		/// <summary>
		/// Given the syringe stroke length and current position, this implements a velocity version of ML600init
		void InitializeWithVelocity(int _timeout, uint SyringeVelocity, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet);

		/// <summary>
		/// Given the syringe stroke length and current position, this implements a velocity version of ML600init
		void InitializeWithVelocity(uint SyringeVelocity, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet);

		/// <summary>
		/// Aspirates the volume (in steps) from the port into the syringe.
		void AspirateFromPortInSteps(int _timeout, uint Steps, byte eNamedPosition);

		/// <summary>
		/// Aspirates the volume (in steps) from the port into the syringe.
		void AspirateFromPortInSteps(uint Steps, byte eNamedPosition);

		/// <summary>
		/// Dispenses the volume (in steps) from the syringe to the port.
		void DispenseToPortInSteps(int _timeout, uint Steps, byte eNamedPosition);

		/// <summary>
		/// Dispenses the volume (in steps) from the syringe to the port.
		void DispenseToPortInSteps(uint Steps, byte eNamedPosition);

		/// <summary>
		/// Sets the syringe with the rough position 'Steps' and a named position at the valve.
		void MoveAbsoluteWithPortInSteps(int _timeout, Int32 Steps, byte eNamedPosition);

		/// <summary>
		/// Sets the syringe with the rough position 'Steps' and a named position at the valve.
		void MoveAbsoluteWithPortInSteps(Int32 Steps, byte eNamedPosition);
	}
}

#endregion Interfaces

/// <summary>
/// The ML600 namespace.
/// </summary>
namespace Quasavel.ML600
{

    #region Classes 

	/// <summary>
	/// A class for ML600 HOIErrorLookup
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class HOIErrorLookup : HOISystemErrorLookup {
		/// <summary>
		/// Object-specific error texts, filled only through AddErrorData and searched linearly in
		/// insertion order.
		/// </summary>
		private List<ErrorData> objectErrorList=new List<ErrorData>();
		
		// Default constructor, not visible in COM, so constructed internally
		internal HOIErrorLookup()
		{
		}

		#region Methods 

		/// <summary>
		/// Parse the Error Message (ASCII) passed with a command response and return the announced error text from the device.
		public string LookupErrorMessage(string source, int subsystem, int code) {
			
			// Subsystem 0x0F (15) marks an object-specific error. Only these are looked up in
			// objectErrorList; every other subsystem value goes to the inherited system table.
			if(subsystem== 0x0F) {
				// Find the result item with matching source and code
				for(int i=0; i<objectErrorList.Count; i++) {
					// Only source and code are compared, and the subsystem stored with the entry
					// is ignored. The source comparison is exact and case-sensitive. The first
					// matching entry wins, so a later duplicate registered through AddErrorData is
					// never returned.
					if(objectErrorList[i].Source==source && objectErrorList[i].ErrorCode==code) {
						// We've found the result item we're looking for
						return ((ErrorData)objectErrorList[i]).Message;
					}
				}
			}
			else {
				// Non-0x0F subsystems never consult objectErrorList, even when an entry with the
				// same source and code was added.
				return LookupSystemErrorMessage(subsystem, code);
			}
			// Reached only for subsystem 0x0F with no matching entry, so callers get an empty
			// string rather than null or an exception.
			return "";
		}

		/// <summary>
		/// Lookup a message for an error multiple time in a message string
		public void LookupMultiErrorMessage(string errorMsg, [Out] out string[] messages) {
			// These starting values are always overwritten, because ParseErrorMessage assigns all
			// three outputs on every path.
			string source = "";
			int subsystem = 0;
			int code = 0;

			List<string> list = new List<string>();
			// Each ';'-separated segment is handled on its own. A trailing ';' produces an empty
			// last segment, which still yields an entry. A null errorMsg throws here, because
			// there is no try block in this method.
			string[] sArr = errorMsg.Split(';');
			foreach (string s in sArr) {

				// ParseErrorMessage never throws. A segment it cannot read comes back as an empty
				// source with subsystem and code 0.
				ParseErrorMessage(s,out source, out subsystem, out code);

				string msg = "";
				// A successful parse always gives exactly 20 characters and a failed one gives "".
				// So this check skips segments without a readable source instead of passing
				// subsystem 0, code 0 to the lookup.
				if(source.Length == 20)
					msg = LookupErrorMessage(source,subsystem,code);

				// An entry is added even when the message is empty, so messages[i] always
				// corresponds to the i-th segment of errorMsg.
				list.Add(msg);
			}

			// The array length equals the number of segments, never fewer.
			messages= list.ToArray();
		}
	

		/// <summary>
		/// Extracts source, subsystem and code from one error segment by fixed offsets. It swallows
		/// every exception, so unreadable input gives source "", subsystem 0 and code 0 instead of
		/// failing. Whatever was parsed before the failure point is kept.
		/// </summary>
		public void ParseErrorMessage(string errorMsg, [Out] out string source, [Out] out int subsystem, [Out] out int code) {
			// These defaults are what the caller receives for any field that could not be parsed.
			String sou="";
			int sub=0;
			int cod=0;
			try {
				// Spaces are removed everywhere first, so the fixed offsets below do not depend on
				// spacing. The source taken below therefore never contains spaces. A null errorMsg
				// throws here and ends up in the catch with all defaults.
				String msg=errorMsg.Replace(" ", "");
				int pos;
				// If "Source:" is absent, sou stays "" and parsing continues with the error code.
				pos=msg.IndexOf("Source:");
				if(pos>-1) {
					// "Source:" is 7 characters long, so the source is the 20 characters right
					// after the colon. If fewer than 20 remain, Substring throws and the catch
					// leaves source, subsystem and code all at their defaults.
					sou=msg.Substring(pos+7, 20);
				}
				// "ErrorCode:" is 10 characters long, so pos+10 is the first character after the
				// colon.
				pos=msg.IndexOf("ErrorCode:");
				// If "ErrorCode:" is absent these stay empty, Int32.Parse below throws, and
				// subsystem and code stay 0 while an already parsed source is kept.
				String codS="";
				String subS="";
				if(pos>-1) {
					// Three characters after the colon are skipped. The next single character is
					// the subsystem digit and the two after it are the code. Example: with
					// "123F2A" after the colon, subsystem is 0xF = 15 and code is 0x2A = 42.
					subS=msg.Substring(pos+13, 1);
					// Needs at least 16 characters from pos. A shorter segment makes Substring
					// throw after subS was already taken, and both numbers stay 0.
					codS=msg.Substring(pos+14, 2);
				}
				// HexNumber accepts only bare hex digits, so a non-hex character in either field
				// throws and falls into the catch.
				NumberStyles style=NumberStyles.HexNumber;
				// Parsed with the invariant culture so the result does not depend on the machine's
				// regional settings.
				sub=Int32.Parse(subS, style, CultureInfo.InvariantCulture);
				// If only this parse fails, sub keeps its parsed value and cod stays 0.
				cod=Int32.Parse(codS, style, CultureInfo.InvariantCulture);
			}
			catch {}
			// The outputs are assigned after the catch, so they are set on every path, including
			// when an exception was swallowed.
			source=sou;
			subsystem=sub;
			code=cod;
		}

		/// <summary>
		/// Parses every ';'-separated segment into three parallel arrays. Index i in each array
		/// belongs to the same segment.
		/// </summary>
		public void ParseMultiErrorMessage(string errorMsg, [Out] out string[] sources, [Out] out int[] subsystems, [Out] out int[] codes) {
			List<string> sourcesL=new List<string>();
			List<int> subsystemsL=new List<int>();
			List<int> codesL=new List<int>();

			// ParseErrorMessage itself never throws, so in practice this guards the Split. A null
			// errorMsg gives three empty arrays.
			try {
				// Splitting on ';' here must match LookupMultiErrorMessage so that both methods
				// produce the same segment count for the same text.
				string[] sArr = errorMsg.Split(';');
				foreach (string s in sArr) {
					string source="";
					int subsystem=0;
					int code=0;

					ParseErrorMessage(s, out source, out subsystem, out code);

					// All three lists are appended together for every segment, which keeps them
					// the same length even when a segment is unreadable.
					sourcesL.Add(source);
					subsystemsL.Add(subsystem);
					codesL.Add(code);
				}
			}
			catch {}
			sources=sourcesL.ToArray();
			subsystems=subsystemsL.ToArray();
			codes=codesL.ToArray();
		}

		/// <summary>
		/// Combines ParseMultiErrorMessage with a lookup per segment. All four output arrays have
		/// the same length and share indexes.
		/// </summary>
		public void GetErrorMessageData(string errorMsg, [Out] out string[] sources, [Out] out int[] subsystems, [Out] out int[] codes, [Out] out string[] messages) {
			// A null errorMsg gives empty arrays here, so the loop below does not run and messages
			// is empty.
			ParseMultiErrorMessage(errorMsg, out sources, out subsystems, out codes);

			List<string> messagesL = new List<string>();
			// There is no length-20 filter here, unlike LookupMultiErrorMessage. An unreadable
			// segment (source "", subsystem 0, code 0) is passed on, and because 0 is not 0x0F it
			// goes to the system lookup with subsystem 0 and code 0.
			for(int i=0; i<sources.Length; i++) {
				string message = LookupErrorMessage(sources[i], subsystems[i], codes[i]);
				messagesL.Add(message);
			}

			messages=messagesL.ToArray();
		}
		#endregion Methods

		#region Helper Methods

		/// <summary>
		/// Appends without checking for duplicates. Only the first entry with a given source and
		/// code is ever returned by LookupErrorMessage. The subsystem is stored but not used for
		/// matching. To match a parsed error, source must be the 20-character, space-free form that
		/// ParseErrorMessage produces.
		/// </summary>
		internal void AddErrorData(string source, int subSystem, int code, string msg) {
			objectErrorList.Add(new ErrorData(source, subSystem, code, msg));
		}

		#endregion Helper Methods

	}

	/// <summary>
	/// A class for ML600 HOIAddressTable
	/// </summary>
	public class HOIAddressTable {
		/// <summary>
		/// Both lists are static, so every caller in the process shares one table. Entries are only
		/// ever appended, never removed or replaced.
		/// </summary>
		private static List<AddrData> addrList=new List<AddrData>();
		private static List<ObjData> objList=new List<ObjData>();
		/// <summary>
		/// Maps a class string to its node and object id. It is a struct, so reading addrList[i]
		/// returns a copy.
		/// </summary>
		internal struct AddrData {
			public string ClassString;
			public UInt16 NodeId;
			public UInt16 ObjectId;
		}
		/// <summary>
		/// Maps an address string to a class string and the object registered for it.
		/// </summary>
		internal struct ObjData {
			public string ClassString;
			public string AddressString;
			public object ObjectRef;
		}

		#region Methods 

		/// <summary>
		/// Takes ref parameters and writes them only on a match. On a miss the caller's values are
		/// left unchanged, so callers must pre-load the defaults they want.
		/// </summary>
		static internal void LookupAddress(string classString, ref UInt16 nodeId, ref UInt16 objectId) {
			for(int i=0; i<addrList.Count; i++) {
				// Exact, case-sensitive match. The first registration of a class string wins, so a
				// later AddClassAddress for the same string has no effect on lookups.
				if(addrList[i].ClassString==classString) {
					nodeId=addrList[i].NodeId;
					objectId=addrList[i].ObjectId;
					// Stops at the first match. Later entries with the same class string are never
					// read.
					return;
				}
			}
		}

		/// <summary>
		/// Appends without a duplicate check. Re-registering a class string does not change what
		/// LookupAddress returns.
		/// </summary>
		static internal void AddClassAddress(string classString, UInt16 nodeId, UInt16 objectId) {
			AddrData data = new AddrData();
			data.ClassString=classString;
			data.NodeId=nodeId;
			data.ObjectId=objectId;
			addrList.Add(data);
		}

		/// <summary>
		/// Appends without a duplicate check. LookupObject returns only the earliest entry for an
		/// address string.
		/// </summary>
		static internal void AddClassObject(string classString, string addressString, object newObject) {
			ObjData data = new ObjData();
			data.ClassString=classString;
			data.AddressString=addressString;
			data.ObjectRef=newObject;
			objList.Add(data);
		}

		/// <summary>
		/// Returns true and fills both outputs for the first entry whose address string matches
		/// exactly. On a miss it returns false with classString "" and objectRef null.
		/// </summary>
		static public bool LookupObject(string addressString, [Out] out string classString, ref object objectRef) {
			classString="";
			// Cleared before the search even though it is passed by ref, so the caller's incoming
			// value is never returned on a miss.
			objectRef=null;
			for(int i=0; i<objList.Count; i++) {
				// Exact, case-sensitive comparison. A differently spelled address string for the
				// same object does not match.
				if(((ObjData)objList[i]).AddressString==addressString) {
					classString=((ObjData)objList[i]).ClassString;
					objectRef=((ObjData)objList[i]).ObjectRef;
					return true;
				}
			}

			// Reached only when no entry matched. classString and objectRef still hold "" and null
			// from the top of the method.
			return false;
		}
		#endregion Methods

	}

	/// <summary>
	/// An interface for ML600 IDeviceEvents
	/// </summary>
	[Guid("46E1D7D9-8129-48DB-AFD7-852D713B25AB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDeviceEvents {
		/// <summary>
		/// COM clients bind to this event by dispatch id and interface Guid. Changing either breaks
		/// clients already bound to the old values.
		/// </summary>
		[DispId(1)]
		void DeviceEvent(Object sender,int e);
	}

    #endregion Classes
}
