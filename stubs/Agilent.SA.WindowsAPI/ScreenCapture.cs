// Stand-in for the instrument host's ScreenCapture (Agilent.SA.WindowsAPI): captures a window of this process into a stream, copying what it shows from the screen.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Agilent.SA.WindowsAPI
{
	public partial class ScreenCapture
	{
		/// <summary>
		/// Paints the window (a top-level window of this process) anew, copies it from the screen over its bounds into a
		/// bitmap and writes that to the stream in the given format. Control.DrawToBitmap would draw only the form's
		/// background under Mono.
		/// </summary>
		public void CaptureWindowToStream(IntPtr handle, Stream stream, ImageFormat format)
		{
			Control control = Control.FromHandle(handle);
			if (control == null)
				throw new ArgumentException("No window of this process has this handle.", "handle");
			Paint(control);
			using (Bitmap bitmap = new Bitmap(Math.Max(control.Width, 1), Math.Max(control.Height, 1)))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
					g.CopyFromScreen(control.Location, Point.Empty, bitmap.Size);
				bitmap.Save(stream, format);
			}
		}

		/// <summary>Paints the control and each control in it now, over what a window closed just before left on the screen.</summary>
		private static void Paint(Control control)
		{
			control.Invalidate();
			control.Update();
			foreach (Control child in control.Controls)
				Paint(child);
		}
	}
}
