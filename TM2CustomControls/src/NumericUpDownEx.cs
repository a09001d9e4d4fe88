/*
 * A WinForms control that shows a signed number digit by digit, lets the user select one digit
 * with a cursor, and steps the value by that digit's power of ten. The value lives in _value as a
 * double and is mirrored into the _leftDigits/_rightDigits arrays and the formatted _text by
 * ValueToDigitsArray, which has to run after each change to _value; typed digits flow the other
 * way through DigitsArrayToValue. Keyboard input arrives through ProcessCmdKey and OnKeyPress, and
 * mouse input through OnMouseDown/OnMouseUp, which hit-test the rectangles CalcLayout computes on
 * each resize and paint. Double-clicking the digits swaps in a child TextBox for free-form entry,
 * committed by SetSpecialInputMode(false). User-driven changes are reported through
 * ValueChangedByUser, and clamps or refused steps through LimitHit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Globalization;

namespace TM2CustomControls
{
    [Description("Custom numericupdown control with behavior to stop slamming to zero on decrement.")]
    public class NumericUpDownEx : Control, ISupportInitialize
    {
        /// <summary>
        /// Signature of DebugMessageCallBack; DebugMsg passes it plain-text diagnostics such as the
        /// font and cursor state logged on mouse down and the OnPaint failure notice.
        /// </summary>
        public delegate void DebugMsgEvent(string msg);
        public event DebugMsgEvent DebugMessageCallBack;

        /// <summary>
        /// Raised after a user action changes the value: arrow keys, sign keys, committed typed
        /// digits, arrow-button clicks and text-box entry. Setting Value, Minimum or Maximum in
        /// code does not raise it.
        /// </summary>
        public event EventHandler ValueChangedByUser;
        /// <summary>
        /// Raised when a value step or cursor move is clamped or refused, for example an increment
        /// past Maximum, a decrement that cannot change the value, a minus key that would go below
        /// Minimum, or text-box input that does not parse.
        /// </summary>
        public event EventHandler LimitHit;

        /// <summary>
        /// Sizes _leftDigits, so at most this many integer digits are stored, counted or laid out.
        /// </summary>
        private int MaxDigitsLeft = 15; // Reduces right-off to the left of the decimal point.
        /// <summary>
        /// Sizes _rightDigits and is the upper bound DecimalPlaces clamps to.
        /// </summary>
        private int MaxDigitsRight = 15; // Reduces right-off to the right of the decimal point.

        /// <summary>
        /// Formatted value as last produced by ValueToDigitsArray ("F" format with _decimals
        /// places); returned by Text and copied into the text box when it opens.
        /// </summary>
        private string _text = "123";
        private Size _defaultSize = new Size(120, 20);

        /// <summary>
        /// Width of one digit cell and its height; RemeasureText derives both from the size of "."
        /// in the current font.
        /// </summary>
        private int _digitWidth = 10;
        private int _digitHeight = 20;
        /// <summary>
        /// Width of the up/down button column at the right edge; the constructor recomputes it from
        /// _digitWidth.
        /// </summary>
        private int _arrowBoxWidth = 20;
        /// <summary>
        /// RemeasureText overwrites this and horzontalPadding from the measured dot size, so these
        /// starting values hold only until the first measurement.
        /// </summary>
        private int verticalPadding = 7; // This controls the amount of padding added to the height to try to get the entire text to be visible inside the box.
        private int horzontalPadding = 5; // This controls the amount of padding added to the width.

        private double _maximumValue = 100000;
        private double _minimumValue = 0;
        /// <summary>
        /// ValueToDigitsArray resets it from the value's sign, and DigitsArrayToValue multiplies
        /// the rebuilt magnitude by it, so typed digits keep the current sign.
        /// </summary>
        private double _signValue = 1; // 1 for positive, -1 for negative.

        /// <summary>
        /// Current value as a double; Value, Minimum and Maximum convert to and from decimal at the
        /// property boundary.
        /// </summary>
        private double _value = 0;
        /// <summary>
        /// Decimal places shown; it drives every "F" format string, the number of fractional digit
        /// cells, and the lowest allowed cursor position (-_decimals).
        /// </summary>
        private int _decimals;
        decimal _increment = 0;
        private HorizontalAlignment _textAlign;
        /// <summary>
        /// Power of ten of the selected digit: 0 is units, 2 is hundreds, -1 is tenths.
        /// EnforceMinMax keeps it between -_decimals and _numDigitsShownOnLeft - 1; arrow steps add
        /// or subtract 10^_cursorPosition.
        /// </summary>
        private int _cursorPosition = 0;

        /// <summary>
        /// Its height is applied to Bounds in the constructor and OnFontChanged; its width is
        /// computed, but the control keeps its current width.
        /// </summary>
        private Size _preferredSize;  //this we've added so we can dynamically expand the size of the x and not wreck the heigth. (will try)

        // These measure how many digits to the left of the decimal point
        // would fit across the max width of the control.
        private int _numDigitsOnLeft = 3;
        /// <summary>
        /// Count of fractional digits stored by the last ValueToDigitsArray; the Right key and
        /// mouse digit hits use it as the bound on how far right the cursor may go.
        /// </summary>
        private int _numDigitsOnRight = 3;
        /// <summary>
        /// Length of Maximum's integer part as text, e.g. 100000 gives 6. It caps the cursor's
        /// leftmost position and how many integer digit cells are laid out and drawn.
        /// </summary>
        private int _numDigitsShownOnLeft = 8;

        private Color _borderColor = Color.CadetBlue;
        /// <summary>
        /// Border colour while focused; BorderColor applies otherwise and also to the arrow column
        /// outline.
        /// </summary>
        private Color _borderColorWithFocus = SystemColors.WindowFrame;

        private Color _backColor = SystemColors.ControlLight;
        private Color _leadingZerosColor = Color.Gray;
        private Color _foreColor = SystemColors.WindowText;

        /// <summary>
        /// True while typed digits have changed _value but ValueChangedByUser has not fired for
        /// them; OnPaint fills the background with LemonChiffon while it is set, and Enter, OnLeave
        /// or OnLostFocus commits it.
        /// </summary>
        private bool _newValueNotSentYet = false;

        /// <summary>
        /// Which arrow half is under the pressed button, used by DrawUpDownArrows to shade it and
        /// by OnMouseUp to pick the step direction.
        /// </summary>
        enum WhichButton
        {
            None,
            Up,
            Down
        };

        private WhichButton _arrowButtonPressed = WhichButton.None;
        /// <summary>
        /// Whether the control was already focused when the mouse button went down; OnMouseUp moves
        /// the cursor to a clicked digit only in that case, so the click that first focuses the
        /// control leaves the cursor where it was.
        /// </summary>
        private bool _hadFocusAlready = false;

        /// <summary>
        /// True while the overlay TextBox is showing for free-form entry; OnPaint then skips
        /// drawing digits, and ProcessCmdKey forwards keys to the base handling.
        /// </summary>
        private bool _specialInputMode = false;
        private TextBox _specialInputTextBox = new TextBox();

        /// <summary>
        /// Digit strings by place: _leftDigits[0] is units, [1] tens, and so on; _rightDigits[0] is
        /// tenths. Unused integer slots hold "0"; fractional slots past the formatted decimals hold
        /// null, which ends DigitsArrayToValue's fractional loop and skips cells in layout and
        /// painting.
        /// </summary>
        private string[] _leftDigits = null;
        private string[] _rightDigits = null;
        /// <summary>
        /// Hit-test cells built by CalcLayout from right to left: first the fractional digits from
        /// the lowest up to tenths, then the integer digits from units upward, so list index minus
        /// _decimals is the cursor position.
        /// </summary>
        List<Rectangle> _digitRectangles = null;

        /// <summary>
        /// Layout rectangles recomputed by CalcLayout; OnMouseDown and OnMouseUp hit-test the up
        /// and down halves, and a double-click inside _textRectangle opens the text box.
        /// </summary>
        private Rectangle _decimalRectangle;
        private Rectangle _textRectangle;
        private Rectangle _updownArrowRectangle;
        private Rectangle _upArrowRectangle;
        private Rectangle _downArrowRectangle;

        private string _promptString = null;

        public NumericUpDownEx()
        {
            Boolean CanFocusFlag = CanFocus;
            ParseValue(_value);

            // Integer digit count of Maximum, found by splitting its text at the culture's decimal
            // separator, the same way the Maximum setter does.
            string limitString = _maximumValue.ToString();
            string[] tokens = limitString.Split(new string[] { CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator }, StringSplitOptions.None);

            _numDigitsShownOnLeft = tokens[0].Length;

            // The digit arrays must exist before ValueToDigitsArray writes into them just below.
            InitDigitArray();
            _text = ValueToDigitsArray(_value);
            DigitsArrayToValue();

            _defaultSize = _preferredSize = new Size(120, 20);
            this.AutoSize = true;

            // Figure out how big a single digit is so that we can size the control to be big enough to display the entire value.
            Size digitSize = new Size(1, 1);
            string testString = "123456789.000"; // Make sure to make this string the widest possible string able to be entered.

            // RemeasureText also resets both padding fields, so the padding used in the size
            // calculation below is already the measured one.
            RemeasureText(testString, ref digitSize, ref _digitWidth, ref _digitHeight);

            // Only the height is applied to Bounds below; the control keeps its current width.
            _preferredSize.Width = ((digitSize.Width + horzontalPadding) * 13);
            _preferredSize.Height = (digitSize.Height + verticalPadding); // NOTE: Doesn't handle multi-line input at all yet.

            // Resize the NumericUpDown control to use the preferred size. 
            Bounds = new Rectangle(this.Bounds.Left, this.Bounds.Top, this.Bounds.Width, _preferredSize.Height);

            // Selectable lets the control take focus and key input, ResizeRedraw repaints after
            // resizing, and the double-buffer pair suits OnPaint, which redraws the whole control
            // each time.
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // A digit width of 7, for example, gives 2 + 2 * 5 = 12 pixels for the arrow column.
            _arrowBoxWidth = 2 + 2 * (_digitWidth - 2);
           
            // The text box copies the colours once here; it starts hidden behind the digits, and a
            // double-click shows it over _textRectangle.
            _specialInputTextBox.BackColor = this.BackColor;
            _specialInputTextBox.ForeColor = this.ForeColor;
            _specialInputTextBox.TextAlign = HorizontalAlignment.Right;

            _specialInputTextBox.Visible = false;
            _specialInputTextBox.Hide();
            _specialInputTextBox.SendToBack();
            _specialInputTextBox.LostFocus += new EventHandler(_specialInputTextBox_LostFocus);
            _specialInputTextBox.Leave += new EventHandler(_specialInputTextBox_Leave);
            
            Controls.Add(_specialInputTextBox);

        }

        void _specialInputTextBox_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Commits the typed text as soon as the box loses focus.
        /// </summary>
        void _specialInputTextBox_LostFocus(object sender, EventArgs e)
        {
            SetSpecialInputMode(false);
        }

        /// <summary>
        /// Fills both digit arrays with "0" at full length; it must run before ValueToDigitsArray
        /// or DigitsArrayToValue, which index the arrays without null checks on the arrays
        /// themselves.
        /// </summary>
        void InitDigitArray()
        {
            _leftDigits = new string[MaxDigitsLeft];
            _rightDigits = new string[MaxDigitsRight];

            for (int idx = 0; idx < MaxDigitsLeft; idx++)
                _leftDigits[idx] = "0";

            for (int idx = 0; idx < MaxDigitsRight; idx++)
                _rightDigits[idx] = "0";
        }

        // Override this to set the size of the control bigger on startup.
        protected override Size DefaultSize
        {
            // C# field initializers run before the base Control constructor reads DefaultSize, so
            // this already returns 120x20 at that point.
            get
            {
                return this._defaultSize;
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return base.GetPreferredSize(proposedSize);
        }

        /// <summary>
        /// The getter returns the cached field; the setter also passes the colour to the base
        /// control. OnLostFocus resets it to SystemColors.ControlLight.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
                base.BackColor = value;
            }
        }

        /// <summary>
        /// OnPaint draws the digits in this colour while the control is enabled and in
        /// SystemColors.GrayText otherwise.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return _foreColor;
            }
            set
            {
                _foreColor = value;
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// Border colour when unfocused, and always the outline colour of the arrow column.
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
            }
        }

        /// <summary>
        /// Stored as a double. Setting it clamps the current value at once, raising LimitHit if
        /// anything was clamped, and rebuilds the digits; ValueChangedByUser is not raised.
        /// </summary>
        public decimal Minimum
        {
            get
            {
                return (decimal)_minimumValue;
            }
            set
            {
                _minimumValue = (double)value;
                EnforceMinMax(true);
                ParseValue(_value);
                _text = ValueToDigitsArray(_value);
                Invalidate();
            }
        }

        /// <summary>
        /// Setting it applies the same clamp and rebuild, and recomputes _numDigitsShownOnLeft:
        /// 999.5 gives "999" and three integer digit cells. Unlike Minimum, it does not call
        /// Invalidate.
        /// </summary>
        public decimal Maximum
        {
            get
            {
                return (decimal)_maximumValue;
            }
            set
            {
                _maximumValue = (double)value;
                EnforceMinMax(true);
                _text = ParseValue(_value);
                _text = ValueToDigitsArray(_value);

                string limitString = _maximumValue.ToString();
                string[] tokens = limitString.Split(new string[] { CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator }, StringSplitOptions.None);

                _numDigitsShownOnLeft = tokens[0].Length;
            }
        }

        [Browsable(false)]
        public decimal Increment
        {
            get
            {
                return _increment;
            }
            set
            {
                _increment = value;
            }
        }

        [Browsable(false)]
        public HorizontalAlignment TextAlign
        {
            get
            {
                return _textAlign;
            }
            set
            {
                _textAlign = value;
            }
        }

        /// <summary>
        /// Values above 15 (MaxDigitsRight) become 15. The digit arrays are not rebuilt here; the
        /// next ValueToDigitsArray formats with the new count.
        /// </summary>
        public int DecimalPlaces
        {
            get
            {
                return _decimals;
            }
            set
            {
                if (value > MaxDigitsRight)
                    value = MaxDigitsRight;

                _decimals = value;
            }

        }

        public string PromptString
        {
            get
            {
                return _promptString;
            }
            set
            {
                _promptString = value;
            }
        }

        /// <summary>
        /// Remeasures the digit cells for the new font using the current _text; the preferred width
        /// only ever grows, while the height is replaced and applied to Bounds.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);

            Size testSize = new Size(1, 1);

            RemeasureText(_text, ref testSize, ref _digitWidth, ref _digitHeight);

            if ((testSize.Width + horzontalPadding) > _preferredSize.Width)
                _preferredSize.Width = (testSize.Width + horzontalPadding);

            _preferredSize.Height = (testSize.Height + verticalPadding); // NOTE: Doesn't handle multi-line input at all yet.

            // Resize the NumericUpDown control to use the preferred size. 
            Bounds = new Rectangle(this.Bounds.Left, this.Bounds.Top, this.Bounds.Width, _preferredSize.Height);


        }


        /// <summary>
        /// Handles sign, cursor and arrow keys ahead of normal key dispatch, leaving digits and
        /// Enter to OnKeyPress. After a key is handled, the value and cursor are clamped, LimitHit
        /// is raised if needed, and ValueChangedByUser fires when the value differs from the
        /// snapshot.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool processedKey = true;

            // Snapshot compared at the end to decide whether ValueChangedByUser fires.
            double Old_value = _value;
            bool hitLimit = false;

            bool alreadyProcessed = false;

            // Check to see if user hit enter - if so, then we are in special input mode and need to change back.
            if (_specialInputMode)
            {
                // While the text box is open, keys go through normal dispatch so the box receives
                // them; Enter or Tab closes it and commits the text.
                processedKey = base.ProcessCmdKey(ref msg, keyData);
                if ((keyData == Keys.Enter) || (keyData == Keys.Tab))
                {
                    SetSpecialInputMode(false);
                }
                alreadyProcessed = true;
            }

            if (!alreadyProcessed)
            {
                // You can only move the cursor and change minus to plus.
                if (keyData == (Keys.ShiftKey | Keys.Shift))
                {
                    // A bare Shift press passes through and skips the limit check and repaint
                    // below.
                    return base.ProcessCmdKey(ref msg, keyData);
                }

                else if (keyData == Keys.Shift)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }

                // Make sure text is up to date.
                _text = ValueToDigitsArray(_value);
                
                // Minus toggles the sign unless the negated value would fall below Minimum: with
                // Minimum 0 and value 5, -5 < 0, so the sign stays and LimitHit fires.
                if ((keyData == Keys.OemMinus) || (keyData == Keys.Subtract))
                {
                    double potential_value = _value * -_signValue;

                    if (potential_value < _minimumValue)
                    {
                        hitLimit = true;
                    }
                    else
                    {
                        _signValue = (_signValue > 0) ? -1 : 1;     // Change _signValue. 
                        _value = Math.Abs(_value) * _signValue;
                    }
                    
                }
                else if (keyData == (Keys.Oemplus | Keys.Shift))
                {
                    // Shift with the plus/equals key, like numpad Add, forces a positive sign; a
                    // result above Maximum is clamped below.
                    _signValue = 1;
                    _value = Math.Abs(_value) * _signValue;
                }
                else if (keyData == Keys.Add)
                {
                    _signValue = 1;
                    _value = Math.Abs(_value) * _signValue;
                }
                else if (keyData == Keys.Left)
                {
                    // Left selects the next more significant digit and stops at the leftmost shown
                    // integer digit.
                    if (_cursorPosition < (_numDigitsShownOnLeft - 1))
                    {
                        _cursorPosition++;
                    }
                }
                else if (keyData == Keys.Right)
                {
                    // From the integer part, Right always steps into the fraction; inside the
                    // fraction it stops at _numDigitsOnRight. EnforceMinMax then pulls the cursor
                    // back to -_decimals: with 0 decimals, Right from units gives -1, which is
                    // reset to 0 and counts as a limit hit.
                    if (_cursorPosition >= 0)
                    {
                        _cursorPosition--;
                    }
                    else if (-_cursorPosition < _numDigitsOnRight)
                    {
                        _cursorPosition--;
                    }
                }
                else if (keyData == Keys.Up)
                {
                    // Steps by 10^_cursorPosition; passing false leaves the change event to the
                    // end of this method.
                    IncrementValue(false);                    
                }
                else if (keyData == Keys.Down)
                {
                    DecrementValue(false);
                }
                else
                {
                    // Other keys fall through to the base handling, so OnKeyPress still receives
                    // digit characters and Enter.
                    processedKey = false;
                }
            }

            // Clamps both the value and the cursor, and merges the result with the minus key's own
            // limit check.
            hitLimit = hitLimit || EnforceMinMax(false);

            if (hitLimit)
            {
                OnHitLimit();
            }

            Invalidate();

            // The event covers any typed digits still pending, so their pending flag is cleared
            // too.
            if (Old_value != this._value)
            {
                _newValueNotSentYet = false;
                _text = ValueToDigitsArray(_value);
                Invalidate();

                // send change event
                if (this.ValueChangedByUser != null)
                {
                    this.ValueChangedByUser(this, EventArgs.Empty);
                }
            }

            // Returning true stops further processing of handled keys, so arrow keys do not also
            // move focus.
            if (processedKey)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clamps _value into [Minimum, Maximum] and _cursorPosition into [-_decimals,
        /// _numDigitsShownOnLeft - 1], and returns true if any of the four clamps applied. With
        /// notifyIfLimitHit it raises LimitHit itself; callers that pass false raise it after
        /// merging their own checks. Example: with Maximum 100000, cursor 7 becomes 5 and the
        /// result is true.
        /// </summary>
        private bool EnforceMinMax(bool notifyIfLimitHit)
        {
            bool hitLimit = false;

            if (_value > _maximumValue)             // Make sure we aren't over the max value.
            {
                _value = _maximumValue;
                hitLimit = true;
            }

            if (_value < _minimumValue)             // Not sure this would ever happen.
            {
                _value = _minimumValue;
                hitLimit = true;
            }

            if (_cursorPosition > (_numDigitsShownOnLeft - 1))
            {
                _cursorPosition = (_numDigitsShownOnLeft - 1); // Clamp cursor to left-most digit.
                hitLimit = true;
            }

            // A cursor deeper in the fraction than the shown decimals, e.g. -3 with 2 decimals,
            // returns to -2.
            if (_cursorPosition < 0 && Math.Abs(_cursorPosition) > _decimals)
            {
                _cursorPosition = -(_decimals);
                hitLimit = true;
            }

            if (notifyIfLimitHit)
            {
                if (hitLimit)
                {
                    OnHitLimit();
                }
            }

            return hitLimit;
        }

        // We'll use this for talking to others to alert them
        // that something funky is happening with the desired input value.
        private void OnHitLimit()
        {
            if (this.LimitHit != null)
                this.LimitHit(this, EventArgs.Empty);
        }

        /// <summary>
        /// Digit characters overwrite the digit under the cursor and move the cursor one place
        /// right; Enter commits. Example with 2 decimals, value 0 and cursor 1: typing 4 sets
        /// _leftDigits[1], the value becomes 40, and the cursor moves to 0.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string digitSet = "0123456789";
            string digitChar = e.KeyChar.ToString();
            
            if (digitSet.Contains(digitChar))
            {
                // Save off used digit.
                if (_cursorPosition >= 0)
                {
                    _leftDigits[_cursorPosition] = digitChar;
                }
                else
                {
                    // Cursor -1 maps to _rightDigits[0] (tenths), and -2 maps to [1].
                    _rightDigits[Math.Abs(_cursorPosition) - 1] = digitChar;
                }

                // The value is rebuilt from the arrays but not clamped yet; clamping, _text and
                // the change event wait for the commit.
                _value = DigitsArrayToValue();
                _newValueNotSentYet = true;
                _cursorPosition--;

                // At the lowest decimal the cursor stays put, so further digits keep replacing
                // that last digit.
                if (_cursorPosition < 0 && Math.Abs(_cursorPosition) > _decimals)
                {
                    _cursorPosition = -(_decimals);
                }

                Invalidate();
            }
            else if (e.KeyChar == '\r')
            {
                // Enter commits only if digits were typed since the last event; otherwise it has
                // no effect here.
                if (_newValueNotSentYet)
                {
                    _newValueNotSentYet = false;
                    EnforceMinMax(true);

                    _text = ValueToDigitsArray(_value);
                    // send change event
                    if (this.ValueChangedByUser != null)
                    {
                        this.ValueChangedByUser(this, EventArgs.Empty);
                    }
                }
            }

            base.OnKeyPress(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            string test = this.Text;

            // Only a double-click on the digit area opens the text box; one on the arrow column
            // does not.
            if (_textRectangle.Contains(e.Location))
            {
                SetSpecialInputMode(true);
            }

        }

        // We pass in true if you want to switch into the mode, and false it you want to revert back to normal mode.
        public bool SetSpecialInputMode(bool switchToSpecialInputMode)
        {
            // Entering copies _text into the box, selects it and moves focus there. Leaving parses
            // the box text with double.TryParse in the current culture and keeps it only if
            // EnforceMinMax reports no clamp of value or cursor; otherwise the old value is
            // restored and LimitHit is raised. Returns false only if something threw.
            bool WorkedOk = true;
            try
            {
                if (switchToSpecialInputMode && (_specialInputMode == false))
                {
                    _specialInputTextBox.Text = _text;
                    _specialInputTextBox.SelectAll();
                    _specialInputTextBox.Show();
                    _specialInputTextBox.BringToFront();
                    _specialInputTextBox.Focus();
                }
                else if (!switchToSpecialInputMode && (_specialInputMode == true))
                {
                    String parseTest = _specialInputTextBox.Text;

                    double oldValue = _value;
                    // TryParse writes straight into _value, setting zero on failure, so both
                    // rejecting branches below restore oldValue.
                    bool worked = double.TryParse(parseTest, out _value);
                    bool hitLimit = false;

                    if (worked)
                    {
                        hitLimit = EnforceMinMax(true);
                        if (hitLimit)
                            _value = oldValue;
                    }
                    else
                    {
                        _value = oldValue;
                        OnHitLimit();
                    }


                    _text = ValueToDigitsArray(_value);
                    _specialInputTextBox.Hide();
                    _specialInputTextBox.SendToBack();
                    // Focus returns to the control so keyboard stepping resumes.
                    Focus();

                    // send change event
                    bool valueChanged = (oldValue != _value);
                    if (valueChanged)
                    {
                        // Refresh repaints immediately instead of waiting for the queued paint.
                        Refresh();
                    }

                    if (valueChanged && (this.ValueChangedByUser != null))
                    {
                        this.ValueChangedByUser(this, EventArgs.Empty);
                    }
                    // Any digits typed before the box opened count as settled here, whether or not
                    // the value changed.
                    _newValueNotSentYet = false;
                }
            }
            catch (Exception)
            {
                WorkedOk = false;
            }

            // The mode flag is set last, even after an exception, so the requested mode is
            // recorded either way.
            _specialInputMode = switchToSpecialInputMode;
            Invalidate();
            return WorkedOk;
        }

        /// <summary>
        /// Adds 10^_cursorPosition, or refuses the whole step if the sum would exceed Maximum:
        /// value 95, cursor 1 and Maximum 100 give 105 &gt; 100, so the value stays 95 and LimitHit
        /// fires. sendIfValueChanged is true for arrow-button clicks, which raise
        /// ValueChangedByUser here; the keyboard path passes false because ProcessCmdKey raises it.
        /// </summary>
        private void IncrementValue(bool sendIfValueChanged)
        {
            bool hitLimit = false;
            double oldValue = _value;

            // Cursor -1 gives a step of 0.1, and cursor 2 gives 100.
            double digitToIncrement = Math.Pow(10, _cursorPosition);
            double potential_value = _value + digitToIncrement;
            if (potential_value > _maximumValue)                          // Make sure we aren't going to go over the max value.
            {
                hitLimit = true;
            }
            else
            {
                _value += digitToIncrement;
            }
            
            hitLimit = hitLimit || EnforceMinMax(false);

            if (hitLimit)
            {
                OnHitLimit();
            }


            _text = ValueToDigitsArray(_value);

            // send change event
            bool valueChanged = (oldValue != _value);
            if (valueChanged)
            {
                Refresh();
            }

            if (sendIfValueChanged)
            {
                if (valueChanged && (this.ValueChangedByUser != null))
                {
                    this.ValueChangedByUser(this, EventArgs.Empty);
                }
                _newValueNotSentYet = false;
            }
            
        }

        /// <summary>
        /// With Minimum 0, a step that would reach zero or below moves down to the next lower digit
        /// instead. Example with 0 decimals, value 10 and cursor 1: subtracting 10 leaves 0, which
        /// is below the next power, 1, so the loop tries units and the result is 9 with the cursor
        /// on units. Other minimums subtract the full step and let EnforceMinMax clamp. A value
        /// left unchanged counts as a limit hit.
        /// </summary>
        private void DecrementValue(bool sendIfValueChanged)
        {
            bool hitLimit = false;

            double digitToDecrement = Math.Pow(10, _cursorPosition);
            double oldValue = _value;

            int digitsOnRightBeforeDec = 0;
            int digitsOnLeftBeforeDec = 0;
            CalcNumberOfDigits(oldValue, ref digitsOnLeftBeforeDec, ref digitsOnRightBeforeDec);

            // Figure out which digit is the numeric one that indicates the most significant digit to the left of the decimal.
            int mostSignificantDigit = 0;
            int leastSignificantDigit = 0;
            // Fails when the value formats as all zeros, which counts as a limit;
            // mostSignificantDigit then stays 0.
            bool ok1 = GetMSDandLSD(oldValue, ref mostSignificantDigit, ref leastSignificantDigit);
            if (ok1 == false)
            {
                hitLimit = true;
            }

            
            if (_minimumValue == 0)
            {
                string digitString;
                if (_cursorPosition < 0)
                {                    
                    digitString = _rightDigits[Math.Abs(_cursorPosition)-1];
                }
                else
                {
                    digitString = _leftDigits[_cursorPosition];
                }

                // Make sure cursor position is not left of the current MS digit.
                if (_cursorPosition > mostSignificantDigit)
                {
                    // A cursor left of the leading digit moves one place right before stepping,
                    // and this counts as a limit: value 50 with cursor 2 becomes cursor 1, and the
                    // result is 40.
                    _cursorPosition--;
                    if (-_cursorPosition > _decimals)
                    {
                        _cursorPosition = -_decimals;
                    }
                    hitLimit = true; // Indicate that we ran into a limit if we move the cursor to the right.
                }

                double valNumber = _value;
                int idx;
                // Walks down from the cursor digit toward the lowest shown decimal and accepts the
                // first subtraction that leaves at least one unit of the next lower place.
                for (idx = _cursorPosition; idx >= -_decimals; idx--)
                {
                    double currPower = Math.Pow(10, idx);
                    double nextPower = Math.Pow(10, idx - 1);

                    // Round off if there are any trailing digits - aka 0.999999
                    double temp_value = valNumber - currPower;
                    // Rounding to _decimals places removes binary residue: 0.3 - 0.1 as doubles is
                    // slightly below 0.2 until rounded.
                    if (temp_value < 1)
                    {
                        // Round to the number of digits of decimal places.
                        temp_value = Math.Round(temp_value, _decimals);
                    }

                    // Already at the lowest digit.
                    if (idx == (-_decimals))
                    {
                        // At the last place a zero or negative remainder sets the value to 0; a
                        // negative remainder also counts as a limit, e.g. with 1 decimal, cursor
                        // -1 and value 0: 0 - 0.1 = -0.1.
                        if (temp_value <= 0)
                        {
                            if (temp_value == 0)
                            {
                                _value = 0;
                                _cursorPosition = idx;
                            }
                            else if (temp_value < 0)
                            {
                                _value = 0;
                                _cursorPosition = idx;
                                hitLimit = true;
                            }
                           
                            break;
                        }
                    }

                    // The cursor is left on the digit that was actually stepped, which can be
                    // lower than where it started.
                    if (temp_value >= nextPower)
                    {
                        _value = temp_value;
                        _cursorPosition = idx;
                        break;
                    }

                    // otherwise, just move on down a digit.
                }
            }
            else
            {
                // For a non-zero Minimum the step is a plain subtraction; EnforceMinMax below
                // clamps anything under Minimum up to it.
                _value -= digitToDecrement;
            }

            // If it stayed the same, then indicate that it hit the limit.
            hitLimit = hitLimit || (oldValue == _value);


            hitLimit = hitLimit || EnforceMinMax(false);

            if (hitLimit)
            {
                OnHitLimit();
            }

            _text = ValueToDigitsArray(_value);

            // send change event
            bool valueChanged = (oldValue != _value);
            if (valueChanged)
            {
                Refresh();
            }

            if (sendIfValueChanged)
            {
                if (valueChanged && (this.ValueChangedByUser != null))
                {
                    this.ValueChangedByUser(this, EventArgs.Empty);
                }
                _newValueNotSentYet = false;
            }
        
        }

        /// <summary>
        /// Repaints so the digits switch between ForeColor and SystemColors.GrayText.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            Invalidate();
        }

        /// <summary>
        /// Returns the last formatted value; typed digits appear here only after they are committed
        /// and ValueToDigitsArray runs.
        /// </summary>
        public override string Text
        {
            get
            {
                return _text;
            }
        }

        // This was added if we want to update the control to let the user mouse over the control
        // to change the digit that gets updated, as opposed to just using the cursor codes
        // on the keyboard (aka arrow keys) which would need to be updated as well.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Recorded before Focus() below, so it reflects focus from before this click.
            _hadFocusAlready = Focused;           

            // Diagnostic only; DebugMsg drops it when no DebugMessageCallBack handler is attached.
            string log = "Font: " + Font.Name + " digitWidth: " + _digitWidth + " digitHeight: " + _digitHeight + " _cursorPosition: " + _cursorPosition;
            this.DebugMsg(log);
            Focus();
            Select();

            base.OnMouseDown(e);

            Point p = new Point(e.X, e.Y);
            // The pressed state only drives the arrow shading here; the step itself happens in
            // OnMouseUp.
            if (_upArrowRectangle.Contains(p))
            {
                _arrowButtonPressed = WhichButton.Up;
            }
            else if (_downArrowRectangle.Contains(p))
            {
                _arrowButtonPressed = WhichButton.Down;
            }
            else
            {
                _arrowButtonPressed = WhichButton.None;
            }

            Invalidate();
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clears the pressed shading once the pointer leaves the control.
            _arrowButtonPressed = WhichButton.None;
            Invalidate();
        }

     
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            Point p = new Point(e.X, e.Y);
            // The action depends on where the button is released, not where it was pressed.
            if (_upArrowRectangle.Contains(p))
            {
                _arrowButtonPressed = WhichButton.Up;
            }
            else if (_downArrowRectangle.Contains(p))
            {
                _arrowButtonPressed = WhichButton.Down;
            }
            else
            {
                _arrowButtonPressed = WhichButton.None;
            }

            // An arrow click while the text box is open commits the typed text first, so the step
            // applies to it.
            if ((_arrowButtonPressed != WhichButton.None) && _specialInputMode)
            {
                SetSpecialInputMode(false);
            }

            if ((_arrowButtonPressed == WhichButton.None) && (_hadFocusAlready == true))
            {
                int hitIndex = -1;
                for (int idx = 0; idx < _digitRectangles.Count; idx++)
                {
                    if (_digitRectangles[idx].Contains(p))
                    {
                        hitIndex = idx;
                        break;
                    }
                }

                if (hitIndex != -1)
                {
                    // List index to cursor: with 2 decimals, index 0 is hundredths (-2), 2 is
                    // units (0), and 4 is hundreds (2).
                    int cursorPosition = hitIndex - _decimals;

                    // adjust indexes to cursor indexes
                    if ((cursorPosition < _numDigitsShownOnLeft) && (cursorPosition >= (-_numDigitsOnRight)))
                    {
                        _cursorPosition = cursorPosition;
                    }
                }
            }
            else if (_arrowButtonPressed == WhichButton.Down)
            {
                DecrementValue(true);
            }
            else if (_arrowButtonPressed == WhichButton.Up)
            {
                IncrementValue(true);
            }

            _arrowButtonPressed = WhichButton.None;

            Invalidate();
        }

        /// <summary>
        /// Recomputes the text area, the two arrow halves and the per-digit hit rectangles from the
        /// current size, digit metrics and digit arrays, then moves the text box over the text
        /// area. Example: width 120 with a 12-pixel arrow column gives a 108-pixel text area, inset
        /// by 2 on each side to 104. Exceptions are swallowed.
        /// </summary>
        private void CalcLayout()
        {
            Rectangle clientRect = ClientRectangle;
            Rectangle textRect = clientRect;

            try
            {
                int textRectWidth = clientRect.Right - _arrowBoxWidth;
                textRect = new Rectangle(0, 0, textRectWidth, clientRect.Height);
                textRect.Inflate(-2, -2);
                _textRectangle = textRect;

                // The arrow column uses the control's outer bounds, flush with the right edge at
                // full height.
                _updownArrowRectangle = new Rectangle(this.Bounds.Width - _arrowBoxWidth, 0, _arrowBoxWidth, this.Bounds.Height);

                _upArrowRectangle = new Rectangle(_updownArrowRectangle.Location, new Size((_updownArrowRectangle.Width), (_updownArrowRectangle.Height / 2)));
                _downArrowRectangle = new Rectangle(new Point(_updownArrowRectangle.Left, _updownArrowRectangle.Height / 2), new Size((_updownArrowRectangle.Width), (_updownArrowRectangle.Height / 2)));

                if (_digitRectangles == null)
                {
                    _digitRectangles = new List<Rectangle>();
                }
                else
                {
                    _digitRectangles.Clear();
                }

                // Cells are placed leftwards from the right edge of the text area, matching
                // OnPaint so hit rectangles line up with the drawn digits.
                Point startPoint = new Point((textRect.Width - horzontalPadding), textRect.Y);
                Size digitSize = new Size(_digitWidth, _digitHeight);

                for (int idx = _decimals - 1; idx >= 0; idx--)
                {
                    if (_rightDigits[idx] != null)
                    {
                        startPoint.X -= _digitWidth;
                        Rectangle digitRect = new Rectangle(startPoint, digitSize);
                        _digitRectangles.Add(digitRect);

                    }
                }

                // The decimal point takes half a digit width and gets no hit rectangle.
                startPoint.X -= (_digitWidth / 2);
                _decimalRectangle = new Rectangle(startPoint, digitSize);

                // Integer cells are added up to _numDigitsShownOnLeft even where OnPaint leaves
                // leading zeros undrawn, so clicking a blank spot left of the number can select a
                // higher digit.
                for (int idx = 0; idx < MaxDigitsLeft && (idx < _numDigitsShownOnLeft); idx++)
                {
                    if (_leftDigits[idx] != null)
                    {
                        startPoint.X -= _digitWidth;
                        Rectangle digitRect = new Rectangle(startPoint, digitSize);
                        _digitRectangles.Add(digitRect);
                    }
                }


                _specialInputTextBox.Location = _textRectangle.Location;
                _specialInputTextBox.Size = _textRectangle.Size;
            }
            catch (Exception)
            {

            }

        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            CalcLayout();
        }

        /// <summary>
        /// Programmatic setter: converts to double, clamps outside the designer (raising LimitHit),
        /// and reformats the digits; it does not raise ValueChangedByUser. In design mode no clamp
        /// is applied.
        /// </summary>
        [DefaultValue(0d)]
        public decimal Value
        {
            get
            {
                return ((decimal)_value);
            }
            set
            {
                _value = (double)value;

                if (!this.DesignMode)
                    EnforceMinMax(true);
               
                ParseValue(_value);
                _text = ValueToDigitsArray(_value);

                Invalidate();
            }
        
        }

        // Call this whenever the DC font changes.
        private void RemeasureText(string testString, ref Size textRectangle, ref int digitWidth, ref int digitHeight)
        {
            // Digit metrics come from the dot glyph: its width times 0.7 for a digit cell and its
            // height for the cell height. Example: a 10x15 dot gives 7-pixel cells, horizontal
            // padding 3 and vertical padding 5.
            Size dotRectangle = TextRenderer.MeasureText(".", this.Font, new Size(int.MaxValue, int.MaxValue),
                               TextFormatFlags.WordBreak);

            digitWidth = (int)(dotRectangle.Width * 0.7);
            digitHeight = dotRectangle.Height;

            textRectangle = TextRenderer.MeasureText(testString, this.Font, new Size(int.MaxValue, int.MaxValue),
                               TextFormatFlags.WordBreak);

            // Since there may be some digits that are not shown, we need to adjust the rectangle
            // size to match the actual digits set to be displayed.

            int textRectangleWidth = 0;
            // The measured string width is replaced by one cell per non-null digit slot plus half
            // a cell for the point: 15 integer and 3 fractional slots at 7 pixels give 18 * 7 + 3
            // = 129.
            for (int idx = MaxDigitsRight - 1; idx >= 0; idx--)
            {
                if (_rightDigits[idx] != null)
                {
                    textRectangleWidth += digitWidth;
                }
            }

            textRectangleWidth += (digitWidth / 2); // Account for decimal point.

            for (int idx = 0; idx < MaxDigitsLeft; idx++)
            {
                if (_leftDigits[idx] != null)
                {
                    textRectangleWidth += digitWidth;
                }
            }

            textRectangle.Width = textRectangleWidth;

            // Both paddings are shared fields, so every later layout and paint uses these measured
            // values.
            horzontalPadding = (int)(dotRectangle.Width * 0.3); // Improves the ability of seeing all digits.
            verticalPadding = (int)(dotRectangle.Height * 0.35 + 0.5);
        }

        /// <summary>
        /// Commits typed-but-unsent digits when focus leaves the control; OnLostFocus does the
        /// same, and whichever runs first clears _newValueNotSentYet, so the event fires once.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            if (_newValueNotSentYet)
            {
                EnforceMinMax(true);

                _text = ValueToDigitsArray(_value);
                // send change event
                if (this.ValueChangedByUser != null)
                {
                    this.ValueChangedByUser(this, EventArgs.Empty);
                }
                _newValueNotSentYet = false;
            }
          
            _arrowButtonPressed = WhichButton.None;

            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            // Overwrites any BackColor the caller set.
            this.BackColor = SystemColors.ControlLight;

            if (_newValueNotSentYet)
            {
                _newValueNotSentYet = false;
                EnforceMinMax(true);

                _text = ValueToDigitsArray(_value);
                // send change event
                if (this.ValueChangedByUser != null)
                {
                    this.ValueChangedByUser(this, EventArgs.Empty);
                }
            }

            _arrowButtonPressed = WhichButton.None;

            _hadFocusAlready = false;

            // Closing the text box commits its contents.
            SetSpecialInputMode(false);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            Invalidate();
        }

        // Converts the decimal value to a string with _decimals places.
        // Must be called when _value changes.
        private string ParseValue(double value)
        {
            String valueAsFormattedString;
            // Example: 3.14159 with 2 decimals gives "3.14", formatted in the current culture.
            string decimalFormat = "F" + _decimals.ToString();
            valueAsFormattedString = value.ToString(decimalFormat);
            
            return valueAsFormattedString; 
        }

        // Returns most significant and least significant digits relative to decimal point.
        private bool GetMSDandLSD(double value, ref int mostSignificantDigit, ref int leastSignificantDigit)
        {
            // Positions follow cursor numbering and are read from the formatted text: "120.50"
            // with 2 decimals gives most significant 2 (hundreds) and least significant -1
            // (tenths), since the trailing zero is skipped. Returns false with both refs unchanged
            // when no digit 1-9 appears.
            String valueAsFormattedString;
            string decimalFormat = "F" + _decimals.ToString();
            valueAsFormattedString = value.ToString(decimalFormat);

            int lengthOfFormattedString = valueAsFormattedString.Length;

            // first find first non-zero digit to start searching from.
            char[] digitArray = new char[] { '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            // A leading minus sign is never counted, because the search starts at the first
            // non-zero digit.
            int firstNonZeroCharIndex = valueAsFormattedString.IndexOfAny(digitArray);

            if (firstNonZeroCharIndex == (-1))
            {
                return false;
            }

            // Then look for the last non-zero digit.
            int leastSignificantDigitCharIndex = firstNonZeroCharIndex;
            for (int idx = firstNonZeroCharIndex; idx < lengthOfFormattedString; idx++)
            {
                if ((valueAsFormattedString[idx] != '0') && (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.IndexOf(valueAsFormattedString[idx]) < 0))
                {
                    leastSignificantDigitCharIndex = idx;
                }
            }
            
            // Without a separator (0 decimals) the separator position is taken as the end of the
            // string, so "120" gives most significant 2 and least significant 1.
            int decimalPointCharIndex = valueAsFormattedString.IndexOf(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, StringComparison.Ordinal);

            if (decimalPointCharIndex == (-1))
            {
                decimalPointCharIndex = lengthOfFormattedString;
            }
            
            // Left and right of the separator the offsets differ by one: "0.05" has the separator
            // at 1 and '5' at 3, giving 1 - 3 = -2 (hundredths).
            if (decimalPointCharIndex < firstNonZeroCharIndex)
            {
                mostSignificantDigit = decimalPointCharIndex - firstNonZeroCharIndex;
            }
            else
            {
                mostSignificantDigit = decimalPointCharIndex - firstNonZeroCharIndex - 1;
            }
            
            if (decimalPointCharIndex < leastSignificantDigitCharIndex)
            {
                leastSignificantDigit = decimalPointCharIndex - leastSignificantDigitCharIndex;
            }
            else
            {
                leastSignificantDigit = decimalPointCharIndex - leastSignificantDigitCharIndex - 1;
            }
            
            return true;
        }

        private void CalcNumberOfDigits(double value, ref int digitsOnLeft, ref int digitsOnRight)
        {
            // Counts integer and fractional digits of the value as shown with _decimals places,
            // ignoring trailing zeros, because the text is parsed back and reformatted with the
            // default format. 12.50 gives 2 and 1; 0.5 gives 0 and 1; -5 gives 1 and 0, where the
            // minus sign ends the count.
            String valueAsFormattedString;
            string decimalFormat = "F" + _decimals.ToString();
            valueAsFormattedString = value.ToString(decimalFormat);
            double temp = (double)double.Parse(valueAsFormattedString);
            valueAsFormattedString = temp.ToString();

            string[] tokens = valueAsFormattedString.Split(new string[] { CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator }, StringSplitOptions.None);
            string leftTokenOfValue = tokens[0];

            digitsOnLeft = 0;
            if (leftTokenOfValue.Length == 1 && (leftTokenOfValue[0] == '0'))
            {
                digitsOnLeft = 0;


            }
            else
            {
                for (int idx = 0; idx < leftTokenOfValue.Length && (idx < MaxDigitsLeft); idx++)
                {
                    Char ch = leftTokenOfValue[leftTokenOfValue.Length - 1 - idx];
                    if (ch == '-')
                    {
                        break;
                    }

                    digitsOnLeft++;
                }
            }

            digitsOnRight = 0;
            if (tokens.Length > 1)
            {
                string rightTokenOfValue = tokens[1];
                digitsOnRight = rightTokenOfValue.Length;
            }
            else
            {
                digitsOnRight = 0;
            }
        }

        private string ValueToDigitsArray(double value)
        {
            // Integer digits are stored least significant first, stopping at a minus sign, and the
            // remaining slots are padded with "0"; fractional digits are stored tenths first, and
            // the slots after them are set to null. Example with 2 decimals: 42.5 formats as
            // "42.50", _leftDigits starts "2","4","0", _rightDigits holds "5","0",null, and
            // "42.50" is returned.
            String valueAsFormattedString;

            string decimalFormat = "F" + _decimals.ToString();
            valueAsFormattedString = value.ToString(decimalFormat);

            string[] tokens = valueAsFormattedString.Split(new string[] { CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator }, StringSplitOptions.None);

            // Setting the sign here keeps the drawn minus and DigitsArrayToValue consistent with
            // each reformat.
            _signValue = (value >= 0) ? 1.0f : -1.0f;  // Save off current sign for number.

            string leftTokenOfValue = tokens[0];

            _numDigitsOnLeft = 0;

            for (int idx = 0; idx < leftTokenOfValue.Length && (idx < MaxDigitsLeft); idx++)
            {
                Char ch = leftTokenOfValue[leftTokenOfValue.Length - 1 - idx];
                if (ch == '-')
                {                        
                    break;
                }

                _leftDigits[idx] = ch.ToString();
                _numDigitsOnLeft++;
            }

            // Set the rest of the digits to zero
            for (int idx = _numDigitsOnLeft; idx < MaxDigitsLeft; idx++)
            {
                _leftDigits[idx] = "0";
            }

            // Work on the decimals now.
            if (tokens.Length > 1)
            {
                string rightTokenOfValue = tokens[1];

                _numDigitsOnRight = 0;
                for (int idx = 0; idx < rightTokenOfValue.Length && (idx < MaxDigitsRight); idx++)
                {
                    Char ch = rightTokenOfValue[idx];
                    _rightDigits[idx] = ch.ToString();
                    _numDigitsOnRight++;
                }
            }

            // Initialize remaining digits to null so we can test against it.
            for (int idx = _numDigitsOnRight; idx < MaxDigitsRight; idx++)
            {
                _rightDigits[idx] = null;
            }

            return valueAsFormattedString;
        }

        private double DigitsArrayToValue()
        {
            // Sums each integer slot times 10^index and each fractional slot times 10^-(index+1),
            // stopping at the first null fractional slot, then applies _signValue: "2","4" with
            // "5","0" gives 2 + 40 + 0.5 + 0 = 42.5. _numDigitsOnLeft becomes one more than the
            // highest non-zero integer index, or -1 if all slots are zero.
            double value = 0;

            _numDigitsOnLeft = -1;
            for (int idx = MaxDigitsLeft - 1; idx >= 0; idx--)
            {
                {
                    string keyString = _leftDigits[idx];
                    if (_leftDigits[idx] != null)
                    {
                        // Indicate where the first non-zero string is.
                        if (_leftDigits[idx] != "0")
                        {
                            if (_numDigitsOnLeft < idx)
                            {
                                _numDigitsOnLeft = idx + 1;
                            }
                        }
                        double digitValue = 0;
                        bool worked = double.TryParse(keyString, out digitValue);

                        if (worked)
                        {
                            value += digitValue * (Math.Pow(10, idx));
                        }
                    }
                }
            }

            for (int idx = 0; idx < MaxDigitsRight; idx++)
            {
                string keyString = _rightDigits[idx];
                if (_rightDigits[idx] == null)
                    break;

                _numDigitsOnRight++;

                double digitValue = 0;
                bool worked = double.TryParse(keyString, out digitValue);

                if (worked)
                {
                    double shift = Math.Pow(10, -(idx + 1));
                    value += digitValue * shift;
                }
            }

            return value * _signValue;
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            // Lays out again, then draws from right to left: the fractional digits, a decimal
            // point, the integer digits up to the leading digit, and a minus sign; the arrow
            // buttons and border follow. The cursor digit is underlined only while focused. An
            // exception is reported through DebugMsg, and the rest of the paint is skipped.
            CalcLayout();

            Rectangle rectangle1 = this.ClientRectangle;

            try
            {

                base.OnPaint(e);
                Graphics graph1 = e.Graphics;

                Color backColorToUse = Color.Transparent;
                Color foreColorToUse = this.Enabled ? this.ForeColor : SystemColors.GrayText;

                // Pending typed digits are marked with a LemonChiffon background.
                if (_newValueNotSentYet)
                {
                    Brush brush = Brushes.LemonChiffon;
                    graph1.FillRectangle(brush, ClientRectangle);
                }



                // In text-box mode the digits are not drawn, because the text box covers that
                // area.
                if (_specialInputMode == true)
                {
                }
                else
                {
                    /* Draw all of the digits */

                    int mostSignificanceDigit = 0;
                    int leastSignificanceDigit = 0;
                    // For an all-zero value this fails and leaves the leading index at 0, so only
                    // the units "0" is drawn.
                    GetMSDandLSD(this._value, ref mostSignificanceDigit, ref leastSignificanceDigit);

                    Rectangle outRectangle;
                    int leadingZeroIndex = mostSignificanceDigit;

                    // When the control is focused and the cursor is left of the leading digit,
                    // leading zeros are drawn up to the cursor: value 42 with cursor 3 shows
                    // "0042".
                    if (_cursorPosition > mostSignificanceDigit)
                    {
                        if (Focused)
                        {
                            leadingZeroIndex = _cursorPosition;
                        }
                    }

                    using (
                        Font underlineFont = new Font(this.Font,
                        this.Font.Style | FontStyle.Underline))
                    {
                        Point nextStartPoint = new Point(_textRectangle.Width - horzontalPadding, _textRectangle.Y);
                        for (int idx = _decimals - 1; idx >= 0; idx--)
                        {
                            if (_rightDigits[idx] != null)
                            {
                                nextStartPoint.X -= _digitWidth;
                                // Cursor -1 matches _rightDigits[0], and -2 matches [1].
                                int testIndex = -1 - _cursorPosition;
                                // Drawing rectangles are twice _digitWidth wide, leaving room for
                                // glyphs wider than the cell step.
                                outRectangle = new Rectangle(nextStartPoint.X, nextStartPoint.Y,
                                    _digitWidth*2, _digitHeight);

                                // We add this in to see if we should use the highlighted digit.
                                if ((_cursorPosition < 0) && (testIndex == idx) && Focused)
                                {
                                    TextRenderer.DrawText(graph1, _rightDigits[idx],
                                        underlineFont,
                                        outRectangle, foreColorToUse, backColorToUse,
                                        TextFormatFlags.Default);
                                }
                                else
                                {
                                    TextRenderer.DrawText(graph1, _rightDigits[idx],
                                        this.Font, outRectangle, foreColorToUse, backColorToUse,
                                        TextFormatFlags.Default);
                                }

                            }
                        }

                        nextStartPoint.X -= (_digitWidth / 2);
                        outRectangle = new Rectangle(nextStartPoint.X, nextStartPoint.Y,
                                    _digitWidth * 2, _digitHeight);

                        // The point is drawn even with zero decimal places.
                        TextRenderer.DrawText(graph1, ".", this.Font, outRectangle, foreColorToUse, backColorToUse,
                                TextFormatFlags.Default);

                        for (int idx = 0; idx < MaxDigitsLeft && idx < _numDigitsShownOnLeft; idx++)
                        {
                            // Digits beyond the leading index are not drawn, which hides leading
                            // zeros.
                            if (idx > leadingZeroIndex)
                            {
                                break;
                            }

                            if (_leftDigits[idx] != null)
                            {
                                nextStartPoint.X -= _digitWidth;
                                outRectangle = new Rectangle(nextStartPoint.X, nextStartPoint.Y,
                                    _digitWidth * 2, _digitHeight);

                                if (_cursorPosition >= 0 && _cursorPosition == idx && Focused)
                                {
                                    TextRenderer.DrawText(graph1, _leftDigits[idx],
                                        underlineFont,
                                        outRectangle, foreColorToUse, backColorToUse,
                                        TextFormatFlags.Default);
                                }
                                else
                                {
                                    TextRenderer.DrawText(graph1, _leftDigits[idx],
                                        this.Font, outRectangle, foreColorToUse, backColorToUse,
                                        TextFormatFlags.Default);
                                }
                            }
                        }

                        // Put the minus sign after the digits if there is one.
                        if (_signValue < 0)
                        {
                            nextStartPoint.X -= _digitWidth;
                            outRectangle = new Rectangle(nextStartPoint.X, nextStartPoint.Y,
                                _digitWidth * 2, _digitHeight);
                            TextRenderer.DrawText(graph1, "-", this.Font, outRectangle, foreColorToUse, backColorToUse,
                            TextFormatFlags.Default);
                        }
                    }


                } //else !_specialInputMode

                /* Draw the border around the control.*/
                Color borderColor;
                Rectangle bounds = this.Bounds;

                Rectangle updownArrowRect = new Rectangle(bounds.Width - _arrowBoxWidth, 0,
                    _arrowBoxWidth, this.Bounds.Height);

                DrawUpDownArrows(graph1);

                // A focused control uses _borderColorWithFocus (the system window-frame colour)
                // instead of BorderColor.
                if (this.Focused)
                {
                    borderColor = _borderColorWithFocus;
                }
                else
                {
                    borderColor = _borderColor;                    
                }

                
                ControlPaint.DrawBorder(graph1, rectangle1, borderColor,
                     ButtonBorderStyle.Solid);
                
                

            }
            catch (Exception)
            {
                DebugMsg("OnPaint() threw an exception");
            }
        }

        private void DrawUpDownArrows(Graphics g)
        {
            // Fills each arrow half with a gradient from white, using the active-caption gradient
            // colour for the pressed half, then draws two grey triangles and outlines the column
            // in BorderColor. With a 12-pixel column, the up triangle is 10 wide and 5 tall
            // starting 2 pixels below the top; the down triangle's width 9 halves to 4 in integer
            // maths, so it spans 8 pixels and ends 2 pixels above the bottom.
            Color endColor;
            LinearGradientBrush lgb;

            endColor = (_arrowButtonPressed == WhichButton.Up) ? SystemColors.GradientActiveCaption :
                SystemColors.GradientInactiveCaption;

            using (lgb = new LinearGradientBrush(_upArrowRectangle,
                Color.White,
                endColor, 45f))
            {
                g.FillRectangle(lgb, _upArrowRectangle);
            }

            endColor = (_arrowButtonPressed == WhichButton.Down) ? SystemColors.GradientActiveCaption :
                SystemColors.GradientInactiveCaption;
            using (lgb = new LinearGradientBrush(_downArrowRectangle,
                Color.White,
                endColor, 45f))
            {
                g.FillRectangle(lgb, _downArrowRectangle);
            }

            {
                int arrowWidth = _updownArrowRectangle.Width - 2;

                Point upArrowStartPoint = new Point(_upArrowRectangle.Left + (_updownArrowRectangle.Width / 2), _upArrowRectangle.Top + 2);
                Point upArrowEndPoint1 = new Point(upArrowStartPoint.X - (arrowWidth / 2), upArrowStartPoint.Y + (arrowWidth / 2));
                Point upArrowEndPoint2 = new Point(upArrowStartPoint.X + (arrowWidth / 2), upArrowStartPoint.Y + (arrowWidth / 2));

                Point[] xPoints = new Point[3] { upArrowStartPoint, upArrowEndPoint1, upArrowEndPoint2 };

                g.FillPolygon(Brushes.Gray, xPoints);
                arrowWidth--; // shrink arrow width to make up/down arrows slightly smaller than box.

                Point downArrowStartPoint = new Point(_downArrowRectangle.Left + (_downArrowRectangle.Width / 2), _downArrowRectangle.Bottom - 2);
                Point downArrowEndPoint1 = new Point(downArrowStartPoint.X - (arrowWidth / 2), downArrowStartPoint.Y - (arrowWidth / 2));
                Point downArrowEndPoint2 = new Point(downArrowStartPoint.X + (arrowWidth / 2), downArrowStartPoint.Y - (arrowWidth / 2));

                Point[] downArrowTriPointArray = new Point[3] { downArrowEndPoint2, downArrowEndPoint1, downArrowStartPoint };

                g.FillPolygon(Brushes.Gray, downArrowTriPointArray);

                using (Pen borderPen = new Pen(_borderColor))
                {
                    g.DrawRectangle(borderPen, _updownArrowRectangle);
                }
            }

        }

        /// <summary>
        /// Empty, so designer BeginInit/EndInit calls change nothing and property setters take
        /// effect immediately as the designer code assigns them.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Sends the text to DebugMessageCallBack when a handler is attached and drops it
        /// otherwise.
        /// </summary>
        private void DebugMsg(string msg)
        {
            if (this.DebugMessageCallBack != null)
            {
                this.DebugMessageCallBack(msg);
            }
        }

    }

}
