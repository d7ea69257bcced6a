using System;
using System.Collections.Generic;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// The application view of an application whose measurements use the plain measurement view:
	/// one view a measurement, built on demand when the measurement is first shown.
	/// </summary>
	public class MeasurementsApplicationView : ApplicationView
	{
		public MeasurementsApplicationView(InstrumentStyle theStyle, IApplication theApp) : base(theStyle, theApp)
		{
			foreach (KeyValuePair<string, IMeasurement> kvp in theApp.Measurements)
			{
				AddView(kvp.Value, kvp.Value.DataDictionary["Trace Data"] != null ? typeof(SweptMeasurementView) : typeof(MeasurementView));
			}
		}
	}
}
