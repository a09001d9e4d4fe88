#pragma warning disable 1587

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#region TM2SharedClasses;
namespace TM2SharedClasses
{
  #region Class TextAndInt
  /// <summary>
  /// Used in combo boxes, list boxes. dropdown lists, etc
  /// </summary>
  public class TextAndInt
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="txt"></param>
    /// <param name="val"></param>
    public TextAndInt(string txt, int val)
    {
      text = txt;
      value = val;
    }
    private int value;
    private string text = string.Empty;

    public string Text
    {
      get
      {
        return text;
      }
    }

    public int Value
    {
      get
      {
        return value;
      }
      set
      {
        this.value = value;
      }
    }

    /// <summary>
    /// List controls show ToString, so the display text is what the user sees while Value carries
    /// the number.
    /// </summary>
    public override string ToString()
    {
      return text;
    }
  }
  #endregion // end of definition TextAndInt

  #region Class TextAndDouble
  /// <summary>
  /// Used in combo boxes, list boxes. dropdown lists, etc
  /// </summary>
  public class TextAndDouble
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="txt"></param>
    /// <param name="val"></param>
    public TextAndDouble(string txt, double val)
    {
      text = txt;
      value = val;
    }
    private double value;
    private string text = string.Empty;

    public string Text
    {
      get
      {
        return text;
      }
    }

    public double Value
    {
      get
      {
        return value;
      }
    }

    public override string ToString()
    {
      return text;
    }
  }
  #endregion // end of Class definition TextAndDouble

  #region Class ColorAndStyle
  /// <summary>
  /// Class used to to pass information about a ToolStrip button/color.
  /// </summary>
  public class ColorAndStyle
  {
    /// <summary>
    /// The back colour comes first: every caller names the pair by it ("Black" is a black
    /// background with white text).
    /// </summary>
    public ColorAndStyle(string txt, Color backcol, Color forecol, FillStyle fs)
    {
      text = txt;
      backColor = backcol;
      foreColor = forecol;
      fillStyle = fs;
    }

    // the display value
    private string text = string.Empty;
    private Color backColor = Color.Black;
    private Color foreColor = Color.White;

    // the style of the data to be displayed
    private FillStyle fillStyle;

    public string Text
    {
      get
      {
        return text;
      }
    }

    public Color BackColor
    {
      get
      {
        return backColor;
      }
    }

    public Color ForeColor
    {
      get
      {
        return foreColor;
      }
    }

    public FillStyle FillStyle
    {
      get
      {
        return fillStyle;
      }
    }

    public override string ToString()
    {
      return text;
    }
  } // end of definition: ColorAndStyle

  #endregion // end of Class definition ColorAndStyle

  #region Class PointXY
  /// <summary>
  /// Immutable once built: X and Y have getters only.
  /// </summary>
  public class PointXY
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="a"></param>
    /// <param name="b"></param>
    public PointXY(double a, double b)
    {
      x = a; y = b;
    }

    private double x;
    private double y;

    public double X
    {
      get
      {
        return x;
      }
    }

    public double Y
    {
      get
      {
        return y;
      }
    }
  } // end of Class definition PointXY
  #endregion // end of Class PointXY

  #region Class PointXYZ
  /// <summary>
  /// Immutable once built: X, Y and Z have getters only.
  /// </summary>
  public class PointXYZ
  {
    public PointXYZ(double a, double b, double c)
    {
      x = a; y = b; z = c;
    }

    private double x;
    private double y;
    private double z;

    public double X { get { return x; } }

    public double Y { get { return y; } }

    public double Z { get { return z; } }
  } // end of Class definition PointXYZ
  #endregion // end of Class PointXYZ

  #region Class PointXYList
  /// <summary>
  /// A list of 2D points with a shortcut that builds each point from two doubles.
  /// </summary>
  public class PointXYList : List<PointXY>
  {
    /// <summary>
    /// Polymorphic constructors
    /// </summary>
    public PointXYList() : base() { }

    public PointXYList(int capacity) : base(capacity) { }

    public void Add(double x, double y)
    {
      Add(new PointXY(x, y));
    }
  }
  #endregion // end of Class PointXYList

  #region Class PointXYZList
  /// <summary>
  /// Same shape as PointXYList but for PointXYZ items built from three doubles.
  /// </summary>
  public class PointXYZList : List<PointXYZ>
  {
    /// <summary>
    /// Polymorphic constructors
    /// </summary>
    public PointXYZList() : base() { }

    public PointXYZList(int capacity) : base(capacity) { }

    public void Add(double x, double y, double z)
    {
      Add(new PointXYZ(x, y, z));
    }
  }
  #endregion // end of Class PointXYZList
}
#endregion
