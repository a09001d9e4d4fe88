namespace VScope
{
  partial class ShapedExpandingPanelContainer
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.resizingTimer = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // resizingTimer
      // 
      this.resizingTimer.Interval = 20;
      this.resizingTimer.Tick += new System.EventHandler(this.resizingTimer_Tick);
      // 
      // ExpandingPanelContainer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "ExpandingPanelContainer";
      this.Size = new System.Drawing.Size(182, 454);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Timer resizingTimer;
  }
}
