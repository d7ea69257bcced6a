// Stand-in for the instrument host's external source control (StandInHost): the source settings, limits and source list on the system dictionary; no source is connected.
using System;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;

namespace StandInHost
{
	public static partial class SystemParameters
	{
		/// <summary>Entries of the source list: slot 0 "None", then the sources found on GPIB/LAN/USB.</summary>
		public const int SourceListSize = 8;

		/// <summary>Source menus: selection, connection, frequency, amplitude, tracking.</summary>
		private static void AddSource(ParameterDictionary d)
		{
			d.Add(new EnumParameter<SourceMode>("SourceState", "Source Mode"));
			d.Add(new BooleanParameter("SourceOutputOn", "RF Output", false));
			d.Add(new BooleanParameter("SourceStateRestore", "Restore Source", false));
			d.Add(new EnumParameter<ExternalSourceTrigger>("SourceTriggerType", "Point Trigger"));
			d.Add(new BooleanParameter("SourceShowRfOnBar", "Show RF", false));
			d.Add(new BooleanParameter("SourceShowTrackOnBar", "Show Tracking", false));
			d.Add(new TextParameter("SourceSlctType", "Source Type", ""));
			d.Add(new TextParameter("SrcSlctSerialNumber", "Serial Number", ""));
			d.Add(new TextParameter("SourceAddress", "Address", ""));
			d.Add(new TextParameter("SourceLanAddress", "LAN Address", ""));
			d.Add(new IntParameter("SourceGpibAddress", "GPIB Address", 19, 0, 30));
			d.Add(new BooleanParameter("GPIB Controller Enabled", "GPIB Controller", true));
			d.Add(new BooleanParameter("SourceVerifyInProgress", "Verifying", false));
			d.Add(new IntParameter("SourceListUpdate", "Source List", 0, 0, int.MaxValue));
			d.Add(new IntParameter("SourceOrder", "Source", 0, 0, SourceListSize));
			d.Add(new IntParameter("SourceOrderSelected", "Selected Source", 0, 0, SourceListSize));
			foreach (string s in new[] { "Address", "Manufacturer", "Model", "SerialNumber" })
				Array(d, "SourceList" + s, SourceListSize, i => new TextParameter("SourceList" + s + i, s, i == 0 && s == "Address" ? "None" : ""));
			EnumArray<ExternallSourceState>(d, "SourceListVerifyState", "Verify", SourceListSize);

			d.Add(new FrequencyParameter("SourceMinFrequency", "Min Freq", 10e6, 0, 1e12));
			d.Add(new FrequencyParameter("SourceMaxFrequency", "Max Freq", 26.5e9, 0, 1e12));
			d.Add(new FrequencyParameter("SourceStartFrequency", "Start Freq", 10e6, 0, 1e12));
			d.Add(new FrequencyParameter("SourceStopFrequency", "Stop Freq", 26.5e9, 0, 1e12));
			d.Add(new FrequencyParameter("SourceFrequencyResolution", "Freq Resolution", 1, 0, 1e9));
			d.Add(new FrequencyParameter("SourceFreqOffset", "Freq Offset", 0, -1e12, 1e12));
			d.Add(new BooleanParameter("SourceFreqOffsetState", "Freq Offset", false));
			d.Add(new IntParameter("SourceFreqMultiNumerator", "Multiplier Numerator", 1, 1, 1000));
			d.Add(new IntParameter("SourceFreqMultiDenominator", "Multiplier Denominator", 1, 1, 1000));
			d.Add(new BooleanParameter("SourceSweepReverseState", "Sweep Reverse", false));
			d.Add(new BooleanParameter("SourceReverseSweepCapable", "Reverse Sweep", false));
			d.Add(new BooleanParameter("SourceStepSweepCapable", "Step Sweep", true));
			d.Add(new IntParameter("SourceMaxPoint", "Max Points", 100001, 1, 100001));

			d.Add(new AmplitudeParameter("SourceAmplitude", "Amplitude", -10, -150, 30, "dBm"));
			d.Add(new AmplitudeParameter("SourceMinAmplitude", "Min Amplitude", -150, -150, 30, "dBm"));
			d.Add(new AmplitudeParameter("SourceMaxAmplitude", "Max Amplitude", 20, -150, 30, "dBm"));
			d.Add(new AmplitudeParameter("SourceStartAmplitude", "Start Amplitude", -10, -150, 30, "dBm"));
			d.Add(new AmplitudeParameter("SourceStopAmplitude", "Stop Amplitude", -10, -150, 30, "dBm"));
			d.Add(new AmplitudeParameter("SourceAmplitudeOffset", "Amptd Offset", 0, -100, 100, "dB"));
			d.Add(new AmplitudeParameter("SourceAmplitudeResolution", "Amptd Resolution", 0.01, 0, 10, "dB"));
			d.Add(new AmplitudeParameter("SourceAmplitudeStep", "Amptd Step", 1, 0, 100, "dB"));
			d.Add(new BooleanParameter("SourceAmplitudeStepAuto", "Amptd Step Auto", true));
			d.Add(new AmplitudeParameter("SourcePowerRange", "Power Range", 0, 0, 200, "dB"));
			d.Add(new BooleanParameter("SourcePowerSweepState", "Power Sweep", false));
			d.Add(new TimeParameter("TrackDelay", "Track Delay", 0, 0, 1));
			// No source is connected, so a tracking peak has nothing to tune.
			d["TrackingPeak"] = new ImmediateAction("TrackingPeak", (Action)(() => { }));
		}
	}
}
