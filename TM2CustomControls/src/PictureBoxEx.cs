/*
 * PictureBox whose instances get consecutive indexes 0, 1, 2 from a shared static counter, which
 * Index may overwrite.
 */
using System;
using System.Windows.Forms;

namespace TM2CustomControls 
{
	
	public class PictureBoxEx : System.Windows.Forms.PictureBox
	{
		static private int _count = 1;
		private int _index;
		public PictureBoxEx()
		{
			_index = _count - 1;
			_count++;
		}
		public int Index
		{
			get{return _index;}
			set{_index = value;}
		}
	}
}
