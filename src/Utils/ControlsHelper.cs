using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Utils
{
	/// <summary>
	/// Helpers for running work on a control's UI thread and for the main window title.
	/// </summary>
	public static partial class ControlsHelper
	{
		/// <summary>
		/// Name that Program.Main gives the UI thread.
		/// </summary>
		private const string UIThreadName = "IacUI";

		/// <summary>
		/// True on the thread that runs the main window.
		/// </summary>
		public static bool IsUIThread
		{
			get { return Thread.CurrentThread.Name == UIThreadName; }
		}

		/// <summary>
		/// Posts the method to the control's thread; it runs later, even when called on that thread.
		/// A control without a window yet has no thread to post to, so the method runs at once.
		/// Returns false when the control is gone and nothing ran.
		/// </summary>
		public static bool SafeBeginInvoke(this Control control, Delegate method)
		{
			if (control == null || control.IsDisposed || control.Disposing)
				return false;
			try
			{
				if (!control.IsHandleCreated)
					method.DynamicInvoke();
				else
					control.BeginInvoke(method);
				return true;
			}
			catch (InvalidOperationException)
			{
				return false;
			}
		}

		public static bool SafeBeginInvoke(this Control control, Action action)
		{
			return SafeBeginInvoke(control, (Delegate)action);
		}

		/// <summary>
		/// Runs the action on the control's thread and waits for it.
		/// </summary>
		public static bool SafeInvoke(this Control control, Action action)
		{
			return SafeInvoke(control, action, Timeout.Infinite);
		}

		/// <summary>
		/// Runs the action on the control's thread and waits at most timeout ms for it (a watchdog);
		/// false when the control is gone or the wait ran out.
		/// </summary>
		public static bool SafeInvoke(this Control control, Action action, int timeout)
		{
			if (control == null || control.IsDisposed || control.Disposing)
				return false;
			if (!control.IsHandleCreated || !control.InvokeRequired)
			{
				action();
				return true;
			}
			try
			{
				IAsyncResult result = control.BeginInvoke(action);
				return result.AsyncWaitHandle.WaitOne(timeout);
			}
			catch (InvalidOperationException)
			{
				return false;
			}
		}

		/// <summary>
		/// Runs the action at once on the control's thread, else posts it there.
		/// </summary>
		public static void UIAction(this Control control, Action action)
		{
			if (control.InvokeRequired)
				SafeBeginInvoke(control, action);
			else if (!control.IsDisposed)
				action();
		}

		public static SizeF MeasureStringSize(System.Drawing.Graphics g, string text, Font font)
		{
			return g.MeasureString(text, font);
		}

		/// <summary>
		/// Appends the instrument configuration's display name, when it has one, to a window title.
		/// </summary>
		public static string AddConfigNameToTitle(string title)
		{
			ISystemApplication app = InstrumentServiceProvider.GetService<ISystemApplication>();
			string name = app == null ? null : app.ProcessConfigDisplayName;
			return string.IsNullOrEmpty(name) ? title : title + " (" + name + ")";
		}
	}
}
