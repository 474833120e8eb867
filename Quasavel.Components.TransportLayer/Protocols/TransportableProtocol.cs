/*
 * Byte codes for transportable protocols, numbered from 1, so the default value 0 matches no named
 * member.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
  #region Enums...
  
  ///<summary>
  /// Transports values.
  ///</summary>
  public enum TransportableProtocol : byte
  {
    Xml = 1,
    Connection,
    Harp,
    Bz,
    ML600,
    Harp2,
    Connection2,
    Last,
    Invalid = (byte)0xff
  }
  
  #endregion
}
