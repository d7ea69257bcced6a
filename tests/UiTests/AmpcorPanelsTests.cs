using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Agilent.SA.Application.Controls;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;
using Xunit;

namespace UiTests
{
	/// <summary>
	/// Input/Output > Corrections of the started program: the correction editor, the correction
	/// group menu and the RFIO device menu. The stand-in instrument hides some keys that lead there
	/// (no EMC support, no RFIO licence, no signal source), so such a step follows the hidden
	/// key's own branch, as pressing it would.
	/// </summary>
	public class AmpcorPanelsTests
	{
		private readonly RunningProgram p = RunningProgram.Instance;

		private MeasurementViewContainer View
		{
			get { return RunningProgram.All(p.Form).OfType<MeasurementViewContainer>().First(v => v.Visible); }
		}

		private SoftPanelContainer Panels
		{
			get { return View.PanelBase; }
		}

		private IDataDictionary Data
		{
			get { return InstrumentServiceProvider.GetService<ISystemDataService>().DataDictionary; }
		}

		/// <summary>Follows the branch of the current panel's key whose first label is given.</summary>
		private void Branch(string label, string expected)
		{
			p.Ui(() => Panels.SetContext(Panels.CurrentContextInfo.InfoList.OfType<SoftKeyInfo>().First(k => k.LabelText1 == label).BranchContext));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo != null && Panels.CurrentContextInfo.GetType().Name == expected), label + " did not open " + expected);
		}

		/// <summary>Presses the shown soft key with the given first label.</summary>
		private void Press(string label)
		{
			p.Ui(() => RunningProgram.All(p.Form).OfType<SoftKey>().First(k => k.Visible && k.LabelText1 == label).PerformClick());
			p.Settle();
		}

		/// <summary>A front panel key, as the main window hands it to the application view.</summary>
		private void Press(Keys key)
		{
			p.Ui(() => RunningProgram.All(p.Form).OfType<ApplicationView>().First().ProcessKeys(key));
			p.Settle();
		}

		/// <summary>
		/// The Input/Output front panel key, then More and Corrections.
		/// </summary>
		private void OpenCorrections()
		{
			p.Ui(() => View.ProcessKeys(Keys.Control | Keys.Shift | Keys.O));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is IOPanelInfo));
			Press("More");
			Press("Corrections");
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is AmptdCorrPanel));
		}

		[Fact]
		public void CorrectionGroup_SwitchesGroupOn_AndEditOpensTheGroupTableEditorAndGraph()
		{
			OpenCorrections();
			Branch("Correction Group", "AmpcorGroupPanel");
			IBooleanParameter state = Data.SafeGet<IBooleanParameter>("AmpcorGroupState");
			bool before = state.Value;
			Press("Correction Group");
			Assert.Equal(!before, state.Value);

			Press("Edit");
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is CorrGroupTableEditPanelInfo));
			Assert.True(Data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState").Value);
			// Correction Trace Display shows the group's graph in place of its table, and back
			PressTraceDisplay();
			Assert.True(p.WaitFor(() => View.CurrentView is CorrectionGroupGraphView && ((Control)View.CurrentView).Visible));
			PressTraceDisplay();
			Assert.True(p.WaitFor(() => View.CurrentView is AmpCorGroupTableEditorView));
			p.Ui(() => Panels.Previous());
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState").Value));
		}

		/// <summary>
		/// Correction Group > Edit > Load Correction From > Range 1 File 2 > Specify File loads a
		/// correction CSV chosen in the file dialog into the range's second file: the file keys and
		/// the group table show it; its Remove File From Range takes it out of the range and back on
		/// the file keys and the group table; with no file there, the key is off.
		/// </summary>
		[Fact]
		public void GroupEdit_LoadCorrectionFrom_LoadsAndRemovesAFileOfTheRange()
		{
			IListParameter files = Data.SafeGet<IListParameterArray>("AmpcorGroupRangeCorrFile")[0];
			IListParameter x = Data.SafeGet<IListParameterArray>("AmpcorGroupRangeX0")[1];
			string path = WriteCsv("band2.csv", "1000000000,2\n2000000000,-1\n");
			OpenCorrections();
			Branch("Correction Group", "AmpcorGroupPanel");
			IResultsView before = p.Ui(() => View.CurrentView);
			Press("Edit");
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is CorrGroupTableEditPanelInfo && View.CurrentView is AmpCorGroupTableEditorView && ((Control)View.CurrentView).Visible));
			Func<string[]> cells = () => p.Ui(() => ((AmpCorGroupTableEditorView)View.CurrentView).TableEditorResult.m_tableEditorDataGrid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => "" + c.FormattedValue).ToArray());
			p.Ui(() => Panels.SetContext(Panels.CurrentContextInfo.InfoList.OfType<SoftKeyInfo>().First(k => k.BranchContext != null && k.BranchContext.SoftPanelInfoType == typeof(LoadCorrPanelInfo)).BranchContext));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is LoadCorrPanelInfo));
			Func<string, SoftKey> key = label => RunningProgram.All(p.Form).OfType<SoftKey>().First(k => k.Visible && k.LabelText1 == label);
			Branch("Range 1 File 2", "SpecifyFilePanelInfo");
			// Specify File shows the file dialog on the UI thread until a file is chosen.
			IAsyncResult running;
			p.Choose(p.Open(() => { key("Specify File").PerformClick(); return null; }, out running), path);
			Assert.True(running.AsyncWaitHandle.WaitOne(10000), "the dialog is still open");
			Assert.Equal(new[] { 1e9, 2e9 }, p.Ui(() => (double[])x.Value.ToArray()));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is LoadCorrPanelInfo));
			Assert.EndsWith("band2.csv", p.Ui(() => key("Range 1 File 2").SupplementalText));
			Assert.Contains(cells(), c => c.Contains("band2.csv"));

			Branch("Range 1 File 2", "SpecifyFilePanelInfo");
			Press("Remove File From Range");
			Assert.Equal("", (string)files.Value[1]);
			Assert.Empty(p.Ui(() => x.Value.ToArray()));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is LoadCorrPanelInfo));
			Assert.Equal("", p.Ui(() => key("Range 1 File 2").SupplementalText ?? ""));
			Assert.DoesNotContain(cells(), c => c.Contains("band2.csv"));
			Branch("Range 1 File 2", "SpecifyFilePanelInfo");
			Assert.False(p.Ui(() => key("Remove File From Range").Enabled));
			// another front panel key leaves the editor
			p.Ui(() => View.ProcessKeys(Keys.Control | Keys.Shift | Keys.O));
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState").Value && View.CurrentView == before));
		}

		/// <summary>
		/// Return (Ctrl+Shift+R) from Load Correction From shows the group's edit menu with Load
		/// Correction From highlighted; the arrow keys moving the table's selection into that column
		/// open Load Correction From again; from there two Returns lead to the Correction Group menu.
		/// </summary>
		[Fact]
		public void GroupEdit_ReturnFromLoadCorrectionFrom_ShowsTheEditMenu()
		{
			OpenGroupEditor();
			Press("Load Correction From");
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is LoadCorrPanelInfo));
			Press(Keys.Control | Keys.Shift | Keys.R);
			Assert.IsType<CorrGroupTableEditPanelInfo>(p.Ui(() => Panels.CurrentContextInfo));
			Assert.Equal(SoftKeyStates.Selected, p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().First(k => k.Visible && k.LabelText1 == "Load Correction From").KeyState));
			Press(Keys.Left);
			Press(Keys.Right);
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is LoadCorrPanelInfo));
			Press(Keys.Control | Keys.Shift | Keys.R);
			Press(Keys.Control | Keys.Shift | Keys.R);
			Assert.IsType<AmpcorGroupPanel>(p.Ui(() => Panels.CurrentContextInfo));
			// another front panel key leaves the group's menus
			p.Ui(() => View.ProcessKeys(Keys.Control | Keys.Shift | Keys.O));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is IOPanelInfo && !Data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState").Value));
		}

		/// <summary>The Right key from Stop Freq (column 2) of the group editor opens Load Correction From.</summary>
		[Fact]
		public void GroupEdit_RightKeyFromStopFreq_OpensLoadCorrectionFrom()
		{
			OpenGroupEditor();
			Press("Stop Freq");
			Assert.Equal(2, p.Ui(() => ((AmpCorGroupTableEditorView)View.CurrentView).TableEditorResult.SelectedColumn));
			Press(Keys.Right);
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is LoadCorrPanelInfo));
			p.Ui(() => View.ProcessKeys(Keys.Control | Keys.Shift | Keys.O));
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState").Value));
		}

		/// <summary>Writes correction points ("frequency,amplitude" lines) to a CSV of that name in the temp folder; returns its path.</summary>
		private static string WriteCsv(string name, string points)
		{
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name);
			System.IO.File.WriteAllText(path, points);
			return path;
		}

		/// <summary>Correction Group (the hidden key's own branch), then Edit: the group's menu and table editor.</summary>
		private void OpenGroupEditor()
		{
			OpenCorrections();
			Branch("Correction Group", "AmpcorGroupPanel");
			Press("Edit");
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is CorrGroupTableEditPanelInfo && View.CurrentView is AmpCorGroupTableEditorView));
		}

		/// <summary>Presses the group edit menu's Correction Trace Display key (graph on or off).</summary>
		private void PressTraceDisplay()
		{
			p.Ui(() => RunningProgram.All(p.Form).OfType<SoftKey>().First(k => k.Visible && (k.LabelText1 ?? "").StartsWith("Correction")).PerformClick());
		}

		/// <summary>In Load Correction From: the file key's Specify File, the file chosen in the file dialog.</summary>
		private void SpecifyFile(string fileKey, string path)
		{
			Branch(fileKey, "SpecifyFilePanelInfo");
			IAsyncResult running;
			p.Choose(p.Open(() => { RunningProgram.All(p.Form).OfType<SoftKey>().First(k => k.Visible && k.LabelText1 == "Specify File").PerformClick(); return null; }, out running), path);
			Assert.True(running.AsyncWaitHandle.WaitOne(10000), "the dialog is still open");
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is LoadCorrPanelInfo));
		}

		/// <summary>
		/// Two files loaded into range 1 make the range's composite: their sum over the union of their
		/// frequencies, each as drawn (log frequency between its points, its end value beyond them); the
		/// group's graph (Correction Trace Display) draws each file's curve and the composite's.
		/// </summary>
		[Fact]
		public void GroupEdit_TwoFilesOfARange_MakeItsCompositeAndTheGraphDrawsAllThree()
		{
			string a = WriteCsv("groupa.csv", "1000000000,2\n3000000000,-2\n"), b = WriteCsv("groupb.csv", "2000000000,1\n4000000000,3\n");
			OpenGroupEditor();
			p.Ui(() => Panels.SetContext(Panels.CurrentContextInfo.InfoList.OfType<SoftKeyInfo>().First(k => k.BranchContext != null && k.BranchContext.SoftPanelInfoType == typeof(LoadCorrPanelInfo)).BranchContext));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is LoadCorrPanelInfo));
			SpecifyFile("Range 1 File 1", a);
			SpecifyFile("Range 1 File 2", b);
			Assert.Equal(new[] { 1e9, 2e9, 3e9, 4e9 }, p.Ui(() => (double[])((IListParameterArray)Data["AmpcorGroupRangeCompositeX"])[0].Value.ToArray()));
			// The sum of the files as drawn: File 1 at 2 GHz and File 2 at 3 GHz in log frequency between their
			// points; at 1 and 4 GHz each file is at a point or at its end value.
			double a2 = 2 - 4 * Math.Log(2) / Math.Log(3), b3 = 1 + 2 * Math.Log(1.5) / Math.Log(2);
			Assert.Equal(new[] { 2.0 + 1, a2 + 1, -2 + b3, -2 + 3 }, p.Ui(() => (double[])((IListParameterArray)Data["AmpcorGroupRangeCompositeY"])[0].Value.ToArray()));

			// Input/Output leaves the editor; Correction Group > Edit > Correction Trace Display shows the graph.
			OpenGroupEditor();
			PressTraceDisplay();
			Assert.True(p.WaitFor(() => View.CurrentView is CorrectionGroupGraphView && ((Control)View.CurrentView).Visible));
			p.Settle();
			p.Ui(() =>
			{
				Agilent.SA.Graph.BasicTrace[] traces = new[] { 0, 1, (int)AmpcorTypeEnum.Measured }.Select(i => ((CorrectionGroupGraphView)View.CurrentView).CorrectionGroupGraphControl.DefaultGraph.Traces[i]).ToArray();
				Func<int, double[]> ys = t => Enumerable.Range(0, traces[t].NumValidPoints).Select(i => traces[t].RawData[i].Y).ToArray();
				Assert.Equal(new[] { 2.0, -2, 1, 3 }, new[] { ys(0).Max(), ys(0).Min(), ys(1).Min(), ys(1).Max() });
				Assert.Equal(3, ys(2).Max(), 2);
				Assert.Equal(-2 + b3, ys(2).Min(), 1);
			});
			PressTraceDisplay();
			Assert.True(p.WaitFor(() => View.CurrentView is AmpCorGroupTableEditorView));
			HppCclUtil.Delegate_int_int remove = (HppCclUtil.Delegate_int_int)Data["AmpcorGroupRemoveFile"];
			p.Ui(() => { remove(0, 0); remove(0, 1); Panels.Previous(); });
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState").Value));
		}

		/// <summary>
		/// With the group's graph shown (Correction Trace Display On), files loaded into range 1 or
		/// removed from it (the host's AmpcorGroupLoadFromFile and AmpcorGroupRemoveFile, which
		/// Specify File and Remove File From Range call) redraw the composite's curve from the range's
		/// new composite: with two-point files at the same frequencies, its lowest and highest values.
		/// </summary>
		[Fact]
		public void GroupGraph_FilesLoadedOrRemovedWhileShown_RedrawTheComposite()
		{
			string a = WriteCsv("groupc.csv", "1000000000,2\n2000000000,4\n"), b = WriteCsv("groupd.csv", "1000000000,1\n2000000000,-3\n");
			OpenGroupEditor();
			PressTraceDisplay();
			Assert.True(p.WaitFor(() => View.CurrentView is CorrectionGroupGraphView && ((Control)View.CurrentView).Visible));
			HppCclUtil.Delegate_int_int_string load = (HppCclUtil.Delegate_int_int_string)Data["AmpcorGroupLoadFromFile"];
			HppCclUtil.Delegate_int_int remove = (HppCclUtil.Delegate_int_int)Data["AmpcorGroupRemoveFile"];
			Func<double[]> listed = () => p.Ui(() => { double[] y = (double[])((IListParameterArray)Data["AmpcorGroupRangeCompositeY"])[0].Value.ToArray(); return new[] { y.Min(), y.Max() }; });
			Func<double[]> drawn = () => p.Ui(() =>
			{
				Agilent.SA.Graph.BasicTrace t = ((CorrectionGroupGraphView)View.CurrentView).CorrectionGroupGraphControl.DefaultGraph.Traces[(int)AmpcorTypeEnum.Measured];
				double[] y = Enumerable.Range(0, t.NumValidPoints).Select(i => t.RawData[i].Y).ToArray();
				return new[] { y.Min(), y.Max() };
			});
			p.Ui(() => { load(0, 0, a); load(0, 1, b); });
			Assert.Equal(new[] { 1.0, 3 }, listed());
			Assert.True(p.WaitFor(() => drawn().SequenceEqual(listed())), "composite drawn " + string.Join(", ", drawn()));
			p.Ui(() => remove(0, 0));
			Assert.Equal(new[] { -3.0, 1 }, listed());
			Assert.True(p.WaitFor(() => drawn().SequenceEqual(listed())), "composite drawn " + string.Join(", ", drawn()));
			PressTraceDisplay();
			Assert.True(p.WaitFor(() => View.CurrentView is AmpCorGroupTableEditorView));
			p.Ui(() => { remove(0, 1); Panels.Previous(); });
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState").Value));
		}

		/// <summary>
		/// The group's graph opened (Correction Trace Display On) after a file of up to 60 dB was
		/// loaded into range 1 is scaled by its rule for the range's files: Ref 75, ±75 dB.
		/// </summary>
		[Fact]
		public void GroupGraph_OpenedAfterAFileIsLoaded_IsScaledForIt()
		{
			string a = WriteCsv("groupe.csv", "1000000000,60\n2000000000,-5\n");
			OpenGroupEditor();
			p.Ui(() => Panels.SetContext(Panels.CurrentContextInfo.InfoList.OfType<SoftKeyInfo>().First(k => k.BranchContext != null && k.BranchContext.SoftPanelInfoType == typeof(LoadCorrPanelInfo)).BranchContext));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is LoadCorrPanelInfo));
			SpecifyFile("Range 1 File 1", a);

			OpenGroupEditor();
			PressTraceDisplay();
			Assert.True(p.WaitFor(() => View.CurrentView is CorrectionGroupGraphView && ((Control)View.CurrentView).Visible));
			Func<double[]> scale = () => p.Ui(() =>
			{
				Agilent.SA.Graph.DisplayBase g = ((CorrectionGroupGraphView)View.CurrentView).CorrectionGroupGraphControl.DefaultGraph;
				return new[] { g.YRef.Value, g.CScale.YMin, g.CScale.YMax };
			});
			Assert.True(p.WaitFor(() => scale().SequenceEqual(new[] { 75.0, -75, 75 })), "scale " + string.Join(", ", scale()));
			PressTraceDisplay();
			Assert.True(p.WaitFor(() => View.CurrentView is AmpCorGroupTableEditorView));
			HppCclUtil.Delegate_int_int remove = (HppCclUtil.Delegate_int_int)Data["AmpcorGroupRemoveFile"];
			p.Ui(() => { remove(0, 0); Panels.Previous(); });
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState").Value));
		}

		/// <summary>
		/// Corrections > Correction On, then Edit shows the corrections form's table and graph in the
		/// measurement view on the selected correction: the table and the graph's curve follow the
		/// correction's points, Insert Point and Delete Point edit them, leaving the menu brings the
		/// measurement's view back.
		/// </summary>
		[Fact]
		public void CorrectionsEdit_ShowsTheTableAndGraph_AndEditsTheSelectedCorrection()
		{
			IListParameter x = ((IListParameterArray)Data["AmpcorX"])[0], y = ((IListParameterArray)Data["AmpcorY"])[0];
			IResultsView before = p.Ui(() => View.CurrentView);
			p.Ui(() => ((IIntParameter)Data["AmpcorSelected"]).Value = 1);
			OpenCorrections();
			Press("Correction");
			Assert.True(((IBooleanParameterArray)Data["AmpcorState"])[0].Value);
			Press("Edit");
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is TableEditorPanelInfo && View.CurrentView is CommonTableEditorView && ((Control)View.CurrentView).Visible));
			p.Ui(() =>
			{
				x.Value = new Keysight.Ccl.Api.UI.ListValue(new double[] { 1e9, 2e9, 3e9 });
				y.Value = new Keysight.Ccl.Api.UI.ListValue(new double[] { 1, 5, 2 });
			});
			p.Settle();
			p.Ui(() =>
			{
				Agilent.SA.Graph.BasicTrace trace = RunningProgram.All((Control)View.CurrentView).OfType<CorrectionGraphControl>().Single().DefaultGraph.Traces[0];
				double[] ys = Enumerable.Range(0, trace.NumValidPoints).Select(i => trace.RawData[i].Y).ToArray();
				int peak = Array.IndexOf(ys, ys.Max());
				Assert.Equal(5, ys[peak], 2);
				Assert.InRange(trace.RawData[peak].X, 1.99e9, 2.01e9);
				TableEditorControl table = InstrumentServiceProvider.GetService<AmpCorForm>().TableResult;
				// The table stands beside the graph: both on screen.
				Assert.True(table.Width > 100 && ((Control)View.CurrentView).ClientRectangle.Contains(((Control)View.CurrentView).RectangleToClient(table.RectangleToScreen(table.ClientRectangle))));
				string[] rows = table.m_tableEditorDataGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue + ";" + r.Cells[1].FormattedValue).ToArray();
				Assert.Contains("2.000000000 GHz;5.00", rows);
			});
			// Insert Point opens a row below the selected one; the frequency entered in the active function files it in order.
			p.Ui(() => InstrumentServiceProvider.GetService<AmpCorForm>().TableResult.SelectedCell = new System.Drawing.Point(-1, 0));
			Press("Insert Point");
			p.Ui(() => ((IDoubleParameter)View.ActiveFunction.SelectedObject).Value = 2.5e9);
			p.Settle();
			Assert.Equal(new[] { 1e9, 2e9, 2.5e9, 3e9 }, p.Ui(() => (double[])x.Value.ToArray()));
			Press("Delete Point");
			Assert.Equal(3, p.Ui(() => x.Value.ToArray().Length));
			p.Ui(() => Panels.Previous());
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorTableEditorState").Value && View.CurrentView == before));
			p.Ui(() => ((IBooleanParameterArray)Data["AmpcorState"])[0].Value = false);
		}

		/// <summary>File > Import > Amplitude Correction of a CSV of the given points into the selected correction.</summary>
		private void Import(string points)
		{
			IAsyncResult running;
			p.Choose(p.Open(() => { p.MenuItem("File", "Import", "Amplitude Correction").PerformClick(); return null; }, out running), WriteCsv("imported.csv", points));
			Assert.True(running.AsyncWaitHandle.WaitOne(10000), "the dialog is still open");
			p.Settle();
		}

		/// <summary>A correction imported while the editor is closed: Correction On > Edit draws its curve at once.</summary>
		[Fact]
		public void CorrectionsEdit_DrawsACorrectionImportedWhileTheEditorWasClosed()
		{
			p.Ui(() => ((IIntParameter)Data["AmpcorSelected"]).Value = 2);
			Import("1000000000,7\n2000000000,-3\n");
			OpenCorrections();
			Press("Correction");
			Press("Edit");
			Assert.True(p.WaitFor(() => View.CurrentView is CommonTableEditorView && ((Control)View.CurrentView).Visible));
			p.Settle();
			p.Ui(() =>
			{
				Agilent.SA.Graph.BasicTrace trace = RunningProgram.All((Control)View.CurrentView).OfType<CorrectionGraphControl>().Single().DefaultGraph.Traces[0];
				double[] ys = Enumerable.Range(0, trace.NumValidPoints).Select(i => trace.RawData[i].Y).ToArray();
				Assert.Equal(7, ys.Max(), 2);
				Assert.Equal(-3, ys.Min(), 2);
			});
			p.Ui(() => Panels.Previous());
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorTableEditorState").Value));
			p.Ui(() => ((IBooleanParameterArray)Data["AmpcorState"])[1].Value = false);
		}

		/// <summary>An editor opened on an empty correction shows a correction imported after it closed as its points, with no insert row before them.</summary>
		[Fact]
		public void CorrectionsEdit_OpenedBefore_ShowsAnImportedCorrectionWithoutAnInsertRow()
		{
			p.Ui(() =>
			{
				((IIntParameter)Data["AmpcorSelected"]).Value = 3;
				((IListParameterArray)Data["AmpcorX"])[2].Value = new Keysight.Ccl.Api.UI.ListValue(new double[0]);
				((IListParameterArray)Data["AmpcorY"])[2].Value = new Keysight.Ccl.Api.UI.ListValue(new double[0]);
			});
			OpenCorrections();
			Press("Edit");
			Assert.True(p.WaitFor(() => Data.SafeGet<IBooleanParameter>("AmpcorTableEditorState").Value));
			p.Ui(() => Panels.Previous());
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorTableEditorState").Value));
			Import("1000000000,7\n2000000000,-3\n");
			Press("Edit");
			Assert.True(p.WaitFor(() => View.CurrentView is CommonTableEditorView && ((Control)View.CurrentView).Visible));
			p.Settle();
			TableEditorControl table = InstrumentServiceProvider.GetService<AmpCorForm>().TableResult;
			Assert.Equal(new[] { "1.000000000 GHz;7.00", "2.000000000 GHz;-3.00", ";" }, p.Ui(() => table.m_tableEditorDataGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue + ";" + r.Cells[1].FormattedValue).ToArray()));
			p.Ui(() => Panels.Previous());
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorTableEditorState").Value));
		}

		/// <summary>
		/// Front panel keys in the corrections editor follow its menu's rules: Enter with no entry and
		/// the arrows move the selected cell (Left from column 0 to the last column of the row above,
		/// not past the first cell), a typed value with Enter lands in its cell, Delete deletes the
		/// selected point and the curve is drawn without it. Edit opened again starts on the row it
		/// was left on.
		/// </summary>
		[Fact]
		public void CorrectionsEdit_ArrowDeleteAndEnterKeys_FollowTheEditorsRules()
		{
			IListParameter x = ((IListParameterArray)Data["AmpcorX"])[3], y = ((IListParameterArray)Data["AmpcorY"])[3];
			p.Ui(() =>
			{
				((IIntParameter)Data["AmpcorSelected"]).Value = 4;
				x.Value = new Keysight.Ccl.Api.UI.ListValue(new double[] { 1e9, 2e9, 3e9 });
				y.Value = new Keysight.Ccl.Api.UI.ListValue(new double[] { 1, 5, 2 });
			});
			OpenCorrections();
			Press("Correction");
			Press("Edit");
			Assert.True(p.WaitFor(() => View.CurrentView is CommonTableEditorView && ((Control)View.CurrentView).Visible));
			TableEditorControl table = InstrumentServiceProvider.GetService<AmpCorForm>().TableResult;
			Func<Keys[], System.Drawing.Point> keys = ks =>
			{
				foreach (Keys k in ks)
					Press(k);
				return p.Ui(() => table.SelectedCell);
			};
			Assert.Equal(new System.Drawing.Point(0, 0), keys(new[] { Keys.Enter, Keys.Left }));
			Assert.Equal(new System.Drawing.Point(0, 1), keys(new[] { Keys.Right, Keys.D3, Keys.Enter }));
			Assert.Equal(new[] { 3.0, 5, 2 }, p.Ui(() => (double[])y.Value.ToArray()));
			Assert.Equal(new System.Drawing.Point(1, 1), keys(new[] { Keys.Left, Keys.Down }));
			keys(new[] { Keys.Delete });
			Assert.Equal(new[] { 1e9, 3e9 }, p.Ui(() => (double[])x.Value.ToArray()));
			Assert.True(p.WaitFor(() =>
			{
				Agilent.SA.Graph.BasicTrace trace = RunningProgram.All((Control)View.CurrentView).OfType<CorrectionGraphControl>().Single().DefaultGraph.Traces[0];
				return Math.Abs(Enumerable.Range(0, trace.NumValidPoints).Max(i => trace.RawData[i].Y) - 3) < 0.01;
			}), "the curve still has the deleted point");
			p.Ui(() => Panels.Previous());
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorTableEditorState").Value));
			Press("Edit");
			Assert.True(p.WaitFor(() => table.SelectedCell == new System.Drawing.Point(-1, 1)), "Edit did not reopen on the row it was left on");
			p.Ui(() => Panels.Previous());
			Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("AmpcorTableEditorState").Value));
			p.Ui(() => ((IBooleanParameterArray)Data["AmpcorState"])[3].Value = false);
		}

		/// <summary>
		/// The multiport adapter's Corrections menu (its key needs the adapter's licence, which the
		/// stand-in refuses: opened as that key would, with the adapter connected): Edit shows the
		/// adapter's correction table and a graph that follows the adapter's correction, not the
		/// analyzer's.
		/// </summary>
		[Fact]
		public void MPAdapterCorrectionsEdit_ShowsTheAdaptersCorrectionInTheTable()
		{
			IListParameter x = ((IListParameterArray)Data["MPAdapterAmpcorX"])[0], y = ((IListParameterArray)Data["MPAdapterAmpcorY"])[0];
			IBooleanParameter ready = Data.SafeGet<IBooleanParameter>("Multiport Adapter Ready");
			IResultsView before = p.Ui(() => View.CurrentView);
			p.Ui(() => { ready.Value = true; ((IIntParameter)Data["MPAdapterAmpcorSelected"]).Value = 1; ((IBooleanParameterArray)Data["MPAdapterAmpcorState"])[0].Value = true; });
			try
			{
				p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(AmptdCorrPanel).Assembly.GetType("Agilent.SA.Application.MPAdapterAmptdCorrPanelInfo"), View, null, null)));
				Assert.True(p.WaitFor(() => Panels.CurrentContextInfo.GetType().Name == "MPAdapterAmptdCorrPanelInfo"));
				Press("Edit");
				Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is MPAdapterTableEditPanelInfo && View.CurrentView is CommonTableEditorView));
				p.Ui(() =>
				{
					x.Value = new Keysight.Ccl.Api.UI.ListValue(new double[] { 1e9, 2e9 });
					y.Value = new Keysight.Ccl.Api.UI.ListValue(new double[] { -3, -4 });
				});
				p.Settle();
				p.Ui(() =>
				{
					// The adapter's own graph frames the adapter's table, an eighth of its span each side, and draws its curve.
					CorrectionGraph graph = (CorrectionGraph)RunningProgram.All((Control)View.CurrentView).OfType<MPAdapterCorrectionGraphControl>().Single().DefaultGraph;
					Assert.Equal(new[] { 0.875e9, 2.125e9 }, graph.StartStopFreq);
					Agilent.SA.Graph.BasicTrace trace = graph.Traces[0];
					Assert.Equal(-4, Enumerable.Range(0, trace.NumValidPoints).Min(i => trace.RawData[i].Y), 2);
					TableEditorControl table = RunningProgram.All((Control)View.CurrentView).OfType<TableEditorControl>().Single();
					Assert.Same(InstrumentServiceProvider.GetService<MPAdapterAmpCorForm>().TableView.TableEditorResult, table);
					string[] rows = table.m_tableEditorDataGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue + ";" + r.Cells[1].FormattedValue).ToArray();
					Assert.Contains("1.000000000 GHz;-3.00", rows);
					Assert.Contains("2.000000000 GHz;-4.00", rows);
				});
				p.Ui(() => Panels.Previous());
				Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("MPAdapterAmpcorTableEditorState").Value && View.CurrentView == before));
			}
			finally
			{
				p.Ui(() => { ready.Value = false; ((IBooleanParameterArray)Data["MPAdapterAmpcorState"])[0].Value = false; });
			}
		}

		/// <summary>
		/// The adapter's correction 1 imported while its editor is closed (File > Import with the
		/// adapter's correction selected, as its licence-gated Select Correction key would): Edit
		/// draws its curve at once, the first time and again after a second import.
		/// </summary>
		[Fact]
		public void MPAdapterCorrectionsEdit_DrawsACorrectionImportedWhileTheEditorWasClosed()
		{
			IBooleanParameter ready = Data.SafeGet<IBooleanParameter>("Multiport Adapter Ready");
			IIntParameter selected = Data.SafeGet<IIntParameter>("AmpcorSelected");
			int analyzers = p.Ui(() => selected.Value);
			p.Ui(() => { ready.Value = true; selected.Value = (int)AmpcorSelectionType.MPAdapter; ((IIntParameter)Data["MPAdapterAmpcorSelected"]).Value = 1; ((IIntParameter)Data["MPAdapterAmpcorRecallSelection"]).Value = 1; ((IBooleanParameterArray)Data["MPAdapterAmpcorState"])[0].Value = true; });
			try
			{
				foreach (double top in new double[] { 7, 9 })
				{
					Import("1000000000," + top + "\n2000000000,-3\n");
					p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(AmptdCorrPanel).Assembly.GetType("Agilent.SA.Application.MPAdapterAmptdCorrPanelInfo"), View, null, null)));
					Assert.True(p.WaitFor(() => Panels.CurrentContextInfo.GetType().Name == "MPAdapterAmptdCorrPanelInfo"));
					Press("Edit");
					Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is MPAdapterTableEditPanelInfo && View.CurrentView is CommonTableEditorView));
					p.Settle();
					p.Ui(() =>
					{
						Agilent.SA.Graph.BasicTrace trace = RunningProgram.All((Control)View.CurrentView).OfType<MPAdapterCorrectionGraphControl>().Single().DefaultGraph.Traces[0];
						double[] ys = Enumerable.Range(0, trace.NumValidPoints).Select(i => trace.RawData[i].Y).ToArray();
						Assert.Equal(top, ys.Max(), 2);
						Assert.Equal(-3, ys.Min(), 2);
					});
					p.Ui(() => Panels.Previous());
					Assert.True(p.WaitFor(() => !Data.SafeGet<IBooleanParameter>("MPAdapterAmpcorTableEditorState").Value));
				}
			}
			finally
			{
				p.Ui(() => { ready.Value = false; selected.Value = analyzers; ((IBooleanParameterArray)Data["MPAdapterAmpcorState"])[0].Value = false; });
			}
		}

		[Fact]
		public void Rfio1Device_CorrectAnalyzerSetsTheSelectedSetsDevice_AndReturns()
		{
			OpenCorrections();
			Branch("Properties", "AmpcorPropertiesPanel");
			// RF Port is made only with a signal source, which the stand-in has not: open its target.
			p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(AmptdCorrPanel).Assembly.GetType("Agilent.SA.Application.AmpcorRfPortPanel"))));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo.GetType().Name == "AmpcorRfPortPanel"));
			Branch("RFIO 1", "AmpCorRFIODevicePanel");
			Assert.Equal("RFIO 1 Setup", p.Ui(() => Panels.CurrentContextInfo.Title));

			Press("Correct");
			int set = Data.SafeGet<IIntParameter>("AmpcorSelected").Value - 1;
			Assert.Equal(RfCorrectionRFIODevice.Analyzer, Data.SafeGet<IEnumParameterArray<RfCorrectionRFIODevice>>("AmpcorRFIO1Device")[set].Value);
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo.GetType().Name == "AmpcorRfPortPanel"));
		}

		/// <summary>
		/// The RF port menu follows a correction set selected after it opened: RF Output sets that
		/// set's port, and RFIO 1's menu that set's device; the set it opened on keeps both.
		/// </summary>
		[Fact]
		public void RfPort_SetSelectedAfterItOpened_PortAndRfio1DeviceGoToThatSet()
		{
			IIntParameter selected = Data.SafeGet<IIntParameter>("AmpcorSelected");
			IEnumParameterArray<RfCorrectionPort> port = Data.SafeGet<IEnumParameterArray<RfCorrectionPort>>("AmpcorRfPort");
			IEnumParameterArray<RfCorrectionRFIODevice> device = Data.SafeGet<IEnumParameterArray<RfCorrectionRFIODevice>>("AmpcorRFIO1Device");
			p.Ui(() =>
			{
				selected.Value = 1;
				port[0].Value = port[5].Value = RfCorrectionPort.In;
				device[0].Value = device[5].Value = RfCorrectionRFIODevice.Source;
			});
			OpenCorrections();
			Branch("Properties", "AmpcorPropertiesPanel");
			p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(AmptdCorrPanel).Assembly.GetType("Agilent.SA.Application.AmpcorRfPortPanel"))));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo.GetType().Name == "AmpcorRfPortPanel"));
			p.Ui(() => selected.Value = 6);
			p.Settle();

			Press("RF Output");
			Assert.Equal(new[] { RfCorrectionPort.In, RfCorrectionPort.Out }, new[] { port[0].Value, port[5].Value });
			Branch("RFIO 1", "AmpCorRFIODevicePanel");
			Press("Correct");
			Assert.Equal(new[] { RfCorrectionRFIODevice.Source, RfCorrectionRFIODevice.Analyzer }, new[] { device[0].Value, device[5].Value });
		}

		/// <summary>
		/// The RFIO 2 device menu (opened as its key would) follows a correction set selected after
		/// it opened: Correct Analyzer sets that set's device and leaves the set it opened on alone.
		/// </summary>
		[Fact]
		public void Rfio2Device_SetSelectedAfterItOpened_CorrectAnalyzerSetsThatSetsDevice()
		{
			IIntParameter selected = Data.SafeGet<IIntParameter>("AmpcorSelected");
			IEnumParameterArray<RfCorrectionRFIODevice> device = Data.SafeGet<IEnumParameterArray<RfCorrectionRFIODevice>>("AmpcorRFIO2Device");
			p.Ui(() => { selected.Value = 1; device[0].Value = RfCorrectionRFIODevice.Source; device[4].Value = RfCorrectionRFIODevice.Source; });
			OpenCorrections();
			p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(AmptdCorrPanel).Assembly.GetType("Agilent.SA.Application.AmpCorRFIO2DevicePanel"))));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo.GetType().Name == "AmpCorRFIO2DevicePanel"));
			p.Ui(() => selected.Value = 5);
			p.Settle();

			Press("Correct");
			Assert.Equal(RfCorrectionRFIODevice.Analyzer, device[4].Value);
			Assert.Equal(RfCorrectionRFIODevice.Source, device[0].Value);
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is AmptdCorrPanel));
		}
	}
}
