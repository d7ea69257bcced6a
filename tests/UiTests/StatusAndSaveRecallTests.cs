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
	/// <summary>Status bar, error list, save/recall, the IACUI soft panels, preferences and printing in the started program.</summary>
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

		private void Press(Keys chord)
		{
			p.Ui(() => RunningProgram.All(p.Form).OfType<Agilent.SA.Application.Controls.ApplicationView>().First().ProcessKeys(chord));
			p.Settle();
		}

		/// <summary>The visible key of the current menu whose label starts so (ignoring case).</summary>
		private SoftKey Key(string label)
		{
			return p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().First(k => k.Visible && (k.LabelText1 ?? "").Replace("\n", " ").StartsWith(label, StringComparison.OrdinalIgnoreCase)));
		}

		private void Click(string label)
		{
			SoftKey key = Key(label);
			p.Ui(() => key.PerformClick());
			p.Settle();
		}

		/// <summary>Clicks the key that opens a file dialog, chooses the path in it and waits for the key's work to end.</summary>
		private void ClickAndChoose(string label, string path)
		{
			SoftKey key = Key(label);
			IAsyncResult running;
			Form dialog = p.Open(() => { key.PerformClick(); return null; }, out running);
			p.Choose(dialog, path);
			Finish<object>(running);
			p.Settle();
		}

		private string Menu { get { return p.Ui(() => (Panels.CurrentContextInfo == null ? (object)Panels.CurrentContext : Panels.CurrentContextInfo).GetType().Name); } }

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

		/// <summary>A status that has no icon (Info) still shows its text in the status panel.</summary>
		[Fact]
		public void StatusBar_DrawsTheTextOfAnInfoStatus()
		{
			SystemStatusBar bar = Bar;
			Func<int[]> shot = () => p.Ui(() =>
			{
				bar.Refresh();
				Rectangle r = bar.RectangleToScreen(bar.ClientRectangle);
				using (Bitmap b = new Bitmap(r.Width, r.Height))
				{
					using (Graphics g = Graphics.FromImage(b)) g.CopyFromScreen(r.Location, Point.Empty, r.Size);
					int left = bar.Panels.Cast<StatusBarPanel>().Take(3).Sum(panel => panel.Width) + 10; // the status panel, right of its label
					return Enumerable.Range(left, r.Width - left).Select(x => Enumerable.Range(0, r.Height).Sum(y => b.GetPixel(x, y).ToArgb())).ToArray();
				}
			});
			int[] blank = shot();
			Messages.PostStatusMsg(StatusEntryType.Info, "Calibrating");
			try
			{
				Assert.True(p.WaitFor(() => bar.Panels[3].Text == "Calibrating"));
				Assert.NotEqual(blank, shot());
			}
			finally
			{
				Messages.ClearStatusMsg("Calibrating");
			}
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

		/// <summary>Opens the error list with System > Show Errors; running is the click, still to finish.</summary>
		private Form OpenErrors(out IAsyncResult running)
		{
			return p.Open(() => { p.MenuItem("System", "Show Errors").PerformClick(); return null; }, out running);
		}

		[Fact]
		public void ShowErrors_ListsTheErrorsNewestFirst_AndClsClearsThem()
		{
			Messages.PostErrorMsg(Err.Overload, "Input overload");
			Messages.PostErrorMsg(Err.Unlock, "LO unlocked");
			IAsyncResult running;
			Form errors = OpenErrors(out running);
			Assert.Equal("Errors", p.Ui(() => errors.Text));
			ListView list = ErrorList(errors);
			Assert.Equal(new[] { new[] { "222", "LO unlocked", "" }, new[] { "221", "Input overload", "" } }, Rows(list));

			Messages.Cls();
			Assert.True(p.WaitFor(() => list.Items.Count == 0));
			p.Ui(() => errors.Close());
			Finish<object>(running);
		}

		/// <summary>System > Show Errors brings up the errors menu while the list is open; closing the list brings back the menu before it.</summary>
		[Fact]
		public void ShowErrors_ShowsItsMenuWhileOpen_ThenThePreviousMenu()
		{
			string before = Menu;
			IAsyncResult running;
			Form errors = OpenErrors(out running);
			Assert.Equal("ErrorsPanelInfo", Menu);
			Assert.NotNull(Key("Next Page"));
			p.Ui(() => errors.Close());
			Finish<object>(running);
			Assert.Equal(before, Menu);
		}

		/// <summary>System > Show Errors while the list is up and another menu is shown brings back the list's menu; closing the list then brings back that other menu.</summary>
		[Fact]
		public void ShowErrors_FromAnotherMenuWhileTheListIsUp_BringsBackItsMenu()
		{
			IAsyncResult running;
			Form errors = OpenErrors(out running);
			Finish<object>(running);
			Press(Keys.Control | Keys.Shift | Keys.A);
			string amplitude = Menu;
			ToolStripMenuItem showErrors = p.MenuItem("System", "Show Errors");
			p.Ui(() => showErrors.PerformClick());
			p.Settle();
			Assert.Equal("ErrorsPanelInfo", Menu);
			Assert.NotNull(Key("Clear Error"));
			p.Ui(() => errors.Close());
			p.Settle();
			Assert.Equal(amplitude, Menu);
		}

		/// <summary>Closing the list while another menu is shown leaves that menu, and Return then goes back past the errors menu.</summary>
		[Fact]
		public void ShowErrors_ClosedFromAnotherMenu_ReturnSkipsTheErrorsMenu()
		{
			IAsyncResult running;
			Form errors = OpenErrors(out running);
			Finish<object>(running);
			Press(Keys.Control | Keys.Shift | Keys.A);
			string amplitude = Menu;
			p.Ui(() => errors.Close());
			p.Settle();
			Assert.Equal(amplitude, Menu);
			Press(Keys.Control | Keys.Shift | Keys.R);
			Assert.NotEqual("ErrorsPanelInfo", Menu);
		}

		/// <summary>Clear Error Queue in the errors menu empties the list and the MSG line: the host empties its queue on ErrorEvents.ClearErrors.</summary>
		[Fact]
		public void ShowErrors_ClearErrorQueueKey_EmptiesTheListAndTheMessageLine()
		{
			Messages.PostErrorMsg(Err.Overload, "Input overload");
			IAsyncResult running;
			Form errors = OpenErrors(out running);
			ListView list = ErrorList(errors);
			SystemStatusBar bar = Bar;
			Assert.Equal(1, p.Ui(() => list.Items.Count));
			Assert.True(p.WaitFor(() => bar.Panels[1].Text == "Input overload"));
			Click("Clear Error");
			Assert.True(p.WaitFor(() => list.Items.Count == 0 && bar.Panels[1].Text == ""));
			p.Ui(() => errors.Close());
			Finish<object>(running);
		}

		/// <summary>System > Show Errors while the list is up brings that list to the front: no second list and no second menu, so closing it brings back the menu before.</summary>
		[Fact]
		public void ShowErrors_WhileTheListIsUp_BringsThatListToTheFront()
		{
			string before = Menu;
			IAsyncResult running;
			Form errors = OpenErrors(out running);
			Finish<object>(running);
			ToolStripMenuItem showErrors = p.MenuItem("System", "Show Errors");
			p.Ui(() => showErrors.PerformClick());
			p.Settle();
			Assert.Equal(new[] { errors }, p.Ui(() => Application.OpenForms.Cast<Form>().Where(f => f.Text == "Errors").ToArray()));
			p.Ui(() => errors.Close());
			p.Settle();
			Assert.Equal(before, Menu);
		}

		/// <summary>System > Preferences shows the current title and Meas Bar state each time it opens, also when they changed while it was closed.</summary>
		[Fact]
		public void Preferences_ShowsTheCurrentValuesEachTimeItOpens()
		{
			IDataObject title = (IDataObject)App.DataDictionary["DisplayTitle"], measBar = (IDataObject)App.DataDictionary["MeasBarVisible"];
			try
			{
				foreach (string text in new[] { "First", "Second" })
				{
					p.Ui(() => { title.Value = text; measBar.Value = text == "First"; });
					IAsyncResult running;
					Form dialog = p.Open(() => { p.MenuItem("System", "Preferences").PerformClick(); return null; }, out running);
					Assert.Equal(text, p.Ui(() => dialog.Controls.Find("_titleBox", true).Single().Text));
					Assert.Equal(text == "First", p.Ui(() => ((CheckBox)dialog.Controls.Find("_measBarCheck", true).Single()).Checked));
					p.Ui(() => dialog.Close());
					Finish<object>(running);
				}
			}
			finally
			{
				p.Ui(() => { title.Value = ""; measBar.Value = true; });
			}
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

		/// <summary>A folded row shows the time of its advisories as a single one does.</summary>
		[Fact]
		public void ShowErrors_FoldedRowShowsItsTime()
		{
			Messages.PostAdvisoryMsg("Meas uncal");
			Messages.PostAdvisoryMsg("Meas uncal");
			using (ShowErrorsControl control = p.Ui(() => new ShowErrorsControl(null)))
			{
				p.Ui(() => control.ShowErrorsHistoryList());
				ListViewItem row = p.Ui(() => control.Contentm_listView.Items[0]);
				Assert.Equal("2", p.Ui(() => row.SubItems[3].Text));
				Assert.NotEqual("", p.Ui(() => row.SubItems[4].Text));
			}
		}

		/// <summary>The errors panel's keys: Status shows the status line list, History the errors, Refresh re-reads the service, Next Page scrolls a page, Clear Error Queue empties the service's queue.</summary>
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

			p.Ui(() => key("Clear Error").PerformClick());
			Assert.True(p.WaitFor(() => list.Items.Count == 0));
			object[] left;
			Messages.GetShowErrorsItems(out left);
			Assert.Empty(left);

			Messages.ClearStatusMsg("Source unleveled");
			p.Ui(() => errors.Close());
			p.Ui(() => panels.Previous());
		}

		[Fact]
		public void FileSaveAsState_AndOpenStateRecall_RestoreTheChangedParameter()
		{
			string path = Path.Combine(m_dir, "mine");
			p.Ui(() => CenterFrequency.Value = 1.5e9);
			IAsyncResult running;
			Form dialog = p.Open(() => { p.MenuItem("File", "Save As ...", "State").PerformClick(); return null; }, out running);
			p.Choose(dialog, path);
			Finish<object>(running);
			Assert.True(File.Exists(path + ".state"));

			p.Ui(() => CenterFrequency.Value = 2.5e9);
			dialog = p.Open(() => { p.MenuItem("File", "Open State (Recall)").PerformClick(); return null; }, out running);
			p.Choose(dialog, path + ".state");
			Finish<object>(running);
			Assert.Equal(1.5e9, p.Ui(() => (double)CenterFrequency.Value));
			Assert.Equal(Path.GetFullPath(path + ".state"), App.LastStatePath);
		}

		/// <summary>A cancelled save writes nothing; a later Save (not Save As) writes the current state to the last file without a dialog; a trace recall the host refuses reports failure.</summary>
		[Fact]
		public void SaveRecall_CancelReuseAndRefusedRecall()
		{
			IAsyncResult running;
			Form dialog = p.Open(() => SaveRecall.SaveAsStateToFile(true), out running);
			p.Ui(() => Cancel(dialog));
			Assert.False(Finish<bool>(running));
			Assert.Empty(Directory.GetFiles(m_dir));

			string path = Path.Combine(m_dir, "last.state");
			dialog = p.Open(() => SaveRecall.SaveAsStateToFile(true), out running);
			p.Choose(dialog, path);
			Assert.True(Finish<bool>(running));
			p.Ui(() => CenterFrequency.Value = 3.5e9);
			Assert.True(p.Ui(() => SaveRecall.SaveStateToFile(true)));
			Assert.Contains("|Center Frequency|3500000000", File.ReadAllText(path));

			File.WriteAllText(Path.Combine(m_dir, "t.trace"), "");
			dialog = p.Open(() => SaveRecall.RecallStateFromFile(false), out running);
			p.Choose(dialog, Path.Combine(m_dir, "t.trace"));
			Assert.False(Finish<bool>(running));
		}

		/// <summary>Save > State > To File, then Recall > State > From File: the changed parameter comes back, and each key returns from its menu.</summary>
		[Fact]
		public void StateKeys_ToFileAndFromFile_RestoreTheChangedParameter()
		{
			string path = Path.Combine(m_dir, "keys.state");
			p.Ui(() => CenterFrequency.Value = 1.25e9);
			Press(Keys.Control | Keys.S);
			Click("State");
			Assert.Equal("SaveStatePanelInfo", Menu);
			ClickAndChoose("To File", path);
			Assert.True(File.Exists(path));
			Assert.NotEqual("SaveStatePanelInfo", Menu);

			p.Ui(() => CenterFrequency.Value = 2.25e9);
			Press(Keys.Control | Keys.R);
			Click("State");
			Assert.Equal("RecallStatePanelInfo", Menu);
			ClickAndChoose("From File", path);
			Assert.Equal(1.25e9, p.Ui(() => (double)CenterFrequency.Value));
			Assert.Equal("RecallPanel", Menu);
		}

		/// <summary>Save > State > Register 2 saves (the key then shows the date), Recall > State > Register 2 restores.</summary>
		[Fact]
		public void StateRegisterKeys_SaveAndRecallRegister2()
		{
			p.Ui(() => CenterFrequency.Value = 1.75e9);
			Press(Keys.Control | Keys.S);
			Click("State");
			Assert.Equal(new[] { "Register 1", "Register 2", "Register 3" }, p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().Where(k => k.Visible && k.LabelText1.StartsWith("Register")).Select(k => k.LabelText1).Take(3).ToArray()));
			Click("Register 2");
			Assert.Equal(DateTime.Now.ToShortDateString(), p.Ui(() => Key("Register 2").SupplementalText));

			p.Ui(() => CenterFrequency.Value = 2.75e9);
			Press(Keys.Control | Keys.R);
			Click("State");
			Click("Register 2");
			Assert.Equal(1.75e9, p.Ui(() => (double)CenterFrequency.Value));
		}

		/// <summary>The Save menu has no Trace key for this application (only SAMS and RTSA save traces); Recall > Trace opens the trace registers.</summary>
		[Fact]
		public void TraceKeys_SaveHidesIt_RecallOpensTheTraceRegisters()
		{
			Press(Keys.Control | Keys.S);
			Assert.DoesNotContain("Trace", p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().Where(k => k.Visible).Select(k => k.LabelText1).ToArray()));
			Press(Keys.Control | Keys.R);
			Click("Trace");
			Assert.Equal("RecallTracePanelInfo", Menu);
		}

		/// <summary>The Recall menu as a panel info (an application's Recall menu, opened as its key would): Trace opens the trace registers too.</summary>
		[Fact]
		public void RecallPanelInfo_TraceKeyOpensTheTraceRegisters()
		{
			p.Ui(() => Panels.SetContext(new Agilent.SA.Application.SoftPanelActivationInfo(typeof(Agilent.SA.Application.RecallPanelInfo))));
			p.Settle();
			Assert.Equal("RecallPanelInfo", Menu);
			Click("Trace");
			Assert.Equal("RecallTracePanelInfo", Menu);
		}

		/// <summary>A register never saved (no file) and a file that is not a state file recall nothing: the parameter and the last state path stay; the bad file is reported on the MSG line.</summary>
		[Fact]
		public void Recall_OfAMissingOrBadFile_LeavesTheState_AndReportsTheBadFile()
		{
			StateManager states = (StateManager)InstrumentServiceProvider.GetService<IStateManager>();
			File.Delete(states.RegisterPath(3, ".state"));
			string bad = Path.Combine(m_dir, "bad.state");
			File.WriteAllText(bad, "not a state\n");
			p.Ui(() => CenterFrequency.Value = 1.1e9);
			string last = App.LastStatePath;

			Press(Keys.Control | Keys.R);
			Click("State");
			Click("Register 3");
			ClickAndChoose("From File", bad);
			Assert.Equal(1.1e9, p.Ui(() => (double)CenterFrequency.Value));
			Assert.Equal(last, App.LastStatePath);
			SystemStatusBar bar = Bar;
			Assert.True(p.WaitFor(() => bar.Panels[1].Text == "Not a state file: bad.state"));
		}

		[Fact]
		public void SaveScreenImage_WritesTheWindowAsPng()
		{
			string path = Path.Combine(m_dir, "screen.png");
			IAsyncResult running;
			Form dialog = p.Open(() => SaveRecall.SaveAsScreenImageToFile(), out running);
			p.Choose(dialog, path);
			Assert.False(Finish<bool>(running)); // Save As answers "nothing saved" with false
			// the graph as it draws itself (the dialog closed), and where it and a labelled soft key stand in the window
			Agilent.SA.Graph.DisplayBase display = p.Ui(() => RunningProgram.All(p.Form).OfType<Agilent.SA.Graph.DisplayBase>().First(d => d.Visible));
			Rectangle graph = p.Ui(() => InWindow(display));
			Rectangle key = p.Ui(() => InWindow(RunningProgram.All(p.Form).OfType<SoftKey>().First(k => k.Visible && !string.IsNullOrWhiteSpace(k.LabelText1))));
			using (Bitmap drawn = new Bitmap(graph.Width, graph.Height))
			using (Bitmap image = new Bitmap(path))
			{
				p.Ui(() => display.DrawToBitmap(drawn, new Rectangle(Point.Empty, drawn.Size)));
				Assert.Equal(p.Ui(() => p.Form.Size), image.Size);
				int[] xs = Enumerable.Range(0, graph.Width / 3).Select(i => 3 * i).ToArray(), ys = Enumerable.Range(0, graph.Height / 3).Select(i => 3 * i).ToArray();
				int same = xs.Sum(x => ys.Count(y => image.GetPixel(graph.X + x, graph.Y + y) == drawn.GetPixel(x, y)));
				Assert.True(same > 0.95 * xs.Length * ys.Length, same + " of " + xs.Length * ys.Length); // the trace, grid and texts
				Assert.True(Enumerable.Range(key.Left, key.Width).SelectMany(x => Enumerable.Range(key.Top, key.Height).Select(y => image.GetPixel(x, y))).Distinct().Count() > 2); // the key's face, edge and label
			}
		}

		/// <summary>The control's bounds in the window's image.</summary>
		private Rectangle InWindow(Control c)
		{
			Rectangle r = c.RectangleToScreen(c.ClientRectangle);
			r.Offset(-p.Form.Left, -p.Form.Top);
			return r;
		}

		/// <summary>The tool strip's Save State button saves the state again to the file last chosen; its Preset button presets the mode.</summary>
		[Fact]
		public void ToolStripSaveStateAndPresetButtons()
		{
			Func<string, ToolStripItem> button = tip => p.Ui(() => RunningProgram.All(p.Form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.ToolTipText == tip));
			string path = Path.Combine(m_dir, "toolstrip.state");
			IAsyncResult running;
			Form dialog = p.Open(() => SaveRecall.SaveAsStateToFile(true), out running);
			p.Choose(dialog, path);
			Finish<bool>(running);
			File.Delete(path);
			p.Ui(() => button("Save State").PerformClick());
			Assert.True(File.Exists(path));

			p.Ui(() => CenterFrequency.Value = 1.1e9);
			p.Ui(() => button("Preset").PerformClick());
			Assert.Equal(13.255e9, p.Ui(() => (double)CenterFrequency.Value));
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
			IDataObject ready = InstrumentServiceProvider.GetService<ISystemDataService>()["Multiport Adapter Ready"];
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
			string before = Menu;
			p.Ui(() => panels.SetContext(typeof(ShowErrorsControl).Assembly.GetType("Agilent.SA.IACUI.MPAdapterInputPortPanelInfo", true)));
			p.Settle();
			Assert.Equal(before, Menu);
		}

		/// <summary>DIAGnostic:TRESult:MARKer? answers the marker result text of the active measurement view of the form.</summary>
		[Fact]
		public void DiagMarkerResultQuery_ReadsTheActiveMeasurementView()
		{
			Agilent.SA.Utils.ScpiTree tree = new Agilent.SA.Utils.ScpiTree();
			TextResultReader.CreateDiagCommand(tree);
			string expected = p.Ui(() => ((Agilent.SA.Application.Controls.IApplicationView)((IFormsPresentation)p.Form).CurrentAppView).ActiveMeasurementView.GetMarkerResultText());
			Assert.Equal(expected, p.Ui(() => tree.FindNode("DIAGnostic:TRESult:MARKer").Query.Execute()));
		}

		private static Keysight.SA.Data.IListParameter Correction(string axis, int number)
		{
			return ((Keysight.SA.Data.IListParameterArray)InstrumentServiceProvider.GetService<ISystemDataService>().DataDictionary["Ampcor" + axis])[number - 1];
		}

		/// <summary>
		/// A point typed in Input/Output > More > Corrections > Edit (correction 3) is written as CSV by
		/// Save > Data > Save As; Delete Correction clears the table and Recall > Recall Data > Open
		/// loads it back.
		/// </summary>
		[Fact]
		public void CorrectionTypedInTheEditor_SaveDataSavesIt_RecallDataLoadsItBack()
		{
			Keysight.SA.Data.IListParameter x = Correction("X", 3), y = Correction("Y", 3);
			Press(Keys.Control | Keys.Shift | Keys.O);
			Click("More");
			Click("Corrections");
			Click("Select Correction");
			Click("Correction 3");
			Click("Edit");
			Click("Frequency");
			Press(Keys.D2);
			Click("GHz");
			Press(Keys.D4);
			Press(Keys.Enter);
			Assert.Equal(new[] { 2e9 }, p.Ui(() => (double[])x.Value.ToArray()));
			Assert.Equal(new[] { 4.0 }, p.Ui(() => (double[])y.Value.ToArray()));

			string path = Path.Combine(m_dir, "corr.csv");
			Press(Keys.Control | Keys.S);
			Click("Data");
			ClickAndChoose("Save As", path);
			Assert.Equal("2000000000,4\n", File.ReadAllText(path));

			Press(Keys.Control | Keys.Shift | Keys.O);
			Click("More");
			Click("Corrections");
			IAsyncResult running;
			Form confirm = p.Open(() => { Key("Delete Correction").PerformClick(); return null; }, out running);
			p.Ui(() => confirm.AcceptButton.PerformClick());
			Finish<object>(running);
			Assert.Empty(p.Ui(() => x.Value.ToArray()));

			Press(Keys.Control | Keys.R);
			Click("Recall Data");
			Assert.Equal("Correction 3", p.Ui(() => Key("Amplitude").SupplementalText));
			ClickAndChoose("Open", path);
			Assert.Equal("RecallPanel", Menu);
			Assert.Equal(new[] { 2e9 }, p.Ui(() => (double[])x.Value.ToArray()));
			Assert.Equal(new[] { 4.0 }, p.Ui(() => (double[])y.Value.ToArray()));
		}

		/// <summary>File > Export and Import list the amplitude correction; an import of a file that is not a correction CSV is refused with an error and leaves the table.</summary>
		[Fact]
		public void FileImport_RefusesAFileThatIsNotACorrectionCsv()
		{
			Assert.True(p.Ui(() => p.MenuItem("File", "Export").Enabled && p.MenuItem("File", "Export", "Amplitude Correction") != null));
			Keysight.SA.Data.IListParameter x = Correction("X", 1);
			p.Ui(() =>
			{
				InstrumentServiceProvider.GetService<ISystemDataService>().DataDictionary.SafeGet<Keysight.SA.Data.IIntParameter>("AmpcorSelected").Value = 1;
				x.Value = new Keysight.Ccl.Api.UI.ListValue(new double[] { 3e9 });
				Correction("Y", 1).Value = new Keysight.Ccl.Api.UI.ListValue(new double[] { 2 });
			});
			string path = Path.Combine(m_dir, "not.csv");
			File.WriteAllText(path, "System|Center Frequency|1e9\n");
			IAsyncResult running;
			Form dialog = p.Open(() => { p.MenuItem("File", "Import", "Amplitude Correction").PerformClick(); return null; }, out running);
			p.Choose(dialog, path);
			Finish<object>(running);
			Assert.Equal(new[] { 3e9 }, p.Ui(() => (double[])x.Value.ToArray()));
			object[] errors;
			Messages.GetShowErrorsItems(out errors);
			Assert.Contains(errors.Cast<MessageOrStatusItem>(), e => e.Message.Contains("not.csv"));
		}

		/// <summary>Aux I/O Control (behind the LISN licence, opened as its key would): a Data key press switches its parameter on, the next one off.</summary>
		[Fact]
		public void AuxIoDataKey_TogglesTheLineOncePerPress()
		{
			IDataObject data3 = InstrumentServiceProvider.GetService<ISystemDataService>()["LISN Data 3"];
			SoftPanelContainer panels = Panels;
			p.Ui(() => panels.SetContext(new Agilent.SA.Application.SoftPanelActivationInfo(typeof(Agilent.SA.IACUI.Service.AuxIoControlPanelInfo))));
			p.Settle();
			Click("Data 3");
			Assert.True(p.Ui(() => (bool)data3.Value));
			Click("Data 3");
			Assert.False(p.Ui(() => (bool)data3.Value));
			p.Ui(() => panels.Previous());
		}

		/// <summary>Save > Screen Image lays the guide (headline and the image taken when Save opened) over the view; going back takes it away.</summary>
		[Fact]
		public void ScreenImageKey_ShowsTheSaveGuide()
		{
			Press(Keys.Control | Keys.S);
			Click("Screen Image");
			Agilent.SA.Application.Controls.SaveImageGuideControl guide = p.Ui(() => RunningProgram.All(p.Form).OfType<Agilent.SA.Application.Controls.SaveImageGuideControl>().Single());
			Assert.Equal("Save Screen Image", p.Ui(() => guide.Headline));
			Assert.Equal(SaveRecall.ScreenImageTempFilePath, p.Ui(() => guide.ImageLocation));
			Assert.True(File.Exists(SaveRecall.ScreenImageTempFilePath));
			p.Ui(() => Panels.Previous());
			p.Settle();
			Assert.Empty(p.Ui(() => RunningProgram.All(p.Form).OfType<Agilent.SA.Application.Controls.SaveImageGuideControl>().ToArray()));
		}

		/// <summary>The instrument file dialogs of SaveRecallService show their soft menus in the program's container: Save As the SaveAsPanel, Open the file open menu.</summary>
		[Theory]
		[InlineData(true, "SaveAsPanel")]
		[InlineData(false, "FileOpenPanelInfo")]
		public void InstrumentFileDialogs_ShowTheirSoftMenus(bool save, string menu)
		{
			SaveRecallService service = p.Ui(() => new SaveRecallService { ParentControl = p.Form, SoftPanelContainer = Panels });
			IAsyncResult running;
			Form dialog = p.Open(() => save ? service.SaveAsStateToFile(true) : service.RecallStateFromFile(true), out running);
			try
			{
				Assert.Equal(menu, Menu);
				Assert.True(p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().Count(k => k.Visible)) > 1);
			}
			finally
			{
				p.Ui(() => dialog.Close());
				Assert.False(Finish<bool>(running));
			}
		}

		/// <summary>
		/// While the instrument save dialog is open, the main window's key routing is out: a typed
		/// key passes the message filters to the dialog, and a soft-key chord (Ctrl+Shift+F3,
		/// Enter File Name) goes to the dialog's soft-key menu, which moves the focus to the name.
		/// </summary>
		[Fact]
		public void InstrumentSaveDialog_TakesTypedKeys_AndItsSoftKeyChords()
		{
			SaveRecallService service = p.Ui(() => new SaveRecallService { ParentControl = p.Form, SoftPanelContainer = Panels });
			IAsyncResult running;
			Form dialog = p.Open(() => service.SaveAsStateToFile(true), out running);
			try
			{
				Control name = p.Ui(() => dialog.Controls.Find("1148", true).Single());
				p.Ui(() => dialog.Controls.Find("1121", true).Single().Focus());
				Assert.False(p.Ui(() => Filter(name, 0x0100, Keys.OemMinus)));
				p.Ui(() => Array.ForEach(new[] { 0x0100, 0x0101 }, msg => Array.ForEach(new[] { Keys.ControlKey, Keys.ShiftKey, Keys.F3 }, k => Filter(name, msg, k))));
				Assert.True(p.Ui(() => name.Focused));
			}
			finally
			{
				p.Ui(() => dialog.Close());
				Assert.False(Finish<bool>(running));
			}
		}

		/// <summary>File > Open State's file dialog (a form in the program's loop under Mono) takes typed keys: the main window's key routing is out while it is open.</summary>
		[Fact]
		public void FileOpenStateDialog_TakesTypedKeys()
		{
			IAsyncResult running;
			Form dialog = p.Open(() => { p.MenuItem("File", "Open State (Recall)").PerformClick(); return null; }, out running);
			Control name = p.Ui(() => RunningProgram.All(dialog).OfType<ComboBox>().Last(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown));
			Assert.False(p.Ui(() => Filter(name, 0x0100, Keys.OemMinus)));
			p.Ui(() => Cancel(dialog));
			Finish<object>(running);
		}

		/// <summary>Runs a key message through the application's message filters, as the message loop does; true when a filter took it.</summary>
		private static bool Filter(Control target, int msg, Keys key)
		{
			Message m = Message.Create(target.Handle, msg, (IntPtr)(int)key, IntPtr.Zero);
			return Application.FilterMessage(ref m);
		}

		/// <summary>
		/// File > Page Setup and Print through the print service: each opens its instrument dialog,
		/// and OK in the print dialog prints the screen image as a job on the stand-in printer.
		/// </summary>
		[Fact]
		public void PrintService_PageSetupThenPrint_SendsTheScreenImageToThePrinter()
		{
			IPrintService print = InstrumentServiceProvider.GetService<IPrintService>();
			IAsyncResult running;
			Form setup = p.Open(() => { print.PageSetup(); return null; }, out running);
			p.Ui(() => setup.BeginInvoke(new Action(((Button)setup.Controls.Find("1", true).Single()).PerformClick)));
			Finish<object>(running);

			int jobs = PrintedJobs();
			Form dialog = p.Open(() => { print.PrintWithDialog(); return null; }, out running);
			p.Ui(() => dialog.BeginInvoke(new Action(RunningProgram.All(dialog).OfType<Button>().First(b => b.Text == "OK").PerformClick)));
			Finish<object>(running);
			Assert.True(p.WaitFor(() => PrintedJobs() > jobs, 20));
		}

		/// <summary>
		/// Keys typed in File > Print's dialog stay in it, not in the main window's key routing:
		/// 2 typed in Copies stays there, Enter presses OK and the job prints two copies, and
		/// Center Freq (the active function) is as it was.
		/// </summary>
		[Fact]
		public void PrintDialog_TwoTypedInCopiesAndEnter_PrintsTwoCopies_CenterFreqStays()
		{
			IPrintService print = InstrumentServiceProvider.GetService<IPrintService>();
			Press(Keys.Control | Keys.Shift | Keys.F);
			double center = p.Ui(() => (double)CenterFrequency.Value);
			int jobs = PrintedJobs();
			IAsyncResult running;
			Form dialog = p.Open(() => { print.PrintWithDialog(); return null; }, out running);
			NumericUpDown copies = p.Ui(() => RunningProgram.All(dialog).OfType<NumericUpDown>().Single());
			p.Ui(() => { copies.Select(0, copies.Text.Length); Type(copies, Keys.D2, '2'); });
			Assert.Equal("2", p.Ui(() => copies.Text));
			p.Ui(() => Type(copies, Keys.Enter, '\r'));
			Finish<object>(running);
			Assert.True(p.WaitFor(() => PrintedJobs() > jobs, 20));
			object printedWith = print.GetType().GetField("m_settings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(print);
			Assert.Equal(2, ((System.Drawing.Printing.PrinterSettings)printedWith).Copies);
			Assert.Equal(center, p.Ui(() => (double)CenterFrequency.Value));
		}

		/// <summary>
		/// Types a key into the control as the message loop does: the application's message filters
		/// first; a key they leave goes to the control (its dialog keys, then its character).
		/// </summary>
		private static void Type(Control focused, Keys key, char character)
		{
			Message down = Message.Create(focused.Handle, 0x0100, (IntPtr)(int)key, IntPtr.Zero);
			if (Application.FilterMessage(ref down) || focused.PreProcessMessage(ref down))
				return;
			object[] args = { Message.Create(focused.Handle, 0x0102, (IntPtr)character, IntPtr.Zero) };
			typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(focused, args);
		}

		/// <summary>The completed jobs of the stand-in printer that carried a document (a refused document leaves size 0).</summary>
		private static int PrintedJobs()
		{
			using (System.Diagnostics.Process lpstat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W completed -o StandIn") { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				string output = lpstat.StandardOutput.ReadToEnd();
				lpstat.WaitForExit();
				return output.Split('\n').Count(l => l.StartsWith("StandIn-") && l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)[2] != "0");
			}
		}

		/// <summary>
		/// The output and test set menu (an I/O key only on a family with an external source; the
		/// stand-in has none) branches to the RF output port and multiport adapter panels; its
		/// direct test mode key stays hidden without the licence and the half-duplex key without
		/// the hardware.
		/// </summary>
		[Theory]
		[InlineData("Rf Output Port", "RFOutputPortPanelInfo")]
		[InlineData("Multiport|MP Adapter Input Port", "MPAdapterInputPortPanelInfo")]
		[InlineData("Multiport|MP Adapter Output Port", "MPAdapterOutputPortPanelInfo")]
		[InlineData("Multiport|MP Adapter Duplex Mode|TDD|TDD", "MPAdapterDuplexTddTypePanelInfo")] // the first press selects TDD, the second branches
		public void TestSetMenu_BranchesToThePortAndAdapterPanels(string keys, string menu)
		{
			IDataObject ready = InstrumentServiceProvider.GetService<ISystemDataService>()["Multiport Adapter Ready"];
			p.Ui(() => ready.Value = true);
			try
			{
				Type t = typeof(Agilent.SA.Application.SavePanelInfo).Assembly.GetType("Agilent.SA.Application.RFOutputPortTestSetConfigPanelInfo", true);
				p.Ui(() => Panels.SetContext(new Agilent.SA.Application.SoftPanelActivationInfo(t, new object[] { null, KeyState.Normal, KeyState.Disabled })));
				p.Settle();
				Assert.Equal(2, p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().Count(k => k.Visible)));
				foreach (string key in keys.Split('|'))
					Click(key);
				Assert.Equal(menu, Menu);
			}
			finally
			{
				p.Ui(() => ready.Value = false);
				p.Ui(() => InstrumentServiceProvider.GetService<ISystemDataService>()["Multiport Adapter Duplex Mode"].Value = MultiportAdapterDuplexMode.FDD);
			}
		}

		/// <summary>The I/O menu has no AUX I/O key: the LISN licence is refused (the panel itself is opened behind the gate above).</summary>
		[Fact]
		public void InputOutputMenu_HidesAuxIoWithoutTheLisnLicence()
		{
			Press(Keys.Control | Keys.Shift | Keys.O);
			Assert.Equal("IOPanelInfo", Menu);
			Func<string[]> labels = () => p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().Where(k => k.Visible).Select(k => k.LabelText1).ToArray());
			string[] first = labels();
			Click("More");
			Assert.Contains("Freq Ref In", labels());
			Assert.DoesNotContain("AUX I/O", first.Concat(labels()));
		}
	}
}
