using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace VScope
{
    /// <summary>
    /// Rounded panel that switches between MinimizedSize and ExpandedSize. The button path animates
    /// through resizingTimer; the hover path and SetExpandedMode change the size in one step. Width
    /// is kept equal in both sizes, so only the height ever animates.
    /// </summary>
    [Designer(typeof(ShapedExpandingPanelDesigner))]
    public class ShapedExpandingPanel : UserControl
    {

        #region  Constructors


        public ShapedExpandingPanel()
            : base()
        {
            InitializeComponent();

            //Double buffering can make drawing technique more stable
            this.DoubleBuffered = true;

            this.SuspendLayout();

            expandButton = new AnimatedExpandButtonGraphicsObject();

            expandButton.Size = new Size(17, 17);

            //Initialize Expand Button. 
            //Note: We don't want this button to show initially if we are expanding on hover.
            if (this.expandOnHover)
            {
                expandButton.Visible = false;
            }

            // Attach to the expandButton's click event
            expandButton.Clicked += new EventHandler(expandButton_Clicked);

            // Objects in GraphicsControls are drawn in PaintBackground and receive mouse-down
            // points in the MouseDown handler.
            GraphicsControls.Add(expandButton);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.FixedHeight, false);
            components = new System.ComponentModel.Container();
            // Both timers belong to components, so Dispose releases them.
            hoverTimer = new Timer(components);
            resizingTimer = new Timer(components);

            resizingTimer.Interval = resizingTimerInterval;
            resizingTimer.Tick += new EventHandler(resizingTimer_Tick);

            hoverTimer.Interval = 500;
            hoverTimer.Tick += new EventHandler(hoverTimer_Tick);
            this.Name = "ShapedExpandingPanel";
            this.ResumeLayout(false);
            this.PerformLayout();

            //Initialize gradient helpers
            backGroundGradientRectangle = new Rectangle();
            backGroundGradientRectangle.Width = 200;
            backGroundGradientRectangle.Height = 80;
            // The rectangle is given a nonzero size before any brush is built from it.
            // LinearGradientBrush rejects an empty rectangle, and the BackColor change below
            // rebuilds the brush from this same rectangle.
            backGroundBrush = new System.Drawing.Drawing2D.LinearGradientBrush(backGroundGradientRectangle, Color.White,
                this.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            // Raises OnBackColorChanged, which replaces the brush that was just created.
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;

            // set initial dimensions
            this.Size = new Size(100, 80);
            this.minimizedSize = this.Size;
            this.expandedSize = new Size(150, 100);

            this.Tag = "0";
            // This overwrites the 500 set earlier, so the effective hover delay is 200 ms.
            hoverTimer.Interval = 200;

            RefreshPath();
            
            //hook local mouse handles to control repaint activities.
            if (!this.DesignMode)
            {
                this.MouseEnter += new EventHandler(HandleMouseEnter);
                this.MouseLeave += new EventHandler(HandleMouseLeave);
                this.MouseMove += new MouseEventHandler(HandleMouseMove);             
            }
        }

        #endregion

        #region Events

        ///<summary>
        /// Event raised when user click on control or children of the control
        ///</summary>
        [Description("Event raised when user click on control or children of the control.")]
        public event EventHandler Clicked;


        ///<summary>
        /// Event raised when user clicks on the panel's Expand/Collapse button
        ///</summary>
        [Description("Event raised when user clicks on the panel's Expand/Collapse button.")]
        public event EventHandler ResizeButtonClicked;

        /// <summary>
        /// PanelExpanding
        /// </summary>
        [Description("Event raised just before panel expands.")]
        public event EventHandler PanelExpanding;

        /// <summary>
        /// PanelCollapsing
        /// </summary>
        [Description("Event raised as panel collapses. ")]
        public event EventHandler PanelCollapsing;

        #endregion

        #region Properties



        /// <summary>
        /// Panel owned graphics controls
        /// </summary>
        public List<GraphicsObject> GraphicsControls
        {
            get { return _listOfGraphicControls; }
        }

        [Browsable(true)]
        [Description("If true, panel will expand when mouse hovers over it")]
        public bool ExpandOnHover
        {
            get { return expandOnHover; }
            set
            {
                expandOnHover = value;

                //Hide button if we are expanding on hover
                if (expandOnHover)
                {

                    // Turning hover off again does not show the button. ExpandButtonVisible
                    // controls that separately.
                    expandButton.Visible = false;
                }
                this.Invalidate();
            }
        }

        ///<summary>
        /// Exposes the expand button control. This is useful for obtaining its
        /// location so you can position other controls
        /// </summary>
        [Browsable(false)]
        [Description("Expose expand button control, usually in order to get location and size.")]
        public AnimatedExpandButtonGraphicsObject ExpandButtonControl
        {
            get { return expandButton; }
        }

        ///<summary>
        /// If true, panel can be expanded. If false, panel cannot be expanded.
        /// </summary>
        [Description("If true, panel will expand when mouse hovers it (ExpandOnHover=true) or when expand button is clicked.")]
        [Browsable(true)]
        public bool ExpandEnabled
        {
            get { return expandEnabled; }
            set
            {
                expandEnabled = value;
            }
        }

        ///<summary>
        /// Toggles display of expand button
        /// </summary>
        public bool ExpandButtonVisible
        {
            get { return expandButton.Visible; }
            set
            {
                expandButton.Visible = value;
                if (this.DesignMode)
                {
                    this.Invalidate();
                }
            }
        }

        ///<summary>
        /// If true, panel is displayed in expanded state, if false display in collapsed mode
        /// </summary>
        [Description("If true, panel is displayed in collapsed mode, if false display in expanded state")]
        [Browsable(true)]
        public bool Expanded
        {
            set
            {
                expanded = value;
                SetExpandedMode(value);
            }
            // Reads PanelState, so this is false during EXPANDING and COLLAPSING.
            get { return this.PanelState == PanelMode.EXPANDED; }
        }

        ///<summary>
        /// Minimized height
        /// </summary>
        public Size MinimizedSize
        {
            get { return minimizedSize; }
            set { minimizedSize = value; }
        }

        ///<summary>
        /// Expanded height
        /// </summary>
        public Size ExpandedSize
        {
            get { return expandedSize; }
            set { expandedSize = value; }
        }

        ///<summary>
        /// If true, control has focus. This effects border colors
        /// </summary>
        [Browsable(true)]
        public bool HasFocus
        {
            get { return hasFocus; }
            set
            {
                bool repaint = hasFocus != value;
                hasFocus = value;
                // Repaints only when the value changes, except in the designer, where every set
                // repaints.
                if (repaint || this.DesignMode)
                {
                    Invalidate();
                }
            }
        }

        ///<summary>
        /// If true, use a gradient background, otherwise, use solid background
        /// </summary>
        [Browsable(true)]
        [Description("If true, use a gradient background, otherwise, use solid background.")]
        public bool GradientBackground
        {
            get { return gradientBackground; }
            set { gradientBackground = value; }
        }

        public Color BorderNotFocusColor
        {
            get { return borderNotFocusColor; }
            set
            {
                borderNotFocusColor = value;
                if (this.DesignMode)
                {
                    this.Invalidate();
                }
            }
        }

        public Color BorderFocusColor
        {
            get { return borderFocusColor; }
            set
            {
                borderFocusColor = value;
                if (this.DesignMode)
                {
                    this.Invalidate();
                }
            }
        }

        public Color ExpandButtonBackColor
        {
            get { return expandButtonBackColor; }
            set
            {
                expandButtonBackColor = value;
                expandButton.BackColor = expandButtonBackColor;
                if (this.DesignMode)
                {
                    this.Invalidate();
                }
            }
        }

        public Color ExpandButtonForeColor
        {
            get { return expandButtonForeColor; }
            set
            {
                expandButtonForeColor = value;
                expandButton.ForeColor = expandButtonForeColor;
                this.Invalidate();
            }
        }

        public AnimatedExpandButtonGraphicsObject.ButtonStyle ExpandButtonStyle
        {
            get { return expandButtonStyle; }
            set
            {
                expandButtonStyle = value;
                expandButton.AnimationStyle = expandButtonStyle;
                this.Invalidate();
            }
        }


        /// <summary>
        /// Panel mode - expanded, collapsed, expanding, collapsing
        /// </summary>
        public PanelMode PanelState
        {
            get { return _panelState; }
            set
            {
                _panelState = value;
                // Only the end states reset percentExpanded. EXPANDING and COLLAPSING keep the
                // current value, so an animation continues from where it is.
                switch (_panelState)
                {
                    case PanelMode.EXPANDED:
                     
                        percentExpanded = 100;
                        break;
                    case PanelMode.COLLAPSED:
                        percentExpanded = 0;
                        break;
                }
            }
        }


        /// <summary>
        /// If true, the resize animation is driven by the caller through ResizeTimerTick
        /// </summary>
        public bool UseExternalResizeTimerTick
        {
            get { return _useExternalResizeTimerTick; }
            set
            {
                _useExternalResizeTimerTick = value;
            }
        }


        #endregion

        #region Members




        private int headerHeight = 20;
        private int bottomMargin = 5;
        private int borderWidth = 4;
        int xpad = 4;
        int ypad = 4;
        /// <summary>
        /// At 20 percent per tick, a full expand or collapse takes five ticks.
        /// </summary>
        private int percentExpandedIncrement = 20;
        private int resizingTimerInterval = 20;
        private PanelMode _panelState = PanelMode.COLLAPSED;
        private Color expandButtonBackColor = Color.White;
        private Color expandButtonForeColor = System.Drawing.SystemColors.GradientActiveCaption;
        private bool gradientBackground = true;
        private Color borderFocusColor = Color.Black;
        private Color borderNotFocusColor = Color.Gray;
        private Size minimizedSize = new Size(150, 60);
        private Size expandedSize = new Size(150, 100);
        private bool expandEnabled = true;
        private System.Drawing.Drawing2D.GraphicsPath borderPath = null;
        private System.Drawing.Drawing2D.GraphicsPath clientAreaPath = null;
        private Region windowBorderRegion = null;
        private Region clientAreaRegion = null;

        int cornerRadius = 8;

        protected List<GraphicsObject> _listOfGraphicControls = new List<GraphicsObject>();

        ///<summary>
        /// Used to expand the window when the mouse is hovering over it
        ///</summary>
        private System.Windows.Forms.Timer hoverTimer;

        ///<summary>
        /// Used to animate the expand/collapse process
        ///</summary>
        private System.Windows.Forms.Timer resizingTimer;


        ///<summary>
        /// Keeps track of the expanded height between the min and max ranges. Used 
        /// to determine number of pixels for resizing incrementally during expand/collapse
        /// animation
        ///</summary>
        private int percentExpanded = 0;

        ///<summary>
        /// Determines how the expander button is drawn. Plus/Minus or expand/collapse symbols
        ///</summary>
        private AnimatedExpandButtonGraphicsObject.ButtonStyle expandButtonStyle;

        private System.Drawing.Drawing2D.LinearGradientBrush backGroundBrush = null;
        private Rectangle backGroundGradientRectangle;

        private bool firstLayout = true;
        private bool hasFocus = false;
        private bool expanded = false;

        private bool expandOnHover = false;
        protected bool mGotMouse = false;

        #endregion

        #region Overrides and Event Handlers



        ///<summary>
        /// Invoked during forms load process
        ///</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        ///<summary>
        /// Cleanup resources created and not managed by CLR
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///<summary>
        /// Called when control's visibility changes
        ///</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        // Forms/UserControls with digitally created surfaces are extremely difficult
        // to position and resize. Microsoft has done a poor job at letting developers
        // create custom rendering. Below is my work around to redefine remeasure the 
        // forms location and size and support drawing of rounded rectangles as well.
        void RefreshPath()
        {
            // Any transforms to the window should go  here
            Rectangle r = new Rectangle(0, 0, this.Width, this.Height);

            // A zero size happens before the control is laid out. The fallback keeps the rounded
            // path from being built on an empty rectangle.
            if (r.Height == 0)
            {
                r.Height = minimizedSize.Height + 50;
            }

            if (r.Width == 0)
            {
                r.Width = minimizedSize.Width + 50;
            }

            borderPath = GraphicsUtilities.GetRoundedRect(r, cornerRadius);

            windowBorderRegion = new Region(borderPath);

            // Uses the overridden DisplayRectangle, so the inner path is inset by the header and
            // margins.
            clientAreaPath = GraphicsUtilities.GetRoundedRect(this.DisplayRectangle, cornerRadius);
            clientAreaRegion = new Region(clientAreaPath);

            // Set the windows' region. This must be done after we are finished
            // with the width and height properties above.
            this.Region = windowBorderRegion;

            if (backGroundBrush != null)
            {
                backGroundBrush.Dispose();
            }

            // Setting Width raises OnResize, which calls RefreshPath again with the new width.
            if (this.Width == 0)
            {
                this.Width = minimizedSize.Width + 50;
            }
            // The gradient spans the full expanded height, not the current height. White at the
            // top then blends to BackColor at the same y at every animation step, instead of
            // stretching as the panel grows.
            r = new Rectangle(0, 0, this.Width, this.ExpandedSize.Height);
            backGroundGradientRectangle = r;
            backGroundBrush = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.White,
                this.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            backGroundGradientRectangle = r;

        }

        /// <summary>
        /// For a 150x100 panel, this returns x 4, y 20, width 142, height 75. Docked and anchored
        /// children are laid out inside this rectangle.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Size size = base.DisplayRectangle.Size;
                int w = size.Width - 2 * borderWidth;
                int h = size.Height - (bottomMargin + headerHeight);
                return new Rectangle(xpad, headerHeight, w, h);

            }
        }

        ///<summary>
        /// Control resize event handler.
        ///</summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            RefreshPath();

            InvalidateNC();

            // keep track of size changes from design mode to create expand/collapse transitions
            if (this.DesignMode)
            {
                // In the designer, resizing records the current size as whichever end state is
                // showing. This lets both end sizes be set by dragging.
                if (expanded)
                {
                    expandedSize = this.Size;
                }
                else
                {
                    minimizedSize = this.Size;
                }
            }
            // Both end sizes always follow the current width.
            expandedSize.Width = this.Size.Width;
            minimizedSize.Width = this.Size.Width;

        }

        ///<summary>
        /// Paint the control
        ///</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        ///<summary>
        /// Paints the background of the control
        ///</summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {

            Rectangle r = this.ClientRectangle;
            // Width and height minus one keep the right and bottom edges of shapes inside the
            // control.
            r = new Rectangle(0, 0, this.Bounds.Width - 1, this.Bounds.Height - 1);
            PaintBackground(e.Graphics, r);

        }

        ///<summary>
        /// Paints the background of the control 
        ///</summary>
        private void PaintBackground(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height < 0)
            {
                return;
            }

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            if (gradientBackground)
            {
                if (backGroundBrush == null)
                {
                    MessageBox.Show("OnPaintBackground() backGroundBrush == null");
                }
                // Fills the gradient rectangle, not r, so the area painted is Width by
                // ExpandedSize.Height.
                g.FillRectangle(backGroundBrush, backGroundGradientRectangle);

            }
            else
            {
                System.Drawing.SolidBrush backBrush = new System.Drawing.SolidBrush(this.BackColor);
                g.FillRectangle(backBrush, this.ClientRectangle);
                backBrush.Dispose();
            }

            // In the designer, while expanded, a gray outline shows where the collapsed edge will
            // be.
            if (this.DesignMode && _panelState == PanelMode.EXPANDED)
            {
                using (Pen p = new Pen(Color.Gray))
                {
                    r = new Rectangle(0, 0, this.Width - 2, this.minimizedSize.Height - 2);

                    System.Drawing.Drawing2D.GraphicsPath path = GraphicsUtilities.GetRoundedRect(r, cornerRadius);

                    g.DrawPath(p, path);

                }

            }
            DrawBorder(g);


            // Create graphics controls - promote GraphicEntity object to full fledged object. 
            // Creating a member control and handling interactivity with the control using 
            // standard UI hit test and The UI would receive mouse messages from the member
            // control. These messages are used to determine where in the control the mouse
            // is over, if the mouse is down, was it clicked, mouse moving, etc. These messages
            // are funneled through the GraphicsObject object

            expandButton.PercentageExpanded = percentExpanded;

            for (int i = 0; i < GraphicsControls.Count; i++)
            {
                GraphicsControls[i].Draw(g);
            }

        }

        ///<summary>
        /// Draw's the panel border
        ///</summary>
        private void DrawBorder(Graphics g)
        {
            Pen borderPen = null;
            int borderThickness = 2;
            // The effective border thickness is 3.
            borderThickness = 3;
            Rectangle borderRectangle = this.Bounds;
            borderRectangle.X = 0;

            // The one-pixel reduction keeps the right and bottom strokes inside the clipped
            // region.
            borderRectangle.Width = borderRectangle.Width - 1;
            borderRectangle.Y = 0;
            borderRectangle.Height = borderRectangle.Height - 1;

            if (hasFocus)
            {
                borderPen = new System.Drawing.Pen(borderFocusColor, borderThickness);
            }
            else
            {
                borderPen = new System.Drawing.Pen(borderNotFocusColor, borderThickness);
            }
            System.Drawing.Drawing2D.GraphicsPath path = GraphicsUtilities.GetRoundedRect(borderRectangle, cornerRadius);

            g.DrawPath(borderPen, path);
            borderPen.Dispose();

        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            // Reset the gradient brush when a new backcolor is set
            if (backGroundBrush != null)
            {
                backGroundBrush.Dispose();
            }

            // Reuses the rectangle from the last RefreshPath, so the gradient height stays
            // ExpandedSize.Height.
            backGroundBrush = new System.Drawing.Drawing2D.LinearGradientBrush
                (backGroundGradientRectangle, Color.White,
                this.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            base.OnBackColorChanged(e);
        }


        ///<summary>
        /// Mouse enter handler.
        ///</summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }


        ///<summary>
        /// Catch control layout event
        ///</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            // On the first layout only, the size is applied for the current expanded flag, using
            // one shared width.
            if (firstLayout)
            {
                int width = this.Size.Width;
                if (expanded)
                {
                    width = expandedSize.Width;
                    //Expanded is true when we are inside the forms ctor
                    //because we are displaying in expanded state. Hope Size.Width is right!
                }
                else
                {
                    width = minimizedSize.Width;
                }
                minimizedSize.Width = width;
                expandedSize.Width = width;
                this.Size = (expanded) ?
                    expandedSize : minimizedSize;

                firstLayout = false;
            }

            // set graphics item
            expandButton.Location = new Point((this.Size.Width - (expandButton.Size.Width + xpad)),
            ypad);

            base.OnLayout(e);
        }

        ///<summary>
        /// Control added event handler. Attach mouse events to the control
        ///</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            string s = e.Control.ToString();

            // Child mouse events go to the same handlers, so hover logic still sees the pointer
            // while it is over a child.
            e.Control.MouseEnter += new EventHandler(HandleMouseEnter);
            e.Control.MouseLeave += new EventHandler(HandleMouseLeave);
            e.Control.MouseMove += new MouseEventHandler(HandleMouseMove);
            base.OnControlAdded(e);
        }

        ///<summary>
        /// Control removed event handler. Remove mouse events from the control
        ///</summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            // New delegates that have the same target and method compare equal, so these removals
            // undo the subscriptions made in OnControlAdded.
            e.Control.MouseEnter -= new EventHandler(HandleMouseEnter);
            e.Control.MouseLeave -= new EventHandler(HandleMouseLeave);
            e.Control.MouseMove -= new MouseEventHandler(HandleMouseMove);
            base.OnControlRemoved(e);
        }

        ///<summary>
        /// Start expanding on hover when expandOnHover property is set
        ///</summary>
        private void HandleMouseEnter(object sender, EventArgs e)
        {
            // make sure the mouse is in our visible region
            // to avoid weird behavior
            Point mouseLocation = this.PointToClient(Control.MousePosition);
            // MouseEnter is raised for the full rectangular bounds and for child controls.
            // Entering through a clipped corner is ignored.
            if (!this.Region.IsVisible(mouseLocation))
            {
                return;
            }

            if (expandOnHover && expandEnabled && _panelState != PanelMode.EXPANDED)
            {
                // Only the state is set here. Nothing resizes until hoverTimer ticks, which gives
                // the hover a delay of one interval.
                _panelState = PanelMode.EXPANDING;
                hoverTimer.Start();
            }

        }

        ///<summary>
        /// Start collapsing when the mouse leaves and expandOnHover property is set
        ///</summary>
        private void HandleMouseLeave(object sender, EventArgs e)
        {
            // make sure the mouse is completely out of our visible region
            // to avoid weird behavior (we seem to get false mouse leave events)
            Point mouseLocation = this.PointToClient(Control.MousePosition);
            // Moving from a child onto the panel raises MouseLeave on the child while the pointer
            // is still inside. This check keeps that from starting a collapse.
            if (this.Region.IsVisible(mouseLocation))
            {
                return;
            }

            if (mGotMouse)
            {
                mGotMouse = false;
            }

            if (expandOnHover)
            {
                // Set whether or not expansion is enabled. The collapse itself happens on the next
                // hoverTimer tick.
                _panelState = PanelMode.COLLAPSING;
            }

        }

        ///<summary>
        /// hook mouse move to catch control's region test failure
        ///</summary>
        protected void HandleMouseMove(object sender, EventArgs e)
        {
            Point mouseLocation = this.PointToClient(Control.MousePosition);
            if (this.Region.IsVisible(mouseLocation))
            {
                countMM++;
                return;
            }
            countMM = -countMM;

        }
        int countMM = 0;

        ///<summary>
        /// Sets the panel in expanded or collapsed mode. If in design mode, toggles
        /// values on complete resize. Otherwise animates the expand and collapse
        ///  </summary>
        public void SetExpandedMode(bool expand)
        {
            if (this.DesignMode)
            {
                // The designer gets an immediate switch with no events and no animation.
                this.Size = (expand) ? expandedSize : minimizedSize;
                percentExpanded = (expand) ? 100 : 0;
                _panelState = (expand) ? PanelMode.EXPANDED : PanelMode.COLLAPSED;

                this.Invalidate();
                return;
            }
            else
            {
                // If mode already equals value passed in, just return
                if (expand == expanded)
                {
                    return;
                }

                if (expand && expandEnabled)
                {
                    if (PanelExpanding != null)
                    {
                        // Raised before the size changes, so handlers still see the collapsed
                        // size.
                        PanelExpanding(this, EventArgs.Empty);
                    }

                    // The enlarged panel then draws over any siblings it now overlaps.
                    this.BringToFront();

                    expanded = expand;
                    // In case a height hasn't been set.
                    if (expandedSize.Height == 0)
                    {
                        expandedSize.Height = minimizedSize.Height + 20;
                    }
                    this.Size = expandedSize;

                    _panelState = PanelMode.EXPANDED;

                    // The hover timer keeps running while expanded, so hoverTimer_Tick can detect
                    // the pointer leaving.
                    if (!hoverTimer.Enabled)
                    {
                        hoverTimer.Start();
                    }
                   this.Invalidate();
                }
                else
                {
                    if (PanelCollapsing != null)
                    {
                        PanelCollapsing(this, EventArgs.Empty);
                    }
                    expanded = expand;
                    this.Size = minimizedSize;

                    _panelState = PanelMode.COLLAPSED;

                    // Focus moves to the first child, if there is one, after the size is reduced.
                    if (this.Controls != null && this.Controls.Count > 0)
                    {
                        Control c = this.Controls[0];
                        c.Focus();
                    }
                }
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();


        }

        ///<summary>
        /// Must be enabled, Expand per property ExpandEnabled. If enabled, expand control
        ///</summary>
        private void hoverTimer_Tick(object sender, EventArgs e)
        {
            if (expandOnHover)
            {
                Point mouseLocation = this.PointToClient(Control.MousePosition);
                // While expanded, the running timer polls the pointer every tick. This is how a
                // collapse is detected when no MouseLeave arrives.
                if (!this.Region.IsVisible(mouseLocation))
                {
                    _panelState = PanelMode.COLLAPSING;
                }
            }

            // Whether or not hovering, if collapsed, expand!
            if (expandEnabled && _panelState == PanelMode.EXPANDING)
            {
                this.BringToFront();
                SetExpandedMode(true);
            }
            else if (_panelState == PanelMode.COLLAPSING)
            {
                // Stopped before collapsing, because SetExpandedMode(true) starts the timer again
                // whenever it expands.
                this.hoverTimer.Stop();
                SetExpandedMode(false);
            }
        }


        #endregion

        #region Private Methods


        #endregion

        #region Component Designer generated code

        ///<summary>
        /// Required method for Designer support.
        ///</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ShapedExpandingPanel
            // 
            this.Name = "ShapedExpandingPanel";
            this.Size = new System.Drawing.Size(150, 143);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShapedExpandingPanel_MouseDown);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;

        public enum PanelMode
        {
            EXPANDING,
            COLLAPSING,
            COLLAPSED,
            EXPANDED
        }


        #endregion

        protected override Size DefaultSize
        {
            get
            {
                // The size the designer gives a newly dropped panel.
                return new Size(151, 150);
            }
        }


        AnimatedExpandButtonGraphicsObject expandButton;
        private bool _useExternalResizeTimerTick;

        ///<summary>
        /// Resize timer handler. Resize panel smoothly during collapse/expand
        ///</summary>
        private void resizingTimer_Tick(object sender, EventArgs e)
        {

            bool finished = ResizeTimerTick(false);
            // put sleep timer to sleep
            if (finished)
            {
                resizingTimer.Stop();

            }


        }



        /// <summary>
        /// Advances the expand/collapse animation by one step
        /// </summary>
        /// <returns>True if resizing timer is at an end point. Caller should kill the expand process if true</returns>
        public bool ResizeTimerTick(bool suppressRepaint)
        {
            bool finished = false;

            int height = this.Size.Height;

            // if not enabled, just set finished flag and return so process is killed quickly
            if (!ExpandEnabled)
            {
                // Returns true without touching the state, so a running timer stops at once and
                // the panel stays at its current height.
                return true;
            }
            if (_panelState == PanelMode.EXPANDING)
            {
                percentExpanded += percentExpandedIncrement;

                // Clamping and then using expandedSize.Height directly means the final size is
                // exact, whatever truncation the intermediate steps lost.
                if (percentExpanded >= 100)
                {
                    percentExpanded = 100;
                    _panelState = PanelMode.EXPANDED;
                    finished = true;
                    height = expandedSize.Height;
                }
                else
                {
                    // Linear step between the two heights. With minimized 60, expanded 100 and
                    // percentExpanded 40, this gives 0.4 * 40 + 60 = 76. With an increment of 20,
                    // the steps are 20, 40, 60 and 80, and the fifth tick finishes, about 100 ms
                    // at a 20 ms interval.
                    double d = ((float)percentExpanded / 100.0f) * (expandedSize.Height - minimizedSize.Height) + minimizedSize.Height;
                    height = (int)d;

                }

                // Width comes from expandedSize, which OnResize keeps equal to the current width.
                // Setting Size raises OnResize, which rebuilds the region and brush on every step.
                this.Size = new Size(expandedSize.Width, height);
                // Only the explicit Invalidate is suppressed. ResizeRedraw is set, so a real size
                // change still repaints.
                if (!suppressRepaint)
                    this.Invalidate();
            }
            else if (_panelState == PanelMode.COLLAPSING)
            {
                percentExpanded -= percentExpandedIncrement;
                if (percentExpanded <= 0)
                {
                    percentExpanded = 0;
                    _panelState = PanelMode.COLLAPSED;
                    finished = true;
                    height = minimizedSize.Height;
                }
                else
                {
                    double d = ((float)percentExpanded / 100.0f) * (expandedSize.Height - minimizedSize.Height) + minimizedSize.Height;
                    height = (int)d;

                }
                this.Size = new Size(expandedSize.Width, height);

                if (!suppressRepaint)
                    this.Invalidate();
            }
            else
            {
                // EXPANDED and COLLAPSED count as end points, so an external caller can keep
                // calling until this returns true.
                finished = true;
            }

            return finished;

        }

        #region Graphic Object Callback Defintion

        ///<summary>
        /// When pressed, expand or collapse the control
        ///</summary>
        private void expandButton_Clicked(object sender, EventArgs e)
        {
            // percentExpanded is not reset here. A click during EXPANDING reverses from the
            // current percentage instead of restarting from an end.
            if (_panelState == PanelMode.EXPANDED || _panelState == PanelMode.EXPANDING)
            {
                _panelState = PanelMode.COLLAPSING;
                expanded = false;
                // Raised before any size change, while the panel still has its expanded height.
                OnPanelCollapsing();

                // With an external tick, the click only changes the state and raises events. The
                // caller must drive ResizeTimerTick until it returns true.
                if (!_useExternalResizeTimerTick)
                {
                    resizingTimer.Start();

                }
            }
            else if (_panelState == PanelMode.COLLAPSED || _panelState == PanelMode.COLLAPSING)
            {
                _panelState = PanelMode.EXPANDING;
                expanded = true;
                OnPanelExpanding();

                if (!_useExternalResizeTimerTick)
                {
                    resizingTimer.Start();

                }
            }

            // Raise event to client 
            if (ResizeButtonClicked != null)
            {
                ResizeButtonClicked(this, EventArgs.Empty);
            }
        }
        #endregion


        #region Window Proc


        ///<summary>
        /// Control's mouse button down event handler.
        ///</summary>
        private void ShapedExpandingPanel_MouseDown(object sender, MouseEventArgs e)
        {

            this.BringToFront();
            // Each graphics object gets the point to hit test. This is how a press on the drawn
            // expand button reaches expandButton_Clicked.
            for (int i = 0; i < GraphicsControls.Count; i++)
            {
                _listOfGraphicControls[i].MouseDownOnPoint(e.Location);
            }

            // Raise event to client 
            if (Clicked != null)
            {
                Clicked(this, EventArgs.Empty);
            }
        }

        protected override void WndProc(ref Message m)
        {
            {

                // WM_PARENTNOTIFY arrives here when a child window receives the mouse message
                // given by this WParam value. Clicked is therefore also raised for clicks on child
                // controls. Clicks on the panel itself come through the MouseDown handler.
                int code = m.Msg;
                // WM_PARENTNOTIFY = 0x210

             

                if (code == 0x210 &&
                    m.WParam == (IntPtr)0x201 &&
                    Clicked != null)
                {
                    Clicked(this, EventArgs.Empty);
                }
            }
            base.WndProc(ref m);
        }

        #endregion

        #region Invalidation

        ///<summary>
        /// Force a redraw on client area of window.
        ///</summary>
        private void InvalidateWindow(Rectangle rect)
        {
            InteropFunctions.RECT rc = new InteropFunctions.RECT(rect);
            // RDW_INVALIDATE | RDW_ALLCHILDREN | RDW_UPDATENOW | RDW_FRAME
            InteropFunctions.User32.RedrawWindow(this.Handle, ref rc, IntPtr.Zero,
                0x0581u);

        }

        ///<summary>
        /// Invalidate the windows's nonclient area. This tells windows to redraw the
        /// form's entire window - including the border
        ///</summary>
        private void InvalidateNC()
        {
            // SWP_NOSIZE | SWP_NOMOVE | SWP_NOZORDER | SWP_NOACTIVATE | SWP_FRAMECHANGED
            InteropFunctions.User32.SetWindowPos(this.Handle, IntPtr.Zero, 0, 0, 0, 0,
                0x0037u);

        }

        #endregion
        /// <summary>
        /// Raises the PanelCollapsing event
        /// </summary>
        protected virtual void OnPanelCollapsing()
        {
            // Raise event to client 
            if (PanelCollapsing != null)
            {
                PanelCollapsing(this, EventArgs.Empty);
            }
        }
        protected virtual void OnPanelExpanding()
        {
            // Raise event to client 
            if (PanelExpanding != null)
            {
                PanelExpanding(this, EventArgs.Empty);
            }
        }


    }
}
