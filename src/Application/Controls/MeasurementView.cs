using System;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// The view of a measurement of the stand-in application: opens the View/Display menu when the
	/// measurement becomes current.
	/// </summary>
	public class MeasurementView : MeasurementViewContainer
	{
		public MeasurementView(IMeasurement measurement, IApplicationView parentView) : base(measurement, parentView)
		{
			DefaultPanel = new SoftPanelActivationInfo(typeof(ViewDisplayPanelInfo), new object[] { this });
		}
	}
}
