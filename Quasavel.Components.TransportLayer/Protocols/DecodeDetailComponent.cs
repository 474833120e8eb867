/*
 * Holds a list of colored text lines, draws and measures them with System.Drawing, and flattens
 * them to a string. Print draws the lines top to bottom, each in its own color, while Text and
 * ToString join the line texts with nothing between them. DecodeDetails2 reads mLines directly,
 * and RawDetails derives from this class.
 */
using System.Text;
using System.Drawing;
using System.Collections.Generic;

namespace Quasavel.Components.TransportLayer.Protocols
{
  /// <summary>
  /// Summary description for DecodeDetailComponent.
  /// </summary>
  public class DecodeDetailComponent
  {
    #region Fields...
    /// <summary>
    /// Internal so DecodeDetails2 can recolor a lone line. It is null when the list constructor
    /// gets null, and Print and Text then treat it as no lines.
    /// </summary>
    internal List<DecodeDetailLine> mLines;
    private Color mForeColor;
    #endregion

    #region Constructors...
    /// <summary>
    /// The list is stored as given, not copied, so later changes to the caller's list show up here.
    /// </summary>
    public DecodeDetailComponent(List<DecodeDetailLine> lines)
    {
      mLines = lines;
      mForeColor = Color.Orange;
    }

    public DecodeDetailComponent(string str)
    {
      mLines = new List<DecodeDetailLine>();
      mLines.Add(
        new DecodeDetailLine(str, DecodeLevel.Level5, false));
      mForeColor = Color.Orange;
    }
    #endregion

    #region Methods...
    ///<returns>Size Of Print Object.</returns>
    public virtual SizeF Print(
     Graphics dc, PointF point, Font font)
    {
      SolidBrush b = new SolidBrush(ForeColor);

      if (mLines != null)
      {
        SizeF size;

        foreach (DecodeDetailLine line in mLines )
        {
          b.Color = line.ForeColor;
          dc.DrawString(line.Text, font, b, point);
          size = dc.MeasureString(line.Text, font);
          // Each line starts below the previous one by that line's own measured height.
          point.Y += size.Height;
        }
      }

      //need lf since no cr is attached at end.
      return dc.MeasureString(Text + "\n", font);
    }

    /// <summary>
    /// Override 
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      return Text + "\n";
    }
    #endregion

    #region Properties...
    ///<summary>
    /// <seealso cref="Quasavel.Components.TransportLayer.Protocols.RawDetails.Text"/>
    ///</summary>
    public string Text
    {
      get
      {
        StringBuilder text = new StringBuilder(string.Empty);

        if (mLines != null)
        {
          foreach (DecodeDetailLine line in mLines )
          {
            // E.g. lines "Size: 1\n" and "Protocol: 2" give "Size: 1\nProtocol: 2"; any line
            // breaks come from the line texts themselves.
            text.Append(line.Text);
          }
        }
        
        return text.ToString();
      }
    }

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
    #endregion
  }
}
