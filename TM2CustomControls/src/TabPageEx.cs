/*
 * TabPage that keeps its current scroll position when a child control receives focus.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TM2CustomControls
{
	[Description("TabControl that doesn't automatically scroll to control with Focus.")]
	public class TabPageEx : System.Windows.Forms.TabPage 
	{
		/// <summary>
		/// Returns the present position, so the page does not scroll.
		/// </summary>
		protected override Point ScrollToControl(System.Windows.Forms.Control activeControl) 		
		{
			return this.AutoScrollPosition;
		}
	}
}
