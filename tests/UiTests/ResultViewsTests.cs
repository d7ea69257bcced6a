/*
 * Exercises the running program's result views, measurement bar, system data bar, dialogs and
 * wizard, plus layouts and parameter-bound controls built in local forms. ResultViewsTests share
 * RunningProgram.Instance: p.Ui runs code on the program's UI thread and returns its result, while
 * WaitFor and Settle wait for queued work. Several of these tests put back what they change
 * (MeasBarVisible, theme, trigger warning, source offset, active view) so later tests start from
 * the same state. ResultLayoutsTests builds controls on the test thread in forms it disposes, and
 * pumps with Application.DoEvents.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agilent.SA.Application.Controls;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using StandInHost;
using Xunit;

namespace UiTests
{
	/// <summary>Result views and layouts, the swept measurement's graph.</summary>
	public class ResultViewsTests
	{
		/// <summary>The Swept SA view after a single sweep at 1 GHz center, 100 MHz span, -20 dBm reference level (carrier at -30 dBm).</summary>
		internal static SweptMeasurementView SweptAtOneGigahertz(RunningProgram p)
		{
			// The view appears after the menu click is handled, so the test waits for a visible
			// one before taking it.
			p.Ui(() => p.MenuItem("Measure", "Swept SA").PerformClick());
			Assert.True(p.WaitFor(() => RunningProgram.All(p.Form).OfType<SweptMeasurementView>().Any(v => v.Visible)));
			SweptMeasurementView view = p.Ui(() => RunningProgram.All(p.Form).OfType<SweptMeasurementView>().First(v => v.Visible));
			IDataDictionary d = view.Measurement.DataDictionary;
			p.Ui(() =>
			{
				// These values are set before Single is pressed, so the sweep uses them.
				d.SafeGet<AmplitudeParameter>("Ref Level").Value = -20;
				d.SafeGet<FrequencyParameter>("Center Frequency").Value = 1e9;
				d.SafeGet<FrequencyParameter>("Span").Value = 100e6;
				// The Single button is found by its tooltip across every tool strip; First throws
				// if no strip has it.
				RunningProgram.All(p.Form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.ToolTipText == "Single").PerformClick();
			});
			// The view is returned only after Settle, so callers read the trace of this sweep.
			p.Settle();
			return view;
		}

		[Fact]
		public void SweptSA_ShowsTheTraceOfEachSweep()
		{
			RunningProgram p = RunningProgram.Instance;
			SweptMeasurementView view = SweptAtOneGigahertz(p);
			p.Ui(() =>
			{
				Agilent.SA.Graph.BasicTrace trace = view.Graph.Traces[0];
				// The peak is the valid point with the highest Y. The first point sits at center
				// minus half the span: 1e9 - 50e6 = 0.95e9.
				int peak = Enumerable.Range(0, trace.NumValidPoints).OrderByDescending(i => trace.RawData[i].Y).First();
				Assert.Equal(-30, trace.RawData[peak].Y, 1);
				Assert.InRange(trace.RawData[peak].X, 0.999e9, 1.001e9);
				Assert.Equal(0.95e9, trace.RawData[0].X, 0);
				using (Bitmap b = new Bitmap(view.Graph.Width, view.Graph.Height))
				{
					view.Graph.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
					// The pixel for (1 GHz, -30 dBm). Seven pixels from y-3 to y+3 are searched
					// for the trace's red (R over 200, B under 100).
					int x = view.Graph.Coordinate.XTransform(1e9), y = view.Graph.Coordinate.YTransform(-30);
					Assert.Contains(Enumerable.Range(-3, 7), dy => b.GetPixel(x, y + dy).R > 200 && b.GetPixel(x, y + dy).B < 100);
				}
			});
		}
	
		[Fact]
		public void MeasurementBar_ShowsTheCurrentMeasurementsCenterFrequency()
		{
			RunningProgram p = RunningProgram.Instance;
			// The check uses whichever measurement view is visible, not necessarily the swept one.
			MeasurementView view = p.Ui(() => RunningProgram.All(p.Form).OfType<MeasurementView>().First(v => v.Visible));
			FrequencyParameter cf = view.Measurement.DataDictionary.SafeGet<FrequencyParameter>("Center Frequency");
			p.Ui(() => cf.Value = 2e9);
			// The bar updates after the parameter changes, so the test waits until cell E0 holds
			// the formatted center frequency.
			Assert.True(p.WaitFor(() => view.MeasurementBar.CellE0 == "Center Freq: " + cf.FormattedValue));
			Assert.Equal("", p.Ui(() => view.MeasurementBar.CellA1));
		}
	
		[Fact]
		public void SystemPreferences_OpensTheDialog_AndItsChoicesReachTheParameters()
		{
			RunningProgram p = RunningProgram.Instance;
			ToolStripMenuItem item = p.MenuItem("System", "Preferences");
			// The click is posted with BeginInvoke; a synchronous call would block until a modal
			// dialog closed.
			p.Form.BeginInvoke(new Action(() => item.PerformClick()));
			Assert.True(p.WaitFor(() => Application.OpenForms.OfType<PreferencesDialog>().Any(f => f.Visible)));
			// MeasBarVisible belongs to the current application's dictionary. The test puts it
			// back to true at the end.
			IBooleanParameter measBar = ((IApplication)InstrumentServiceProvider.GetService<IApplicationContainer>().CurrentApplication).DataDictionary.SafeGet<IBooleanParameter>("MeasBarVisible");
			p.Ui(() =>
			{
				PreferencesDialog d = Application.OpenForms.OfType<PreferencesDialog>().First(f => f.Visible);
				CheckBox check = (CheckBox)d.Controls.Find("_measBarCheck", true).Single();
				Assert.True(check.Checked);
				// Unchecking and closing is expected to write false to the parameter.
				check.Checked = false;
				d.Close();
			});
			Assert.False(measBar.Value);
			p.Ui(() => measBar.Value = true);
		}

		/// <summary>Opening the preferences keeps the theme chosen before and shows it.</summary>
		[Fact]
		public void SystemPreferences_OpenedWithAFlatTheme_KeepsAndShowsIt()
		{
			RunningProgram p = RunningProgram.Instance;
			IUiThemeParameter theme = InstrumentServiceProvider.GetService<ISystemDataService>().DataDictionary.SafeGet<IUiThemeParameter>("Themes");
			// The theme is set before the dialog opens, so the combo must reflect it: its index
			// equals the enum's integer value.
			p.Ui(() => theme.Value = Agilent.SA.Types.Themes.Flat);
			ToolStripMenuItem item = p.MenuItem("System", "Preferences");
			p.Form.BeginInvoke(new Action(() => item.PerformClick()));
			Assert.True(p.WaitFor(() => Application.OpenForms.OfType<PreferencesDialog>().Any(f => f.Visible)));
			p.Ui(() =>
			{
				PreferencesDialog d = Application.OpenForms.OfType<PreferencesDialog>().First(f => f.Visible);
				ComboBox combo = (ComboBox)d.Controls.Find("_comboTheme", true).Single();
				Assert.Equal((int)Agilent.SA.Types.Themes.Flat, combo.SelectedIndex);
				d.Close();
				Assert.Equal(Agilent.SA.Types.Themes.Flat, theme.Value);
				theme.Value = Agilent.SA.Types.Themes.Default;
			});
		}
	
		[Fact]
		public void CorrectionTable_DeleteRemovesTheSelectedRowFromTheTableAndTheGrid()
		{
			// The editor is given a dictionary holding only the ActiveWindowName text parameter
			// and two bound lists of three points each.
			ParameterDictionary d = new ParameterDictionary();
			d.Add(new TextParameter("ActiveWindowName", "Active Window", ""));
			SAListParameter<double> freqs = new SAListParameter<double>("F", "Frequency", 100, new FrequencyParameter());
			SAListParameter<double> levels = new SAListParameter<double>("A", "Amplitude", 100, new AmplitudeParameter("", "Amplitude", 0, -1000, 1000, "dB"));
			freqs.Value = new Keysight.Ccl.Api.UI.ListValue(new double[] { 1e9, 2e9, 3e9 });
			levels.Value = new Keysight.Ccl.Api.UI.ListValue(new double[] { -1, -2, -3 });
			// The table editor draws only on the program's UI thread.
			RunningProgram p = RunningProgram.Instance;
			// The form and the editor are created on the program's UI thread.
			Form form = p.Ui(() => new Form());
			TableEditorControl editor = p.Ui(() =>
			{
				TableEditorControl e = new TableEditorControl(new Measurement("SAN", "Swept SA"), d) { Dock = DockStyle.Fill };
				form.Controls.Add(e);
				form.Show();
				e.BindStateSource(new BooleanParameter(true));
				e.BindDataSource(freqs, levels);
				return e;
			});
			p.Settle();
			p.Ui(() =>
			{
				// Column -1 with row 1 selects the second point. DeletePoint should remove index 1
				// from both lists, dropping 2e9 and -2.
				editor.SelectedCell = new Point(-1, 1);
				editor.DeletePoint();
			});
			p.Settle();
			p.Ui(() =>
			{
				Assert.Equal(new double[] { 1e9, 3e9 }, (double[])freqs.Value.ToArray());
				Assert.Equal(new double[] { -1, -3 }, (double[])levels.Value.ToArray());
				// The grid's row 1 now holds the 3 GHz point. Contains accepts any unit
				// formatting.
				Assert.Contains("3", editor.m_tableEditorDataGrid.Rows[1].Cells[0].FormattedValue.ToString());
				form.Close();
			});
		}
	
		[Fact]
		public void WaitingForTriggerPopup_ShowsItsTextAfterItsDelayAndClears()
		{
			RunningProgram p = RunningProgram.Instance;
			Measurement meas = (Measurement)((IApplication)InstrumentServiceProvider.GetService<IApplicationContainer>().CurrentApplication).CurrentMeasurement;
			// The warning is enabled with a delay of 1 and switched off again in finally, even if
			// an assertion fails.
			meas.ShowWaitforTriggerWarning = true;
			meas.WaitforTriggerWarningDelay = 1;
			try
			{
				DateTime start = DateTime.Now;
				p.Ui(() => p.Form.ShowWaitingForTriggerPopup(this, EventArgs.Empty));
				Assert.True(p.WaitFor(() => Application.OpenForms.OfType<Agilent.SA.Utils.SimplePopupForm>().Any(f => f.Visible), 5));
				Assert.Equal("Waiting for trigger", p.Ui(() => RunningProgram.All(Application.OpenForms.OfType<Agilent.SA.Utils.SimplePopupForm>().First(f => f.Visible)).OfType<Label>().Single().Text));
				// The popup must not appear before 0.9 s have passed since the request.
				Assert.True(DateTime.Now - start >= TimeSpan.FromSeconds(0.9));
				p.Ui(() => p.Form.ClearWaitingForTriggerPopup(this, EventArgs.Empty));
				// Both the popup closing and the form's flag clearing are required.
				Assert.True(p.WaitFor(() => !Application.OpenForms.OfType<Agilent.SA.Utils.SimplePopupForm>().Any(f => f.Visible) && !p.Form.IsWaitingForTriggerShowing, 5));
			}
			finally
			{
				meas.ShowWaitforTriggerWarning = false;
			}
		}
	
		[Fact]
		public void SystemDataBar_ShowsInputAndClockAboveTheMeasurementView()
		{
			RunningProgram p = RunningProgram.Instance;
			p.Ui(() =>
			{
				// Single requires exactly one system data bar in the form.
				SystemDataBar bar = RunningProgram.All(p.Form).OfType<SystemDataBar>().Single();
				MeasurementViewContainer view = RunningProgram.All(p.Form).OfType<MeasurementViewContainer>().First(v => v.Visible);
				Assert.True(bar.Visible && bar.Height > 10);
				// In screen coordinates the bar's bottom must be at or above the view's top.
				Assert.True(bar.RectangleToScreen(bar.ClientRectangle).Bottom <= view.RectangleToScreen(view.ClientRectangle).Top);
				using (Bitmap b = new Bitmap(bar.Width, bar.Height))
				{
					bar.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
					// the clock at the right end and the input ("RF") at the left are drawn as text
					Func<int, int, int> colours = (x0, x1) => Enumerable.Range(x0, x1 - x0).SelectMany(x => Enumerable.Range(2, b.Height - 4).Select(y => b.GetPixel(x, y).ToArgb())).Distinct().Count();
					Assert.True(colours(b.Width - 120, b.Width - 5) > 3);
					Assert.True(colours(100, 190) > 3);
				}
			});
		}

		/// <summary>The align cell (the eighth cell of 82 pixels) shows the auto-align state from the start.</summary>
		[Fact]
		public void SystemDataBar_ShowsTheAlignStateFromTheStart()
		{
			RunningProgram p = RunningProgram.Instance;
			p.Ui(() =>
			{
				SystemDataBar bar = RunningProgram.All(p.Form).OfType<SystemDataBar>().Single();
				using (Bitmap b = new Bitmap(bar.Width, bar.Height))
				{
					bar.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
					// Columns 584 to 703: 10 pixels into the eighth 82-pixel cell (7 * 82 + 10),
					// spanning 120 columns.
					int colours = Enumerable.Range(7 * 82 + 10, 120).SelectMany(x => Enumerable.Range(2, b.Height - 4).Select(y => b.GetPixel(x, y).ToArgb())).Distinct().Count();
					Assert.True(colours > 3);
				}
			});
		}
	
		/// <summary>The clock of the system data bar ticks.</summary>
		[Fact]
		public void SystemDataBar_ClockTicks()
		{
			RunningProgram p = RunningProgram.Instance;
			SystemDataBar bar = p.Ui(() => RunningProgram.All(p.Form).OfType<SystemDataBar>().Single());
			Func<string> clock = () => p.Ui(() =>
			{
				using (Bitmap b = new Bitmap(bar.Width, bar.Height))
				{
					bar.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
					// The clock's signature is every pixel in the 145 columns starting 150 from
					// the right edge. The test waits up to 3 s for it to change.
					return string.Join(",", Enumerable.Range(b.Width - 150, 145).SelectMany(x => Enumerable.Range(0, b.Height).Select(y => b.GetPixel(x, y).ToArgb())));
				}
			});
			string shown = clock();
			Assert.True(p.WaitFor(() => clock() != shown, 3));
		}

		[Fact]
		public void ClickSelectsAWindow_DoubleClickZoomsIt()
		{
			RunningProgram p = RunningProgram.Instance;
			MeasurementViewContainer mv = p.Ui(() => RunningProgram.All(p.Form).OfType<MeasurementViewContainer>().First(v => v.Visible));
			// The current view is saved so the finally block can restore it.
			IResultsView before = p.Ui(() => mv.CurrentView);
			ParameterDictionary d = new ParameterDictionary();
			d.Add(new TextParameter("ActiveWindowName", "Active Window", ""));
			ResultsView quad = p.Ui(() =>
			{
				ResultsView v = new ResultsView(d);
				// Four plain panels in a quad layout, made the active view.
				v.AddLayout("Q", LayoutType.Quad, Enumerable.Range(0, 4).Select(i => (Control)new Panel()).ToList());
				mv.ActiveView(v);
				v.ActiveLayout("Q", 1);
				return v;
			});
			p.Settle();
			try
			{
				// Window keys start at 1, so key 3 is the third window; the panel inside it is the
				// control that gets clicked.
				Control third = p.Ui(() => ((Control)quad.NextWindowList[3]).Controls.OfType<Panel>().Single());
				// OnClick is protected, so it is invoked by reflection to raise Click as a user's
				// click would.
				System.Reflection.MethodInfo raise = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
				p.Ui(() => raise.Invoke(third, new object[] { EventArgs.Empty }));
				p.Settle();
				Assert.Equal(3, p.Ui(() => quad.SelectedWindow));
				p.Ui(() => typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(third, new object[] { EventArgs.Empty }));
				p.Settle();
				// Zoomed means the third window spans over 90% of the view's width and window 1 is
				// hidden.
				Assert.True(p.Ui(() => third.Width > quad.ClientSize.Width * 0.9 && !((Control)quad.NextWindowList[1]).Visible));
			}
			finally
			{
				// Restores the previous view and removes the quad even when an assertion fails.
				p.Ui(() => { mv.ActiveView(before); mv.RemoveView(quad); });
			}
		}
	
		/// <summary>
		/// The clock characterization wizard on the started program's alignment service: step 1 holds
		/// the measurements and lets Next on once the hardware is ready, Next characterizes, Back goes
		/// to step 1 without a second hold, the last step lets the measurements run again.
		/// </summary>
		[Fact]
		public void AlignCharacterizeClock_RunsEachStepOnTheAlignmentService()
		{
			RunningProgram p = RunningProgram.Instance;
			AlignmentService align = (AlignmentService)InstrumentServiceProvider.GetService<IAlignmentService>();
			// The counter's starting value; each characterization must add exactly one.
			int runs = align.ClockCharacterizations;
			// A slow Load: the hardware reports the hold back while the form is still being created.
			AlignCharacterizeClock wizard = p.Ui(() => { AlignCharacterizeClock w = new AlignCharacterizeClock(); w.Load += (s, e) => System.Threading.Thread.Sleep(300); w.Show(); return w; });
			// Finds a named control anywhere in the wizard; Single throws if the name is missing
			// or repeated.
			Func<string, Control> item = name => wizard.Controls.Find(name, true).Single();
			Func<string> step = () => item("lblStepNum").Text + " " + item("lblStepInfo").Text;
			try
			{
				// Next is expected to become enabled only once the hold is in place.
				Assert.True(p.WaitFor(() => item("btnNext").Enabled));
				Assert.True(align.MeasurementsHeld);
				Assert.Equal("Step 1: " + Agilent.SA.Application.ResourceCatalog.SoftpanelResources.CharClockConnectCable, p.Ui(step));
				p.Ui(() => ((Button)item("btnNext")).PerformClick());
				// A single Next from step 1 runs exactly one characterization.
				Assert.Equal(runs + 1, align.ClockCharacterizations);
				Assert.Equal("Step 2: " + Agilent.SA.Application.ResourceCatalog.SoftpanelResources.CharClockDisconnectCable, p.Ui(step));
				Assert.False(p.Ui(() => item("lblErrorOccurred").Visible));
				p.Ui(() => ((Button)item("btnBack")).PerformClick());
				// After Back, the wizard is on step 1 with Next enabled and Back disabled.
				Assert.True(p.Ui(() => step().StartsWith("Step 1:") && item("btnNext").Enabled && !item("btnBack").Enabled));
				p.Ui(() => ((Button)item("btnNext")).PerformClick());
				// These two Nexts go from step 1 to 2, characterizing again for runs + 2, and then
				// from step 2 to 3.
				p.Ui(() => ((Button)item("btnNext")).PerformClick());
				Assert.Equal("Step 3: " + Agilent.SA.Application.ResourceCatalog.SoftpanelResources.CharClockComplete, p.Ui(step));
				Assert.Equal(runs + 2, align.ClockCharacterizations);
				Assert.True(p.WaitFor(() => !align.MeasurementsHeld));
				Assert.False(p.Ui(() => item("btnNext").Enabled));
			}
			finally
			{
				// Exit runs in finally so the wizard closes even after a failed assertion.
				p.Ui(() => ((Button)item("btnExit")).PerformClick());
			}
			Assert.True(p.WaitFor(() => wizard.IsDisposed || !wizard.Visible));
		}

		/// <summary>
		/// The external source's Show Setup dialog (its key needs the source licence, which the
		/// stand-in refuses: opened as the key would): a dialog of DialogBase, it shows the source
		/// settings; the front panel's Return leaves it open, Enter closes it.
		/// </summary>
		[Fact]
		public void EscShowSetup_ShowsTheSource_ReturnKeepsIt_EnterClosesIt()
		{
			RunningProgram p = RunningProgram.Instance;
			IDataDictionary sys = InstrumentServiceProvider.GetService<ISystemDataService>().DataDictionary;
			IAmplitudeParameter offset = sys.SafeGet<IAmplitudeParameter>("SourceAmplitudeOffset");
			// An offset of 5 makes the value easy to recognise in the dialog. It is set back to 0
			// at the end.
			p.Ui(() => offset.Value = 5);
			// ShowDialog blocks the posted call until the dialog closes, which is why it is posted
			// instead of run through p.Ui.
			p.Form.BeginInvoke(new Action(() => new Agilent.SA.Application.SourceControlWindows.EscShowSetup(sys).ShowDialog()));
			Assert.True(p.WaitFor(() => Application.OpenForms.OfType<DialogBase>().Any(f => f.Visible)));
			// ProcessDialogKey is protected and is invoked by reflection to deliver keys.
			// Ctrl+Shift+R must leave the dialog open; Enter must close it.
			System.Reflection.MethodInfo key = typeof(DialogBase).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			p.Ui(() =>
			{
				DialogBase d = Application.OpenForms.OfType<DialogBase>().First(f => f.Visible);
				string shown = d.Controls.Find("labelAmptdOffsetValue", true).Single().Text;
				// The label must equal the parameter's formatted value and start with "5".
				Assert.True(shown == offset.FormattedValue && shown.StartsWith("5"), shown);
				key.Invoke(d, new object[] { Keys.Control | Keys.Shift | Keys.R });
			});
			p.Settle();
			Assert.True(p.Ui(() => Application.OpenForms.OfType<DialogBase>().Any(f => f.Visible)));
			p.Ui(() => key.Invoke(Application.OpenForms.OfType<DialogBase>().First(f => f.Visible), new object[] { Keys.Enter }));
			Assert.True(p.WaitFor(() => !Application.OpenForms.OfType<DialogBase>().Any(f => f.Visible)));
			p.Ui(() => offset.Value = 0);
		}
	}

	/// <summary>Splitter layouts and parameter-bound controls, created on the test's own thread.</summary>
	public class ResultLayoutsTests
	{
		/// <summary>A shown form holding a results view laid out with n plain panels.</summary>
		private static ResultsView ShowLayout(Form form, LayoutType type, int n, int tallWindow = 0)
		{
			// Each layout is built in a fresh 800x600 form.
			form.Size = new Size(800, 600);
			ParameterDictionary d = new ParameterDictionary();
			d.Add(new TextParameter("ActiveWindowName", "Active Window", ""));
			ResultsView view = new ResultsView(d);
			form.Controls.Add(view);
			form.Show();
			// Panels are 100x100, except the 1-based tallWindow, which prefers a height of 680. A
			// tallWindow of 0 leaves all panels the same size.
			view.AddLayout("L", type, Enumerable.Range(0, n).Select(i => (Control)new Panel { Size = new Size(100, i + 1 == tallWindow ? 680 : 100) }).ToList());
			// Layout "L" is activated with 1; the cycling test expects window 1 selected right
			// after.
			view.ActiveLayout("L", 1);
			// One DoEvents lets the layout run before sizes are read.
			Application.DoEvents();
			return view;
		}

		[Theory]
		[InlineData(LayoutType.Single, 1)]
		[InlineData(LayoutType.DualHorizontal, 2)]
		[InlineData(LayoutType.DualVertical, 2)]
		[InlineData(LayoutType.VerticalDualHorizontal, 3)]
		[InlineData(LayoutType.VerticalTripleHorizontal, 4)]
		[InlineData(LayoutType.Quad, 4)]
		[InlineData(LayoutType.DualTopSingleBottom, 3)]
		[InlineData(LayoutType.SingleTopDualBottom, 3)]
		[InlineData(LayoutType.TripleHorizontal, 3)]
		[InlineData(LayoutType.TripleTopSingleBottom, 4)]
		[InlineData(LayoutType.TripleVertical, 3)]
		[InlineData(LayoutType.Six, 6)]
		[InlineData(LayoutType.FourHorizontal, 4)]
		[InlineData(LayoutType.VerticalFourHorizontal, 5)]
		public void SplitterLayout_ShowsEveryResultInItsOwnArea(LayoutType type, int n)
		{
			using (Form form = new Form())
			{
				ResultsView view = ShowLayout(form, type, n);
				Assert.Equal(n, view.NextWindowList.Count);
				Rectangle[] areas = view.NextWindowList.Values.Cast<Control>()
					.Select(c => view.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))).ToArray();
				// Every area must exceed 20x20 and, shrunk by 1 pixel, lie inside the view.
				Assert.All(areas, a => Assert.True(a.Width > 20 && a.Height > 20 && view.ClientRectangle.Contains(Rectangle.Inflate(a, -1, -1)), a.ToString()));
				for (int i = 0; i < n; i++)
					for (int j = i + 1; j < n; j++)
						Assert.False(Rectangle.Intersect(Rectangle.Inflate(areas[i], -2, -2), areas[j]).Width > 0 && Rectangle.Intersect(Rectangle.Inflate(areas[i], -2, -2), areas[j]).Height > 0, areas[i] + " overlaps " + areas[j]);
			}
		}

		/// <summary>
		/// Stacked layouts in a view wider than tall, one window preferring a height (680) between the
		/// view's height and width: that height does not fit its splitter, so the splitter keeps its
		/// place and the windows below keep their room.
		/// </summary>
		[Theory]
		[InlineData(LayoutType.DualHorizontal, 2, 1)]
		[InlineData(LayoutType.TripleHorizontal, 3, 1)]
		[InlineData(LayoutType.TripleHorizontal, 3, 2)]
		[InlineData(LayoutType.FourHorizontal, 4, 1)]
		[InlineData(LayoutType.FourHorizontal, 4, 3)]
		public void HorizontalLayout_WindowPreferringMoreThanTheViewsHeight_KeepsTheOtherWindows(LayoutType type, int n, int tallWindow)
		{
			using (Form form = new Form())
			{
				ResultsView view = ShowLayout(form, type, n, tallWindow);
				// This checks the case's premise: 680 lies between the view's height and its width
				// minus 25.
				Assert.True(view.Height < 680 && view.Width > 680 + 25, view.Size.ToString());
				// Every window, including those below the tall one, must keep more than 50 pixels
				// of height.
				Assert.All(view.NextWindowList.Values.Cast<Control>(), c => Assert.True(c.Height > 50, c.Height.ToString()));
			}
		}

		[Fact]
		public void NextWindowCycles_ZoomExpandsAndRestores()
		{
			using (Form form = new Form())
			{
				ResultsView view = ShowLayout(form, LayoutType.Quad, 4);
				Assert.Equal(1, view.SelectedWindow);
				// Starting from window 1, four NextWindow calls must give 2, 3, 4 and then wrap to
				// 1.
				int[] seen = Enumerable.Range(0, 4).Select(i => { view.NextWindow(); Application.DoEvents(); return view.SelectedWindow; }).ToArray();
				Assert.Equal(new[] { 2, 3, 4, 1 }, seen);

				Control current = (Control)view.CurrentWindow;
				view.ZoomWindow();
				Application.DoEvents();
				// Zooming makes the current window cover over 90% of the view in both directions
				// and hides the others. A second zoom shows all windows again.
				Assert.True(current.Width > view.ClientSize.Width * 0.9 && current.Height > view.ClientSize.Height * 0.9, current.Size.ToString());
				Assert.All(view.NextWindowList.Values.Cast<Control>().Where(c => c != current), c => Assert.False(c.Visible));

				view.ZoomWindow();
				Application.DoEvents();
				Assert.All(view.NextWindowList.Values.Cast<Control>(), c => Assert.True(c.Visible));
				Assert.True(current.Width < view.ClientSize.Width);
			}
		}

		/// <summary>
		/// A fixed view without its saved dock layout: the docking manager lays the panes out by their
		/// designer bounds, so the Quad view's panes (window 1 to 4) form a 2x2 grid that fills the
		/// view, and keep forming it when the view is resized.
		/// </summary>
		[Fact]
		public void QuadView_PanesFormAGridFillingTheView_AndFollowItsSize()
		{
			using (Form form = new Form { ClientSize = new Size(1000, 700) })
			{
				QuadResultsView view = new QuadResultsView { Dock = DockStyle.Fill };
				form.Controls.Add(view);
				form.Show();
				foreach (Size size in new[] { new Size(1000, 700), new Size(640, 900) })
				{
					form.ClientSize = size;
					Application.DoEvents();
					// Panes are keyed 1 to 4. Their bounds go through their parents, since panes
					// may sit inside docking containers.
					Rectangle[] p = Enumerable.Range(1, 4).Select(k => (Control)view.NextWindowList[k])
						.Select(c => view.RectangleToClient(c.Parent.RectangleToScreen(c.Bounds))).ToArray();
					Assert.Equal(size, view.ClientSize);
					Assert.Equal(Point.Empty, p[0].Location);
					// The top row shares a top edge and the left column a left edge. The right
					// column reaches the view's right edge, and the bottom row reaches its bottom.
					Assert.Equal(new[] { p[0].Top, p[0].Left, p[2].Left, p[1].Left, p[1].Right, p[2].Top, p[2].Bottom },
						new[] { p[1].Top, p[2].Left, p[0].Left, p[3].Left, size.Width, p[3].Top, size.Height });
					// Neighbouring panes are separated by a 4-pixel gap.
					Assert.Equal(p[0].Right + 4, p[1].Left);
					Assert.Equal(p[0].Bottom + 4, p[2].Top);
					// Integer percentages: at 1000 pixels wide, pane 1 must be 450 to 529 pixels
					// wide.
					Assert.InRange(p[0].Width * 100 / size.Width, 45, 52);
					Assert.InRange(p[0].Height * 100 / size.Height, 47, 53);
				}
			}
		}

		[Fact]
		public void ParameterTextBox_FollowsTheValueAndEnabledOfItsParameter()
		{
			using (Form form = new Form())
			{
				// A parameter ranging from -10 to 10, starting at 1.5.
				DoubleParameter level = new DoubleParameter("L", "Level", 1.5, -10, 10, "dB");
				ParameterTextBox box = new ParameterTextBox { NumberDecimalPlaces = 2 };
				form.Controls.Add(box);
				form.Show();
				// The box is bound after the form is shown. Changes to the value and to Enabled
				// made afterwards must reach it.
				box.Parameter = level;
				level.Value = 2.25;
				level.Enabled = false;
				// Several DoEvents rounds let posted updates from the parameter reach the box.
				for (int i = 0; i < 5; i++) Application.DoEvents();
				// The expected text uses ToString("F2") so the current culture's decimal separator
				// matches the box.
				Assert.Equal(2.25.ToString("F2"), box.Text);
				Assert.False(box.Enabled);
			}
		}
	}
}
