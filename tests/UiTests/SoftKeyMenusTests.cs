using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Agilent.SA.Application.Controls;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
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

		[Fact]
		public void GraticuleBinaryKey_TogglesTheParameter()
		{
			Press(Keys.Control | Keys.Shift | Keys.V);
			Click("Display");
			IBooleanParameter g = Data.SafeGet<IBooleanParameter>("GraticuleState");
			bool before = g.Value;
			Click("Graticule");
			Assert.Equal(!before, g.Value);
		}
	
		[Theory]
		[InlineData(Keys.Control | Keys.Shift | Keys.O)]
		[InlineData(Keys.Control | Keys.S)]
		[InlineData(Keys.Control | Keys.Shift | Keys.L)]
		[InlineData(Keys.Control | Keys.Alt | Keys.M)]
		[InlineData(Keys.Control | Keys.U)]
		public void Explore(Keys k)
		{
			Press(k);
			System.IO.File.AppendAllText("/tmp/softrun/ex.txt", k + " " + p.Ui(() => Panels.CurrentContextInfo.GetType().Name) + ": " + string.Join(" | ", Labels()) + "\n");
		}
	}
}
