/*
 * Wires a transport to the protocols it carries: ITransport and ITransportable each get the other
 * through Introduce, then data goes down through Send and up through OnReceive. IHarpProtocol
 * repeats this for IHarpable payloads, adding HARP addresses, a result code and a ushort key.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
  public interface ITransport
  {
    void Introduce(ITransportable transportable);

    void Send(ITransportable sender, byte[] data, int timeout);

    void OnReceive(byte[] data);
  }

  public interface ITransportable
  {
    TransportableProtocol Protocol
    {
      get;
    }

    void Introduce(ITransport transport);

    void OnReceive(byte[] data);
  }


  public interface IHarpProtocol : ITransportable
  {
    void Introduce(IHarpable harpable);
    ushort Send(IHarpable harpable,
      HarpAddress srcAddress,
      HarpAddress dstAddress, HcResult result, byte action,
      bool responseRequired, byte[] data, int timeout, object context);
  }

  public interface IHarpable
  {
    HarpTransportableProtocol ProtocolType { get; }

    void Introduce(IHarpProtocol containerPacket);

    void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context);
  }
}
