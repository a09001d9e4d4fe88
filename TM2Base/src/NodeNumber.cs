using System.Windows.Forms;

namespace TM2Base
{
    /// <summary>
    /// A number label of the Command Center (Gsb location or command channel). Index is the
    /// position of the label in its row, so a click handler knows which node was picked
    /// independent of the number shown.
    /// </summary>
    public class NodeNumber : Label
    {
        private int index = 0;

        public int Index
        {
            get { return index; }
            set { index = value; }
        }
    }
}
