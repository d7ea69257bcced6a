using System;
using System.Collections.Generic;
using System.Windows.Forms;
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

		/// <summary>The Setup menu of each chord: its title and the settings it has keys for.</summary>
		private static readonly Dictionary<Keys, object[]> s_setupMenus = new Dictionary<Keys, object[]>
		{
			{ Keys.Control | Keys.Shift | Keys.F, new object[] { "Frequency", new[] { "Center Frequency" } } },
			{ Keys.Control | Keys.Shift | Keys.S, new object[] { "Span", new[] { "Span" } } },
			{ Keys.Control | Keys.Shift | Keys.A, new object[] { "Amplitude", new[] { "Ref Level", "ReferenceLevelOffset" } } },
			{ Keys.Control | Keys.Alt | Keys.B, new object[] { "Bandwidth", new[] { "Res BW", "Video BW" } } },
			{ Keys.Control | Keys.Shift | Keys.W, new object[] { "Sweep/Control", new[] { "Sweep Time", "Sweep Points" } } },
		};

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

		/// <summary>The Setup chords of the measurement's settings open their menu; other keys go to the base.</summary>
		public override void ProcessKeys(Keys e)
		{
			object[] menu;
			if (PanelBase != null && Measurement != null && s_setupMenus.TryGetValue(e, out menu))
			{
				base.ProcessKeys(Keys.Enter);
				PanelBase.SetContext(new SoftPanelActivationInfo(typeof(MeasSettingsPanelInfo), new object[] { Measurement.DataDictionary, menu[0], menu[1] }));
			}
			else
				base.ProcessKeys(e);
		}

		public override void DoActivate()
		{
			base.DoActivate();
			ShowSettings();
		}
	}
}
