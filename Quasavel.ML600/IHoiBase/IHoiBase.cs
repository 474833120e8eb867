namespace Quasavel.ML600.IHoiBase {
  /// <summary>
  /// Defines an interface for the &lt;B&gt;HoiBase&lt;/B&gt; object.
  /// </summary>
  public interface IHoiBase {
  }
}
