/*
 * Declares the contract for a packet decoder that gives summary and detail output for a
 * DecodePacketContainer. Also declares DecodeLevel, which the detail classes map to colors.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
  public interface IBaseDecoder
  {
    DecodeSummary DecodeToSummary(
      Quasavel.Components.TransportLayer.Protocols.DecodePacketContainer packet);

    DecodeDetailComponent DecodeToDetails(
      Quasavel.Components.TransportLayer.Protocols.DecodePacketContainer packet);

    TransportableProtocol DecodeType
    {
      get;
    }

    void SetDecodeObject(object decodeObject);
  }

  public enum DecodeLevel
  {
    Level1,
    Level2,
    Level3,
    Level4,
    Level5,
    Level6,
    Padding
  }
}
