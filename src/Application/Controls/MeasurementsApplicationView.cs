using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.SA.Graph;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// The application view of an application whose measurements use the plain measurement view:
	/// one view a measurement, built on demand when the measurement is first shown. The result
	/// displays show their graticule while the application's GraticuleState is on.
	/// </summary>
	public class MeasurementsApplicationView : ApplicationView
	{
		public MeasurementsApplicationView(InstrumentStyle theStyle, IApplication theApp) : base(theStyle, theApp)
		{
			foreach (KeyValuePair<string, IMeasurement> kvp in theApp.Measurements)
			{
				AddView(kvp.Value, kvp.Value.DataDictionary["Trace Data"] != null ? typeof(SweptMeasurementView) : typeof(MeasurementView));
			}
			_graticuleVisible.AfterValueChanged += (s, e) => this.SafeBeginInvoke(() => ShowGraticule(this));
		}

		protected override void SyncDisplaySettings(MeasurementViewContainer mvc)
		{
			base.SyncDisplaySettings(mvc);
			ShowGraticule(mvc);
		}

		/// <summary>Shows or hides the grid of the result displays below the control as GraticuleState says.</summary>
		private void ShowGraticule(Control control)
		{
			foreach (Control c in control.Controls)
			{
				DisplayBase display = c as DisplayBase;
				if (display != null)
				{
					display.CGrid.Visible = _graticuleVisible.Value;
					display.Invalidate();
				}
				ShowGraticule(c);
			}
		}

		/// <summary>Return ends an entry in progress; with none, it goes back a menu, as Setup > Return does.</summary>
		protected override void ProcessReturnKey(Keys e, IMeasurementViewContainer mvc)
		{
			if (mvc.ActiveFunction.InputInProgress())
				base.ProcessReturnKey(e, mvc);
			else
				PanelBase.Previous();
		}
	}
}
