/*
 * Codes for the connection protocol: response codes, commands, message types and connection
 * intents, each enum with an explicit byte or ushort type and explicit starting values.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
  public enum ResponseCode : ushort
  {
    NoError = 0x00,
    InvalidCommand,
    InvalidType,
    InvalidVersion,
    TimeoutTooSmall,
    TimeoutTooLarge,
    ConnectionIntentInvalid
  }

  public enum ConnectionCommand : byte
  {
    NodeId = 0x01,
    Intent,
    KeepAlive,
    KeepAliveTimeout
  }

  public enum ConnectionType : byte
  {
    Request = 0x10,
    Response = 0x11,
    Error = 0xa0
  }

  public enum ConnectionIntent : ushort
  {
    Controller = 0x1111,
    Monitor = 0x2222,
    Service = 0x3333
  }
}
