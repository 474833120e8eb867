namespace Quasavel.Components.TransportLayer.Protocols
{
  ///<summary>
  /// A summary of a packet.
  ///</summary>
  public sealed class DecodeSummary
  {
    /// <summary>
    /// Frame one based. No need to set.
    /// </summary>
    public string mFID;
    /// <summary>
    /// Absolute time of packet. No need to set.
    /// </summary>
    public string mAbsTime;
    /// <summary>
    /// Time since a specified packet.  No need to set.
    /// </summary>
    public string mDeltaTime;
    /// <summary>
    /// Time since hook created.  No need to set.
    /// </summary>
    public string mElapsedTime;
    /// <summary>
    /// Packet type text.  No need to set.
    /// </summary>
    public string mType;
    /// <summary>
    /// Summary Column One
    /// </summary>
    public string mCol1;
    /// <summary>
    /// Summary Column Two
    /// </summary>
    public string mCol2;
    /// <summary>
    /// Summary Column Three
    /// </summary>
    public string mCol3;
    /// <summary>
    /// Summary Column Four
    /// </summary>
    public string mCol4;
    /// <summary>
    /// Summary Column Five
    /// </summary>
    public string mCol5;
    /// <summary>
    /// Summary Column Six
    /// </summary>
    public string mCol6;
    /// <summary>
    /// Summary Column Seven
    /// </summary>
    public string mCol7;
    /// <summary>
    /// Summary Column Eight
    /// </summary>
    public string mCol8;
    /// <summary>
    /// Summary Column One in angle brackets.  Usually specifies a
    /// count.
    /// </summary>
    public string mCol1a;
    /// <summary>
    /// Summary Column Two in angle brackets . Usually specifies a
    /// count.
    /// </summary>
    public string mCol2a;
    /// <summary>
    /// Summary Column Three in angle brackets . Usually specifies
    ///  a count.
    /// </summary>
    public string mCol3a;
    /// <summary>
    /// Summary Column Four in angle brackets . Usually specifies a
    ///  count.
    /// </summary>
    public string mCol4a;
    /// <summary>
    /// Summary Column Five in angle brackets . Usually specifies a
    ///  count.
    /// </summary>
    public string mCol5a;
    /// <summary>
    /// Summary Column Six in angle brackets . Usually specifies a
    /// count.
    /// </summary>
    public string mCol6a;
    /// <summary>
    /// Summary Column Seven in angle brackets. Usually specifies a
    /// count.
    /// </summary>
    public string mCol7a;
    /// <summary>
    /// Summary Column Eight in angle brackets . Usually specifies a
    /// count.
    /// </summary>
    public string mCol8a;

    /// <summary>
    /// Should this sunmmary be indicitive of a problem.
    /// </summary>
    public bool mError;
  }
}
