// Stand-in for the instrument host's ScreenCapture (Agilent.SA.WindowsAPI): captures a window of this process into a stream, through Control.DrawToBitmap.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Agilent.SA.WindowsAPI
{
	public partial class ScreenCapture
	{
		/// <summary>Draws the window (a control of this process) into a bitmap and writes it to the stream in the given format.</summary>
		public void CaptureWindowToStream(IntPtr handle, Stream stream, ImageFormat format)
		{
			Control control = Control.FromHandle(handle);
			if (control == null)
				throw new ArgumentException("No window of this process has this handle.", "handle");
			using (Bitmap bitmap = new Bitmap(Math.Max(control.Width, 1), Math.Max(control.Height, 1)))
			{
				control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
				bitmap.Save(stream, format);
			}
		}
	}
}
