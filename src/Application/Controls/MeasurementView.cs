using System;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// The view of a measurement of the stand-in application: opens the View/Display menu when the
	/// measurement becomes current and shows the measurement's settings in the measurement bar
	/// (followed while the measurement is current).
	/// </summary>
	public class MeasurementView : MeasurementViewContainer
	{
		/// <summary>The setting each cell of the bar shows; cells without one are blanked.</summary>
		private static readonly string[] s_settings = { "Center Frequency", "Span", "Sweep Points", "Res BW", "Video BW", "Sweep Time", "Ref Level", "ReferenceLevelOffset" };

		public MeasurementView(IMeasurement measurement, IApplicationView parentView) : base(measurement, parentView)
		{
			DefaultPanel = new SoftPanelActivationInfo(typeof(ViewDisplayPanelInfo), new object[] { this });
			MeasurementBar.CellA1 = MeasurementBar.CellA3 = MeasurementBar.CellB1 = MeasurementBar.CellB2 = MeasurementBar.CellB3 = MeasurementBar.CellG2 = "";
			foreach (string name in s_settings)
				EventConnectionManager.Add(Setting(name), (s, e) => this.SafeBeginInvoke(new Action(ShowSettings)));
			ShowSettings();
		}

		private IParameter Setting(string name)
		{
			return Measurement == null ? null : Measurement.DataDictionary.SafeGetIfExists<IParameter>(name);
		}

		private string Text(int i)
		{
			IParameter p = Setting(s_settings[i]);
			return p == null ? "" : p.DisplayName + ": " + p.FormattedValue;
		}

		/// <summary>Writes the settings as "Name: value" into the E, F and G cells, a column at a time.</summary>
		private void ShowSettings()
		{
			MeasurementBar bar = MeasurementBar;
			bar.CellE0 = Text(0); bar.CellF0 = Text(1); bar.CellG0 = Text(2);
			bar.CellE1 = Text(3); bar.CellF1 = Text(4); bar.CellG1 = Text(5);
			bar.CellE2 = Text(6); bar.CellF2 = Text(7);
			bar.Invalidate();
		}

		public override void DoActivate()
		{
			base.DoActivate();
			ShowSettings();
		}
	}
}
