using System.Drawing;

namespace Quasavel.Components.TransportLayer.Protocols
{
  internal class Printer
  {
    private Printer()
    {
    }

    /// <param name="detailList"></param>
    /// <param name="dc"></param>
    /// <param name="point"></param>
    /// <param name="font"></param>
    /// <exception cref="System.ArgumentNullException">
    /// If argument is null.
    /// </exception>
    /// <returns></returns>
    internal static SizeF Print(DecodeDetailComponent[] detailList, Graphics dc,
      PointF point, Font font)
    {
      if ( detailList == null )
      {
        throw new System.ArgumentNullException("detailList");
      }
      if ( dc == null )
      {
        throw new System.ArgumentNullException("dc");
      }
      if ( font == null )
      {
        throw new System.ArgumentNullException("font");
      }

      SizeF sz;
      SizeF ret = new SizeF();

      //start iterating through detail array printing components.
      for (int i = 0; i < detailList.Length; i++)
      {
        if ( detailList[i] != null )
        {
          // Each component starts drawing at the bottom of the one before it. Null entries take no
          // space.
          sz = detailList[i].Print(dc, point, font);
          
          //start printing at end of last component.
          point.Y += sz.Height;
          
          //store maximum width and sum of heights.
          ret.Width = ret.Width > sz.Width ? ret.Width : sz.Width;
          // The total height is the sum of the component heights, and the width is the widest
          // component.
          ret.Height += sz.Height;
        }
      }

      return ret;
    }

    /// <param name="detailList"></param>
    /// <exception cref="System.ArgumentNullException">
    /// If argument is null.
    /// </exception>
    /// <returns></returns>
    internal static string Print(DecodeDetailComponent[] detailList)
    {
      if (detailList == null)
      {
        throw new System.ArgumentNullException("detailList");
      }

      string ret = string.Empty;

      //start iterating through detail array printing components.
      for (int i = 0; i < detailList.Length; i++)
      {
        if ( detailList[i] != null )
        {
          // ToString of each component is expected to end its own line.
          ret += detailList[i].ToString();
        }
      }

      return ret;
    }
  }
}
