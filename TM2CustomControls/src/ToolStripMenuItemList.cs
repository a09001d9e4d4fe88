/*
 * A menu item whose submenu lists recent entries, newest first. AddItem and AddString insert at
 * the front and call UpdateDropDownList. That method drops later entries whose ToString text
 * matches an earlier one, trims the list to MaxItems and rebuilds the submenu with one item per
 * entry. Click, MouseHover and MouseLeave subscribers are called from those submenu items, with
 * the submenu item as sender.
 */
namespace TM2CustomControls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Collections.Generic;

    public class ToolStripMenuItemList : ToolStripMenuItem
    {
        /// <summary>
        /// MaxItems takes effect only at the next UpdateDropDownList; changing it does not trim the
        /// list by itself.
        /// </summary>
        private int _maxItems = 8;
        private List<object> _listOfObjects = new List<object>();

        [Description("Called when user selects item from submenu.")]
        [Browsable(false)]
        private event EventHandler internalClick;
        /// <summary>
        /// Subscribing through this type attaches to internalClick, so clicking this parent item
        /// does not call the handlers; clicking submenu entries does.
        /// </summary>
        [Browsable(false)]
        public new event EventHandler Click
        {
            add 
            {
                this.internalClick += value;
            }
            remove
            {
                this.internalClick -= value;
            }
        }

        [Browsable(false)]
        [Description("Called when user mouse over item from submenu.")]
        private event EventHandler internalMouseHover;
        [Browsable(false)]
        public new event EventHandler MouseHover
        {
            add 
            {
                this.internalMouseHover += value;
            }
            remove
            {
                this.internalMouseHover -= value;
            }
        }

        [Description("Called when user mouse leave item from submenu.")]
        [Browsable(false)]
        private event EventHandler internalMouseLeave;
        [Browsable(false)]
        public new event EventHandler MouseLeave
        {
            add 
            {
                this.internalMouseLeave += value;
            }
            remove
            {
                this.internalMouseLeave -= value;
            }
        }

        [Browsable(false)]
        public List<object> ListOfObjects
        {
            get{return this._listOfObjects;}
            // Replacing the list rebuilds the submenu at once, but the getter hands out the live
            // list, so edits made through it show only after UpdateDropDownList.
            set{
                _listOfObjects = value;
                UpdateDropDownList();
            }
        }

        [Browsable(false)]
        public List<string> ListOfObjectStrings
        {
            get
            {
                List<string> retVal = new List<string>();
                foreach (object s in this._listOfObjects)
                    retVal.Add(s.ToString());
                return retVal;
            }
        }

        public void AddString(string pathName)
        {
            // Inserting at 0 puts the newest entry first, so if its text already exists, the older
            // copy further down is the one dropped.
            this._listOfObjects.Insert(0, pathName);
            UpdateDropDownList();
        }
        
        public void AddItem(object item)
        {
            this._listOfObjects.Insert(0, item);
            UpdateDropDownList();
        }

        /// <summary>
        /// Keeps the first entry for each ToString text, in order; for example, [b, a, b, c] gives
        /// [b, a, c]. A null entry throws NullReferenceException.
        /// </summary>
        private static List<object> removeDuplicates(List<object> inputList)
        {
            List<object> retVal = new List<object>();
            foreach (var currValue in inputList)
            {
                int index = retVal.FindIndex(obj => obj.ToString() == currValue.ToString());

                if (index == -1)
                    retVal.Add(currValue);
            }
            return retVal;
        }

        public void UpdateDropDownList()
        {
            // Duplicates are removed before trimming, so they use up no MaxItems slots; with
            // MaxItems 2, [a, a, b] becomes [a, b].
            _listOfObjects = removeDuplicates(_listOfObjects);

            // remove every item over max count
            while(this._listOfObjects.Count > this._maxItems)
                this._listOfObjects.RemoveAt(_listOfObjects.Count - 1);
            
            // Clear drop down list
            this.DropDown.Items.Clear();
        
            // insert new menu items
            for(int i = 0; i < this._listOfObjects.Count; i++)
            {

                ToolStripMenuItem menuItem = new ToolStripMenuItem(this._listOfObjects[i].ToString());
                // Tag keeps the original object, so handlers can read it from the sender.
                menuItem.Tag = this._listOfObjects[i];
                menuItem.Click += new EventHandler(this.menuItem_Click);
                menuItem.MouseHover += new EventHandler(this.menuItem_MouseHover);
                menuItem.MouseLeave += new EventHandler(this.menuItem_MouseLeave);
                this.DropDown.Items.Add(menuItem);
            }
       }

        public int MaxItems
        {
            get{return this._maxItems;}
            set{this._maxItems = value;}
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            if (this.internalClick != null)
                this.internalClick(sender, e);
        }

        private void menuItem_MouseHover(object sender, EventArgs e)
        {
            if (this.internalMouseHover != null)
                this.internalMouseHover(sender, e);
        }

        private void menuItem_MouseLeave(object sender, EventArgs e)
        {
            if (this.internalMouseLeave != null)
                this.internalMouseLeave(sender, e);
        }
    }
}
