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
			return p.Ui(() => Panels.CurrentContextInfo.GetType().Name);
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
	
		/// <summary>On/off keys of the View/Display menus toggle their parameter.</summary>
		[Theory]
		[InlineData("Display", "Graticule", "GraticuleState")]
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
	}
}
