using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Agilent.SA.Application.Controls;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using Agilent.SA.Types;
using StandInHost;
using Xunit;

namespace UiTests
{
	/// <summary>Soft-key menus reached from the running program: root menus by their chords, branch keys, the back stack.</summary>
	public class SoftKeyMenusTests
	{
		private readonly RunningProgram p = RunningProgram.Instance;

		private SoftPanelContainer Panels
		{
			get { return RunningProgram.All(p.Form).OfType<SoftPanelContainer>().First(c => c.Visible); }
		}

		private ParameterDictionary Data
		{
			get { return ((ApplicationContainer)InstrumentServiceProvider.GetService<IApplicationContainer>()).LoadedApplications.First().CurrentMeasurement.DataDictionary as ParameterDictionary; }
		}

		private void Press(Keys chord)
		{
			p.Ui(() => RunningProgram.All(p.Form).OfType<ApplicationView>().First().ProcessKeys(chord));
			p.Settle();
		}

		/// <summary>The labels of the keys the user sees in the current menu.</summary>
		private string[] Labels()
		{
			return p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().Where(k => k.Visible).Select(k => (k.LabelText1 ?? "").Replace(Environment.NewLine, " ")).ToArray());
		}

		private void Click(string label)
		{
			p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().First(k => k.Visible && (k.LabelText1 ?? "").Replace(Environment.NewLine, " ") == label).PerformClick());
			p.Settle();
		}

		[Fact]
		public void ViewDisplayChord_OpensTheMenu_DisplayBranchOpensItsKeys_PreviousGoesBack()
		{
			Press(Keys.Control | Keys.Shift | Keys.V);
			Assert.Equal(typeof(ViewDisplayPanelInfo), p.Ui(() => Panels.CurrentContextInfo.GetType()));
			Assert.Contains("Display", Labels());

			Click("Display");
			Assert.Equal(typeof(DisplayPanelInfo), p.Ui(() => Panels.CurrentContextInfo.GetType()));
			Assert.Contains("Graticule", Labels());

			p.Ui(() => Panels.Previous());
			p.Settle();
			Assert.Equal(typeof(ViewDisplayPanelInfo), p.Ui(() => Panels.CurrentContextInfo.GetType()));
		}

		private SystemDataService Sys
		{
			get { return (SystemDataService)InstrumentServiceProvider.GetService<ISystemDataService>(); }
		}

		private string ContextName()
		{
			return p.Ui(() => Panels.CurrentContext is CommonSoftPanel ? Panels.CurrentContextInfo.GetType().Name : Panels.CurrentContext.GetType().Name);
		}

		/// <summary>The root menus: each chord opens its panel with its labelled keys.</summary>
		[Theory]
		[InlineData(Keys.Control | Keys.S, "SavePanelInfo", "State")]
		[InlineData(Keys.Control | Keys.Shift | Keys.O, "IOPanelInfo", "RF Input")]
		[InlineData(Keys.Control | Keys.Shift | Keys.L, "FilePanelInfo", "Maximize")]
		[InlineData(Keys.Control | Keys.Alt | Keys.M, "MeasurePanelInfo", "Channel Power")]
		[InlineData(Keys.Control | Keys.U, "UserPresetPanelInfo", "Save User Preset")]
		public void RootChord_OpensItsMenu(Keys chord, string panel, string label)
		{
			Press(chord);
			Assert.Equal(panel, ContextName());
			Assert.Contains(label, Labels());
		}

		/// <summary>Ctrl+R opens the Recall panel (a SoftPanel, no panel info) and returns.</summary>
		[Fact]
		public void RecallChord_OpensTheRecallPanel()
		{
			Press(Keys.Control | Keys.R);
			Assert.IsAssignableFrom<RecallPanel>(p.Ui(() => Panels.CurrentContext));
			Assert.Equal("Recall", p.Ui(() => Panels.CurrentContext.Title));
			Assert.Contains("Recall Data", Labels());
		}

		[Fact]
		public void MoreKey_PagesTheInputOutputMenu()
		{
			Press(Keys.Control | Keys.Shift | Keys.O);
			Assert.Contains("External Gain", Labels());
			Click("More");
			Assert.Contains("Freq Ref In", Labels());
			Assert.DoesNotContain("External Gain", Labels());
			Click("More");
			Assert.Contains("External Gain", Labels());
		}

		/// <summary>Digits typed into the active function, ended by a unit key of the units menu, set the parameter; beyond the limit it clamps.</summary>
		[Theory]
		[InlineData(new[] { Keys.D1, Keys.D2 }, 12.0)]
		[InlineData(new[] { Keys.D9, Keys.D9, Keys.D9 }, 120.0)]
		public void NumericEntry_WithUnitKey_SetsExtPreampGain(Keys[] digits, double expected)
		{
			Press(Keys.Control | Keys.Shift | Keys.O);
			Click("External Gain");
			Click("Ext Preamp");
			Assert.Equal("ExtGainPreampDb", p.Ui(() => Panels.ActiveFunction.SelectedObject.Key));
			p.Ui(() => { foreach (Keys k in digits) Panels.ActiveFunction.InputText(k); });
			p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(TermPanelInfo), new object[] { Sys.Data, new[] { "dB" }, new[] { "dB" }, "dB" })));
			p.Settle();
			Click("dB");
			Assert.Equal(expected, Sys.Data.SafeGet<IAmplitudeParameter>("ExtGainPreampDb").Value);
			Assert.Equal("ExtGainPanelInfo", ContextName());
		}

		/// <summary>The first number key of an entry opens the Units menu of the parameter's kind; a unit key ends the entry and the menu is back; Enter alone ends it in the default unit.</summary>
		[Fact]
		public void NumberKeys_OpenTheUnitsMenu_UnitKeyOrEnterEndsTheEntry()
		{
			IFrequencyParameter f = Sys.Data.SafeGet<IFrequencyParameter>("Ext. FreqRef");
			OpenIo(null, "More/Freq Ref In/Ext Ref Freq");
			Press(Keys.D2);
			Press(Keys.D5);
			Assert.Equal("TermPanelInfo", ContextName());
			Assert.Equal(new[] { "GHz", "MHz", "kHz", "Hz" }, Labels());
			Assert.Equal("Hz", p.Ui(() => Panels.ActiveFunction.DefaultTermination));
			Click("MHz");
			Assert.Equal(25e6, f.Value);
			Assert.Equal("FreqRefInPanelInfo", ContextName());
			Press(Keys.D3);
			Press(Keys.Enter);
			Assert.Equal(f.MinValue, f.Value);
			Assert.Equal("FreqRefInPanelInfo", ContextName());
		}

		/// <summary>Setup > Frequency opens the measurement's Frequency menu; Center Freq 1 GHz reaches the graph's Center annotation and the measurement bar.</summary>
		[Fact]
		public void SetupFrequency_CenterFreqKey_SetsTheGraphAndTheBar()
		{
			SweptMeasurementView view = p.Ui(() => RunningProgram.All(p.Form).OfType<SweptMeasurementView>().First(v => v.Visible));
			p.Ui(() => p.MenuItem("Setup", "Frequency").PerformClick());
			p.Settle();
			Assert.Equal(new[] { "Center Freq" }, Labels());
			Click("Center Freq");
			Press(Keys.D1);
			Click("GHz");
			Assert.Equal(1e9, Data.SafeGet<IFrequencyParameter>("Center Frequency").Value);
			Assert.True(p.WaitFor(() => view.Graph.CenterFreqText.Value == 1e9 && view.MeasurementBar.CellE0 == "Center Freq: 1 GHz"));
		}

		[Fact]
		public void ArrowKey_StepsTheActiveFunction()
		{
			Press(Keys.Control | Keys.Shift | Keys.O);
			Click("External Gain");
			Click("Ext Preamp");
			IAmplitudeParameter g = Sys.Data.SafeGet<IAmplitudeParameter>("ExtGainPreampDb");
			double before = g.Value;
			Press(Keys.Up);
			Assert.True(g.Value > before);
		}
	
		/// <summary>System annotations: All Off turns the system annotations off, Local Settings back on.</summary>
		[Fact]
		public void SystemAnnotationKeys_SetTheSystemAnnotations()
		{
			Press(Keys.Control | Keys.Shift | Keys.V);
			Click("Display");
			Click("System Display Settings");
			Click("Annotations");
			IBooleanParameter all = Sys.Data.SafeGet<IBooleanParameter>("SystemAnnotations");
			Click("All Off");
			Assert.False(all.Value);
			Click("Annotations");
			Click("Local Settings");
			Assert.True(all.Value);
		}

		/// <summary>The knob (ApplicationView.DoRpg) steps the active function by its count; past the lower limit it stops there.</summary>
		[Fact]
		public void Knob_StepsByItsCount_AndStopsAtTheLimit()
		{
			Press(Keys.Control | Keys.Shift | Keys.O);
			Click("External Gain");
			Click("Ext Preamp");
			AmplitudeParameter g = (AmplitudeParameter)Sys.Data["ExtGainPreampDb"];
			ApplicationView view = p.Ui(() => RunningProgram.All(p.Form).OfType<ApplicationView>().First());
			g.Value = 10;
			p.Ui(() => view.DoRpg(3));
			Assert.Equal(13.0, g.Value, 6);
			g.Value = -115;
			p.Ui(() => view.DoRpg(-2));
			Assert.Equal(g.MinValue, g.Value);
		}

		/// <summary>On/off keys of the View/Display menus toggle their parameter.</summary>
		[Theory]
		[InlineData("Annotation", "Screen", "ScreenAnnotState")]
		public void OnOffKey_TogglesItsParameter(string branch, string key, string parameter)
		{
			Press(Keys.Control | Keys.Shift | Keys.V);
			Click("Display");
			if (branch != "Display") Click(branch);
			IBooleanParameter b = Data.SafeGet<IBooleanParameter>(parameter);
			bool before = b.Value;
			Click(key);
			Assert.Equal(!before, b.Value);
		}

		/// <summary>Display > Graticule hides the grid of the measurement's graph; pressed again, it shows it.</summary>
		[Fact]
		public void GraticuleKey_HidesAndShowsTheGrid()
		{
			Agilent.SA.Graph.DisplayBase graph = p.Ui(() => RunningProgram.All(p.Form).OfType<Agilent.SA.Graph.DisplayBase>().First(d => d.Visible));
			Func<int> gridPixels = () => p.Ui(() =>
			{
				using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(graph.Width, graph.Height))
				{
					graph.DrawToBitmap(b, new System.Drawing.Rectangle(0, 0, b.Width, b.Height));
					System.Drawing.Rectangle r = graph.Graticule.DrawArea;
					return Enumerable.Range(r.Left, r.Width).Count(x => b.GetPixel(x, r.Top + r.Height / 10).ToArgb() == graph.Graticule.CurrentColor.ToArgb());
				}
			});
			IBooleanParameter state = Data.SafeGet<IBooleanParameter>("GraticuleState");
			p.Ui(() => state.Value = true);
			p.Settle();
			Assert.True(gridPixels() > 0);
			Press(Keys.Control | Keys.Shift | Keys.V);
			Click("Display");
			Click("Graticule");
			Assert.False(state.Value);
			Assert.Equal(0, gridPixels());
			Click("Graticule");
			Assert.True(gridPixels() > 0);
		}

		/// <summary>Return (Ctrl+Shift+R) goes back a menu; during an entry it ends the entry instead.</summary>
		[Fact]
		public void ReturnChord_GoesBackAMenu_OrEndsTheEntry()
		{
			Press(Keys.Control | Keys.Shift | Keys.O);
			Click("External Gain");
			Click("Ext Preamp");
			p.Ui(() => { Panels.ActiveFunction.InputText(Keys.D7); });
			Press(Keys.Control | Keys.Shift | Keys.R);
			Assert.Equal(7.0, Sys.Data.SafeGet<IAmplitudeParameter>("ExtGainPreampDb").Value);
			Assert.False(p.Ui(() => Panels.ActiveFunction.InputInProgress()));
			Press(Keys.Control | Keys.Shift | Keys.R);
			Assert.Equal(typeof(IOPanelInfo), p.Ui(() => Panels.CurrentContextInfo.GetType()));
		}

		/// <summary>A Setup chord during an entry ends it with the default unit, then opens its menu.</summary>
		[Fact]
		public void SetupChord_DuringAnEntry_EndsItFirst()
		{
			Press(Keys.Control | Keys.Shift | Keys.F);
			Click("Center Freq");
			Press(Keys.D7);
			Press(Keys.Control | Keys.Shift | Keys.A);
			Assert.Equal(7.0, Data.SafeGet<IFrequencyParameter>("Center Frequency").Value);
			Assert.Contains("Ref Level", Labels());
		}

		[Fact]
		public void ThemeKey_SelectsTheTheme_AndShowsTheSelection()
		{
			Press(Keys.Control | Keys.Shift | Keys.V);
			Click("Display");
			Click("System Display Settings");
			Click("Theme");
			Click("Flat Monochrome");
			Assert.Equal(Themes.ThemeFlatMono, Sys.Data.SafeGet<IUiThemeParameter>("Themes").Value);
			Click("Theme");
			Assert.Equal(SoftKeyStates.Selected, p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().First(k => k.Visible && k.LabelText1.StartsWith("Flat Mono")).KeyState));
			Click("Three D Color");
			Assert.Equal(Themes.Theme3Dcolor, Sys.Data.SafeGet<IUiThemeParameter>("Themes").Value);
		}
	
		/// <summary>Clicks the keys of a path ("More" pages) from the Input/Output menu, with the given hardware of the platform (comma-separated flags) present.</summary>
		private void OpenIo(string hardware, string path)
		{
			System.Collections.Hashtable db = Agilent.SA.Utils.IoUtils.SystemPlatformDatabase;
			string[] flags = (hardware ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			object[] had = flags.Select(f => db[f]).ToArray();
			foreach (string f in flags) db[f] = true;
			try
			{
				Press(Keys.Control | Keys.Shift | Keys.O);
				foreach (string key in path.Split('/')) Click(key);
			}
			finally { for (int i = 0; i < flags.Length; i++) db[flags[i]] = had[i]; }
		}

		/// <summary>The Input/Output submenus open with their keys; hardware options the platform lacks are added for the test.</summary>
		[Theory]
		[InlineData(null, "RF Input", "IoRfSetupPanelInfo", "RF Coupling")]
		[InlineData("RF Preselector Avail", "RF Input/Rf Input Port", "RFPreselInputPortInfo", "RF Input 2")]
		[InlineData("RFCalibratorAvailable", "RF Calibrator", "AmptdRefPanelInfo", "100 MHz")]
		[InlineData(null, "More/Freq Ref In", "FreqRefInPanelInfo", "Ref Osc External")]
		[InlineData(null, "More/Output Config/Trig 1 Out", "TriggerOutPanelInfo", "Main Trigger")]
		[InlineData(null, "More/Output Config/Analog Out", "AnalogOutPanelInfo", "Screen Video")]
		[InlineData(null, "More/Output Config/Aux IF Out", "AuxIFOutPanelInfo", "Off")]
		[InlineData("DigBusAvail,DigBusPciExpAvail", "More/Output Config/Digital Bus/Pci Express", "PciExpressPanelInfo", "Port Type")]
		[InlineData("Pxi Backplane Trigger Available,SignalSourceAvailable", "More/Output Config/More/Pxi Src Trig Out/Backplane Line", "SelectPxiTriggerOutLineExtPanelInfo", "Line 5")]
		public void InputOutputSubmenus_OpenWithTheirKeys(string hardware, string path, string panel, string label)
		{
			OpenIo(hardware, path);
			Assert.Equal(panel, ContextName());
			Assert.Contains(label, Labels());
		}

		/// <summary>A one-of-N menu: the choice sets the parameter, the menu returns and the branch key reads it back.</summary>
		[Fact]
		public void OneOfNMenu_SelectionSetsTheLine_AndReturns()
		{
			OpenIo("Pxi Backplane Trigger Available", "More/Output Config/More/Pxi Ana Trig Out/Backplane Line");
			Click("Line 3");
			Assert.Equal(3, Sys.Data.SafeGet<IIntParameter>("Pxi Analyzer Trigger Out Line").Value);
			Assert.Equal("PxiAnaTriggerOutPanelInfo", ContextName());
		}

		[Fact]
		public void LicenceGatedKeys_IqAndExternalMixer_StayHidden()
		{
			Press(Keys.Control | Keys.Shift | Keys.O);
			Assert.Contains("RF Input", Labels());
			Assert.DoesNotContain("I/Q", Labels());
			Assert.DoesNotContain("External Mixer", Labels());
		}

		/// <summary>Change Title opens the alpha editor; the typed text reaches DisplayTitle on Done and the window title shows it.</summary>
		[Fact]
		public void ChangeTitle_TypedTitleReachesItsParameter()
		{
			Press(Keys.Control | Keys.Shift | Keys.V);
			Click("Display");
			Click("Title Label");
			Click("Change Title");
			Assert.IsType<AlphaEditorPanel>(p.Ui(() => Panels.CurrentContext));
			Assert.True(p.Ui(() => RunningProgram.All(p.Form).OfType<AlphaEditBox>().Any(b => b.Visible)));
			p.Ui(() => RunningProgram.All(p.Form).OfType<Keysight.Ccl.Api.UI.Gui.Dialogs.AlphaEditorTextBox>().First().AppendText("Band 3"));
			Click("Done");
			Assert.Equal("Band 3", Data.SafeGet<IStringParameter>("DisplayTitle").Value);
			Assert.False(p.Ui(() => RunningProgram.All(p.Form).OfType<AlphaEditBox>().Any(b => b.Visible)));
			Assert.True(p.WaitFor(() => p.Form.Text.Contains(" - Band 3")));
			Assert.Equal("ViewTitlePanelInfo", ContextName());
		}

		/// <summary>Register names are licence-gated (no Edit Register Names key); the gated key's panel edits them through the alpha editor.</summary>
		[Fact]
		public void RegisterNames_EditedBehindTheGate()
		{
			Press(Keys.Control | Keys.S);
			Click("State");
			Assert.Contains("Register 1", Labels());
			Assert.DoesNotContain("Edit Register", Labels());
			p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(EditSaveStateRegisterNamesPanelInfo))));
			p.Settle();
			Click("Register 2");
			p.Ui(() => RunningProgram.All(p.Form).OfType<Keysight.Ccl.Api.UI.Gui.Dialogs.AlphaEditorTextBox>().First().AppendText("Setup B"));
			Click("Done");
			Assert.Equal("Setup B", ((IStringParameterArray)Sys.Data["StateRegisterNames"])[1].Value);
		}

		/// <summary>The main window's Setup menu items send their chords: Input / Output opens its menu, Preset presets the mode.</summary>
		[Fact]
		public void SetupMenuItems_SendTheirChords()
		{
			Press(Keys.Control | Keys.Shift | Keys.V);
			ToolStripMenuItem io = p.MenuItem("Setup", "Input / Output");
			p.Ui(() => io.PerformClick());
			p.Settle();
			Assert.Equal("IOPanelInfo", ContextName());

			IBooleanParameter g = Data.SafeGet<IBooleanParameter>("GraticuleState");
			g.Value = false;
			ToolStripMenuItem preset = p.MenuItem("Setup", "Preset");
			p.Ui(() => preset.PerformClick());
			p.Settle();
			Assert.True(g.Value);
		}

		/// <summary>Ctrl+Shift+F1..F7 press the key at that position; a key whose parameter is disabled greys out and the press does nothing.</summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void SoftKeyChord_PressesTheKeyAtItsPosition_UnlessDisabled(bool enabled)
		{
			Press(Keys.Control | Keys.Shift | Keys.V);
			Click("Display");
			IBooleanParameter g = Data.SafeGet<IBooleanParameter>("GraticuleState");
			bool before = g.Value;
			SoftKey key = p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().First(k => k.Visible && k.LabelText1 == "Graticule"));
			g.Enabled = enabled;
			try
			{
				p.Settle();
				Assert.Equal(enabled, p.Ui(() => key.Enabled));
				Keys chord = Keys.Control | Keys.Shift | (Keys.F1 + (int)p.Ui(() => key.Position));
				p.Ui(() => typeof(Agilent.Sa.SystemBase.ApplicationFormBase).GetMethod("ProcessKeysDirect", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(p.Form, new object[] { chord }));
				p.Settle();
				Assert.Equal(enabled ? !before : before, g.Value);
			}
			finally { g.Enabled = true; }
		}

		/// <summary>Measure menu: a measurement key makes that measurement the current one and shows as selected.</summary>
		[Fact]
		public void MeasureKey_SwitchesTheMeasurement()
		{
			IApplication app = InstrumentServiceProvider.GetService<IApplicationContainer>().CurrentApplication as IApplication;
			try
			{
				Press(Keys.Control | Keys.Alt | Keys.M);
				Click("Occupied BW");
				Assert.True(p.WaitFor(() => app.CurrentMeasurement.DisplayName == "Occupied BW"));
				Press(Keys.Control | Keys.Alt | Keys.M);
				Assert.Equal(SoftKeyStates.Selected, p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().First(k => k.Visible && k.LabelText1 == "Occupied BW").KeyState));
			}
			finally
			{
				Press(Keys.Control | Keys.Alt | Keys.M);
				Click("Swept SA");
				p.WaitFor(() => app.CurrentMeasurement.DisplayName == "Swept SA");
			}
		}

		/// <summary>User Preset: Save User Preset keeps the state, User Preset brings it back.</summary>
		[Fact]
		public void UserPresetKeys_SaveAndRecallTheUserPreset()
		{
			IBooleanParameter g = Data.SafeGet<IBooleanParameter>("GraticuleState");
			g.Value = false;
			Press(Keys.Control | Keys.U);
			Click("Save User Preset");
			g.Value = true;
			Click("User Preset");
			Assert.True(p.WaitFor(() => !g.Value));
		}

		/// <summary>
		/// Panels whose keys are hidden here (licences refused, hardware, product family or market the stand-in lacks) or
		/// that only an application opens: each opens as its key would open it, with its labelled keys.
		/// </summary>
		[Theory]
		[InlineData("ExtMixPanelInfo", "Ext Mix Setup")]
		[InlineData("IQPanelInfo", "I Setup")]
		[InlineData("RFOutputPortTestSetConfigPanelInfo", "Rf Output Port")]
		[InlineData("RecallSequencePanel", "Recall Source Seq")]
		[InlineData("LanPanelInfo", "LAN6")]
		[InlineData("BlankPanelInfo", null)]
		public void PanelBehindAGate_OpensAsItsKeyWould(string panel, string label)
		{
			Press(Keys.Control | Keys.Shift | Keys.V);
			Type type = typeof(IOPanelInfo).Assembly.GetType("Agilent.SA.Application." + panel);
			object[] args = panel == "ExtMixPanelInfo" ? new object[] { KeyState.Normal, KeyState.Normal }
				: panel == "RFOutputPortTestSetConfigPanelInfo" ? new object[3]
				: panel == "LanPanelInfo" ? new object[] { Sys.Data, LxiNames.inputLanEventKey, null }
				: panel == "BlankPanelInfo" ? new object[] { "Blank" } : null;
			p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(type, args)));
			p.Settle();
			Assert.Equal(panel, ContextName());
			if (label == null)
				Assert.DoesNotContain(Labels(), l => l != "");
			else
			{
				if (panel == "LanPanelInfo") Click("More");
				Assert.Contains(label, Labels());
			}
		}

		/// <summary>LXI LAN menu (opened as its key would) with an enable flag for each event: Disable All turns them off and each event's key then reads [Disabled].</summary>
		[Fact]
		public void LanMenu_DisableAll_ShowsTheEventsDisabled()
		{
			ParameterDictionary d = new ParameterDictionary { Parent = Sys.Data };
			d["LXI LAN Enabled"] = new KeyedBooleanParameter(Enumerable.Range(0, 8).Select(i => "LAN" + i), true);
			Press(Keys.Control | Keys.Shift | Keys.V);
			p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(LanPanelInfo), new object[] { d, LxiNames.inputLanEventKey, "LXI LAN Enabled" })));
			p.Settle();
			Func<string> lan0 = () => p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().First(k => k.Visible && k.LabelText1 == "LAN0").SupplementalText);
			Assert.Equal("[Enabled]", lan0());
			Click("Disable All");
			Assert.Equal("[Disabled]", lan0());
		}

		/// <summary>I/Q menu (behind the I/Q licence): the Q Setup key reads nothing while Q Same as I is off, and "(Q Same as I)" once it is on.</summary>
		[Fact]
		public void IqMenu_QSetupKey_ShowsQSameAsIWhileItIsOn()
		{
			IOnOffParameter same = Sys.Data.SafeGet<IOnOffParameter>("BBIQ I/O Setup QSameAsI");
			OnOffValue before = p.Ui(() => same.Value);
			try
			{
				p.Ui(() => same.Value = OnOffValue.Off);
				p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(IQPanelInfo))));
				p.Settle();
				Func<string> readback = () => p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().First(k => k.Name == "_qSetup").SupplementalText ?? "");
				Assert.Equal("", readback());
				p.Ui(() => same.Value = OnOffValue.On);
				p.Settle();
				Assert.Equal("(Q Same as I)", readback());
			}
			finally { p.Ui(() => same.Value = before); }
		}

		/// <summary>External mixer menu (behind its licence): Mixer Path turns on when the mixer reports ready on an internal band, and off again when it stops.</summary>
		[Fact]
		public void ExtMixMenu_MixerPathFollowsTheMixersReadiness()
		{
			IBooleanParameter ready = Sys.Data.SafeGet<IBooleanParameter>("External Mixer Ready");
			IEnumParameter band = Sys.Data.SafeGet<IEnumParameter>("ExtMixBand");
			object bandBefore = p.Ui(() => band.Value);
			try
			{
				p.Ui(() => band.Value = ExtMixSelection.Internal3);
				p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(ExtMixPanelInfo), new object[] { KeyState.Normal, KeyState.Normal })));
				p.Settle();
				Func<bool> enabled = () => p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().First(k => k.Name == "m_MixerPath").Enabled);
				Assert.False(enabled());
				p.Ui(() => ready.Value = true);
				Assert.True(p.WaitFor(enabled));
				p.Ui(() => ready.Value = false);
				Assert.True(p.WaitFor(() => !enabled()));
			}
			finally { p.Ui(() => { ready.Value = false; band.Value = bandBefore; }); }
		}

		/// <summary>One-of-N menu key (I/Q path, behind the I/Q licence): its choices open as a sub-page of the panel, the choice sets the parameter and the page returns.</summary>
		[Fact]
		public void OneOfNMenuKey_OpensItsChoices_ChoiceSetsThePath()
		{
			p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(IQPanelInfo))));
			p.Settle();
			Click("IQ Path");
			Assert.DoesNotContain("I Setup", Labels());
			Click("QChan");
			Assert.Contains("I Setup", Labels());
			Assert.Equal(BbiqSignalInput.QChan, (BbiqSignalInput)Sys.Data.SafeGet<IEnumParameter>("BBIQ SignalInput").Value);
		}

		/// <summary>One-of-N select panel (numbered keys bound to a parameter): the choice sets the parameter and the panel closes.</summary>
		[Fact]
		public void OneOfNSelectPanel_ChoiceSetsItsParameter_AndCloses()
		{
			Press(Keys.Control | Keys.Shift | Keys.V);
			IIntParameter trace = Sys.Data.SafeGet<IIntParameter>("SelectedTrace");
			trace.Value = 1;
			p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(OneOfNSelectPanelInfo), new object[] { Sys.Data, 6, "Select Trace", "Trace", 0, trace })));
			p.Settle();
			Assert.Contains("Trace 6", Labels());
			Click("Trace 4");
			Assert.Equal(4, trace.Value);
			Assert.Equal("ViewDisplayPanelInfo", ContextName());
		}

		/// <summary>The backlight keys are hidden on this product family; the On/Off panel of the Backlight key sets the backlight.</summary>
		[Fact]
		public void BacklightOnOffPanel_SetsTheBacklight()
		{
			IEnumParameter backlight = Sys.Data.SafeGet<IEnumParameter>("Backlight");
			p.Ui(() => Panels.SetContext(new SoftPanelActivationInfo(typeof(OnOffPanelInfo), new object[] { Sys.Data, "Backlight", backlight, BacklightState.On, BacklightState.Off })));
			p.Settle();
			BacklightState other = (BacklightState)backlight.Value == BacklightState.On ? BacklightState.Off : BacklightState.On;
			Click(other.ToString());
			Assert.Equal(other, (BacklightState)backlight.Value);
		}

		/// <summary>Trace pick: To Trace lists the traces; the choice sets the trace to recall into and the key reads it back.</summary>
		[Fact]
		public void RecallTrace_ToTraceSelection_ReadsBack()
		{
			Press(Keys.Control | Keys.R);
			Click("Trace");
			Assert.Contains("Register 1", Labels());
			Click("To Trace");
			Click("Trace 3");
			Assert.Equal("RecallTracePanelInfo", ContextName());
			Assert.Contains("Trace 3", p.Ui(() => RunningProgram.All(Panels.CurrentContext).OfType<SoftKey>().Select(k => k.SupplementalText).ToArray()));
		}
	}
}
