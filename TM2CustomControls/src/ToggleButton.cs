/*
 * A button that switches between two states on each click, each state with its own text and image.
 * Mode stores the state, and its setter copies the matching text and image into the base Button.
 * Text0, Text1, Image0 and Image1 update the display only when they belong to the current state.
 * OnClick flips Mode before raising Click.
 */
namespace TM2CustomControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ToggleButton : Button
    {
        private string _text0 = "";
        [Description("Text to display when Mode=0")]
        public string Text0
        {
            get
            {
                return this._text0;
            }
            set
            {
                this._text0 = value;
                // Only the shown state's text reaches the base; otherwise it waits until Mode
                // becomes 0.
                if (this._mode == 0)
                {
                    base.Text = this._text0;
                    base.Invalidate();
                }
            }
        }

        private string _text1 = "";
        [Description("Text to display when Mode=1")]
        public string Text1
        {
            get
            {
                return this._text1;
            }
            set
            {
                this._text1 = value;
                if (this._mode == 1)
                {
                    base.Text = this._text1;
                    base.Invalidate();
                }
            }
        }

        private int _mode;
        [Description("Controls modal appearance, Modes= 0 or 1")]
        public int Mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                this._mode = value;
                // Any nonzero value shows the mode-1 text and image; for example, Mode 2 looks
                // like 1, and a click then sets 0.
                if (this._mode == 0)
                {
                    base.Text = this._text0;
                    base.Image = this._image0;
                    // Refresh paints at once, while the per-state setters only queue a paint with
                    // Invalidate.
                    base.Refresh();
                }
                else
                {
                    base.Text = this._text1;
                    base.Image = this._image1;
                    base.Refresh();
                }
            }
        }
 
        private Image _image0;        
        [Description("Image to display when Mode=0")]
        public Image Image0
        {
            get
            {
                return this._image0;
            }
            set
            {
                this._image0 = value;
                if(this._mode == 0)
                {
                    base.Image = this._image0;
                    base.Invalidate();
                }
            }
        }
                
        private Image _image1; 
        [Description("Image to display when Mode=1")]
        public Image Image1
        {
            get
            {
                return this._image1;
            }
            set
            {
                this._image1 = value;
                if(this._mode == 1)
                {
                    base.Image = this._image1;
                    base.Invalidate();
                }
            }
        }

        /// <summary>
        /// Hidden from the designer; reads and writes Image0 without changing the shown image.
        /// </summary>
        [Browsable(false)]
        public new Image Image
        {
            get 
            {
                return this._image0;
            }
            set
            {
                this._image0 = value; 
            }
        }

        /// <summary>
        /// Hidden from the designer, but it still writes the base text directly, so the shown text
        /// can differ from Text0 and Text1 until Mode is next set.
        /// </summary>
        [Browsable(false)]
        public new string Text
        {
            get 
            {
                return base.Text;
            }
            set
            {
                base.Text = value; 
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {            
            base.OnTextChanged (e);
        }

        protected override void OnClick(EventArgs e)
        {
            // Example: from Mode 0 the button shows Text1 and Image1 before Click handlers run.
            this.Mode = (this._mode == 0) ? 1 : 0;
            base.OnClick (e);
        }
    }
}
