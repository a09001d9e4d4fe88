#pragma warning disable 1587

using System.Windows.Forms;

#region TM2SharedClasses
namespace TM2SharedClasses
{
  #region enum AxisDomain
  /// <summary>
  /// What is presented on the display
  /// </summary>
  public enum AxisDomain : int
  {
    /// <summary>
    /// Time domain
    /// </summary>
    Time = 0,

    /// <summary>
    /// Freq domain
    /// </summary>
    Frequency,

    /// <summary>
    /// Position Domain
    /// </summary>
    Position
  }
  #endregion // end of AxisDomain

  #region enum FillStyle
  /// <summary>
  /// Style of Bar Chart
  /// </summary>
  public enum FillStyle: int
  {
    /// <summary>
    /// Values are serialized by name, so renaming a member breaks files already written.
    /// </summary>
    GRADIENT,		// create your own dynammic gradient
    SOLID
  };
  #endregion // end of FillStyle
}
#endregion
