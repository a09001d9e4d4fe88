// Stand-in for the third-party TreeListViewDLL library, which no package registry serves: a
// details ListView whose rows form a tree (rows with children expand and collapse) and whose
// cells can be edited in place. Only the members that the program calls are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TreeListViewDLL
{
    /// <summary>
    /// Shows the items of Items and, below each expanded item, its children, indented one level
    /// per generation. Double-clicking the first cell of an item with children expands or
    /// collapses it; with LabelEdit on, double-clicking another cell edits it in place
    /// (BeforeLabelEdit may cancel, AfterLabelEdit may refuse the new text).
    /// </summary>
    public class TreeListView : ListView
    {
        private TreeListViewItemCollection items;
        private TreeListViewItemCollection.TreeListViewItemCollectionComparer comparer = new TreeListViewItemCollection.TreeListViewItemCollectionComparer();
        private int updateLevel = 0;
        private bool labelEdit = false;

        private TextBox editBox = null;
        private TreeListViewItem editItem = null;
        private int editColumn = 0;

        public event TreeListViewEventHandler AfterExpand;
        public event TreeListViewEventHandler AfterCollapse;
        public new event TreeListViewBeforeLabelEditEventHandler BeforeLabelEdit;
        public new event TreeListViewLabelEditEventHandler AfterLabelEdit;

        public TreeListView()
        {
            items = new TreeListViewItemCollection(this);
            this.View = View.Details;
            this.FullRowSelect = true;
        }

        /// <summary>
        /// The top-level items.
        /// </summary>
        public new TreeListViewItemCollection Items
        {
            get { return items; }
        }

        /// <summary>
        /// Orders the children of every item (and the top-level items) by the text of the
        /// comparer's column, unless its SortOrder is None.
        /// </summary>
        public TreeListViewItemCollection.TreeListViewItemCollectionComparer Comparer
        {
            get { return comparer; }
            set
            {
                comparer = value;
                RefreshRows();
            }
        }

        /// <summary>
        /// In-place editing of the cells; the ListView's own label editing stays off.
        /// </summary>
        public new bool LabelEdit
        {
            get { return labelEdit; }
            set { labelEdit = value; }
        }

        /// <summary>
        /// Rows are laid out again only at the matching EndUpdate, so filling a tree between the
        /// two does it once.
        /// </summary>
        public new void BeginUpdate()
        {
            updateLevel++;
            base.BeginUpdate();
        }

        public new void EndUpdate()
        {
            if (updateLevel > 0)
            {
                updateLevel--;
                base.EndUpdate();
            }
            RefreshRows();
        }

        public void ExpandAll()
        {
            SetExpandedAll(items, true);
            RefreshRows();
        }

        public void CollapseAll()
        {
            SetExpandedAll(items, false);
            RefreshRows();
        }

        private void SetExpandedAll(TreeListViewItemCollection collection, bool expanded)
        {
            foreach (TreeListViewItem item in collection)
            {
                if (item.Items.Count > 0)
                {
                    item.SetExpanded(expanded);
                    SetExpandedAll(item.Items, expanded);
                }
            }
        }

        internal void OnItemExpandedChanged(TreeListViewItem item, bool expanded)
        {
            TreeListViewEventHandler handler = expanded ? AfterExpand : AfterCollapse;
            if (handler != null)
                handler(this, new TreeListViewEventArgs(item));
        }

        /// <summary>
        /// Puts the visible items into the list in tree order.
        /// </summary>
        internal void RefreshRows()
        {
            if (updateLevel > 0)
                return;
            EndEdit(false);
            base.BeginUpdate();
            base.Items.Clear();
            AddRows(items, 0);
            base.EndUpdate();
        }

        private void AddRows(TreeListViewItemCollection collection, int indent)
        {
            List<TreeListViewItem> ordered = new List<TreeListViewItem>(collection);
            if (comparer != null && comparer.SortOrder != SortOrder.None)
                ordered.Sort(comparer.Compare);

            foreach (TreeListViewItem item in ordered)
            {
                item.IndentCount = indent;
                base.Items.Add(item);
                if (item.IsExpanded)
                    AddRows(item.Items, indent + 1);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            ListViewHitTestInfo hit = HitTest(e.Location);
            TreeListViewItem item = hit.Item as TreeListViewItem;
            if (item == null)
                return;
            int column = (hit.SubItem == null) ? 0 : item.SubItems.IndexOf(hit.SubItem);

            if (column <= 0 && item.Items.Count > 0)
            {
                if (item.IsExpanded)
                    item.Collapse();
                else
                    item.Expand();
            }
            else if (labelEdit)
            {
                StartEdit(item, Math.Max(0, column));
            }
        }

        private void StartEdit(TreeListViewItem item, int column)
        {
            TreeListViewBeforeLabelEditEventArgs before = new TreeListViewBeforeLabelEditEventArgs(item, column);
            if (BeforeLabelEdit != null)
                BeforeLabelEdit(this, before);
            if (before.Cancel || column >= item.SubItems.Count)
                return;

            Rectangle bounds = (column == 0) ? item.GetBounds(ItemBoundsPortion.Label) : item.SubItems[column].Bounds;
            editItem = item;
            editColumn = column;
            editBox = new TextBox();
            editBox.BorderStyle = BorderStyle.FixedSingle;
            editBox.Font = item.SubItems[column].Font;
            editBox.Bounds = bounds;
            editBox.Text = item.SubItems[column].Text;
            editBox.KeyDown += editBox_KeyDown;
            editBox.LostFocus += editBox_LostFocus;
            Controls.Add(editBox);
            editBox.Focus();
            editBox.SelectAll();
        }

        private void editBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                EndEdit(true);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                EndEdit(false);
            }
        }

        private void editBox_LostFocus(object sender, EventArgs e)
        {
            EndEdit(true);
        }

        /// <summary>
        /// With commit, AfterLabelEdit sees the new text and the cell takes it unless cancelled.
        /// The edit box is taken away first, so a handler that opens a dialog does not end the
        /// edit a second time.
        /// </summary>
        private void EndEdit(bool commit)
        {
            if (editBox == null)
                return;
            TextBox box = editBox;
            editBox = null;
            box.LostFocus -= editBox_LostFocus;

            if (commit)
            {
                TreeListViewLabelEditEventArgs after = new TreeListViewLabelEditEventArgs(box.Text);
                if (AfterLabelEdit != null)
                    AfterLabelEdit(this, after);
                if (!after.Cancel)
                    editItem.SubItems[editColumn].Text = box.Text;
            }
            Controls.Remove(box);
            box.Dispose();
            editItem = null;
            Focus();
        }
    }
}
