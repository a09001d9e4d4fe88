// Stand-in for the third-party TreeListViewDLL library (see TreeListView.cs): the items of a tree
// list or the children of an item, and the comparer that orders them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TreeListViewDLL
{
    public class TreeListViewItemCollection : IEnumerable<TreeListViewItem>
    {
        private List<TreeListViewItem> list = new List<TreeListViewItem>();

        internal readonly TreeListView OwnerListView;
        internal readonly TreeListViewItem OwnerItem;

        internal TreeListViewItemCollection(TreeListView owner)
        {
            OwnerListView = owner;
        }

        internal TreeListViewItemCollection(TreeListViewItem owner)
        {
            OwnerItem = owner;
        }

        public int Count
        {
            get { return list.Count; }
        }

        public TreeListViewItem this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>
        /// An item lives in one collection at a time; adding it here takes it out of the one it
        /// was in.
        /// </summary>
        public void Add(TreeListViewItem item)
        {
            if (item.OwnerCollection != null)
                item.OwnerCollection.list.Remove(item);
            item.OwnerCollection = this;
            list.Add(item);
            Changed();
        }

        public void Clear()
        {
            foreach (TreeListViewItem item in list)
                item.OwnerCollection = null;
            list.Clear();
            Changed();
        }

        private void Changed()
        {
            TreeListView tlv = (OwnerListView != null) ? OwnerListView : OwnerItem.TreeListView;
            if (tlv != null)
                tlv.RefreshRows();
        }

        public IEnumerator<TreeListViewItem> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }

        /// <summary>
        /// Compares two items by the text of cell Column, ascending or descending.
        /// </summary>
        public class TreeListViewItemCollectionComparer : IComparer<TreeListViewItem>
        {
            private int column = 0;
            private SortOrder sortOrder = SortOrder.None;

            public int Column
            {
                get { return column; }
                set { column = value; }
            }

            public SortOrder SortOrder
            {
                get { return sortOrder; }
                set { sortOrder = value; }
            }

            public int Compare(TreeListViewItem x, TreeListViewItem y)
            {
                string a = (column < x.SubItems.Count) ? x.SubItems[column].Text : string.Empty;
                string b = (column < y.SubItems.Count) ? y.SubItems[column].Text : string.Empty;
                int result = string.Compare(a, b, StringComparison.CurrentCulture);
                return (sortOrder == SortOrder.Descending) ? -result : result;
            }
        }
    }
}
