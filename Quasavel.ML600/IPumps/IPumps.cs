/*
 * Declares the operations for a pair of pump sides, left and right, that are driven by one call.
 * Each method takes one value per side, so volumes, step counts, valve positions and delays travel
 * together in Left/Right parameter pairs. Every operation is declared twice, once with a leading
 * int _timeout and once without, and an implementation has to supply both overloads. Positions and
 * side choices are passed as bytes rather than as enum types, so callers cast enum values such as
 * those of ePRIME_SELECT_SIDES before passing them.
 */
namespace Quasavel.ML600.IPumps {
  /// <summary>
  /// Defines an interface for the &lt;B&gt;Pumps&lt;/B&gt; object.
  /// </summary>
  public interface IPumps {
    //---- Methods -----------------------------------------------------------    
    void InitializeDefault(int _timeout);
    /// <summary>
    /// The parameterless InitializeDefault carries no settings. The Initialize overloads below
    /// spell out a flow rate, a drive current and an inlet and an outlet valve position for each
    /// side.
    /// </summary>
    void InitializeDefault();
    /// <summary>
    /// Each pair of arguments is in fixed Left-then-Right order. Swapping two arguments of the same
    /// type still compiles, so only argument order keeps the sides apart.
    /// </summary>
    void Initialize(int _timeout, uint SyringeFlowRateLeft, uint SyringeFlowRateRight,
          byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight,
          byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight,
          byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight);
    void Initialize(uint SyringeFlowRateLeft, uint SyringeFlowRateRight,
          byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight,
          byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight,
          byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight);
    bool AreInitialized(int _timeout);
    bool AreInitialized();
    /// <summary>
    /// Volumes are signed int per side and named positions are bytes. AspirateFromPorts and
    /// MoveAbsolute share this exact parameter shape, so only the method chosen tells the two
    /// apart.
    /// </summary>
    void AspirateFromPorts(int _timeout, int VolumeNlLeft, int VolumeNlRight,
          byte eNamedPositionLeft, byte eNamedPositionRight);
    void AspirateFromPorts(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft,
          byte eNamedPositionRight);
    /// <summary>
    /// The WithDelay variants add one uint delay per side after the same parameters as the plain
    /// call.
    /// </summary>
    void AspirateFromPortsWithDelay(int _timeout, int VolumeNlLeft, int VolumeNlRight,
          byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft,
          uint SyringeDelayRight);
    void AspirateFromPortsWithDelay(int VolumeNlLeft, int VolumeNlRight,
          byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft,
          uint SyringeDelayRight);
    void MoveAbsolute(int _timeout, int VolumeNlLeft, int VolumeNlRight,
          byte eNamedPositionLeft, byte eNamedPositionRight);
    void MoveAbsolute(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft,
          byte eNamedPositionRight);
    void MoveAbsoluteWithDelay(int _timeout, int VolumeNlLeft, int VolumeNlRight,
          byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft,
          uint SyringeDelayRight);
    void MoveAbsoluteWithDelay(int VolumeNlLeft, int VolumeNlRight,
          byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft,
          uint SyringeDelayRight);
    void PrimeDefault(int _timeout);
    void PrimeDefault();
    void Pause(int _timeout);
    void Pause();
    void FlushQueuedPause(int _timeout);
    void FlushQueuedPause();
    void SaveConfigToNvRam(int _timeout);
    void SaveConfigToNvRam();
    void LoadConfigFromNvRam(int _timeout);
    void LoadConfigFromNvRam();
    void LoadFactoryDefaultConfig(int _timeout);
    void LoadFactoryDefaultConfig();
    void EraseSavedConfig(int _timeout);
    void EraseSavedConfig();
    /// <summary>
    /// Mirrors Initialize parameter for parameter, but takes two uint velocities where Initialize
    /// takes two uint flow rates.
    /// </summary>
    void InitializeWithVelocity(int _timeout, uint SyringeVelocityLeft,
          uint SyringeVelocityRight, byte SyringeDriveCurrentLeft,
          byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft,
          byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft,
          byte eValveNamedPositionOutletRight);
    void InitializeWithVelocity(uint SyringeVelocityLeft, uint SyringeVelocityRight,
          byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight,
          byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight,
          byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight);
    /// <summary>
    /// The InSteps family repeats the volume-based aspirate and move calls with int step counts in
    /// place of the volume arguments, and keeps the same position and delay parameters.
    /// </summary>
    void AspirateFromPortsInSteps(int _timeout, int StepsLeft, int StepsRight,
          byte eNamedPositionLeft, byte eNamedPositionRight);
    void AspirateFromPortsInSteps(int StepsLeft, int StepsRight,
          byte eNamedPositionLeft, byte eNamedPositionRight);
    void AspirateFromPortsInStepsWithDelay(int _timeout, int StepsLeft, int StepsRight,
          byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft,
          uint SyringeDelayRight);
    void AspirateFromPortsInStepsWithDelay(int StepsLeft, int StepsRight,
          byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft,
          uint SyringeDelayRight);
    void MoveAbsoluteInSteps(int _timeout, int StepsLeft, int StepsRight,
          byte eNamedPositionLeft, byte eNamedPositionRight);
    void MoveAbsoluteInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft,
          byte eNamedPositionRight);
    void MoveAbsoluteInStepsWithDelay(int _timeout, int StepsLeft, int StepsRight,
          byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft,
          uint SyringeDelayRight);
    void MoveAbsoluteInStepsWithDelay(int StepsLeft, int StepsRight,
          byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft,
          uint SyringeDelayRight);
    void PrimeBySide(int _timeout, byte ePrimeSelectSides);
    void PrimeBySide(byte ePrimeSelectSides);
  }
  
  /// <summary>
  /// Cast to byte, these values fit PrimeBySide's byte parameter. For example,
  /// (byte)ePRIME_SELECT_SIDES_RIGHT is 2, and a zero byte, the default for byte, equals
  /// ePRIME_SELECT_SIDES_BOTH.
  /// </summary>
  public enum ePRIME_SELECT_SIDES {
    ePRIME_SELECT_SIDES_BOTH = 0 ,
    ePRIME_SELECT_SIDES_LEFT = 1 ,
    ePRIME_SELECT_SIDES_RIGHT = 2 ,
  }
}
