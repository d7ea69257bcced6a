// Stand-in for the instrument host's spectrum analyzer application (StandInHost): the mode the UI starts, with its measurements and their settings.
using System;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace StandInHost
{
	public class SpectrumApplication : ApplicationBase, IHostedApplication
	{
		public const string AppName = "SA";

		public SpectrumApplication() : base(new ApplicationInfo(AppName, "SA", "Spectrum Analyzer"))
		{
			Data.Add(new TextParameter("Active Application", "Active Application", ""));
			Data.Add(new BooleanParameter("MeasBarVisible", "Meas Bar", true));
			Data.Add(new BooleanParameter("ScreenAnnotState", "Screen Annotation", true));
			Data.Add(new BooleanParameter("ActiveFunctionVisible", "Active Function Values", true));
			Data.Add(new BooleanParameter("TraceAnnotState", "Trace Annotation", false));
			Data.Add(new BooleanParameter("GraticuleState", "Graticule", true));
			Data.Add(new TextParameter("ActiveWindowName", "Active Window", ""));

			AddMeasurement(Swept("SAN", "Swept SA"), true);
			AddMeasurement(Swept("CHP", "Channel Power"), true);
			AddMeasurement(Swept("OBW", "Occupied BW"), true);
			// Needs a measurement licence, which the stand-in never grants.
			AddMeasurement(Swept("PN", "Log Plot"), false);

			// The application's "DisplayTitle" is the current measurement's (Preferences edits it through the application).
			Data["DisplayTitle"] = CurrentMeasurement.DataDictionary["DisplayTitle"];
			MeasurementSwappedEvent += (s, e) => Data["DisplayTitle"] = CurrentMeasurement.DataDictionary["DisplayTitle"];
			SweptTrace.Attach(this);
		}

		/// <summary>The settings of a swept measurement.</summary>
		private static Measurement Swept(string name, string displayName)
		{
			Measurement m = new Measurement(name, displayName);
			m.AddFrequencies(13.255e9, 26.49e9, -80e6, 26.5e9);
			m.Data.Add(new IntParameter("Sweep Points", "Points", 1001, 1, 100001));
			m.Data.Add(new AmplitudeParameter("Ref Level", "Ref Level", 0, -170, 30, "dBm"));
			m.Data.Add(new FrequencyParameter("Res BW", "Res BW", 3e6, 1, 8e6));
			m.Data.Add(new FrequencyParameter("Video BW", "Video BW", 3e6, 1, 50e6));
			m.Data.Add(new TimeParameter("Sweep Time", "Sweep Time", 0.0662, 1e-6, 4000));
			m.Data.Add(new AmplitudeParameter("ReferenceLevelOffset", "Ref Lvl Offset", 0, -327.6, 327.6, "dB"));
			m.Data.Add(new AmplitudeUnitParameter("Y Axis Unit", "Y Axis Unit", AntennaAmplitudeUnit.dBm));
			// The reference level is an absolute level in the y axis unit (the offset is relative: no unit).
			((AmplitudeParameter)m.Data["Ref Level"]).AmplitudeUnit = (IAmplitudeUnitParameter)m.Data["Y Axis Unit"];
			m.Data.Add(new BooleanParameter("DirtyMarker", "Marker Outdated", false));
			return m;
		}

		public string HelpFileName { get { return AppName + ".chm"; } }

		/// <summary>Selects the application and starts measuring continuously.</summary>
		public void Start()
		{
			IsSelected = true;
			((TextParameter)Data["Active Application"]).SetValue(ApplicationInfo.ScpiName);
			ContMeas();
		}
	}
}
