namespace Quasavel.Components.TransportLayer.Protocols
{
  ///<summary>
  /// Direction of a packet relative to this node.
  ///</summary>
  internal enum PacketDirection
  {
    /// <summary>
    /// This enum is internal, so it is only used inside this assembly.
    /// </summary>
    Send,
    Receive,
    Unknown
  }
}
