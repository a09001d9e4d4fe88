/*
 * Provides an owner-drawn combo box that lists four trace line styles and draws each one as a
 * sample line. It also provides static lookup lists that pair display text with integer codes for
 * axis units and axis scale types, and a base class for lists of per-division values. The
 * line-style control packs the thickness into the low four bits of one enum value and a dashed
 * flag into bit 4. It converts between that packed value and separate thickness and dashed
 * settings. Each lookup list builds itself on first access and is shared by every caller. Lookups
 * return -1 or null when a value is absent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TM2SharedClasses;

namespace VScope
{
   

    /// <summary>
    /// 6/26/15: Adds "line style" drop-down for trace-setup form.
    /// 
    /// Four line styles, selected by two values:
    ///    int Thickness (1-2)
    ///    bool IsDashed
    ///    
    /// But uses enum LineStyle for item list
    /// 
    /// Sets bit 4 (16) for "isDashed"
    /// 
    /// </summary>
    public class ComboBoxLineStyleSelector : System.Windows.Forms.ComboBox
    {
        // low bits hold the thickness
        private const int LineStyleThicknessMask = 0x0000000f;
        // this bit set when  "IsDashed
        private const int LineStyleIsDashedFlag = 0x00000010; // bit 4

        /// <summary>
        /// Each value is the thickness ORed with the dashed flag, so THIN_DASHED_LINE is 1 | 16 =
        /// 17 and THICK_DASHED_LINE is 2 | 16 = 18.
        /// </summary>
        public enum LineStyle
        {
            // solid line
            THIN_LINE = 1,
            THICK_LINE = 2,

            // dashed lines
            THIN_DASHED_LINE = THIN_LINE | LineStyleIsDashedFlag,
            THICK_DASHED_LINE= THICK_LINE | LineStyleIsDashedFlag,
        }

        // items are ComboBoxLineStyleSelector.LineStyle

        [System.ComponentModel.Browsable(false)]
        public new ObjectCollection Items
        {
            // Returns a separate collection owned by this control; the styles the drop-down shows
            // and draws are in base.Items, which InitCombo fills. Browsable(false) keeps this
            // property out of the designer's property grid.
            get { return localItems; }
        }
        private ObjectCollection localItems;

        private Color focusColor = Color.Blue;
        private Color lineColor = Color.White;

        /// <summary>
        /// Holds the last requested style. The IsDashed setter changes only its dashed half and the
        /// Thickness setter changes only its thickness half; each keeps the other half.
        /// </summary>
        private LineStyle selectedStyle = LineStyle.THIN_LINE;
        private bool isDashed = false;
        private int thickness = 1;

        /// <summary>
        /// Endpoints of the sample line. OnDrawItem resets them for every item, and their Y is
        /// relative to the item's top.
        /// </summary>
        private PointF p0 = new PointF(10, 10);
        private PointF p1 = new PointF(80, 10);

        public ComboBoxLineStyleSelector()
            : base()
        {
            // DropDownList forbids typed text, and OwnerDrawFixed makes the control call
            // OnDrawItem for each item it draws.
            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            // Created before InitCombo runs, which then fills base.Items rather than this
            // collection.
            localItems = new ObjectCollection(this);
            InitCombo();
        }

        public static void ConvertLineStyleToParameters(LineStyle ls, out int thickness, out bool isDashed)
        {
            int intVal = (int)ls;
            // Example: 18 & 0xF gives thickness 2, and 18 & 0x10 is nonzero, so the style is
            // dashed.
            thickness = intVal & LineStyleThicknessMask;
            isDashed = (intVal & LineStyleIsDashedFlag) == 0 ? false : true;
        }

        public static void ConvertParametersToLineStyle(int thickness, bool isDashed, out LineStyle ls)
        {
            // The thickness is masked to four bits before the flag is added, so (1, true) gives 1
            // | 16 = 17, which is THIN_DASHED_LINE. Inputs that match no member still cast and
            // give an unnamed enum value.
            int intVal = thickness & LineStyleThicknessMask;
            if (isDashed)
            {
                intVal |= LineStyleIsDashedFlag;
            }
            ls = (LineStyle)intVal;
            return;
        }


        // settable public properties for forms, etc.----------------------------

        public LineStyle SelectedLineStyle
        {
            get
            {
                // Reads the control's current item, not the cached selectedStyle.
                return (LineStyle)SelectedItem;
            }

            set
            {
                // Cached so the IsDashed and Thickness setters can rebuild the half they leave
                // unchanged from it.
                selectedStyle = value;
                if (base.Items != null)
                {
                    SelectedItem = value;
                }
            }
        }
        
        public bool IsDashed
        {
            get
            {
                int selectedInt = 0;
                if(SelectedItem != null)
                {
                    selectedInt = (int)SelectedItem;
                }
                // Also refreshes the cache from the shown item, so a later Thickness or IsDashed
                // set starts from what is displayed.
                selectedStyle = (LineStyle)SelectedItem; 
                return ((selectedInt & LineStyleIsDashedFlag) == 0 ? false : true);
            }

            set
            {
                isDashed = value;
                // Keeps the thickness bits and replaces only the dashed flag; for example,
                // THICK_LINE (2) set to dashed becomes 18.
                int intVal = (int)selectedStyle & LineStyleThicknessMask;
                if (isDashed)
                {
                    selectedStyle = (LineStyle)(LineStyleIsDashedFlag | intVal);
                }
                else
                {
                    selectedStyle = (LineStyle)(intVal);
                }
                // Goes through SelectedLineStyle so that the cache and the displayed item are both
                // updated.
                SelectedLineStyle = selectedStyle;
            }
        }

        public int Thickness
        {
            get
            {
                int selectedInt = 0;
                if (base.Items != null)
                {
                    selectedInt = (int)SelectedItem;
                    // Takes the thickness from the current item and stores it in the field as
                    // well.
                    thickness = selectedInt & LineStyleThicknessMask;
                }
                return thickness;
            }

            set
            {
                // Values above 2 become 2; smaller values pass through unchanged.
                thickness = value > 2 ? 2 : value;
                // Keeps only the dashed bit of the cached style; for example, 17 with thickness 2
                // gives 16 | 2 = 18.
                int intVal = (int)selectedStyle & LineStyleIsDashedFlag;
                selectedStyle = (LineStyle)(intVal | thickness);
                SelectedLineStyle = selectedStyle;
            }
        }

        public void InitCombo()
        {
            base.Items.Clear();
            // Enum.GetValues returns the members sorted by value, so the list order is 1, 2, 17,
            // 18 and index 0 is THIN_LINE.
            foreach (LineStyle ls in Enum.GetValues(typeof(LineStyle)))
            {
                base.Items.Add(ls);
            }
            SelectedIndex = 0;
            // Then moves the selection to the cached style, which is THIN_LINE unless it was set
            // earlier.
            SelectedItem = selectedStyle;
        }
        /// <summary>
        /// Used as the background of the selected item and as the line color of unselected items;
        /// BackColor takes the opposite role in each case.
        /// </summary>
        public System.Drawing.Color FocusColor
        {
            get
            {
                return focusColor;
            }
            
            set
            { 
                focusColor = value;
            }

        }
        protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e)
        {
            int indx = 0;
            // An index of -1 means there is no item to draw.
            if (e.Index == -1)
            {
                return;
            }
            // Centers the line vertically in the item. For example, bounds 100 wide and 16 high at
            // Top 32 draw a line from (10, 40) to (90, 40) once top is added at the DrawLine call.
            p0.Y = e.Bounds.Height / 2;
            p1.Y = e.Bounds.Height / 2;
            p0.X = 10;
            p1.X = e.Bounds.Width - 10;
            indx = e.Index;
            // In the designer with an empty list there is nothing to index, so drawing stops.
            if (DesignMode && base.Items.Count < 1)
            {
                return;
            }
            LineStyle ls1 = (LineStyle)base.Items[indx];

            // Draws the Background color for the item.

            Color c;
            // Unselected items get a BackColor fill and a FocusColor line; selected items swap the
            // two colors.
            if ((e.State & DrawItemState.Selected) == 0)
            {
                e.Graphics.FillRectangle(new SolidBrush(BackColor), e.Bounds);
                c = focusColor;
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(focusColor), e.Bounds);
                c = BackColor;
            }

            // convert lineStyle to thickness and "isDashed"

            int thickness;
            bool isDashed;
            int intLs = (int)ls1;
            // Same decoding as ConvertLineStyleToParameters.
            thickness = intLs & LineStyleThicknessMask;
            isDashed = (intLs & LineStyleIsDashedFlag) == 0 ? false : true;

            // Draws the specific line style for the item, using Drawing.Pen objects..

            Pen pen1 = new Pen(c, thickness);
            // Pen width equals the thickness, 1 or 2 for the listed styles, and dashed styles use
            // the Dash pattern.
            pen1.DashStyle = isDashed ? System.Drawing.Drawing2D.DashStyle.Dash : System.Drawing.Drawing2D.DashStyle.Solid;

            float top = (float)e.Bounds.Top;
            e.Graphics.DrawLine(pen1, p0.X, p0.Y + top, p1.X, p1.Y + top);

            // Released after each item is drawn.
            pen1.Dispose();
        }
    }

    // static lists of TM2SharedClasses.TextAndInt items for units and axis types
    //------------------------------------------------------------------

    public class XUnitsList
    {
        /// <summary>
        /// Private, so the list is used only through its static members.
        /// </summary>
        private XUnitsList()
        {
            InitList();
        }

        static private System.Collections.Generic.List<TM2SharedClasses.TextAndInt> itemList = null;
        /// <summary>
        /// Builds the list once; every later call returns at once.
        /// </summary>
        static private void InitList()
        {
            if (itemList != null)
            {
                return;
            }
            itemList = new System.Collections.Generic.List<TM2SharedClasses.TextAndInt>();
            // Each entry pairs display text with an AxisUnits code cast to int.
            itemList.Add(new TextAndInt("Hz", (int)BELVOLIO.AxisUnits.Hz));
            itemList.Add(new TextAndInt("Sec", (int)BELVOLIO.AxisUnits.s));
        }

        public static System.Collections.Generic.List<TextAndInt> Items
        {
            get
            {
                // Builds the list on first use; the returned list is the shared instance itself.
                if (itemList == null)
                {
                    InitList();
                }
                return itemList;
            }
        }

        /// <summary>
        /// Returns the position of the first entry whose Value equals val, or -1; for example, the
        /// code for AxisUnits.s gives 1.
        /// </summary>
        public static int FindIndex(int val)
        {
            if (itemList == null)
            {
                InitList();
            }
            for (int i = 0; i < itemList.Count; i++)
            {
                if (itemList[i].Value == val)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the display text for a unit, or null if the unit is not in this list.
        /// </summary>
        public static string GetName(BELVOLIO.AxisUnits val)
        {
            if (itemList == null)
            {
                InitList();
            }
            for (int i = 0; i < itemList.Count; i++)
            {
                if (itemList[i].Value == (int)val)
                {
                    return itemList[i].Text;
                }
            }
            return null;
        }

    }

    //------------------------------------------------------------------

    public class YUnitsList
    {
        private YUnitsList()
        {
            InitList();
        }

        static private System.Collections.Generic.List<TM2SharedClasses.TextAndInt> itemList = null;
        static private void InitList()
        {
            if (itemList != null)
            {
                return;
            }
            // Eleven entries in this order, so FindIndex results follow it; for example, Amps is 0
            // and Volts is 10.
            itemList = new System.Collections.Generic.List<TM2SharedClasses.TextAndInt>();
            itemList.Add(new TextAndInt("Amps", (int)BELVOLIO.AxisUnits.A));
            itemList.Add(new TextAndInt("dB", (int)BELVOLIO.AxisUnits.dB));
            itemList.Add(new TextAndInt("Deg/Sec", (int)BELVOLIO.AxisUnits.DegPerSec));
            itemList.Add(new TextAndInt("Deg/Sec^2", (int)BELVOLIO.AxisUnits.DegPerSecSquared));
            itemList.Add(new TextAndInt("Deg", (int)BELVOLIO.AxisUnits.Degrees));
            itemList.Add(new TextAndInt("Deg*Sec", (int)BELVOLIO.AxisUnits.DegSec));
            itemList.Add(new TextAndInt("Nm", (int)BELVOLIO.AxisUnits.Nm));
            itemList.Add(new TextAndInt("Rad", (int)BELVOLIO.AxisUnits.Rad));
            itemList.Add(new TextAndInt("Rad/Sec^2", (int)BELVOLIO.AxisUnits.RadPerSecSquared));
            itemList.Add(new TextAndInt("Rad/Sec", (int)BELVOLIO.AxisUnits.RadPerSec));
            itemList.Add(new TextAndInt("Volts", (int)BELVOLIO.AxisUnits.V));
        }

        public static System.Collections.Generic.List<TextAndInt> Items
        {
            get
            {
                if (itemList == null)
                {
                    InitList();
                }
                return itemList;
            }
        }

        public static int FindIndex(int val)
        {
            if (itemList == null)
            {
                InitList();
            }
            for (int i = 0; i < itemList.Count; i++)
            {
                if (itemList[i].Value == val)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the text for a unit, or null for units such as Hz that appear only in
        /// XUnitsList.
        /// </summary>
        public static string GetName(BELVOLIO.AxisUnits val)
        {
            if (itemList == null)
            {
                InitList();
            }
            for (int i = 0; i < itemList.Count; i++)
            {
                if (itemList[i].Value == (int)val)
                {
                    return itemList[i].Text;
                }
            }
            return null;
        }

    }

    //------------------------------------------------------------------

    public class XAxisTypeList
    {
        private XAxisTypeList()
        {
            InitList();
        }

        static private System.Collections.Generic.List<TM2SharedClasses.TextAndInt> itemList = null;
        static private void InitList()
        {
            if (itemList != null)
            {
                return;
            }
            itemList = new System.Collections.Generic.List<TM2SharedClasses.TextAndInt>();
            // Stores the plain codes 0 and 1, whereas YAxisTypeList stores ZedGraph.AxisType
            // values.
            itemList.Add(new TextAndInt("Linear", 0));
            itemList.Add(new TextAndInt("Log", 1));
        }

        public static System.Collections.Generic.List<TextAndInt> Items
        {
            get
            {
                if (itemList == null)
                {
                    InitList();
                }
                return itemList;
            }
        }

        public static int FindIndex(int val)
        {
            if (itemList == null)
            {
                InitList();
            }
            for (int i = 0; i < itemList.Count; i++)
            {
                if (itemList[i].Value == val)
                {
                    return i;
                }
            }
            return -1;
        }
    }
    //------------------------------------------------------------------

    public class YAxisTypeList
    {
        private YAxisTypeList()
        {
            InitList();
        }

        static private System.Collections.Generic.List<TM2SharedClasses.TextAndInt> itemList = null;
        static private void InitList()
        {
            if (itemList != null)
            {
                return;
            }
            itemList = new System.Collections.Generic.List<TM2SharedClasses.TextAndInt>();
            // Values are ZedGraph.AxisType members cast to int.
            itemList.Add(new TextAndInt("Linear", (int)ZedGraph.AxisType.Linear));
            itemList.Add(new TextAndInt("Log", (int)ZedGraph.AxisType.Log));
        }

        public static System.Collections.Generic.List<TextAndInt> Items
        {
            get
            {
                if (itemList == null)
                {
                    InitList();
                }
                return itemList;
            }
        }

        public static int FindIndex(int val)
        {
            if (itemList == null)
            {
                InitList();
            }
            for (int i = 0; i < itemList.Count; i++)
            {
                if (itemList[i].Value == val)
                {
                    return i;
                }
            }
            return -1;
        }
    }

    //------------------------------------------------------------------

    // superclasses for units lists

    public class UnitsPerDivisionList
    {
        /// <summary>
        /// Left null here for a subclass to fill; Items hands out the list itself.
        /// </summary>
        protected System.Collections.Generic.List<TM2SharedClasses.TextAndDouble> itemList = null;
        public System.Collections.Generic.List<TextAndDouble> Items
        {
            get
            {
                return itemList;
            }
        }

        // returns index of item with closest value
        public int IndexOfClosestValue(double value)
        {
            // Scans every entry, and the strict less-than keeps the first of equal distances.
            // Example: values 1, 2, 5 with input 3.5 give distances 2.5, 1.5 and 1.5, so the
            // result is index 1. An empty list returns 0.
            double minDist = 1.0e20;
            int minIndx = 0; double itemVal; double dist;
            for (int i = 0; i < itemList.Count; i++)
            {
                itemVal = itemList[i].Value;
                dist = Math.Abs(itemVal - value);
                if (dist < minDist)
                {
                    minDist = dist;
                    minIndx = i;
                    itemVal = itemList[i].Value;
                }
            }
            return minIndx;
        }


    }
}
