/*
 * Draws a DataGridView cell that shows a UInt32 as float, unsigned, signed or hex text, with a
 * light-blue box on its right naming the current format. Paint suppresses the grid's own value
 * text and draws the text from FormatCell instead. Clicking the box, or right-clicking the text,
 * opens a GVCustomFormatTextBoxMenu whose items set DisplayAs and repaint the cell; only the
 * right-click menu also offers Copy. The column class makes every cell in a column this type and
 * declares the value type UInt32, which Paint requires before it formats anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TM2Base
{
    /// <summary>
    /// Context menu with one item per DisplayAsFormat name; clicking an item passes the item to the
    /// format handler, and the Copy item is added only when a copy handler is given.
    /// </summary>
    class GVCustomFormatTextBoxMenu : ContextMenuStrip
    {
        private ToolStripDropDownItem[] _contextMenuItems; 
            
        public GVCustomFormatTextBoxMenu(EventHandler menuCellFormat_ClickHandler, 
                                         EventHandler menuCellCopy_ClickHandler)
        {
            this.ShowImageMargin = false;
            // Sized to match the four DisplayAsFormat values; adding a value to the enum without
            // enlarging this array overflows the loop below.
            _contextMenuItems = new ToolStripDropDownItem[4];

            int i=0;
            foreach (DGVCustomFormatTextBoxCell.DisplayAsFormat temp in Enum.GetValues(typeof(DGVCustomFormatTextBoxCell.DisplayAsFormat)))
            {
                _contextMenuItems[i] = new ToolStripMenuItem(temp.ToString(), null, menuCellFormat_ClickHandler);
                i++;
            }
            this.Items.AddRange(_contextMenuItems);
            // A separator and Copy are added only for the right-click menu; the indicator-box menu
            // passes null here.
            if( menuCellCopy_ClickHandler != null) 
            {
                ToolStripSeparator toolStripSeparator1 = new ToolStripSeparator();
                this.Items.Add(toolStripSeparator1);

                ToolStripMenuItem _menuCopy = new ToolStripMenuItem("Copy", null, menuCellCopy_ClickHandler);
                this.Items.Add(_menuCopy);
            }
        }
    }

    public class DGVCustomFormatTextBoxCell : DataGridViewTextBoxCell
    {
        private static int _indicatorWidth = 35;
        /// <summary>
        /// With a 35-pixel indicator this gives a 45-pixel box slot.
        /// </summary>
        private static int _indicatorBoxWidth = _indicatorWidth + 10;
        private static int rightMargin = 2;
        /// <summary>
        /// Stored as the enum name so it can be set directly from a menu item's text and drawn
        /// as-is in the indicator box.
        /// </summary>
        private string _displayAs = DisplayAsFormat.FLOAT.ToString(); // FLOAT, UINT, INT, HEX

        public enum DisplayAsFormat
        {
            FLOAT,
            UINT,
            INT,
            HEX
        };

        public DGVCustomFormatTextBoxCell() 
        {
        }

        public string DisplayAs
        {
            get { return _displayAs; }
            set { _displayAs = value; }
        }

        /// <summary>
        /// For a cell at X 0 that is 200 wide, the box spans X 155 to 198 and is inset 2 pixels top
        /// and bottom.
        /// </summary>
        private Rectangle GetIndicatorBox(Rectangle cellBounds)
        {
            Rectangle rect = new Rectangle(cellBounds.Right - _indicatorBoxWidth,
                                cellBounds.Y + 2, _indicatorBoxWidth - rightMargin, cellBounds.Height - 4);

            return rect;
        }

        /// <summary>
        /// For the same 200-wide cell, the text area is 153 wide, leaving a 2-pixel gap before the
        /// indicator box at 155.
        /// </summary>
        private Rectangle GetTextBox(Rectangle cellBounds)
        {
            Rectangle rect = new Rectangle(cellBounds.Left,
                                cellBounds.Y + 2, cellBounds.Width - (_indicatorBoxWidth + rightMargin), cellBounds.Height - 4);

            return rect;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, String errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            string s = "?";
            try
            {
                //do not show DataGridViewPaintParts.ContentForeground to supress grid's from displaying the Value property of the cell.
                paintParts &= ~DataGridViewPaintParts.ContentForeground;

                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

                // A null or non-UInt32 value leaves the text as "?".
                if ((value != null) && (value.GetType() == typeof(UInt32)))
                {
                    s = FormatCell((UInt32)value, DisplayAs);
                }

                Color colorText;
                // Matches the grid's selection colouring, since the base paint of the selection
                // background still runs.
                if (this.Selected)
                    colorText = cellStyle.SelectionForeColor;
                else
                    colorText = cellStyle.ForeColor;

                using (SolidBrush brush = new SolidBrush(colorText))
                {
                    graphics.DrawString(s, cellStyle.Font, brush, cellBounds.X + 2, cellBounds.Y + 4, StringFormat.GenericDefault);
                }

                // Display Indicator Box on right side of cell
                {
                    int textWidth = DataGridViewCell.MeasureTextWidth(graphics, s, 
                                                                      cellStyle.Font, 
                                                                      cellBounds.Height, 
                                                                      TextFormatFlags.Default);
                    textWidth = 70;

                    // Make sure the text isn't too long: indicator box must be visible
                    if (cellBounds.Width <= (textWidth + _indicatorWidth))
                    {
                        // not enough space to draw indicator, don't do it
                    }
                    else
                    {
                        // Reached only when the cell is wider than the indicator plus the text
                        // width.
                        Rectangle rect = GetIndicatorBox(cellBounds);
                        graphics.FillRectangle(Brushes.LightBlue, rect);

                        int x = rect.X;
                        int y = rect.Y;
                        graphics.DrawString(DisplayAs, cellStyle.Font, Brushes.Black, x, y + 4, StringFormat.GenericDefault);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selects the format by comparing against the enum names, so DisplayAs must hold one of
        /// them exactly.
        /// </summary>
        private string FormatCell(UInt32 value, string displayAs)
        {
            string s = null;

            if (displayAs == DisplayAsFormat.FLOAT.ToString())
            {
                s = (UIntToFloat(value)).ToString();
            }
            else if (displayAs == DisplayAsFormat.UINT.ToString())
            {
                s = value.ToString("D");

            }
            else if (displayAs == DisplayAsFormat.INT.ToString())
            {
                // Reinterprets the bits as signed when unchecked arithmetic applies, so 4294967295
                // shows as -1.
                s = ((Int32)value).ToString("D");
            }
            else if (displayAs == DisplayAsFormat.HEX.ToString())
            {
                // Always eight upper-case digits, so 255 shows as 000000FF.
                s = value.ToString("X8");
            }

            return s;
        }

        /// <summary>
        /// Reads the 32 bits of the integer as an IEEE 754 single, so 0x3F800000 becomes 1.
        /// </summary>
        unsafe private float UIntToFloat(UInt32 v)
        {
            float* f = (float*)(&v);

            object o = System.Runtime.InteropServices.Marshal.PtrToStructure((IntPtr)f, typeof(float));            

            return (float)o;
        }

        /// <summary>
        /// Makes this cell current, then hit-tests the click against the indicator box and text
        /// area in grid coordinates.
        /// </summary>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (this.DataGridView == null)
                return;

            this.DataGridView.CurrentCell = this.DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            Rectangle cellBounds = this.DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

            Rectangle indicatorBox = GetIndicatorBox(cellBounds);
            Rectangle textBox = GetTextBox(cellBounds);  

            // The event location is relative to the cell, while the rectangles are built from the
            // grid-relative display rectangle, so the cell's origin is added first.
            Point test = new Point(cellBounds.X + e.Location.X, cellBounds.Y + e.Location.Y);

            // We can click button
            if (indicatorBox.Contains(test))
            {
                ContextMenuStrip contextMenu = new GVCustomFormatTextBoxMenu(new EventHandler(menuCellContext_Click), null);
                Point p = this.DataGridView.PointToScreen(cellBounds.Location);
                // Shifts the menu left so its right edge lines up with the cell's right edge.
                p.X = p.X + cellBounds.Width - contextMenu.Width; // emulate RIGHT to LEFT adjustment
                contextMenu.Show(p);
            }
            else if (textBox.Contains(test) && (e.Button == MouseButtons.Right))
            {
                ContextMenuStrip contextMenu = new GVCustomFormatTextBoxMenu(new EventHandler(menuCellContext_Click), 
                                                                             new EventHandler(menuCellCopy_Click));
                Point p = this.DataGridView.PointToScreen(cellBounds.Location);
                // Opens the menu at the click's horizontal position along the cell's top edge.
                p.X = p.X + e.Location.X;
                contextMenu.Show(p);
            }

            base.OnMouseClick(e);
        }

        /// <summary>
        /// A ToolStripItem's ToString returns its text, which is the enum name, so DisplayAs takes
        /// a valid format name.
        /// </summary>
        private void menuCellContext_Click(Object sender, EventArgs e)
        {
            DisplayAs = sender.ToString();
            this.DataGridView.InvalidateCell(this);

        }
        private void menuCellCopy_Click(Object sender, EventArgs e)
        {
            // Uses the current cell's value, which OnMouseClick has just set to this cell,
            // formatted with this cell's DisplayAs.
            if (sender.ToString() == "Copy" && this.DataGridView.CurrentCell.Value is UInt32)
            {
                UInt32 value = (UInt32)this.DataGridView.CurrentCell.Value;
                string sData = FormatCell(value, DisplayAs);
                // Passing true keeps the text on the clipboard after the application exits.
                System.Windows.Forms.Clipboard.SetDataObject(sData,true);
            }
        }
    }

    //Represents a DataGridViewColumn that hosts DataGridViewTextBoxCells
    // as its cell template with a scrolable, multiline dropdown strip on the right to display
    // different number formats selectable from the context menu.
    public class DGVCustomFormatTextBoxViewColumn : DataGridViewColumn
    {
        /// <summary>
        /// Setting the template again goes through the overridden setter, which checks the cell
        /// type.
        /// </summary>
        public DGVCustomFormatTextBoxViewColumn()
            : base(new DGVCustomFormatTextBoxCell())
        {
            this.CellTemplate = new DGVCustomFormatTextBoxCell();
            // Declares UInt32 values, the only type Paint formats.
            this.ValueType = typeof(UInt32);
        }

        public override object Clone()
        {
            DGVCustomFormatTextBoxViewColumn col = base.Clone() as DGVCustomFormatTextBoxViewColumn;

            return col;
        }

        /// <summary>
        /// Rejects null and any other cell type with ArgumentException, so every cell the column
        /// creates is a DGVCustomFormatTextBoxCell.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a DGVCustomFormatTextBoxCell.
                if (value == null ||
                    !(value is DGVCustomFormatTextBoxCell))
                {
                    throw new ArgumentException("Invalid cell type, DGVCustomFormatTextBoxViewColumn's can only contain DGVCustomFormatTextBoxCell's");
                }
                base.CellTemplate = value;
            }
        }
    }
}
