using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Quasavel.Components.TransportLayer.Protocols
{
  ///<summary>
  /// Generic detail class. e.g. To funnel across an event or methods call
  /// (e.g. ToString)
  ///</summary>
  public sealed class DecodeDetails2
  {
    internal List<DecodeDetailComponent> mDecodeDetailComponents;

    ///<summary>
    /// Constructor.
    ///</summary>
    public DecodeDetails2()
    {
      mDecodeDetailComponents = new List<DecodeDetailComponent>();
    }

    /// <summary>
    /// Adds a component, colored according to its decode level.
    /// Null components are ignored.
    /// </summary>
    public void Add(DecodeDetailComponent component, DecodeLevel level)
    {
      if (component != null)
      {
        switch (level)
        {
          case DecodeLevel.Level1:
            component.ForeColor = Color.White;
            break;
          case DecodeLevel.Level2:
            component.ForeColor = Color.Cyan;
            break;
          case DecodeLevel.Level3:
            component.ForeColor = Color.LimeGreen;
            break;
          case DecodeLevel.Level4:
            component.ForeColor = Color.Yellow;
            break;
          case DecodeLevel.Padding:
            component.ForeColor = Color.Red;
            break;
        }

        //If only one disply field then color the value to match the field.
        //This is needed to color error messages red so developer inspectors 
        //have a visual hint there is a problem.
        if (component.mLines.Count == 1)
        {
          component.mLines[0].ForeColor = component.ForeColor;          
        }

        // Components are kept in the order they were added, and that order is the display order.
        mDecodeDetailComponents.Add(component);
      }
    }

    public ReadOnlyCollection<DecodeDetailComponent> DecodeDetailComponents
    {
      get
      {
        return mDecodeDetailComponents.AsReadOnly();
      }
    }
  }

}
