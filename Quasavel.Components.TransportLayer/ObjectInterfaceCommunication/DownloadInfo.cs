/*
 * Holds the settings for one object download as a mutable struct, so each assignment copies every
 * field and a change to a copy never reaches the original.
 */
namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
  public struct DownloadInfo
  {
    public ObjectAddress mAddress;
    public string mObjectName;
    public string mParentObjectName;
    public string mVersion;
    public string mCpuVersion;
    public string mFileFilter;
    public string mFileName;
    public int mBufferSize;
    public DownloadType mDownloadType;
    /// <summary>
    /// Only code in this assembly can set the two flags; other code reads them through the
    /// read-only properties.
    /// </summary>
    internal bool mRequiresDisconnect;
    internal bool mInBoot;

    public bool RequiresDisconnect {
      get { 
        return mRequiresDisconnect; 
      }
    }
    public bool InBoot {
      get { 
        return mInBoot; 
      }
    }
  }
}
