/*
 * Keeps the raw bytes of one decoded packet as up to four text pieces in fixed slots, IP, HARP,
 * HOI and padding, and lays them out as a colored hex dump. Print and ToString walk the filled
 * slots in slot order. They cut the text into 24-character chunks, close each chunk with a
 * two-character gap and end a row after four chunks. The chunk position carries over between
 * slots, so a slot's text continues where the previous slot stopped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
  /// <summary>
  /// The empty line handed to the base constructor keeps the inherited Text empty. The dump text
  /// lives in the slots, which the overridden Print and ToString read.
  /// </summary>
  public sealed class RawDetails : DecodeDetailComponent
  {
    /// <summary>
    /// Slot indexes. LastOne is the slot count, 4, and member order is the output order.
    /// </summary>
    private enum Fields : int
    {
      Ip = 0,
      Harp,
      Hoi,
      Padding,
      LastOne
    }

    public class DecodeDetails
    {
      internal DecodeDetailComponent[] mDetailList;
      internal DecodeDetails(int count)
      {
        mDetailList = new DecodeDetailComponent[count];
      }
    }

    private DecodeDetails mDecodeDetails;
    
    ///<summary>
    /// Constructor.
    ///</summary>
    public RawDetails()
      : base(string.Empty)
    {
      mDecodeDetails = new DecodeDetails((int)RawDetails.Fields.LastOne);
    }

    ///<summary>
    /// IP component of details.
    ///<seealso cref="Quasavel.Components.TransportLayer.Protocols.DecodeLevel"/>
    ///</summary>
    public DecodeDetailComponent Ip
    {
      get
      {
        return mDecodeDetails.mDetailList[(int)RawDetails.Fields.Ip];
      }
      // Null is ignored, so a filled slot cannot be emptied here. The caller's object itself is
      // stored and recolored.
      set
      {
        if (value != null)
        {
          mDecodeDetails.mDetailList[(int)RawDetails.Fields.Ip] = value;
          // Cyan here, and LimeGreen, Yellow and Red below, are what DecodeDetails2.Add gives
          // Level2, Level3, Level4 and Padding.
          mDecodeDetails.mDetailList[(int)RawDetails.Fields.Ip].ForeColor =
           Color.Cyan;
        }
      }
    }

    ///<summary>
    /// HARP component of details.
    ///<seealso cref="Quasavel.Components.TransportLayer.Protocols.DecodeLevel"/>
    ///</summary>
    public DecodeDetailComponent Harp
    {
      get
      {
        return mDecodeDetails.mDetailList[(int)RawDetails.Fields.Harp];
      }
      set
      {
        if (value != null)
        {
          mDecodeDetails.mDetailList[(int)RawDetails.Fields.Harp] = value;
          mDecodeDetails.mDetailList[(int)RawDetails.Fields.Harp].ForeColor =
           Color.LimeGreen;
        }
      }
    }

    ///<summary>
    /// HOI component of the details.
    ///</summary>
    public DecodeDetailComponent Hoi
    {
      get
      {
        return mDecodeDetails.mDetailList[(int)RawDetails.Fields.Hoi];
      }
      set
      {
        if (value != null)
        {
          mDecodeDetails.mDetailList[(int)RawDetails.Fields.Hoi] = value;
          mDecodeDetails.mDetailList[(int)RawDetails.Fields.Hoi].ForeColor =
           Color.Yellow;
        }
      }
    }

    ///<summary>
    /// Padding component of the details.
    ///</summary>
    public DecodeDetailComponent Padding
    {
      get
      {
        return mDecodeDetails.mDetailList[(int)RawDetails.Fields.Padding];
      }
      set
      {
        if (value != null)
        {
          mDecodeDetails.mDetailList[(int)RawDetails.Fields.Padding] = value;
          mDecodeDetails.mDetailList[(int)RawDetails.Fields.Padding].
            ForeColor = Color.Red;
        }
      }
    }
    
    internal bool IsPadded
    {
      get
      {
        // A padding component whose text is empty also counts as not padded.
        if (mDecodeDetails.mDetailList[(int)RawDetails.Fields.Padding] 
          == null)
        {
          return false;
        }

        return 
          mDecodeDetails.mDetailList[(int)RawDetails.Fields.Padding].
          Text.Length > 0;
      }
    }

    internal int PadBytes
    {
      get
      {
        if (mDecodeDetails.mDetailList[(int)RawDetails.Fields.Padding]
          == null)
        {
          return 0;
        }

        // Three characters per byte, the "NN " layout of the measuring string in Print. For
        // example, 9 characters give 3 bytes, and integer division drops a remainder, so 8 give 2.
        return 
          mDecodeDetails.mDetailList[(int)RawDetails.Fields.Padding].
          Text.Length / 3;
      }
    }

    ///<summary>
    ///method to graphically print your own information to the DC.
    ///</summary>
    public override System.Drawing.SizeF Print(System.Drawing.Graphics dc,
      System.Drawing.PointF point, System.Drawing.Font font)
    {
      // Only a starting value; each component's color replaces it before drawing.
      SolidBrush b = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

      //use font's size to create text to measure for line height....found
      // that if you create your own string that you can mess up line height.
      SizeF sf = dc.MeasureString(
        "11 22 33 44 55 66 77 88   " +
        "11 22 33 44 55 66 77 88   " +
        "11 22 33 44 55 66 77 88   " +
        "11 22 33 44 55 66 77 88--", font);
      // The reference row is four 8-byte groups. Its height is the row step, and its width is the
      // returned width whatever was drawn.
      float height = sf.Height;
      float width = sf.Width;
      float startY = point.Y;

      DecodeDetailComponent decodeDetailComponent;
      List<DecodeDetailComponent> detailComponents =
        new List<DecodeDetailComponent>();


      if (( decodeDetailComponent =
        mDecodeDetails.mDetailList[(int)RawDetails.Fields.Ip]) != null )
      {
        detailComponents.Add( decodeDetailComponent );
      }

      if (( decodeDetailComponent =
        mDecodeDetails.mDetailList[(int)RawDetails.Fields.Harp]) != null )
      {
        detailComponents.Add( decodeDetailComponent );
      }

      if (( decodeDetailComponent =
        mDecodeDetails.mDetailList[(int)RawDetails.Fields.Hoi]) != null )
      {
        detailComponents.Add( decodeDetailComponent );
      }

      if (( decodeDetailComponent =
        mDecodeDetails.mDetailList[(int)RawDetails.Fields.Padding]) != null )
      {
        detailComponents.Add( decodeDetailComponent );
      }

      //print hex dump with identifer at end of every 24 chars.
      int rowCount = 0;       // 4 rows per display
      // Characters left in the current 24-character chunk, which is eight bytes of three
      // characters. Neither this nor rowCount resets between components.
      int linePos = 24;        // between 01 and 72 characters per line
      foreach ( DecodeDetailComponent component in detailComponents )
      {
        b.Color = component.ForeColor;
        int len = component.Text.Length;
        int startIndex = 0;
        while (len > 0)
        {
          // A piece runs to the end of the chunk or of the text. For example, a 30-character IP
          // text gives 24 characters that close a chunk, then 6 that leave linePos 18.
          int tlen = (linePos<=len) ? linePos : len;
          string text = component.Text.Substring(startIndex, tlen);
          startIndex += tlen;
          linePos -= tlen;
          len -= tlen;

          if (linePos == 0)
          {          
            text += "--";
            rowCount++;
            linePos = 24;
          }

          // Dashes, both the gap and any in the text, are drawn as non-breaking spaces, but the
          // width below is measured on the dashed text.
          dc.DrawString(text.Replace('-','\u00A0'), font, b, point );
          sf = dc.MeasureString(text, font);
          // The next piece, even one that only changes color, starts here.
          point.X += sf.Width - 4;
          if (rowCount == 4)
          {
            // Four chunks make a row of 96 characters or 32 bytes, and the next row starts at x 0,
            // one reference height lower.
            point.X = 0;
            point.Y += height;
            rowCount = 0;
          }
        }
      }

      b.Dispose();

      sf.Width = width;
      // The height returned is the distance drawn from the starting Y, and a partly filled last row adds one row.
      sf.Height = point.Y - startY + ((rowCount > 0 || linePos < 24) ? height : 0);
      // For example, 96 characters end on the wrap with rowCount 0 and linePos 24, so the height
      // is one row. 100 characters leave linePos 20 and add a second row.
      return sf;
    }

    /// <summary>
    /// Override
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      // Uses the same slot order and chunking as Print, with a newline where Print moves down a
      // row.
      StringBuilder sb = new StringBuilder();

      //build decode component array.
      DecodeDetailComponent dc;
      List<DecodeDetailComponent> dcal = new List<DecodeDetailComponent>();
      if ((dc = mDecodeDetails.mDetailList[(int)RawDetails.Fields.Ip]) != null)
      {
        dcal.Add(dc);
      }

      if ((dc = mDecodeDetails.mDetailList[(int)RawDetails.Fields.Harp]) != null)
      {
        dcal.Add(dc);
      }

      if ((dc = mDecodeDetails.mDetailList[(int)RawDetails.Fields.Hoi]) != null)
      {
        dcal.Add(dc);
      }

      if ((dc = mDecodeDetails.mDetailList[(int)RawDetails.Fields.Padding]) != null)
      {
        dcal.Add(dc);
      }

      //print hex dump with identifer at end of every 24 chars.
      int rowCount = 0;       // 4 rows per display
      int linePos = 24;        // between 01 and 72 characters per line
      foreach (DecodeDetailComponent dcal1 in dcal)
      {
        int len = dcal1.Text.Length;
        int startIndex = 0;
        while (len > 0)
        {
          int tlen = (linePos <= len) ? linePos : len;
          string text = dcal1.Text.Substring(startIndex, tlen);
          startIndex += tlen;
          linePos -= tlen;
          len -= tlen;

          if (linePos == 0)
          {
            text += "--";
            rowCount++;
            linePos = 24;
          }

          sb.Append(text.Replace('-', '\u00A0'));

          if (rowCount == 4)
          {
            sb.Append("\n");
            rowCount = 0;
          }
        }
      }

      // Always appended, so all-empty slots give just a newline, and a dump that ends on a full
      // row ends with two newlines.
      sb.Append("\n");

      return sb.ToString();
    }
  }
}
