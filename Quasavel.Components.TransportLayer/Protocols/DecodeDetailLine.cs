/*
 * Holds one line of decoded text with an error flag and a color chosen from its decode level.
 * Level1 to Level4 and Padding map to white, cyan, lime green, yellow and red. Any other level,
 * such as the Level5 that DecodeDetailComponent's string constructor passes, leaves the color at
 * Color.Empty. The color stays settable, and DecodeDetails2.Add overwrites it for a component's
 * only line.
 */
using System.Drawing;

namespace Quasavel.Components.TransportLayer.Protocols
{
  ///<summary>
  /// Container class for details.
  /// <seealso cref="Quasavel.Components.TransportLayer.Protocols.DecodeLevel"/>
  ///</summary>
  public sealed class DecodeDetailLine
  {
    private string mText;
    private bool mError;
    private Color mForeColor;
    
    public DecodeDetailLine(
      string text, DecodeLevel level, bool error)
    {
      mText = text;
      mError = error;

      switch (level)
      {
        case DecodeLevel.Level1:
          ForeColor = Color.White;
          break;
        case DecodeLevel.Level2:
          ForeColor = Color.Cyan;
          break;
        case DecodeLevel.Level3:
          ForeColor = Color.LimeGreen;
          break;
        case DecodeLevel.Level4:
          ForeColor = Color.Yellow;
          break;
        case DecodeLevel.Padding:
          ForeColor = Color.Red;
          break;
      }
    }

    public string Text
    {
      get
      {
        return mText;
      }
    }

    public bool Error
    {
      get
      {
        return mError;
      }
    }

    ///<summary>
    /// Gets sets the color of the text
    ///</summary>
    public Color ForeColor
    {
      get
      {
        return mForeColor;
      }
      set
      {
        mForeColor = value;
      }
    }
  }
}
