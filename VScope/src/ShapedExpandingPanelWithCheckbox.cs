/*
 * Adds an oval LED checkbox to the shaped expanding panel, drawn at its top-left corner, which
 * shows the caption and turns the panel on or off. The constructor builds the LED and registers it
 * in GraphicsControls, and the caption, font and color properties then pass straight through to
 * it. A click on the LED or a call to activateChannel copies the on state into HasFocus, repaints
 * and raises CheckStateChanged. Setting Checked changes the same state without raising the event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using TM2SharedClasses;
using TM2CustomControls;

namespace VScope
{
    public class ShapedExpandingPanelWithCheckbox : ShapedExpandingPanel
    {
        private CheckBoxLEDIndicatorGraphicsObject checkboxLED;

        private Font _captionFont = new Font("Microsoft Verdana", 10, FontStyle.Bold);
        private string _caption = "Foo";
        /// <summary>
        /// Mirrors the LED's Activated state for HasFocus; Checked reads the LED, not this field.
        /// </summary>
        private bool _activated = false;

        /// <summary>
        /// Event raised when user turns control On or Off by clicking on green LED button (checkbox).
        /// </summary>
        [Description("Event raised when user turns control On or Off by clicking on green LED button (checkbox).")]
        public event EventHandler CheckStateChanged;

        public ShapedExpandingPanelWithCheckbox()
        {
            checkboxLED = new CheckBoxLEDIndicatorGraphicsObject();
            checkboxLED.Size = new Size(60, 20);
            checkboxLED.Location = new Point(4, 4);
            checkboxLED.Visible = true;
            checkboxLED.Style = CheckBoxLEDIndicatorGraphicsObject.CheckBoxStyle.Oval;
            checkboxLED.Text = _caption;
            checkboxLED.Font = _captionFont;
            checkboxLED.Clicked += new EventHandler(checkboxLED_Clicked);
            GraphicsControls.Add(checkboxLED);
        }

        [Browsable(true)]
        [Description("The font used by the caption/LED checkbox.")]
        public Font CaptionFont
        {
            get { return _captionFont; }
            set
            {
                _captionFont = value;
                checkboxLED.Font = value;
                // Repaints only in the designer.
                if (DesignMode) Invalidate();
            }
        }


        public Color CaptionTextColor
        {
            get { return checkboxLED.TextColor; }
            set
            {
                checkboxLED.TextColor = value;
                if (DesignMode) Invalidate();
            }
        }

        [Browsable(true)]
        [Description("The background color used for the caption")]
        public Color CaptionAccentColor
        {
            get { return checkboxLED.Backcolor; }
            set
            {
                checkboxLED.Backcolor = value;
                // Unlike the other caption setters, this one repaints at run time too.
                Invalidate();
            }
        }

        public bool Checked
        {
            get { return checkboxLED.Activated; }
            set
            {
                // Changes the state without raising CheckStateChanged; activateChannel does raise
                // it.
                _activated = value;
                checkboxLED.Activated = value;
                HasFocus = _activated;

                if (DesignMode) Invalidate();
            }
        }

        private void checkboxLED_Clicked(object sender, EventArgs e)
        {
            // Copies the LED's current Activated value so that the panel's HasFocus follows the
            // LED.
            _activated = checkboxLED.Activated;
            HasFocus = _activated;
            Invalidate();
            OnCheckStateChanged();

        }

        public void activateChannel(bool state)
        {
            // Sets both states in one chained assignment, then notifies handlers even if the state
            // did not change.
            _activated = checkboxLED.Activated = state;
            HasFocus = _activated;
            Invalidate();
            OnCheckStateChanged();
        }

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                checkboxLED.Text = value;
                if (DesignMode) Invalidate();
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            // checkboxLED is assigned only after the base constructor has run, so a layout raised
            // before then sees null here.
            if (CaptionControl != null)
            {
                using (Graphics g = this.CreateGraphics())
                {
                    // The caption bounds are recalculated before base.OnLayout runs.
                    CaptionControl.ReCalcBounds(g);
                }
            }
            base.OnLayout(e);
        }

        public GraphicsObject CaptionControl
        {
            get { return checkboxLED; }
        }

        protected virtual void OnCheckStateChanged()
        {
            // Null when no handler is subscribed.
            if (CheckStateChanged != null)
            {
                CheckStateChanged(this, EventArgs.Empty);
            }
        }
    }
}
