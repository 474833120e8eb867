using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
  public class IpPacket
  {
    #region Constants...
    internal const byte LatestVersion = 0x20;
    #endregion

    #region Fields...
    private ushort mSize;
    private TransportableProtocol mProtocol;
    private Version mVersion;
    private byte[] mPayload;
    #endregion

    #region Constructors...
    ///<summary>
    /// Default constructor.
    /// Version is set to IpPacket.LatestVersion
    ///</summary>
    public IpPacket()
    {
      mVersion = new Version(IpPacket.LatestVersion);
      mPayload = new byte[0];
    }

    public IpPacket(byte[] payload, TransportableProtocol protocol)
    {
      // Size counts the bytes after the size field itself: protocol and version (4 - 2 = 2) plus
      // the payload. A 10-byte payload gives a Size of 12.
      mSize = (ushort)(IpDecoder.HeaderLength - IpDecoder.SizeLength);
      mProtocol = protocol;

      mPayload = payload;
      if ( mPayload != null )
      {
        mSize += (ushort)mPayload.Length;
      }
      else
      {
        // A null payload is stored as an empty array, so Payload and GetBytes can always read
        // Length.
        mPayload = new byte[0];
      }

      mVersion = new Version(IpPacket.LatestVersion);
    }
    #endregion

    #region Properties...
    ///<summary>
    ///gets and sets the size field of the protocol wire packet.
    ///</summary>
    public ushort Size
    {
      get
      {
        return mSize;
      }
      internal set
      {
        mSize = value;
      }
    }
    ///<summary>
    ///gets and sets the transport field of the protocol wire packet.
    ///</summary>
    public TransportableProtocol Protocol
    {
      get
      {
        return mProtocol;
      }
      internal set
      {
        mProtocol = value;
      }
    }
    ///<summary>
    ///gets and sets the version field of the protocol wire packet.
    ///</summary>
    public Version Version
    {
      get
      {
        return mVersion;
      }
      
      internal set
      {
        mVersion = value;
      }
    }
    ///<summary>
    ///gets and sets the payload of the protocol wire packet.
    ///</summary>
    public byte[] Payload
    {
      get
      {
        // Returns a copy so callers cannot change the packet's stored bytes. The internal setter
        // stores the array it is given without copying.
        byte[] ret = new byte[mPayload.Length];
        Array.Copy(mPayload, ret, mPayload.Length);
        return ret;
      }
      internal set
      {
        mPayload = value;
      }
    }

    #endregion

    #region Methods...
    #endregion
  }
}
