/*
 * Builds a text label and a 16x16 check-mark picture on the same row at a given y, with the
 * picture 20 pixels left of the label and hidden until shown. The caller places both controls on a
 * form and can show the picture to mark the item.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TM2Base
{
    public class WorkItem
    {
        private System.Windows.Forms.Label _label = new System.Windows.Forms.Label();
        private System.Windows.Forms.PictureBox _picBox = new System.Windows.Forms.PictureBox();
        private int _labelLeft = 55;

        public WorkItem(string txt, int y)
        {
            _label.Text = txt;
            _label.Location = new System.Drawing.Point(_labelLeft, y);
            _label.AutoSize = true;
            _label.Font = new System.Drawing.Font("Segoi UI", 10, System.Drawing.FontStyle.Regular);

            _picBox.Image = TM2Base.Properties.Resources.CheckMark;
            // Sits 20 pixels left of the label at X 35, on the same row.
            _picBox.Location = new System.Drawing.Point(_labelLeft - 20, y);
            _picBox.Size = new System.Drawing.Size(16, 16);
            _picBox.Visible = false;
        }

        public System.Windows.Forms.Label Label
        {
            get { return _label; }
        }

        public System.Windows.Forms.PictureBox PictBox
        {
            get { return _picBox; }
            set { _picBox = value; }
        }
    }
}
