using System;
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using Agilent.SA.Utils;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// The view of a measurement of the stand-in application: opens the View/Display menu when the
	/// measurement becomes current and shows the measurement's settings in the measurement bar.
	/// </summary>
	public class MeasurementView : MeasurementViewContainer
	{
		/// <summary>Measurement bar cell and the setting it shows.</summary>
		private static readonly string[,] s_cells =
		{
			{ "CellA1", "Ref Level" }, { "CellB1", "ReferenceLevelOffset" },
			{ "CellE0", "Center Frequency" }, { "CellF0", "Span" }, { "CellG0", "Sweep Points" },
			{ "CellE1", "Res BW" }, { "CellF1", "Video BW" }, { "CellG1", "Sweep Time" },
		};

		public MeasurementView(IMeasurement measurement, IApplicationView parentView) : base(measurement, parentView)
		{
			DefaultPanel = new SoftPanelActivationInfo(typeof(ViewDisplayPanelInfo), new object[] { this });
			foreach (string name in new[] { "CellA2", "CellA3", "CellB2", "CellB3", "CellE2", "CellF2", "CellG2" })
				typeof(MeasurementBar).GetProperty(name).SetValue(MeasurementBar, "");
			for (int i = 0; i < s_cells.GetLength(0); i++)
			{
				IParameter p = measurement == null ? null : measurement.DataDictionary.SafeGetIfExists<IParameter>(s_cells[i, 1]);
				if (p == null)
					continue;
				p.ValueChanged += (s, e) => ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { MeasurementBar.Floppy = true; UpdateMeasBar(); }));
			}
			UpdateMeasBar();
		}

		/// <summary>Writes each setting as "Name: value" into its cell; a setting changed since the view was built shows the floppy (unsaved changes).</summary>
		protected virtual void UpdateMeasBar()
		{
			for (int i = 0; i < s_cells.GetLength(0); i++)
			{
				IParameter p = Measurement == null ? null : Measurement.DataDictionary.SafeGetIfExists<IParameter>(s_cells[i, 1]);
				typeof(MeasurementBar).GetProperty(s_cells[i, 0]).SetValue(MeasurementBar, p == null ? "" : p.DisplayName + ": " + p.FormattedValue);
			}
			IApplication app = ParentView == null ? null : ParentView.Application;
			ApplicationBase appBase = app as ApplicationBase;
			MeasurementBar.Single = appBase != null && !appBase.Continuous;
		}
	}
}
