/*
 * Declares control of a single syringe drive: initialization, moves, queries and configuration,
 * each offered with and without a leading int _timeout. Relative moves come in three units,
 * volume, percent and steps, and absolute moves likewise. Most settings appear as a Set and a Get
 * call, and many also have a GetValid...Range call whose out Min and Max share the setter's
 * parameter type. A family of velocity and acceleration calls stands beside the flow-rate calls
 * with the same Set, Get and range shape.
 */
namespace Quasavel.ML600.ISyringe {
  /// <summary>
  /// Values run from 0 to 3 in sequence rather than as bit flags, so SINIT_ALL_PHASES is a value of
  /// its own. Cast to byte, any member fits the eInitPhase parameter.
  /// </summary>
  public enum eSYRINGE_INIT_PHASE {
    SINIT_PHASE_1 = 0 ,
    SINIT_PHASE_2 = 1 ,
    SINIT_PHASE_3 = 2 ,
    SINIT_ALL_PHASES = 3 ,
  }
  
  /// <summary>
  /// Defines an interface for a &lt;B&gt;Syringe.&lt;/B&gt; object.
  /// </summary>
  public interface ISyringe {
    //---- Methods -----------------------------------------------------------    
    void InitializeDefault(int _timeout);
    void InitializeDefault();
    /// <summary>
    /// Initialize takes a uint flow rate, a byte drive current and a byte phase.
    /// InitializeWithVelocity further down has the same shape with a velocity in place of the flow
    /// rate.
    /// </summary>
    void Initialize(int _timeout, uint FlowRate, byte DriveCurrent, byte eInitPhase);
    void Initialize(uint FlowRate, byte DriveCurrent, byte eInitPhase);
    bool IsInitialized(int _timeout);
    bool IsInitialized();
    /// <summary>
    /// Relative moves take unsigned amounts, so the direction comes only from choosing Dispense or
    /// Aspirate. Percent is a byte, so any value from 0 to 255 can be passed.
    /// </summary>
    void DispenseVolume(int _timeout, uint Volume);
    void DispenseVolume(uint Volume);
    void AspirateVolume(int _timeout, uint Volume);
    void AspirateVolume(uint Volume);
    void DispensePercent(int _timeout, byte Percent);
    void DispensePercent(byte Percent);
    void AspiratePercent(int _timeout, byte Percent);
    void AspiratePercent(byte Percent);
    void DispenseSteps(int _timeout, uint Steps);
    void DispenseSteps(uint Steps);
    void AspirateSteps(int _timeout, uint Steps);
    void AspirateSteps(uint Steps);
    /// <summary>
    /// MoveToVolume alone takes a signed int, which matches the int Min and Max of
    /// GetValidAbsoluteVolumeRange. MoveToPercent and MoveToStep take unsigned values.
    /// </summary>
    void MoveToVolume(int _timeout, int Volume);
    void MoveToVolume(int Volume);
    void MoveToPercent(int _timeout, byte Percent);
    void MoveToPercent(byte Percent);
    void MoveToStep(int _timeout, uint Step);
    void MoveToStep(uint Step);
    void Fill(int _timeout);
    void Fill();
    void Empty(int _timeout);
    void Empty();
    void Pause(int _timeout);
    void Pause();
    void FlushQueuedPause(int _timeout);
    void FlushQueuedPause();
    void EnableProbePauseMode(int _timeout, bool ProbeReleasePauses);
    void EnableProbePauseMode(bool ProbeReleasePauses);
    bool IsProbePauseModeEnabled(int _timeout);
    bool IsProbePauseModeEnabled();
    /// <summary>
    /// A single Stop call covers both kinds of stop, chosen by the IsHardStop flag.
    /// </summary>
    void Stop(int _timeout, bool IsHardStop);
    void Stop(bool IsHardStop);
    /// <summary>
    /// The remaining-amount reads use the same three units as the moves: uint volume, byte percent
    /// and uint steps.
    /// </summary>
    uint GetRemainingVolume(int _timeout);
    uint GetRemainingVolume();
    byte GetRemainingPercent(int _timeout);
    byte GetRemainingPercent();
    uint GetRemainingSteps(int _timeout);
    uint GetRemainingSteps();
    uint GetMaxStepsPos(int _timeout);
    uint GetMaxStepsPos();
    uint GetStrokeLength(int _timeout);
    uint GetStrokeLength();
    void SetBackOffSteps(int _timeout, uint Steps);
    void SetBackOffSteps(uint Steps);
    uint GetBackOffSteps(int _timeout);
    uint GetBackOffSteps();
    /// <summary>
    /// CutoffFlowRate, FlowRate and VolumetricAcceleration each have a plain getter and a separate
    /// Actual getter. Reading back a value set here is therefore a different call from reading its
    /// Actual counterpart.
    /// </summary>
    void SetCutoffFlowRate(int _timeout, uint CutoffFlowRate);
    void SetCutoffFlowRate(uint CutoffFlowRate);
    uint GetCutoffFlowRate(int _timeout);
    uint GetCutoffFlowRate();
    uint GetCutoffFlowRateActual(int _timeout);
    uint GetCutoffFlowRateActual();
    void SetDriveCurrent(int _timeout, byte Percent);
    void SetDriveCurrent(byte Percent);
    byte GetDriveCurrent(int _timeout);
    byte GetDriveCurrent();
    void SetFlowRate(int _timeout, uint FlowRate);
    void SetFlowRate(uint FlowRate);
    uint GetFlowRate(int _timeout);
    uint GetFlowRate();
    uint GetFlowRateActual(int _timeout);
    uint GetFlowRateActual();
    void SetInitDriveCurrent(int _timeout, byte Percent);
    void SetInitDriveCurrent(byte Percent);
    byte GetInitDriveCurrent(int _timeout);
    byte GetInitDriveCurrent();
    void SetInitFlowRate(int _timeout, uint FlowRate);
    void SetInitFlowRate(uint FlowRate);
    uint GetInitFlowRate(int _timeout);
    uint GetInitFlowRate();
    void SetReturnSteps(int _timeout, uint Steps);
    void SetReturnSteps(uint Steps);
    uint GetReturnSteps(int _timeout);
    uint GetReturnSteps();
    void SetSize(int _timeout, uint VolumeNl);
    void SetSize(uint VolumeNl);
    uint GetSize(int _timeout);
    uint GetSize();
    void SetStallDetectionEnable(int _timeout, bool Enable);
    void SetStallDetectionEnable(bool Enable);
    bool GetStallDetectionEnable(int _timeout);
    bool GetStallDetectionEnable();
    void SetVolumetricAcceleration(int _timeout, uint Acceleration);
    void SetVolumetricAcceleration(uint Acceleration);
    uint GetVolumetricAcceleration(int _timeout);
    uint GetVolumetricAcceleration();
    uint GetVolumetricAccelerationActual(int _timeout);
    uint GetVolumetricAccelerationActual();
    /// <summary>
    /// Each range query returns its bounds through out parameters typed like the matching setter or
    /// move argument. These are byte for percent, uint for steps and relative volume, and int for
    /// absolute volume.
    /// </summary>
    void GetValidAbsolutePercentRange(int _timeout, out byte Min, out byte Max);
    void GetValidAbsolutePercentRange(out byte Min, out byte Max);
    void GetValidAbsoluteVolumeRange(int _timeout, out int Min, out int Max);
    void GetValidAbsoluteVolumeRange(out int Min, out int Max);
    void GetValidAspiratePercentRange(int _timeout, out byte Min, out byte Max);
    void GetValidAspiratePercentRange(out byte Min, out byte Max);
    void GetValidAspirateStepsRange(int _timeout, out uint Min, out uint Max);
    void GetValidAspirateStepsRange(out uint Min, out uint Max);
    void GetValidAspirateVolumeRange(int _timeout, out uint Min, out uint Max);
    void GetValidAspirateVolumeRange(out uint Min, out uint Max);
    void GetValidBackoffStepsRange(int _timeout, out uint Min, out uint Max);
    void GetValidBackoffStepsRange(out uint Min, out uint Max);
    void GetValidCurrentPercentRange(int _timeout, out byte Min, out byte Max);
    void GetValidCurrentPercentRange(out byte Min, out byte Max);
    void GetValidCutoffFlowRateRange(int _timeout, out uint Min, out uint Max);
    void GetValidCutoffFlowRateRange(out uint Min, out uint Max);
    void GetValidDispensePercentRange(int _timeout, out byte Min, out byte Max);
    void GetValidDispensePercentRange(out byte Min, out byte Max);
    void GetValidDispenseStepsRange(int _timeout, out uint Min, out uint Max);
    void GetValidDispenseStepsRange(out uint Min, out uint Max);
    void GetValidDispenseVolumeRange(int _timeout, out uint Min, out uint Max);
    void GetValidDispenseVolumeRange(out uint Min, out uint Max);
    void GetValidFlowRateRange(int _timeout, out uint Min, out uint Max);
    void GetValidFlowRateRange(out uint Min, out uint Max);
    void GetValidReturnStepsRange(int _timeout, out uint Min, out uint Max);
    void GetValidReturnStepsRange(out uint Min, out uint Max);
    void GetValidSizeRange(int _timeout, out uint Min, out uint Max);
    void GetValidSizeRange(out uint Min, out uint Max);
    void GetValidVolumetricAccelerationRange(int _timeout, out uint Min, out uint Max);
    void GetValidVolumetricAccelerationRange(out uint Min, out uint Max);
    /// <summary>
    /// Validation returns a uint of the same type as the requested volume, so the caller gets back
    /// a volume value rather than a yes-or-no answer.
    /// </summary>
    uint ValidateDispenseVolume(int _timeout, uint RequestedVolume);
    uint ValidateDispenseVolume(uint RequestedVolume);
    uint ValidateAspirateVolume(int _timeout, uint RequestedVolume);
    uint ValidateAspirateVolume(uint RequestedVolume);
    void SaveConfigToNvRam(int _timeout);
    void SaveConfigToNvRam();
    void LoadConfigFromNvRam(int _timeout);
    void LoadConfigFromNvRam();
    void LoadFactoryDefaultConfig(int _timeout);
    void LoadFactoryDefaultConfig();
    void EraseSavedConfig(int _timeout);
    void EraseSavedConfig();
    void InitializeWithVelocity(int _timeout, uint Velocity, byte DriveCurrent,
          byte eInitPhase);
    void InitializeWithVelocity(uint Velocity, byte DriveCurrent, byte eInitPhase);
    /// <summary>
    /// The velocity calls parallel the flow-rate calls. SetVelocity, SetInitVelocity and
    /// SetCutoffVelocity stand beside SetFlowRate, SetInitFlowRate and SetCutoffFlowRate, and
    /// SetAcceleration stands beside SetVolumetricAcceleration.
    /// </summary>
    void SetVelocity(int _timeout, uint Velocity);
    void SetVelocity(uint Velocity);
    uint GetVelocity(int _timeout);
    uint GetVelocity();
    void GetValidVelocityRange(int _timeout, out uint Min, out uint Max);
    void GetValidVelocityRange(out uint Min, out uint Max);
    void SetAcceleration(int _timeout, uint Acceleration);
    void SetAcceleration(uint Acceleration);
    uint GetAcceleration(int _timeout);
    uint GetAcceleration();
    void GetValidAccelerationRange(int _timeout, out uint Min, out uint Max);
    void GetValidAccelerationRange(out uint Min, out uint Max);
    /// <summary>
    /// SetInitVelocity has a getter but no GetValid...Range of its own, unlike velocity,
    /// acceleration and cutoff velocity.
    /// </summary>
    void SetInitVelocity(int _timeout, uint Velocity);
    void SetInitVelocity(uint Velocity);
    uint GetInitVelocity(int _timeout);
    uint GetInitVelocity();
    void SetCutoffVelocity(int _timeout, uint CutoffVelocity);
    void SetCutoffVelocity(uint CutoffVelocity);
    uint GetCutoffVelocity(int _timeout);
    uint GetCutoffVelocity();
    void GetValidCutoffVelocityRange(int _timeout, out uint Min, out uint Max);
    void GetValidCutoffVelocityRange(out uint Min, out uint Max);
  }
}
