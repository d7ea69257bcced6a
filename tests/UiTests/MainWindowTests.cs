/*
 * Tests that drive the started program through the one shared RunningProgram. Each step that
 * touches controls runs on the UI thread through p.Ui, and effects that show up later are polled
 * with WaitFor. Parallel test runs are turned off for the whole assembly, because every test class
 * works on the same window and application, so settings a test changes can still be in place when
 * the next test starts. ExitTests closes that window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.Application.Controls;
using Agilent.SA.IACUI;
using Agilent.SA.InstInterfaces;
using StandInHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UiTests
{
	/// <summary>The program's start: main window, Measure menu, Single/Continuous, File > Exit.</summary>
	public class MainWindowTests
	{
		/// <summary>
		/// The first use of Instance starts the program and waits for the main window to show, so
		/// all tests in the class share one started program.
		/// </summary>
		private readonly RunningProgram p = RunningProgram.Instance;

		private ApplicationBase App
		{
			// The application is the first loaded one. This is the same object whose Continuous,
			// CurrentMeasurement and Preset the tests check or call.
			get { return ((ApplicationContainer)InstrumentServiceProvider.GetService<IApplicationContainer>()).LoadedApplications.First(); }
		}

		private MeasurementViewContainer VisibleMeasurementView()
		{
			// Returns null when no measurement view is visible, for example while the view is
			// being swapped. Callers in WaitFor conditions check for null before reading
			// Measurement.
			return RunningProgram.All(p.Form).OfType<MeasurementViewContainer>().FirstOrDefault(v => v.Visible);
		}

		[Fact]
		public void Start_ShowsMenusViewSoftKeysAndStatusBar()
		{
			p.Ui(() =>
			{
				// Removes the "&" mnemonic markers, so "&File" compares as "File".
				string[] menus = p.Form.Controls.OfType<MenuStrip>().First().Items.Cast<ToolStripItem>().Select(i => i.Text.Replace("&", "")).ToArray();
				Assert.Contains("File", menus);
				Assert.Contains("Measure", menus);
				// Looks for a tool strip other than the menu strip that has an item with the
				// tooltip "Single".
				Assert.NotNull(RunningProgram.All(p.Form).OfType<ToolStrip>().FirstOrDefault(t => !(t is MenuStrip) && t.Items.Cast<ToolStripItem>().Any(i => i.ToolTipText == "Single")));
				Assert.True(RunningProgram.All(p.Form).OfType<SystemStatusBar>().Single().Visible);
				Assert.NotNull(VisibleMeasurementView());
				SoftKey[] keys = RunningProgram.All(p.Form).OfType<SoftKey>().Where(k => k.Visible).ToArray();
				Assert.NotEmpty(keys);
				Assert.Contains(keys, k => !string.IsNullOrWhiteSpace(k.LabelText1));
			});
		}

		[Fact]
		public void MeasureMenu_ListsLicensedMeasurements_AndSwapsTheView()
		{
			string[] items = p.Ui(() => p.MenuItem("Measure").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
			// Assert.Equal on arrays also checks the order of the items.
			Assert.Equal(new[] { "Swept SA", "Channel Power", "Occupied BW" }, items);

			p.Ui(() => p.MenuItem("Measure", "Channel Power").PerformClick());
			// The view swap is polled rather than checked at once, because the new view becomes
			// visible later.
			Assert.True(p.WaitFor(() => VisibleMeasurementView() != null && VisibleMeasurementView().Measurement.DisplayName == "Channel Power"));
			Assert.Equal("Channel Power", App.CurrentMeasurement.DisplayName);

			p.Ui(() => p.MenuItem("Measure", "Swept SA").PerformClick());
			Assert.True(p.WaitFor(() => VisibleMeasurementView() != null && VisibleMeasurementView().Measurement.DisplayName == "Swept SA"));
		}

		/// <summary>Continuous sweeps again and again; Single sweeps once and stops; Restart and Preset sweep again.</summary>
		[Fact]
		public void SingleAndContinuous_ReachTheApplication()
		{
			// Searches the items of every tool strip and matches either the tooltip or the text.
			Func<string, ToolStripItem> tool = text => p.Ui(() => RunningProgram.All(p.Form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.ToolTipText == text || i.Text == text));
			Keysight.SA.Data.IParameter<double[]> trace = App.CurrentMeasurement.DataDictionary.SafeGet<Keysight.SA.Data.IParameter<double[]>>(SweptTrace.TraceKey);
			// The != compares array references, so it counts a sweep only when a new array
			// replaces trace.Value. It waits at most 2 seconds.
			Func<double[], bool> sweptSince = t => p.WaitFor(() => trace.Value != t, 2);
			p.Ui(() => tool("Continuous").PerformClick());
			Assert.True(App.Continuous);
			Assert.True(sweptSince(trace.Value));
			Assert.True(sweptSince(trace.Value));

			p.Ui(() => tool("Single").PerformClick());
			Assert.False(App.Continuous);
			// Lets work already posted to the UI thread finish before the reference is recorded,
			// so a sweep that was in flight is not counted as a new one.
			p.Settle();
			double[] last = trace.Value;
			Assert.False(sweptSince(last));

			p.Ui(() => tool("Restart").PerformClick());
			// Checked without waiting, so Restart must have replaced the trace by the time the
			// click returns.
			Assert.NotSame(last, trace.Value);
			last = trace.Value;
			p.Ui(() => RunningProgram.All(p.Form).OfType<ApplicationView>().First().ProcessKeys(Keys.Control | Keys.M));
			Assert.NotSame(last, trace.Value);
			Assert.NotEmpty(trace.Value);
		}

		/// <summary>Ticking System > Preferences > Show Graticule turns the graticule on: the grid shows.</summary>
		[Fact]
		public void PreferencesShowGraticule_TurnsTheGridOn()
		{
			Keysight.SA.Data.IBooleanParameter state = (Keysight.SA.Data.IBooleanParameter)App.DataDictionary["GraticuleState"];
			Agilent.SA.Graph.DisplayBase graph = p.Ui(() => RunningProgram.All(p.Form).OfType<SweptMeasurementView>().First(v => v.Visible).Graph);
			// Turning the state off first makes the tick below a real change, whatever an earlier
			// test left behind.
			p.Ui(() => state.Value = false);
			IAsyncResult running;
			// The menu click opens a modal dialog, so Open posts it with BeginInvoke. An Invoke
			// call would block until the dialog closes. running completes once the click handler
			// returns.
			Form dialog = p.Open(() => { p.MenuItem("System", "Preferences").PerformClick(); return null; }, out running);
			// Single throws unless the dialog contains exactly one control with this name.
			p.Ui(() => { ((CheckBox)dialog.Controls.Find("_checkGraticule", true).Single()).Checked = true; dialog.Close(); });
			Assert.True(running.AsyncWaitHandle.WaitOne(10000));
			Assert.True(state.Value);
			Assert.True(p.WaitFor(() => graph.CGrid.Visible));
		}

		/// <summary>File > Open State in Single measures again: the graph reads the recalled Ref Level.</summary>
		[Fact]
		public void OpenStateInSingle_MeasuresAgainWithTheRecalledRefLevel()
		{
			// A fresh GUID in the name keeps repeated runs from reusing a state file.
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MainWindowTests" + Guid.NewGuid().ToString("N") + ".state");
			Keysight.SA.Data.IDataObject refLevel = (Keysight.SA.Data.IDataObject)App.CurrentMeasurement.DataDictionary["Ref Level"];
			Agilent.SA.Graph.DisplayBase graph = p.Ui(() => RunningProgram.All(p.Form).OfType<SweptMeasurementView>().First(v => v.Visible).Graph);
			// Single measurement mode stops sweeping. The state is saved with Ref Level 10, and
			// the graph is then expected to read 0 after Preset.
			p.Ui(() => { App.SingleMeas(); refLevel.Value = 10.0; ((StateManager)InstrumentServiceProvider.GetService<IStateManager>()).SaveState(path); App.Preset(); });
			Assert.True(p.WaitFor(() => graph.YRef.Value == 0.0));
			IAsyncResult running;
			// Choose types the path into the file dialog and clicks its Open button.
			p.Choose(p.Open(() => { p.MenuItem("File", "Open State (Recall)").PerformClick(); return null; }, out running), path);
			Assert.True(running.AsyncWaitHandle.WaitOne(10000));
			Assert.Equal(10.0, p.Ui(() => (double)refLevel.Value));
			Assert.True(p.WaitFor(() => graph.YRef.Value == 10.0));
		}
	}

	/// <summary>Closes the program: tests/run-tests.sh runs each class in a test host of its own.</summary>
	public class ExitTests
	{
		[Fact]
		public void FileExit_ClosesTheWindow()
		{
			RunningProgram p = RunningProgram.Instance;
			p.Ui(() => p.MenuItem("File", "Exit").PerformClick());
			// IsDisposed is checked first, so Visible is read on the UI thread only while the form
			// still exists.
			Assert.True(p.Form.IsDisposed || !p.Ui(() => p.Form.Visible));
		}
	}
}
