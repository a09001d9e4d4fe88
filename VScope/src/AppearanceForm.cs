/*
 * Edits a scope's background colour and gradient flag, starting from the scope's current values
 * and writing a new ColorAndStyle back to it only when OK is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TM2SharedClasses;

namespace VScope
{
    /// <summary>
    /// Dialog for the scope's display appearance: the background colour and whether it is drawn
    /// as a gradient. OK applies the choice to ParentControl.DisplayColorAndStyle.
    /// </summary>
    public class AppearanceForm : Form
    {
        private Button btnColor;
        private CheckBox cbGradient;
        private Button btnOK;
        private Button btnCancel;
        private ScopeControl parentControl;

        public AppearanceForm()
        {
            InitializeComponent();
        }

        public ScopeControl ParentControl
        {
            get { return parentControl; }
            set
            {
                // This must be set, to a non-null control, before the form is shown, because the
                // setter and the OK handler both read it.
                parentControl = value;
                ColorAndStyle cs = parentControl.DisplayColorAndStyle;
                // With no current style the button keeps its default colour and the box stays
                // unchecked.
                if (cs != null)
                {
                    btnColor.BackColor = cs.BackColor;
                    cbGradient.Checked = cs.FillStyle == FillStyle.GRADIENT;
                }
            }
        }

        private void InitializeComponent()
        {
            this.btnColor = new Button();
            this.cbGradient = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // btnColor
            // 
            this.btnColor.Location = new Point(12, 12);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new Size(160, 23);
            this.btnColor.Text = "Background Color...";
            this.btnColor.UseVisualStyleBackColor = false;
            this.btnColor.Click += new EventHandler(this.btnColor_Click);
            // 
            // cbGradient
            // 
            this.cbGradient.Location = new Point(12, 44);
            this.cbGradient.Name = "cbGradient";
            this.cbGradient.Size = new Size(160, 20);
            this.cbGradient.Text = "Gradient";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(12, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(97, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // AppearanceForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(184, 111);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.cbGradient);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppearanceForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Appearance";
            this.ResumeLayout(false);
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                // The dialog opens on the colour chosen so far, and the button's colour holds the
                // choice until OK.
                dlg.Color = btnColor.BackColor;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    btnColor.BackColor = dlg.Color;
            }
        }

        /// <summary>
        /// btnOK's DialogResult closes the form after this runs; Cancel never touches the scope.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // ColorAndStyle stores its first colour as BackColor and its second as ForeColor.
            Color foreColor = parentControl.DisplayColorAndStyle != null ? parentControl.DisplayColorAndStyle.ForeColor : Color.Black;
            FillStyle fs = cbGradient.Checked ? FillStyle.GRADIENT : FillStyle.SOLID;
            // The new style keeps the scope's existing second colour, or black when it had none.
            parentControl.DisplayColorAndStyle = new ColorAndStyle("Custom", btnColor.BackColor, foreColor, fs);
        }
    }
}
