using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;
using Agilent.Sa.SystemBase;
using Xunit;

namespace UiTests
{
	/// <summary>
	/// The program as a user starts it: Program.Main on its own UI thread, with the stand-in host.
	/// Tests reach the window through the IContainerForm service and run their steps on the UI thread.
	/// </summary>
	public sealed class RunningProgram
	{
		private static readonly Lazy<RunningProgram> s_instance = new Lazy<RunningProgram>(() => new RunningProgram());
		public static RunningProgram Instance { get { return s_instance.Value; } }

		public MainForm Form { get; private set; }
		public Exception StartFailure { get; private set; }

		private RunningProgram()
		{
			Thread ui = new Thread(() =>
			{
				try { Program.Main(); }
				catch (Exception e) { StartFailure = e; }
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.IsBackground = true;
			ui.Start();
			DateTime end = DateTime.Now.AddSeconds(60);
			while (DateTime.Now < end && StartFailure == null)
			{
				MainForm form = InstrumentServiceProvider.GetService<IContainerForm>() as MainForm;
				if (form != null && form.IsHandleCreated && (bool)form.Invoke(new Func<bool>(() => form.Visible)))
				{
					Form = form;
					break;
				}
				Thread.Sleep(100);
			}
			if (StartFailure != null) throw new InvalidOperationException("Program.Main failed", StartFailure);
			Assert.NotNull(Form);
			Settle();
		}

		/// <summary>Runs f on the UI thread and returns its result.</summary>
		public T Ui<T>(Func<T> f)
		{
			return (T)Form.Invoke(f);
		}

		public void Ui(Action a)
		{
			Form.Invoke(a);
		}

		/// <summary>Lets the UI thread work off what was posted to it.</summary>
		public void Settle()
		{
			for (int i = 0; i < 5; i++)
			{
				Ui(() => Application.DoEvents());
				Thread.Sleep(50);
			}
		}

		/// <summary>Waits until the condition, checked on the UI thread, holds.</summary>
		public bool WaitFor(Func<bool> condition, int seconds = 10)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (DateTime.Now < end)
			{
				if (Ui(condition)) return true;
				Thread.Sleep(100);
			}
			return false;
		}

		/// <summary>Starts a step that opens a modal dialog on the UI thread and returns the dialog once it shows.</summary>
		public Form Open(Func<object> show, out IAsyncResult running)
		{
			Form[] before = Ui(() => Application.OpenForms.Cast<Form>().ToArray());
			running = Form.BeginInvoke(show);
			Form dialog = null;
			Assert.True(WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Visible)) != null));
			Settle();
			return dialog;
		}

		/// <summary>Types the path into the open/save file dialog and presses its Save/Open button.</summary>
		public void Choose(Form dialog, string path)
		{
			Ui(() =>
			{
				All(dialog).OfType<ComboBox>().Last(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				Button ok = All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");
				dialog.BeginInvoke(new Action(ok.PerformClick));
			});
		}

		public MenuStrip Menu
		{
			get { return Ui(() => Form.Controls.OfType<MenuStrip>().First()); }
		}

		/// <summary>The menu item of the main menu at the path of texts, e.g. "File", "Exit".</summary>
		public ToolStripMenuItem MenuItem(params string[] path)
		{
			return Ui(() =>
			{
				ToolStripItemCollection items = Form.Controls.OfType<MenuStrip>().First().Items;
				ToolStripMenuItem item = null;
				foreach (string text in path)
				{
					item = items.OfType<ToolStripMenuItem>().First(i => i.Text.Replace("&", "") == text);
					items = item.DropDownItems;
				}
				return item;
			});
		}

		/// <summary>All controls below c, depth first.</summary>
		public static System.Collections.Generic.IEnumerable<Control> All(Control c)
		{
			foreach (Control child in c.Controls)
			{
				yield return child;
				foreach (Control grand in All(child)) yield return grand;
			}
		}
	}
}
