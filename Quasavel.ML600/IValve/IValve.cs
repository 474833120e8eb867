/*
 * Declares control of a valve: initialization, absolute and named moves, calibration, position
 * reads and configuration, each with and without a leading int _timeout. Named positions, valve
 * types and move modes are passed and returned as bytes, and the values of the three enums here
 * fit those bytes. Settings follow a Set and Get pattern, and several also have a GetValid...Range
 * call whose out types match the setter.
 */
namespace Quasavel.ML600.IValve {
  /// <summary>
  /// Values 0 to 11 run in sequence, while VPOS_INVALID sits apart at 255, the largest byte value.
  /// A cast to byte therefore keeps every member intact.
  /// </summary>
  public enum eVALVE_POSITION {
    VPOS_NONE = 0 ,
    VPOS_ONE = 1 ,
    VPOS_TWO = 2 ,
    VPOS_THREE = 3 ,
    VPOS_FOUR = 4 ,
    VPOS_FIVE = 5 ,
    VPOS_SIX = 6 ,
    VPOS_SEVEN = 7 ,
    VPOS_EIGHT = 8 ,
    VPOS_IN = 9 ,
    VPOS_OUT = 10 ,
    VPOS_EXTRA = 11 ,
    VPOS_INVALID = 255 ,
  }
  
  /// <summary>
  /// Unlike eVALVE_POSITION, VTYPE_INVALID comes directly after the last other type, as 11, rather
  /// than at 255.
  /// </summary>
  public enum eVALVE_TYPE {
    VTYPE_NONE = 0 ,
    VTYPE_8_5 = 1 ,
    VTYPE_6_5 = 2 ,
    VTYPE_4_5 = 3 ,
    VTYPE_3_2 = 4 ,
    VTYPE_3_5 = 5 ,
    VTYPE_3_3 = 6 ,
    VTYPE_Y = 7 ,
    VTYPE_UNIVERSAL_DUAL_DISPENSE = 8 ,
    VTYPE_UNIVERSAL_CONTINUOUS_DISPENSE = 9 ,
    VTYPE_UNIVERSAL_DUAL_DILUTER = 10 ,
    VTYPE_INVALID = 11 ,
  }
  
  /// <summary>
  /// The values 0 to 2 fit both the byte eMoveMode of SetMoveMode and the byte that GetMoveMode
  /// returns.
  /// </summary>
  public enum eVALVE_MOVE_MODE {
    VMODE_CLOCKWISE = 0 ,
    VMODE_COUNTER_CLOCKWISE = 1 ,
    VMODE_SHORTEST_PATH = 2 ,
  }
  
  /// <summary>
  /// Defines an interface for a &lt;B&gt;Valve&lt;/B&gt; object.
  /// </summary>
  public interface IValve {
    //---- Methods -----------------------------------------------------------    
    void InitializeDefault(int _timeout);
    void InitializeDefault();
    /// <summary>
    /// The degree value is an unsigned ushort in InitializeToDeg but a signed short in
    /// SetInitDegreePosition, so only the latter accepts negative degrees.
    /// </summary>
    void InitializeToDeg(int _timeout, ushort Degrees);
    void InitializeToDeg(ushort Degrees);
    void InitializeToNamed(int _timeout, byte eNamedPosition);
    void InitializeToNamed(byte eNamedPosition);
    bool IsInitialized(int _timeout);
    bool IsInitialized();
    void MoveAbs(int _timeout, ushort Degrees);
    void MoveAbs(ushort Degrees);
    void MoveNamed(int _timeout, byte eNamedPosition);
    void MoveNamed(byte eNamedPosition);
    void Stop(int _timeout, bool IsHardStop);
    void Stop(bool IsHardStop);
    void PrepareForCalibration(int _timeout);
    void PrepareForCalibration();
    /// <summary>
    /// Calibrate takes a uint password. The External form also takes a signed short offset, and
    /// each form has its own PrepareForCalibration call.
    /// </summary>
    void Calibrate(int _timeout, uint Password);
    void Calibrate(uint Password);
    void PrepareForCalibrationExternal(int _timeout);
    void PrepareForCalibrationExternal();
    void CalibrateExternal(int _timeout, uint Password, short Offset);
    void CalibrateExternal(uint Password, short Offset);
    ushort GetDegreePos(int _timeout);
    ushort GetDegreePos();
    /// <summary>
    /// Numbered and mapped positions are separate byte reads, and GetNumberedForMappedPosition
    /// takes a mapped position byte and returns a byte.
    /// </summary>
    byte GetNumberedPos(int _timeout);
    byte GetNumberedPos();
    byte GetMappedPos(int _timeout);
    byte GetMappedPos();
    byte GetNumberedForMappedPosition(int _timeout, byte eMappedPosition);
    byte GetNumberedForMappedPosition(byte eMappedPosition);
    void SetAcceleration(int _timeout, uint Acceleration);
    void SetAcceleration(uint Acceleration);
    uint GetAcceleration(int _timeout);
    uint GetAcceleration();
    uint GetAccelerationActual(int _timeout);
    uint GetAccelerationActual();
    void SetBacklash(int _timeout, ushort Steps);
    void SetBacklash(ushort Steps);
    ushort GetBacklash(int _timeout);
    ushort GetBacklash();
    void SetDriveCurrent(int _timeout, byte Percent);
    void SetDriveCurrent(byte Percent);
    byte GetDriveCurrent(int _timeout);
    byte GetDriveCurrent();
    void SetInitDegreePosition(int _timeout, short Degrees);
    void SetInitDegreePosition(short Degrees);
    short GetInitDegreePosition(int _timeout);
    short GetInitDegreePosition();
    void SetMoveMode(int _timeout, byte eMoveMode);
    void SetMoveMode(byte eMoveMode);
    byte GetMoveMode(int _timeout);
    byte GetMoveMode();
    void SetReturn(int _timeout, ushort Steps);
    void SetReturn(ushort Steps);
    ushort GetReturn(int _timeout);
    ushort GetReturn();
    void SetSpeed(int _timeout, ushort Speed);
    void SetSpeed(ushort Speed);
    ushort GetSpeed(int _timeout);
    ushort GetSpeed();
    ushort GetSpeedActual(int _timeout);
    ushort GetSpeedActual();
    void SetStallDetectionEnable(int _timeout, bool Enable);
    void SetStallDetectionEnable(bool Enable);
    bool GetStallDetectionEnable(int _timeout);
    bool GetStallDetectionEnable();
    void SetType(int _timeout, byte eValveType);
    void SetType(byte eValveType);
    /// <summary>
    /// Returns a byte, unlike object.GetType(). On a variable typed IValve, a parameterless
    /// GetType() call resolves to this member rather than to the runtime type lookup.
    /// </summary>
    byte GetType(int _timeout);
    byte GetType();
    /// <summary>
    /// Absolute moves range over unsigned ushort degrees, while relative moves use signed short
    /// bounds, so the relative range can include negative values.
    /// </summary>
    void GetValidAbsoluteMoveRange(int _timeout, out ushort Min, out ushort Max);
    void GetValidAbsoluteMoveRange(out ushort Min, out ushort Max);
    void GetValidAccelerationRange(int _timeout, out uint Min, out uint Max);
    void GetValidAccelerationRange(out uint Min, out uint Max);
    void GetValidBacklashStepsRange(int _timeout, out ushort Min, out ushort Max);
    void GetValidBacklashStepsRange(out ushort Min, out ushort Max);
    void GetValidCurrentPercentRange(int _timeout, out byte Min, out byte Max);
    void GetValidCurrentPercentRange(out byte Min, out byte Max);
    void GetValidRelativeMoveRange(int _timeout, out short Min, out short Max);
    void GetValidRelativeMoveRange(out short Min, out short Max);
    void GetValidSpeedRange(int _timeout, out ushort Min, out ushort Max);
    void GetValidSpeedRange(out ushort Min, out ushort Max);
    void GetValidReturnStepsRange(int _timeout, out ushort Min, out ushort Max);
    void GetValidReturnStepsRange(out ushort Min, out ushort Max);
    void SaveConfigToNvRam(int _timeout);
    void SaveConfigToNvRam();
    void LoadConfigFromNvRam(int _timeout);
    void LoadConfigFromNvRam();
    void LoadFactoryDefaultConfig(int _timeout);
    void LoadFactoryDefaultConfig();
    void EraseSavedConfig(int _timeout);
    void EraseSavedConfig();
  }
}
