/*
 * Extends RichTextBox so that WM_PAINT messages are dropped between SuspendPaint and ResumePaint,
 * while all other messages pass through. ResumePaint only clears the flag and does not force a
 * repaint.
 */
using System.Windows.Forms;

namespace Agilent.SA.Graph 
{
	/// <summary>
	/// Rich text box whose painting can be suspended.
	/// </summary>
	public class FlickerFreeRichTextBox :System.Windows.Forms.RichTextBox
	{
		private const int WM_PAINT = 0x000F;

		public FlickerFreeRichTextBox() {}
		public void SuspendPaint()
		{
			suspend = true;
		}
		public void ResumePaint()
		{
			suspend = false;
		}
		protected override void WndProc(ref Message m) 
		{ 
			if(suspend)
			{			
				if (m.Msg == WM_PAINT) 
					return; 
			}
			base.WndProc(ref m); 
		}
		private bool suspend;
	}
}
