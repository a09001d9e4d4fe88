/*
 * Shows a small modal-style prompt with an icon, a message, two or three buttons and an optional
 * countdown that presses the left button when it runs out. Each constructor first builds the
 * designer layout, then sizes the form from the message's longest line and line count. Next it
 * sets button texts, widths, positions and dialog results, and centres the form on the parent
 * rectangle it was given. When TimeMS is positive, timerCountdown_Tick redraws the countdown
 * control on each tick. Every button's Click handler copies that button's DialogResult into
 * dlgResult, which callers read through buttonState after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using GradientPanelControl;
using TM2Common;
using BELVOLIO;

namespace TM2Base
{
    /// <summary>
    /// Summary description for ProgressNotification.
    /// </summary>
    public partial class Notification : System.Windows.Forms.Form
    {
        public Notification()
        {
            InitializeComponent();
        }

        public Notification(string Title, string Msg, int TimeMS, BitmapType bm, Point ptParentLoc, System.Drawing.Size parentSize, string txtBtnLeft, string txtBtnRight)
        {
            // The designer layout must exist before any control below is resized or moved.
            InitializeComponent();
            this.btnMiddle.Visible = false;
            this.Text = Title;
            int nParagraph = 0;
            int longestLength = 0;
            ParseString(Msg, ref longestLength, ref nParagraph);
            // Each line after the first adds 20 px of height; for example, a three-line message
            // grows the form by 40 px.
            int nHeightAdjust = (nParagraph - 1) * 20;
            this.lblMsg.Text = Msg;

            switch (bm)
            {
                case BitmapType.Info: this.pbImage.Image = global::TM2Base.Properties.Resources.Info; break;
                case BitmapType.Question: this.pbImage.Image = global::TM2Base.Properties.Resources.Question; break;
                case BitmapType.Warning: this.pbImage.Image = global::TM2Base.Properties.Resources.Warning; break;
                case BitmapType.Error: this.pbImage.Image = global::TM2Base.Properties.Resources.Error; break;
            }
            // The width is the label's left edge plus 30 plus 7 px per character of the longest
            // line. With the designer's label at x = 75 and a 40-character line, that gives 75 +
            // 30 + 280 = 385; the 15-character floor from ParseString makes the minimum 210.
            this.Size = new Size(this.lblMsg.Left + 30 + longestLength * 7, this.Height + nHeightAdjust);

            this.btnLeft.Text = txtBtnLeft;
            this.btnRight.Text = txtBtnRight;

            this.btnLeft.TextAlign = this.btnRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnLeft.Location = new Point(this.btnLeft.Left, this.btnLeft.Top + nHeightAdjust);

            // An empty right text means a single button: it is widened to text length × 10 + 50
            // and centred. For example, "OK" becomes 70 px wide, at x = 70 on a 210 px form.
            if (btnRight.Text == string.Empty)
            {
                this.btnLeft.Size = new Size(this.btnLeft.Text.Length * 10 + 50, this.btnLeft.Height);
                this.btnLeft.Left = (this.Width - this.btnLeft.Width) / 2;
                this.btnRight.Visible = false;
            }
            else
            {
                this.btnLeft.Size = new Size(this.btnLeft.Text.Length * 10 + 15, this.btnLeft.Height);
                // Right-button texts of 7 or more characters use 8 px per character instead of 10,
                // so "Continue" gets 79 px rather than 95.
                int nRtWidth = this.btnRight.Text.Length < 7 ? this.btnRight.Text.Length * 10 + 15 : this.btnRight.Text.Length * 8 + 15;
                this.btnRight.Size = new Size(nRtWidth, this.btnRight.Height);

                // Both buttons sit 20 px either side of the form's centre line, unless the
                // short-text case below repositions them.
                this.btnLeft.Left = (this.Width / 2) - 20 - this.btnLeft.Width;
                this.btnRight.Left = (this.Width / 2) + 20;
                this.btnRight.Location = new Point(this.btnRight.Left, this.btnRight.Top + nHeightAdjust);

                // Only "Yes" and "Retry" on the left, and "No" on the right, get their own
                // results; any other text falls back to OK on the left or Cancel on the right.
                if (btnLeft.Text == "Yes")
                    btnLeft.DialogResult = DialogResult.Yes;
                else if (btnLeft.Text == "Retry")
                    btnLeft.DialogResult = DialogResult.Retry;
                else
                    btnLeft.DialogResult = DialogResult.OK;

                if (btnRight.Text == "No")
                    btnRight.DialogResult = DialogResult.No;
                else
                    btnRight.DialogResult = DialogResult.Cancel;

                // When both texts are short, the buttons are given equal widths and the left one
                // starts under the label. For Yes/No on a 210 px form, both become 45 px; the gap
                // is (210 − 75 − 45 − 45) / 2 = 22, so the right button starts at 142.
                if (this.btnLeft.Text.Length < 7 && this.btnRight.Text.Length < 7)
                {
                    if (this.btnLeft.Width < this.btnRight.Width) this.btnLeft.Width = this.btnRight.Width;
                    else this.btnRight.Width = this.btnLeft.Width;

                    int nWidth = (this.Width - this.lblMsg.Left - this.btnLeft.Width - this.btnRight.Width) / 2;
                    this.btnLeft.Left = this.lblMsg.Left;
                    this.btnRight.Left = this.btnLeft.Left + this.btnLeft.Width + nWidth;
                }

            }
            this.Left = ptParentLoc.X + (parentSize.Width - this.Width) / 2;
            this.Top = ptParentLoc.Y + (parentSize.Height - this.Height) / 2;
            // The tick handler only runs once the message loop pumps, so setting TotalTicks just
            // after Start is still in time. For example, 10000 ms with the default 100 ms interval
            // gives 100 ticks.
            if (TimeMS > 0)
            {
                this.timerCountdown.Start();
                this.TotalTicks = TimeMS / timerCountdown.Interval;
                this.ptcCountdown.TextColor = Color.Blue;
                // For messages naming one of these plots, a slightly larger clock is placed above
                // the left button instead of beside the message.
                if (Msg.Contains("Bode Plot") || Msg.Contains("Friction Plot") || Msg.Contains("Step Response Plot") || Msg.Contains("Sqaure Wave Plot") || Msg.Contains("Customized Plot"))
                {
                    ptcCountdown.Size = new Size(36, 36);
                    ptcCountdown.Top = btnLeft.Top - this.ptcCountdown.Height - 10;
                    this.ptcCountdown.Left = this.lblMsg.Left + 60;
                }
                else
                {
                    this.ptcCountdown.Top = this.pbImage.Top + (pbImage.Height - this.ptcCountdown.Height) / 2;
                    this.ptcCountdown.Left = this.lblMsg.Left + this.lblMsg.Width + 20;
                }
            }
            else
            {
                // Without a countdown, the clock is hidden and the message is moved down 20 px.
                this.ptcCountdown.Visible = false;
                this.lblMsg.Location = new Point(this.lblMsg.Left, this.lblMsg.Top + 20);
            }
        }

        public Notification(string Title, string Msg, int TimeMS, BitmapType bm, Point ptParentLoc, System.Drawing.Size parentSize, string txtBtnLeft, string txtBtnMiddle, string txtBtnRight)
        {
            InitializeComponent();
            this.Text = Title;
            int nParagraph = 0;
            int longestLength = 0;
            ParseString(Msg, ref longestLength, ref nParagraph);
            int nHeightAdjust = (nParagraph - 1) * 20;
            this.lblMsg.Text = Msg;

            switch (bm)
            {
                case BitmapType.Info: this.pbImage.Image = global::TM2Base.Properties.Resources.Info; break;
                case BitmapType.Question: this.pbImage.Image = global::TM2Base.Properties.Resources.Question; break;
                case BitmapType.Warning: this.pbImage.Image = global::TM2Base.Properties.Resources.Warning; break;
                case BitmapType.Error: this.pbImage.Image = global::TM2Base.Properties.Resources.Error; break;
            }
            this.Size = new Size(this.lblMsg.Left + 30 + longestLength * 7, this.Height + nHeightAdjust);

            this.btnLeft.Text = txtBtnLeft;
            this.btnMiddle.Text = txtBtnMiddle;
            this.btnRight.Text = txtBtnRight;

            // The buttons are chained left to right with 25 px gaps. Middle and right reuse the
            // left button's already adjusted Top, so this order matters.
            this.SetBtnSizeLocDlgResult(btnLeft, lblMsg.Left, btnLeft.Top + nHeightAdjust, btnLeft.Height);
            this.SetBtnSizeLocDlgResult(btnMiddle, btnLeft.Left + btnLeft.Width + 25, btnLeft.Top, btnLeft.Height);
            this.SetBtnSizeLocDlgResult(btnRight, btnMiddle.Left + btnMiddle.Width + 25, btnLeft.Top, btnLeft.Height);

            // The space below the buttons is reused as the right margin; the form widens only if
            // the right button would cross it.
            int rightMargin = this.Height - btnLeft.Bottom - 15;
            if ((this.Width - rightMargin) < this.btnRight.Right)
                this.Width = this.btnRight.Right + rightMargin;

            this.Left = ptParentLoc.X + (parentSize.Width - this.Width) / 2;
            this.Top = ptParentLoc.Y + (parentSize.Height - this.Height) / 2;
            // Puts the mouse pointer near the left button's lower-right corner. The position is
            // the form's screen position plus the button's client coordinates.
            System.Windows.Forms.Cursor.Position = new Point(this.Left + this.btnLeft.Left + this.btnLeft.Width - 5, this.Top + this.btnLeft.Top + this.btnLeft.Height + 5);

            if (TimeMS > 0)
            {
                this.timerCountdown.Start();
                this.TotalTicks = TimeMS / timerCountdown.Interval;
                this.ptcCountdown.TextColor = Color.Blue;
                // The clock sits 15 px above the buttons, its right edge at the middle of the area
                // right of the label.
                this.ptcCountdown.Top = btnLeft.Top - this.ptcCountdown.Height - 15;
                this.ptcCountdown.Left = this.lblMsg.Left + (this.Width - this.lblMsg.Left) / 2 - this.ptcCountdown.Width;
            }
            else
            {
                this.ptcCountdown.Visible = false;
                this.lblMsg.Location = new Point(this.lblMsg.Left, this.lblMsg.Top + 10);
            }
        }

        /// <summary>
        /// Sizes one button from its text length at 22 px per character for up to 2 characters, 16
        /// for 3 and 8 otherwise, plus 15. So "No" is 59, "Yes" 63 and "Cancel" 63. Unlike the
        /// two-button constructor, any text other than "Yes" or "No" maps to Cancel.
        /// </summary>
        private void SetBtnSizeLocDlgResult(Button btn, int xLoc, int yLoc, int height)
        {
            int nBtnStringWidth = 0;
            if (btn.Text.Length <= 2)
                nBtnStringWidth = 22;
            else if (btn.Text.Length <= 3)
                nBtnStringWidth = 16;
            else
                nBtnStringWidth = 8;

            btn.Size = new System.Drawing.Size(btn.Text.Length * nBtnStringWidth + 15, height);
            btn.Location = new System.Drawing.Point(xLoc, yLoc);
            btn.TextAlign = ContentAlignment.MiddleCenter;

            if (btn.Text == "Yes")
                btn.DialogResult = DialogResult.Yes;
            else if (btn.Text == "No")
                btn.DialogResult = DialogResult.No;
            else
                btn.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Splits only on '\n', so nStrings is at least 1, and an empty message counts as one line.
        /// longestLength is never below 15. msg must not be null, or Split throws.
        /// </summary>
        private void ParseString(string msg, ref int longestLength, ref int nStrings)
        {
            string[] strAry = msg.Split(new char[] { '\n' });
            string longestString = strAry[0];
            nStrings = strAry.GetLength(0);
            for (int i = 0; i < nStrings; i++)
                if (strAry[i].Length > longestString.Length)
                    longestString = strAry[i];
            longestLength = longestString.Length < 15 ? 15 : longestString.Length;
        }

        /// <summary>
        /// Shows the whole seconds left, truncated by integer division, and the percentage of the
        /// total time remaining. TickCounter climbs until it reaches TotalTicks / 2 and then counts
        /// back below zero. With 100 ticks it reaches 50 on tick 50 and hits −1 on tick 101, when
        /// the timer stops.
        /// </summary>
        private void timerCountdown_Tick(object sender, System.EventArgs e)
        {
            TotalTickCounter++;
            int nValue = (TotalTicks - TotalTickCounter) * timerCountdown.Interval / 1000;
            ptcCountdown.PercentageRemaining = 100 * nValue * 1000 / (this.TotalTicks * timerCountdown.Interval);
            ptcCountdown.Text = nValue.ToString();
            if (bDirectionUp)
            {
                this.TickCounter++;
                if (TickCounter >= (TotalTicks / 2)) bDirectionUp = false;
            }
            else
            {
                this.TickCounter--;
                if (TickCounter < 0)
                {
                    this.timerCountdown.Stop();
                    // PerformClick runs btnLeft_Click, so buttonState reports the left button's
                    // result when time runs out.
                    btnLeft.PerformClick();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Returns DialogResult.None, the enum default, if the form closes without any button being
        /// clicked.
        /// </summary>
        public DialogResult buttonState
        {
            get { return dlgResult; }
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            this.dlgResult = this.btnLeft.DialogResult;
        }

        private void btnMiddle_Click(object sender, EventArgs e)
        {
            this.dlgResult = this.btnMiddle.DialogResult;
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            this.dlgResult = this.btnRight.DialogResult;
        }
    }
}
