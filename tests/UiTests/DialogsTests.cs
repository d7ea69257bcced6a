using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Agilent.SA.IACUI;
using Agilent.SA.InstInterfaces;
using StandInHost;
using Keysight.Ccl.Api.UI.Gui.Dialogs;
using Xunit;

namespace UiTests
{
	/// <summary>
	/// The instrument dialogs (src/Keysight/Ccl/Api/UI/Gui/Dialogs). The open and save dialogs are
	/// modal: a timer drives the dialog that comes up (controls by their Win32 dialog ids).
	/// </summary>
	public class DialogsTests : IDisposable
	{
		private const string NameBox = "1148", OkButton = "1", ListBox = "1121";
		private readonly string m_dir = Path.Combine(Path.GetTempPath(), "DialogsTests" + Guid.NewGuid().ToString("N"));

		public DialogsTests()
		{
			Directory.CreateDirectory(m_dir);
		}

		public void Dispose()
		{
			Directory.Delete(m_dir, true);
		}

		/// <summary>
		/// Runs show, which opens modal dialogs; each timer tick runs the next step on the topmost
		/// form that show opened. Steps that close a dialog click through BeginInvoke.
		/// </summary>
		private static T Drive<T>(Func<T> show, params Action<Form>[] steps)
		{
			HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			int next = 0;
			Exception failure = null;
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 })
			{
				timer.Tick += (s, e) =>
				{
					Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Visible);
					if (top == null)
						return;
					try
					{
						if (next >= steps.Length)
							throw new InvalidOperationException("dialog still open after the last step: " + top.Text);
						steps[next++](top);
					}
					catch (Exception ex)
					{
						failure = failure ?? ex;
						top.Close();
					}
				};
				timer.Start();
				T result;
				try { result = show(); }
				catch (Exception ex) when (failure != null) { throw new Xunit.Sdk.XunitException("driving the dialog failed: " + failure + "\nthen: " + ex); }
				if (failure != null)
					throw new Xunit.Sdk.XunitException("driving the dialog failed: " + failure);
				Assert.Equal(steps.Length, next);
				return result;
			}
		}

		private static Control Item(Form form, string id)
		{
			return form.Controls.Find(id, true).Single();
		}

		private static Action<Form> Type(string name)
		{
			return f => { Item(f, NameBox).Text = name; f.BeginInvoke(new Action(() => ((Button)Item(f, OkButton)).PerformClick())); };
		}

		/// <summary>
		/// The save service with the instrument save dialog (SaveCdfUI), on the stand-in host that
		/// Program.Main registers, over a window of its own.
		/// </summary>
		[Fact]
		public void SaveStateThroughSaveDialog_WritesTheChosenFile()
		{
			string chosen = Path.Combine(m_dir, "mystate");
			using (Form owner = new Form())
			{
				owner.Show();
				if (InstrumentServiceProvider.GetService<IStateManager>() == null)
					StandInHostServices.Register(null).LoadApplication(SpectrumApplication.AppName, null);
				InstrumentServiceProvider.AddService(SynchronizationContext.Current);
				SaveRecallService service = new SaveRecallService();
				service.ParentControl = owner;
				Assert.True(Drive(() => service.SaveStateToFile(true), Type(chosen)));
			}
			Assert.True(File.Exists(chosen + ".state"));
		}

		[Fact]
		public void Probe()
		{
			using (Form owner = new Form())
			{
				owner.Show();
				InstrumentSaveFileDialog d = new InstrumentSaveFileDialog();
				d.InitialDirectory = m_dir;
				Assert.Equal(DialogResult.OK, Drive(() => d.ShowDialog(owner), Type("abc")));
				Assert.Equal(Path.Combine(m_dir, "abc"), d.FileName);
			}
		}
	}
}
