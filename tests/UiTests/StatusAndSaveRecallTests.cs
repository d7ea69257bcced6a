using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.IACUI;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using IDataObject = Keysight.SA.Data.IDataObject;
using StandInHost;
using Xunit;

namespace UiTests
{
	/// <summary>Status bar, error list, save/recall and the IACUI soft panels in the started program.</summary>
	public class StatusAndSaveRecallTests : IDisposable
	{
		private enum Err { Overload = 221, Unlock = 222 }

		private readonly RunningProgram p = RunningProgram.Instance;
		private readonly string m_dir = Path.Combine(Path.GetTempPath(), "StatusAndSaveRecallTests" + Guid.NewGuid().ToString("N"));

		public StatusAndSaveRecallTests()
		{
			Directory.CreateDirectory(m_dir);
		}

		public void Dispose()
		{
			Messages.Cls();
			foreach (Form f in p.Ui(() => Application.OpenForms.Cast<Form>().Where(x => x != p.Form).ToArray()))
				p.Ui(() => f.Close());
			p.Settle();
			// m_dir stays: the file dialogs open in the folder last used and complain if it is gone.
		}

		private static MessageService Messages { get { return (MessageService)InstrumentServiceProvider.GetService<IMessageService>(); } }

		private static ISaveRecallService SaveRecall { get { return InstrumentServiceProvider.GetService<ISaveRecallService>(); } }

		private static ApplicationBase App
		{
			get { return (ApplicationBase)InstrumentServiceProvider.GetService<IApplicationContainer>().CurrentApplication; }
		}

		private static IDataObject CenterFrequency { get { return (IDataObject)App.CurrentMeasurement.DataDictionary["Center Frequency"]; } }

		private SystemStatusBar Bar { get { return p.Ui(() => RunningProgram.All(p.Form).OfType<SystemStatusBar>().Single()); } }

		private SoftPanelContainer Panels { get { return p.Ui(() => RunningProgram.All(p.Form).OfType<SoftPanelContainer>().First(c => c.Visible)); } }

		/// <summary>Starts a step that opens a modal dialog on the UI thread and returns the dialog once it shows.</summary>
		private Form Open(Func<object> show, out IAsyncResult running)
		{
			Form[] before = p.Ui(() => Application.OpenForms.Cast<Form>().ToArray());
			running = p.Form.BeginInvoke(show);
			Form dialog = null;
			Assert.True(p.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Visible)) != null));
			p.Settle();
			return dialog;
		}

		/// <summary>Types the path into the open/save file dialog and presses its Save/Open button.</summary>
		private void Choose(Form dialog, string path)
		{
			p.Ui(() =>
			{
				RunningProgram.All(dialog).OfType<ComboBox>().Last(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				Button ok = RunningProgram.All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");
				dialog.BeginInvoke(new Action(ok.PerformClick));
			});
		}

		private static void Cancel(Form dialog)
		{
			Button b = RunningProgram.All(dialog).OfType<Button>().First(x => x.Text.Replace("&", "") == "Cancel");
			dialog.BeginInvoke(new Action(b.PerformClick));
		}

		private T Finish<T>(IAsyncResult running)
		{
			Assert.True(running.AsyncWaitHandle.WaitOne(10000), "the dialog is still open");
			return (T)p.Form.EndInvoke(running);
		}

		[Fact]
		public void StatusBar_ShowsAndClearsTheMessageAndStatusLinesOfTheMessageService()
		{
			SystemStatusBar bar = Bar;
			Messages.PostAdvisoryMsg("Alignment now");
			Messages.PostStatusMsg(StatusEntryType.Warning, "Unleveled");
			Assert.True(p.WaitFor(() => bar.Panels[1].Text == "Alignment now" && bar.Panels[3].Text == "Unleveled"));
			Messages.ClearAdvisoryMsg("Alignment now");
			Messages.ClearStatusMsg("Unleveled");
			Assert.True(p.WaitFor(() => bar.Panels[1].Text == "" && bar.Panels[3].Text == ""));
		}

		/// <summary>Long messages are cut at a word before the limit (75) and end in "..."; the status drops its text from the last " - ", but keeps a ";" tail.</summary>
		[Theory]
		[InlineData(true, "short message", "short message")]
		[InlineData(true, "aaaaaaaaaa bbbbbbbbbb cccccccccc dddddddddd eeeeeeeeee ffffffffff gggggggggg hhhhhhhhhh", "aaaaaaaaaa bbbbbbbbbb cccccccccc dddddddddd eeeeeeeeee ffffffffff...")]
		[InlineData(true, "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx...")]
		[InlineData(false, "Cal - busy", "Cal")]
		[InlineData(false, "Cal - busy;2", "Cal;2")]
		[InlineData(false, "Cal-busy", "Cal-busy")]
		public void StatusBar_ShortensLongMessagesAndStatusTails(bool message, string posted, string shown)
		{
			using (SystemStatusBar bar = new SystemStatusBar())
			{
				if (message) bar.ShowMessage(StatusEntryType.Info, posted); else bar.ShowStatus(StatusEntryType.Info, posted);
				Assert.Equal(shown, bar.Panels[message ? 1 : 3].Text);
			}
		}

		private ListView ErrorList(Form errors)
		{
			return p.Ui(() => RunningProgram.All(errors).OfType<ListView>().Single());
		}

		private string[][] Rows(ListView list)
		{
			return p.Ui(() => list.Items.Cast<ListViewItem>().Select(i => new[] { i.SubItems[1].Text, i.SubItems[2].Text, i.SubItems[3].Text }).ToArray());
		}

		[Fact]
		public void ShowErrors_ListsTheErrorsNewestFirst_AndClsClearsThem()
		{
			Messages.PostErrorMsg(Err.Overload, "Input overload");
			Messages.PostErrorMsg(Err.Unlock, "LO unlocked");
			IAsyncResult running;
			Form errors = Open(() => { p.MenuItem("System", "Show Errors").PerformClick(); return null; }, out running);
			Assert.Equal("Errors", p.Ui(() => errors.Text));
			ListView list = ErrorList(errors);
			Assert.Equal(new[] { new[] { "222", "LO unlocked", "" }, new[] { "221", "Input overload", "" } }, Rows(list));

			Messages.Cls();
			Assert.True(p.WaitFor(() => list.Items.Count == 0));
			p.Ui(() => errors.Close());
			Finish<object>(running);
		}

		/// <summary>Repeated advisories (Id 0 or below) with the same text fold into one row with a repeat count; a positive Id ends the run.</summary>
		[Fact]
		public void ShowErrors_FoldsRepeatedAdvisoriesIntoOneRow()
		{
			Messages.PostAdvisoryMsg("Meas uncal");
			Messages.PostAdvisoryMsg("Meas uncal");
			Messages.PostAdvisoryMsg("Meas uncal");
			Messages.PostErrorMsg(Err.Overload, "Input overload");
			using (ShowErrorsControl control = p.Ui(() => new ShowErrorsControl(null)))
			{
				p.Ui(() => control.ShowErrorsHistoryList());
				Assert.Equal(new[] { new[] { "221", "Input overload", "" }, new[] { "0", "Meas uncal", "3" } }, Rows(control.Contentm_listView));
			}
		}

		/// <summary>The errors panel's keys: Status shows the status line list, History the errors, Refresh re-reads the service, Next Page scrolls a page.</summary>
		[Fact]
		public void ErrorsPanelKeys_SwitchListsRefreshAndPage()
		{
			for (int i = 0; i < 60; i++)
				Messages.PostErrorMsg(Err.Overload, "Input overload " + i);
			Messages.PostStatusMsg(StatusEntryType.Error, "Source unleveled");
			SoftPanelContainer panels = Panels;
			// The list beside the main window (not modal), so that the soft keys take clicks.
			Form errors = p.Ui(() => { Form f = new Form(); f.Controls.Add(new ShowErrorsControl(panels) { Dock = DockStyle.Fill }); f.Show(); return f; });
			ListView list = ErrorList(errors);
			p.Ui(() => panels.SetContext(typeof(ShowErrorsControl).Assembly.GetType("Agilent.SA.IACUI.ErrorsPanelInfo")));
			p.Settle();
			Func<string, SoftKey> key = label => p.Ui(() => RunningProgram.All(panels).OfType<SoftKey>().First(k => k.Visible && k.LabelText1.Replace("\n", " ").StartsWith(label)));

			p.Ui(() => key("Status").PerformClick());
			Assert.True(p.WaitFor(() => list.Items.Count == 1 && list.Items[0].SubItems[2].Text == "Source unleveled"));
			p.Ui(() => key("History").PerformClick());
			Assert.True(p.WaitFor(() => list.Items.Count == 60));

			Messages.PostErrorMsg(Err.Unlock, "LO unlocked");
			p.Ui(() => key("Refresh").PerformClick());
			Assert.True(p.WaitFor(() => list.Items.Count == 61 && list.Items[0].SubItems[2].Text == "LO unlocked"));

			p.Ui(() => key("Next Page").PerformClick());
			Assert.True(p.WaitFor(() => list.TopItem != null && list.TopItem.Index > 0));
			p.Ui(() => key("Previous Page").PerformClick());
			Assert.True(p.WaitFor(() => list.TopItem.Index == 0));

			Messages.ClearStatusMsg("Source unleveled");
			p.Ui(() => errors.Close());
			p.Ui(() => panels.Previous());
		}

		[Fact]
		public void SaveStateToFile_AndOpenStateRecall_RestoreTheChangedParameter()
		{
			string path = Path.Combine(m_dir, "mine");
			p.Ui(() => CenterFrequency.Value = 1.5e9);
			IAsyncResult running;
			Form dialog = Open(() => SaveRecall.SaveAsStateToFile(true), out running);
			Choose(dialog, path);
			Assert.True(Finish<bool>(running));
			Assert.True(File.Exists(path + ".state"));

			p.Ui(() => CenterFrequency.Value = 2.5e9);
			dialog = Open(() => { p.MenuItem("File", "Open State (Recall)").PerformClick(); return null; }, out running);
			Choose(dialog, path + ".state");
			Finish<object>(running);
			Assert.Equal(1.5e9, p.Ui(() => (double)CenterFrequency.Value));
			Assert.Equal(Path.GetFullPath(path + ".state"), App.LastStatePath);
		}

		/// <summary>A cancelled save writes nothing; a later Save (not Save As) reuses the last file without a dialog; a trace recall the host refuses reports failure.</summary>
		[Fact]
		public void SaveRecall_CancelReuseAndRefusedRecall()
		{
			IAsyncResult running;
			Form dialog = Open(() => SaveRecall.SaveAsStateToFile(true), out running);
			p.Ui(() => Cancel(dialog));
			Assert.False(Finish<bool>(running));
			Assert.Empty(Directory.GetFiles(m_dir));

			string path = Path.Combine(m_dir, "last.state");
			dialog = Open(() => SaveRecall.SaveAsStateToFile(true), out running);
			Choose(dialog, path);
			Assert.True(Finish<bool>(running));
			File.Delete(path);
			Assert.True(p.Ui(() => SaveRecall.SaveStateToFile(true)));
			Assert.True(File.Exists(path));

			File.WriteAllText(Path.Combine(m_dir, "t.trace"), "");
			dialog = Open(() => SaveRecall.RecallStateFromFile(false), out running);
			Choose(dialog, Path.Combine(m_dir, "t.trace"));
			Assert.False(Finish<bool>(running));
		}

		[Fact]
		public void SaveScreenImage_WritesTheWindowAsPng()
		{
			string path = Path.Combine(m_dir, "screen.png");
			IAsyncResult running;
			Form dialog = Open(() => SaveRecall.SaveAsScreenImageToFile(), out running);
			Choose(dialog, path);
			Assert.False(Finish<bool>(running)); // Save As answers "nothing saved" with false
			using (Bitmap image = new Bitmap(path))
				Assert.Equal(p.Ui(() => p.Form.Size), image.Size);
		}

		/// <summary>
		/// Each IACUI soft panel opens in the program's soft panel container with its title and keys
		/// (multiport adapter ready). Without the licence the direct test mode keys stay disabled;
		/// without half-duplex RF hardware its keys are hidden.
		/// </summary>
		[Theory]
		[InlineData("Agilent.SA.IACUI.MPAdapterInputPortPanelInfo", "MPA Input Port", "More|OFF|RFIO 0|RFIO 1|RFIO 2|RFIO 3|RFIO 4")]
		[InlineData("Agilent.SA.IACUI.MPAdapterOutputPortPanelInfo", "MPA Output Port", "More|RFIO 0|RFIO 1|RFIO 2|RFIO 3|RFIO 4|RFIO 5")]
		[InlineData("Agilent.SA.IACUI.MPAdapterDuplexModePanelInfo", "MPA Duplex Mode", "FDD|TDD")]
		[InlineData("Agilent.SA.IACUI.MPAdapterDuplexTddTypePanelInfo", "TDD Type", "TDD Triggered|TDD Downlink|TDD Uplink")]
		[InlineData("Agilent.SA.IACUI.RFOutputPortPanelInfo", null, "RF Output")]
		[InlineData("Agilent.SA.IACUI.HalfDuplexCfgPanelInfo", "Half Duplex Config", "")]
		[InlineData("Agilent.SA.IACUI.DirectTestModePanelInfo", null, "Connect Control(off)|Bt Dut Control(off)")]
		[InlineData("Agilent.SA.IACUI.DtmConnectControlPanelInfo", null, "Serial Com State|Serial Com Port Number|Serial Com Baud Rate")]
		[InlineData("Agilent.SA.IACUI.DtmBtDutControlPanelInfo", null, "Dut Tx Test State|DUT Rx Test State|Channel|Payload")]
		[InlineData("Agilent.SA.IACUI.Service.AuxIoControlPanelInfo", "AUX I/O Control", "More|Data 0|Data 1|Data 2|Data 3|Data 4|Data 5")]
		public void IacuiPanels_OpenWithTheirKeys(string type, string title, string labels)
		{
			SoftPanelContainer panels = Panels;
			Type t = typeof(ShowErrorsControl).Assembly.GetType(type, true);
			IDataObject ready = (IDataObject)InstrumentServiceProvider.GetService<ISystemDataService>()["Multiport Adapter Ready"];
			p.Ui(() => ready.Value = true);
			p.Ui(() => panels.SetContext(t));
			p.Settle();
			try
			{
				Assert.Equal(t, p.Ui(() => panels.CurrentContextInfo.GetType()));
				if (title != null)
					Assert.Equal(title, p.Ui(() => panels.CurrentContextInfo.Title));
				string shown = string.Join("|", p.Ui(() => RunningProgram.All(panels).OfType<SoftKey>().Where(k => k.Visible).Select(k => k.LabelText1 + (k.Enabled ? "" : "(off)")).ToArray()));
				Assert.Equal(labels, shown);
			}
			finally
			{
				p.Ui(() => panels.Previous());
				p.Ui(() => ready.Value = false);
			}
		}

		/// <summary>The multiport adapter port panels go back to the previous panel while the adapter is not ready.</summary>
		[Fact]
		public void MPAdapterPortPanel_ClosesItselfWhileTheAdapterIsNotReady()
		{
			SoftPanelContainer panels = Panels;
			Type before = p.Ui(() => panels.CurrentContextInfo.GetType());
			p.Ui(() => panels.SetContext(typeof(ShowErrorsControl).Assembly.GetType("Agilent.SA.IACUI.MPAdapterInputPortPanelInfo", true)));
			p.Settle();
			Assert.Equal(before, p.Ui(() => panels.CurrentContextInfo.GetType()));
		}

		/// <summary>DIAGnostic:TRESult:MARKer? answers the marker result text of the active measurement view of the form.</summary>
		[Fact]
		public void DiagMarkerResultQuery_ReadsTheActiveMeasurementView()
		{
			Agilent.SA.Utils.ScpiTree tree = new Agilent.SA.Utils.ScpiTree();
			TextResultReader.CreateDiagCommand(tree);
			string expected = p.Ui(() => ((Agilent.SA.Application.Controls.IMeasurementViewContainer)((Agilent.SA.Application.Controls.IApplicationView)((IFormsPresentation)p.Form).CurrentAppView).ActiveMeasurementView).GetMarkerResultText());
			Assert.Equal(expected, p.Ui(() => tree.FindNode("DIAGnostic:TRESult:MARKer").Query.Execute()));
		}

		/// <summary>Import/export panels are registered per application: the form's service hands out the current application's, and none where nothing is registered.</summary>
		[Fact]
		public void ImportPanels_AreLookedUpForTheCurrentApplication()
		{
			SaveRecallService service = (SaveRecallService)SaveRecall;
			Agilent.SA.Application.SoftPanelActivationInfo mine = new Agilent.SA.Application.SoftPanelActivationInfo(typeof(ShowErrorsControl).Assembly.GetType("Agilent.SA.IACUI.HalfDuplexCfgPanelInfo", true));
			Agilent.SA.Application.SoftPanelActivationInfo other = new Agilent.SA.Application.SoftPanelActivationInfo(typeof(ShowErrorsControl).Assembly.GetType("Agilent.SA.IACUI.RFOutputPortPanelInfo", true));
			service.Register(SaveRecallPanelType.Import, "OtherApp", other);
			service.Register(SaveRecallPanelType.Import, InstrumentServiceProvider.GetService<IApplicationContainer>().CurrentApplicationInfo.Name, mine);
			Assert.Same(mine, service.GetPanelActivationInfo(SaveRecallPanelType.ImportPanel));
			Assert.Null(service.GetPanelActivationInfo(SaveRecallPanelType.ExportData));
		}
	}
}
