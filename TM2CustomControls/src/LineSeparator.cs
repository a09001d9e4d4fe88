using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TM2CustomControls
{
  /// <summary>
  /// A line that is relative to the side it is placed in. A "pack west" in a panel will look differently than a "pack west" in a parent control panel.
  /// </summary>
  public class LineSeparator : System.Windows.Forms.UserControl
  {
    #region Vars

    #region Controls
    internal System.Windows.Forms.Label line1;
    internal System.Windows.Forms.Label line2;
    #endregion
    #region misc
    private System.ComponentModel.Container components;
    #endregion

    #endregion

    /// <summary>
    /// Constructor.
    /// </summary>
    public LineSeparator()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// IDisposable clean up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Auto-Generated Code
    private void InitializeComponent()
    {
      this.line1 = new System.Windows.Forms.Label();
      this.line2 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.line1.BackColor = System.Drawing.Color.Navy;
      this.line1.Name = "line1";
      this.line1.Size = new System.Drawing.Size(1, 1);
      this.line1.TabIndex = 1;
      this.line2.BackColor = System.Drawing.Color.LightSteelBlue;
      this.line2.Name = "line2";
      this.line2.Size = new System.Drawing.Size(1, 1);
      this.line2.TabIndex = 2;
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                  this.line1,
                                                                  this.line2});

      this.Name = "LineSeparator";

      this.ResumeLayout(false);
    }
    #endregion

    #region Public methods

    /// <summary>
    /// First line color
    /// </summary>
    public Color Line1_Color
    {
      get
      {
        return line1.BackColor;
      }
      set
      {
        line1.BackColor = value;
      }
    }

    /// <summary>
    /// Trailing line color to give some shadow affect to the color placed in line1.
    /// </summary>
    public Color Line2_Color
    {
      get
      {
        return line2.BackColor;
      }
      set
      {
        line2.BackColor = value;
      }
    }
    #endregion

    #region Event overrides

    /// <summary>
    /// When user control is resized, adjustes the lines and boundaries of this instance to the size of the control.
    /// </summary>
    protected override void OnSizeChanged(EventArgs e)
    {
      // The longer side decides the orientation; a square control becomes vertical.
      base.OnSizeChanged(e);
      this.line1.Location = new Point(0, 0);
      if (this.Width > this.Height)
      {//width-wise line
        // Horizontal: line1 on row 0, line2 on row 1 under it, both full width.
        this.line2.Location = new Point(0, 1);
        this.line1.Width = this.line2.Width = this.Width;
        this.line1.Height = this.line2.Height = 1;
        // Setting Height raises OnSizeChanged again; with Width greater than 2 this keeps the
        // horizontal branch and stops repeating once Height stays 2.
        this.Height = 2;
      }
      else//height-wise line
      {
        // Vertical: line1 in column 0, line2 in column 1 beside it, both full height.
        this.line2.Location = new Point(1, 0);
        this.line1.Height = this.line2.Height = this.Height;
        this.line1.Width = this.line2.Width = 1;
        // Setting Width re-enters OnSizeChanged; with Height at least 2 the vertical branch is
        // taken again.
        this.Width = 2;
      }
    }
    #endregion

  }
}
