/*
 * Draws two nested one-pixel rectangles from eight Label strips: an outer ring at the control's
 * edge and an inner ring one pixel inside it. InitializeComponent creates the strips with a
 * 50-pixel layout, and OnSizeChanged repositions all eight to the control's current size. The two
 * color properties recolor a ring's four strips together.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TM2CustomControls
{
  /// <summary>
  /// Draws a double-lined border around a rectangle.
  /// </summary>
  [Description("Draws a double-lined border around a rectangle.")]
  public class DoubleLinedBorder : System.Windows.Forms.UserControl
  {
    #region Vars

    #region Controls
    /// <summary>
    /// Outer ring strips, each one pixel thick, lying along the control's edges.
    /// </summary>
    internal System.Windows.Forms.Label lineOuterLeft;
    internal System.Windows.Forms.Label lineOuterRight;
    internal System.Windows.Forms.Label lineOuterTop;
    internal System.Windows.Forms.Label lineOuterBottom;
    /// <summary>
    /// Inner ring strips, inset one pixel from the outer ring.
    /// </summary>
    internal System.Windows.Forms.Label lineInnerLeft;
    internal System.Windows.Forms.Label lineInnerRight;
    internal System.Windows.Forms.Label lineInnerTop;
    internal System.Windows.Forms.Label lineInnerBottom;
    #endregion

    #region Misc

    private System.ComponentModel.Container components;
    #endregion

    #endregion

    /// <summary>
    /// Constructor.
    /// </summary>
    public DoubleLinedBorder()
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

    #region Payload

    /// <summary>
    /// Sets up the starting geometry for a 50 by 50 box, so each inner strip is two pixels shorter
    /// than its outer counterpart. OnSizeChanged recomputes these positions whenever the size
    /// changes.
    /// </summary>
    private void InitializeComponent()
    {
      this.lineOuterLeft = new System.Windows.Forms.Label();
      this.lineOuterRight = new System.Windows.Forms.Label();
      this.lineOuterTop = new System.Windows.Forms.Label();
      this.lineOuterBottom = new System.Windows.Forms.Label();
      this.lineInnerLeft = new System.Windows.Forms.Label();
      this.lineInnerRight = new System.Windows.Forms.Label();
      this.lineInnerTop = new System.Windows.Forms.Label();
      this.lineInnerBottom = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.lineOuterLeft.BackColor = System.Drawing.Color.Cyan;
      this.lineOuterLeft.Location = new System.Drawing.Point(0, 0);
      this.lineOuterLeft.Name = "lineOuterLeft";
      this.lineOuterLeft.Size = new System.Drawing.Size(1, 50);
      this.lineOuterLeft.TabIndex = 1;
      this.lineOuterRight.BackColor = System.Drawing.Color.Cyan;
      this.lineOuterRight.Location = new System.Drawing.Point(49, 0);
      this.lineOuterRight.Name = "lineOuterRight";
      this.lineOuterRight.Size = new System.Drawing.Size(1, 50);
      this.lineOuterRight.TabIndex = 2;
      this.lineOuterTop.BackColor = System.Drawing.Color.Cyan;
      this.lineOuterTop.Location = new System.Drawing.Point(0, 0);
      this.lineOuterTop.Name = "lineOuterTop";
      this.lineOuterTop.Size = new System.Drawing.Size(50, 1);
      this.lineOuterTop.TabIndex = 3;
      this.lineOuterBottom.BackColor = System.Drawing.Color.Cyan;
      this.lineOuterBottom.Location = new System.Drawing.Point(0, 49);
      this.lineOuterBottom.Name = "lineOuterBottom";
      this.lineOuterBottom.Size = new System.Drawing.Size(50, 1);
      this.lineOuterBottom.TabIndex = 4;
      this.lineInnerLeft.BackColor = System.Drawing.Color.Purple;
      this.lineInnerLeft.Location = new System.Drawing.Point(1, 1);
      this.lineInnerLeft.Name = "lineInnerLeft";
      this.lineInnerLeft.Size = new System.Drawing.Size(1, 48);
      this.lineInnerLeft.TabIndex = 5;
      this.lineInnerRight.BackColor = System.Drawing.Color.Purple;
      this.lineInnerRight.Location = new System.Drawing.Point(48, 1);
      this.lineInnerRight.Name = "lineInnerRight";
      this.lineInnerRight.Size = new System.Drawing.Size(1, 48);
      this.lineInnerRight.TabIndex = 6;
      this.lineInnerTop.BackColor = System.Drawing.Color.Purple;
      this.lineInnerTop.Location = new System.Drawing.Point(1, 1);
      this.lineInnerTop.Name = "lineInnerTop";
      this.lineInnerTop.Size = new System.Drawing.Size(48, 1);
      this.lineInnerTop.TabIndex = 7;
      this.lineInnerBottom.BackColor = System.Drawing.Color.Purple;
      this.lineInnerBottom.Location = new System.Drawing.Point(1, 48);
      this.lineInnerBottom.Name = "lineInnerBottom";
      this.lineInnerBottom.Size = new System.Drawing.Size(48, 1);
      this.lineInnerBottom.TabIndex = 8;
      this.BackColor = Color.Transparent;
      this.Controls.Add(this.lineInnerBottom);
      this.Controls.Add(this.lineInnerTop);
      this.Controls.Add(this.lineInnerRight);
      this.Controls.Add(this.lineInnerLeft);
      this.Controls.Add(this.lineOuterLeft);
      this.Controls.Add(this.lineOuterRight);
      this.Controls.Add(this.lineOuterTop);
      this.Controls.Add(this.lineOuterBottom);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "DoubleLinedBorder";
      this.Size = new System.Drawing.Size(55, 55);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Color of the Outer box
    /// </summary>
    [Description("Color of the Outer box")]
    [Browsable(true)]
    public Color OuterBorderColor
    {
      get
      {
        // Reads only the left strip, relying on the setter giving all four outer strips the same
        // color.
        return lineOuterLeft.BackColor;
      }
      set
      {
        lineOuterLeft.BackColor = value;
        lineOuterRight.BackColor = value;
        lineOuterTop.BackColor = value;
        lineOuterBottom.BackColor = value;
      }
    }

    /// <summary>
    /// Color of the Inner box
    /// </summary>
    [Description("Color of the Inner box")]
    [Browsable(true)]
    public Color InnerBorderColor
    {
      get
      {
        return lineInnerLeft.BackColor;
      }
      set
      {
        lineInnerLeft.BackColor = value;
        lineInnerRight.BackColor = value;
        lineInnerTop.BackColor = value;
        lineInnerBottom.BackColor = value;
      }
    }
    /// <summary>
    /// On resize control, sets the boxing frame thickness in relative base to control size.
    /// </summary>
    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
     
      // Far-side strips sit at size minus one (outer) and size minus two (inner). For example, a
      // 55 by 55 control puts the outer right strip at x 54 and the inner right strip at x 53, and
      // the inner strips are 53 pixels long.
      this.lineOuterLeft.Location = new Point(0, 0);

      this.lineOuterRight.Location = new Point(this.Width - 1, 0);

      this.lineOuterLeft.Height = this.lineOuterRight.Height = this.Height;
      this.lineOuterTop.Location = new Point(0, 0);
      this.lineOuterBottom.Location = new Point(0, this.Height - 1);
      this.lineOuterTop.Width = this.lineOuterBottom.Width = this.Width;
      // The inner ring starts at (1, 1) and spans two pixels less than the control, so it stays
      // just inside the outer ring.
      this.lineInnerLeft.Location = new Point(1, 1);
      this.lineInnerRight.Location = new Point(this.Width - 2, 1);
      this.lineInnerLeft.Height = this.lineInnerRight.Height = this.Height - 2;
      this.lineInnerTop.Location = new Point(1, 1);
      this.lineInnerBottom.Location = new Point(1, this.Height - 2);
      this.lineInnerTop.Width = this.lineInnerBottom.Width = this.Width - 2;
    }

    #endregion
  }
}
