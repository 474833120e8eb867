/*
 * Declares diagnostic calls, each with and without a leading int _timeout. They cover the hardware
 * revision, per-channel debug bits, an external UART link that moves one sbyte per call, and
 * network task statistics.
 */
namespace Quasavel.ML600.ITest {
  /// <summary>
  /// Right-side channels come first, and syringes take even values while valves take odd ones. So
  /// (byte)CHANNEL_VALVE_LEFT, passed as eChannel, is 3.
  /// </summary>
  public enum eCHANNEL {
    CHANNEL_SYRINGE_RIGHT = 0 ,
    CHANNEL_VALVE_RIGHT = 1 ,
    CHANNEL_SYRINGE_LEFT = 2 ,
    CHANNEL_VALVE_LEFT = 3 ,
  }
  
  /// <summary>
  /// Defines an interface for the &lt;B&gt;Test&lt;/B&gt; object.
  /// </summary>
  public interface ITest {
    //---- Methods -----------------------------------------------------------    
    byte GetHardwareRevision(int _timeout);
    byte GetHardwareRevision();
    void SetFpgaDebugChannel(int _timeout, byte eChannel);
    void SetFpgaDebugChannel(byte eChannel);
    bool IsStepperDebugBitSet(int _timeout, byte eChannel);
    bool IsStepperDebugBitSet(byte eChannel);
    void ClearStepperDebugBit(int _timeout, byte eChannel);
    void ClearStepperDebugBit(byte eChannel);
    void SendExternalUART(int _timeout, sbyte Data);
    void SendExternalUART(sbyte Data);
    /// <summary>
    /// The read carries its own uint TimoutMs in addition to the int _timeout of the first
    /// overload, so the two waits are set independently.
    /// </summary>
    sbyte ReadExternalUART(int _timeout, uint TimoutMs);
    sbyte ReadExternalUART(uint TimoutMs);
    void FlushExternalUARTReceiveBuffer(int _timeout);
    void FlushExternalUARTReceiveBuffer();
    void GetNetworkTaskStats(int _timeout, out uint[] RequestStatData, out
          uint[] OtherStatData, out uint[] ResponseStatData);
    void GetNetworkTaskStats(out uint[] RequestStatData, out uint[] OtherStatData,
          out uint[] ResponseStatData);
  }
}
