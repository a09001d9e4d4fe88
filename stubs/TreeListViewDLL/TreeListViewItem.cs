// Stand-in for the third-party TreeListViewDLL library (see TreeListView.cs): one row of the
// tree, with its children.
using System.Windows.Forms;

namespace TreeListViewDLL
{
    /// <summary>
    /// A row whose cells keep their own colours and fonts, with child rows in Items.
    /// </summary>
    public class TreeListViewItem : ListViewItem
    {
        private TreeListViewItemCollection items;
        private bool isExpanded = false;

        // The collection this item was added to; null while the item is in none.
        internal TreeListViewItemCollection OwnerCollection;

        public TreeListViewItem()
        {
            items = new TreeListViewItemCollection(this);
            this.UseItemStyleForSubItems = false;
        }

        public TreeListViewItem(string text, int imageIndex) : base(text, imageIndex)
        {
            items = new TreeListViewItemCollection(this);
            this.UseItemStyleForSubItems = false;
        }

        public TreeListViewItemCollection Items
        {
            get { return items; }
        }

        /// <summary>
        /// The item whose Items hold this one; null for a top-level item.
        /// </summary>
        public TreeListViewItem Parent
        {
            get { return (OwnerCollection == null) ? null : OwnerCollection.OwnerItem; }
        }

        internal bool IsExpanded
        {
            get { return isExpanded; }
        }

        /// <summary>
        /// The tree list the item belongs to, through its top-level ancestor.
        /// </summary>
        internal TreeListView TreeListView
        {
            get
            {
                TreeListViewItem top = this;
                while (top.Parent != null)
                    top = top.Parent;
                return (top.OwnerCollection == null) ? null : top.OwnerCollection.OwnerListView;
            }
        }

        /// <summary>
        /// Shows the children below the item.
        /// </summary>
        public void Expand()
        {
            SetExpanded(true);
            TreeListView tlv = TreeListView;
            if (tlv != null)
                tlv.RefreshRows();
        }

        internal void Collapse()
        {
            SetExpanded(false);
            TreeListView tlv = TreeListView;
            if (tlv != null)
                tlv.RefreshRows();
        }

        /// <summary>
        /// A change raises AfterExpand or AfterCollapse of the tree list the item is in.
        /// </summary>
        internal void SetExpanded(bool expanded)
        {
            if (isExpanded == expanded)
                return;
            isExpanded = expanded;
            TreeListView tlv = TreeListView;
            if (tlv != null)
                tlv.OnItemExpandedChanged(this, expanded);
        }

        /// <summary>
        /// A copy of the row (text, image, colours, font and cells), without its children and
        /// not expanded.
        /// </summary>
        public override object Clone()
        {
            TreeListViewItem clone = new TreeListViewItem();
            clone.Text = this.Text;
            clone.ImageIndex = this.ImageIndex;
            clone.ForeColor = this.ForeColor;
            clone.BackColor = this.BackColor;
            clone.Font = this.Font;
            clone.Tag = this.Tag;
            clone.UseItemStyleForSubItems = this.UseItemStyleForSubItems;
            for (int i = 1; i < this.SubItems.Count; i++)
            {
                ListViewSubItem s = this.SubItems[i];
                clone.SubItems.Add(s.Text, s.ForeColor, s.BackColor, s.Font);
            }
            return clone;
        }
    }
}
