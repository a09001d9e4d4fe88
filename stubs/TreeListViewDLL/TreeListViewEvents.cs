// Stand-in for the third-party TreeListViewDLL library (see TreeListView.cs): event handlers and
// arguments of the tree list.
using System;
using System.ComponentModel;

namespace TreeListViewDLL
{
    public delegate void TreeListViewEventHandler(object sender, TreeListViewEventArgs e);

    public class TreeListViewEventArgs : EventArgs
    {
        private TreeListViewItem item;

        public TreeListViewEventArgs(TreeListViewItem item)
        {
            this.item = item;
        }

        public TreeListViewItem Item
        {
            get { return item; }
        }
    }

    public delegate void TreeListViewBeforeLabelEditEventHandler(object sender, TreeListViewBeforeLabelEditEventArgs e);

    /// <summary>
    /// The cell about to be edited; Cancel keeps it from being edited.
    /// </summary>
    public class TreeListViewBeforeLabelEditEventArgs : CancelEventArgs
    {
        private TreeListViewItem item;
        private int columnIndex;

        public TreeListViewBeforeLabelEditEventArgs(TreeListViewItem item, int columnIndex)
        {
            this.item = item;
            this.columnIndex = columnIndex;
        }

        public TreeListViewItem Item
        {
            get { return item; }
        }

        public int ColumnIndex
        {
            get { return columnIndex; }
        }
    }

    public delegate void TreeListViewLabelEditEventHandler(object sender, TreeListViewLabelEditEventArgs e);

    /// <summary>
    /// The text entered; Cancel keeps the cell's old text.
    /// </summary>
    public class TreeListViewLabelEditEventArgs : CancelEventArgs
    {
        private string label;

        public TreeListViewLabelEditEventArgs(string label)
        {
            this.label = label;
        }

        public string Label
        {
            get { return label; }
        }
    }
}
