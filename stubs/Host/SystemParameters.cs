// Stand-in for the instrument host's system settings (StandInHost): the parameters of the system dictionary the UI's menus read, grouped by menu, with the defaults of a plain swept analyzer.
using System;
using System.Collections;
using System.Linq;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;

namespace StandInHost
{
	public static partial class SystemParameters
	{
		/// <summary>Adds every system parameter the UI reads to the system dictionary.</summary>
		public static void Add(ParameterDictionary d)
		{
			AddPlatform(d);
			AddDisplay(d);
			AddInput(d);
			AddOutputs(d);
			AddBbiq(d);
			AddExtMixer(d);
			AddCorrections(d);
			AddMultiportAdapter(d);
			AddSource(d);
			AddDirectTestMode(d);
			AddSoftkeys(d);
		}

		/// <summary>An array of n parameters under key, made by make(i).</summary>
		internal static ParameterArray Array(ParameterDictionary d, string key, int n, Func<int, IParameter> make)
		{
			ParameterArray a = new ParameterArray(Enumerable.Range(0, n).Select(make));
			d[key] = a;
			return a;
		}

		/// <summary>An array of n enum parameters over T under key.</summary>
		internal static void EnumArray<T>(ParameterDictionary d, string key, string displayName, int n)
		{
			d[key] = new ParameterArray<T>(Enumerable.Range(0, n).Select(i => (IEnumParameter<T>)new EnumParameter<T>(key + " " + (i + 1), displayName)));
		}

		/// <summary>The hardware the instrument has ("PlatformDatabase"): a plain 26.5 GHz swept analyzer without options.</summary>
		private static void AddPlatform(ParameterDictionary d)
		{
			Hashtable p = d["PlatformDatabase"] as Hashtable ?? new Hashtable();
			d["PlatformDatabase"] = p;
			p["FreqMax"] = 26.5e9; p["StopDefault"] = 26.5e9; p["StopDefaultNominal"] = 26.5e9; p["RFPreselFreqRangePort2"] = 3.6e9;
			p["RFInputACCoupling"] = true; p["RFInputDCCoupling"] = true; p["RF Preselector Avail"] = false; p["RFInput2_75ohm_Available"] = false;
			p["RFIOAvailable"] = false; p["RFIOFDAvailable"] = false; p["RFIOHDAvailable"] = false; p["FourFullDuplexRFIOAvailable"] = false;
			p["HighPowerRFIOAvailable"] = false; p["ExtMpaGpsRfioSwitchAvailable"] = false; p["SignalSourceAvailable"] = false;
			p["SweptTgAvailable"] = false; p["SteppedTgAvailable"] = false; p["IntSrcListSeqSupported"] = false;
			p["External1 Trigger Available"] = true; p["External2 Trigger Available"] = true; p["External3 Trigger Out Available"] = false;
			p["External4 Trigger Available"] = false; p["Pxi Backplane Trigger Available"] = false; p["Trig2OutAvail"] = true;
			p["DigBusAvail"] = false; p["DigBusLvdsAvail"] = false; p["DigBusPciExpAvail"] = false; p["AnalogOutConfigAvailable"] = true; p["AuxIFOutAvailable"] = true;
			p["ARef4800Avail"] = false; p["PulseRefAvailable"] = false; p["ExternalRefOnly"] = false; p["ExtRefLockBWAppliesToInt"] = false;
			p["TimeTempAutoAlignAvailable"] = true; p["EMCSupportAvail"] = false;
			p["AnalogOutAvailable"] = true; p["DemodAudioAvailable"] = false; p["ExternalRefLockBwAvailable"] = false; p["FreqRefControllable"] = true;
			p["EmbeddedMpaAvailable"] = false; p["LinVideoAvailable"] = false; p["LogVideoAvailable"] = false; p["RFCalibratorAvailable"] = false;
			p["RFInputPowerRangingAvailable"] = false; p["FeGainAvailable"] = false; p["ModelNumber"] = "Stand-in Analyzer";
		}

		/// <summary>Display and annotation menus, the status bars.</summary>
		private static void AddDisplay(ParameterDictionary d)
		{
			d.Add(new EnumParameter<BacklightState>("Backlight", "Backlight"));
			d.Add(new IntParameter("BacklightIntensity", "Backlight Intensity", 100, 0, 100));
			d.Add(new BooleanParameter("FrequencyAnnotationVisible", "Frequency Annotation", true));
			d.Add(new EnumParameter<KeyState>("TraceAnnotSupport", "Trace Annotation", KeyState.BothEnabled));
			d.Add(new BooleanParameter("FullScreen", "Full Screen", false));
			d.Add(new BooleanParameter("Error Verbosity", "Verbose SCPI", false));
			d.Add(new EnumParameter<SystemSelections>("Select System", "Select System"));
			d.Add(new BooleanParameter("ListSeqState", "List Sequencer", false));
			d.Add(new EnumParameter<TraceWOAll>("TraceRecall", "Recall Trace"));
			d.Add(new EnumParameter<TraceWAll>("TraceSave", "Save Trace"));
			d.Add(new IntParameter("SelectedTrace", "Trace", 1, 1, 6));
			Array(d, "StateRegisterNames", 16, i => new TextParameter("StateRegisterNames" + i, "Register " + (i + 1), ""));
			Array(d, "TraceRegisterNames", 16, i => new TextParameter("TraceRegisterNames" + i, "Register " + (i + 1), ""));
			d.Add(new BooleanParameter("ZoneSpanViewOn", "Zone Span", false));
			d.Add(new BooleanParameter("TraceZoom", "Trace Zoom", false));
			d.Add(new BooleanParameter("SpectrogramViewOn", "Spectrogram", false));
			d.Add(new EnumParameter<ScaleType>("Y Scale Type", "Scale Type"));
			for (int i = 0; i < 8; i++) d.Add(new BooleanParameter("LISN Data " + i, "LISN Data " + i, false));
		}

		/// <summary>Input/Output menu: RF input, coupling, external gain, reference oscillator, alignment.</summary>
		private static void AddInput(ParameterDictionary d)
		{
			d.Add(new EnumParameter<DataSourceSoapp>("DataSource", "Data Source"));
			d.Add(new EnumParameter<RFCalibrator>("Input Aref", "RF Calibrator"));
			d.Add(new EnumParameter<ExtGain>("ExtGainEnum", "External Gain"));
			d.Add(new AmplitudeParameter("ExtGainDb", "Ext Gain", 0, -120, 120, "dB"));
			d.Add(new AmplitudeParameter("ExtGainPreampDb", "Ext Preamp", 0, -120, 120, "dB"));
			d.Add(new AmplitudeParameter("ExtGainMsDb", "MS", 0, -120, 120, "dB"));
			d.Add(new AmplitudeParameter("ExtGainBtsDb", "BTS", 0, -120, 120, "dB"));
			d.Add(new BooleanParameter("Show AC DC Warning", "AC/DC Warning", false));
			d.Add(new BooleanParameter("EMIPreselectorState", "RF Preselector", false));
			d.Add(new BooleanParameter("External Usb Preamp Connected", "USB Preamp", false));
			d.Add(new EnumParameter<ReferenceOscillator>("Reference Oscillator", "Freq Ref In"));
			d.Add(new EnumParameter<ReferenceOscillator>("RefOscillatorPhysics", "Freq Ref"));
			d.Add(new EnumParameter<ReferenceOscillatorCoupling>("RefOscillatorCoupling", "Ext Ref Coupling"));
			d.Add(new EnumParameter<ReferenceLockBandwidth>("ExtFreqRefLockBW", "Ext Ref Lock BW"));
			d.Add(new FrequencyParameter("Ext. FreqRef", "Ext Ref Freq", 10e6, 1e6, 50e6));
			d.Add(new EnumParameter<RfHalfDuplexPort>("RF Half Duplex Input Port", "Half Duplex Input"));
			d.Add(new EnumParameter<RfHalfDuplexPort>("RF Half Duplex Output Port", "Half Duplex Output"));
			d.Add(new EnumParameter<RfOutputPort>("RF Output Port", "RF Output"));
			d.Add(new BooleanParameter("RFOutputState", "RF Output", false));
			d.Add(new BooleanParameter("SidIDSupported", "Signal ID", false));
			d.Add(new BooleanParameter("SigID", "Signal ID", false));
			d.Add(new EnumParameter<SigIDMode>("SigIDMode", "Signal ID Mode"));
		}

		/// <summary>Output Config menu: trigger, analog, aux IF and digital bus outputs.</summary>
		private static void AddOutputs(ParameterDictionary d)
		{
			for (int i = 1; i <= 4; i++)
			{
				d.Add(new EnumParameter<TrigOutMode>("Trig" + i + "Out", "Trig " + i + " Out"));
				d.Add(new EnumParameter<Slope>("Trig" + i + "OutPolarity", "Trig " + i + " Out Polarity"));
			}
			foreach (string s in new[] { "Pxi Analyzer", "Pxi Source" })
			{
				d.Add(new EnumParameter<TrigOutMode>(s + " Trigger Out", s + " Trigger Out"));
				d.Add(new EnumParameter<Slope>(s + " Trigger Out Polarity", "Polarity"));
				d.Add(new IntParameter(s + " Trigger Out Line", "PXI Line", 0, 0, 7));
			}
			d.Add(new EnumParameter<AnalogOutMode>("Analog Out", "Analog Out"));
			d.Add(new BooleanParameter("Analog Out Auto", "Analog Out Auto", true));
			d["AnalogOutSupported"] = new MeasEnumSupportTable<AnalogOutMode>();
			d.Add(new EnumParameter<AuxIFOutMode>("Aux IF Out", "Aux IF Out"));
			d.Add(new FrequencyParameter("AuxIFOutSecondIFFreq", "Second IF", 322.5e6, 10e6, 4e9));
			d.Add(new FrequencyParameter("Aux IF Freq", "Aux IF Freq", 322.5e6, 10e6, 4e9));
			d.Add(new BooleanParameter("Digital Bus LVDS Out", "LVDS Out", false));
			d.Add(new EnumParameter<DigitalBusPcieMode>("Digital Bus PCI-Express Out", "PCIe Out"));
			d.Add(new EnumParameter<DigitalBusPciePortType>("Digital Bus PCI-Express PortType", "PCIe Port Type"));
		}

		/// <summary>I/Q (baseband) input: path, channel setup, probes, gain and guided calibration times.</summary>
		private static void AddBbiq(ParameterDictionary d)
		{
			d.Add(new AmplitudeParameter("BBIQ RefImpedance", "Reference Z", 50, 1, 1e6, "Ω"));
			d.Add(new OnOffParameter("BBIQ I/O Setup QSameAsI", "Q Same as I", OnOffValue.On));
			d.Add(new BooleanParameter("BBIQ IndIQEnabled", "Independent I/Q", false));
			d.Add(new BooleanParameter("BBIQ QgainCoupled", "Q Gain Coupled", true));
			d.Add(new DoubleParameter("BBIQ ExtIGain", "Ext I Gain", 0, -100, 100, "dB"));
			d.Add(new DoubleParameter("BBIQ ExtQGain", "Ext Q Gain", 0, -100, 100, "dB"));
			d.Add(new EnumParameter<BbiqCalOutSignal>("BBIQ CalOut State", "I/Q Cal Out"));
			d.Add(new DoubleParameter("BBIQ CalTime Isolation", "Isolation Cal", 0, 0, double.MaxValue, "s"));
			foreach (string c in new[] { "I", "Q" })
			{
				d.Add(new EnumParameter<BbiqInputConfig>("BBIQ InputConfig " + c, c + " Input"));
				d.Add(new BooleanParameter("BBIQ InputConfig " + c + " Set By Probe", "Set by Probe", false));
				d.Add(new BooleanParameter("BBIQ InputImp Set By Probe " + c, "Set by Probe", false));
				d.Add(new EnumParameter<BbiqInputImpedance>("BBIQ InputImpedance " + c, c + " Input Z"));
				d.Add(new TimeParameter("BBIQ InputSkew " + c, c + " Skew", 0, -100e-9, 100e-9));
				d.Add(new DoubleParameter("BBIQ Probe Atten Ratio " + c, "Attenuation", 1, 1e-3, 1e6, ""));
				d.Add(new AmplitudeParameter("BBIQ Probe Atten dB " + c, "Attenuation", 0, -60, 60, "dB"));
				d.Add(new AmplitudeParameter("BBIQ Probe Offset " + c, "Offset", 0, -20, 20, "V"));
				d.Add(new BooleanParameter("BBIQ Probe Offset " + c + " Supported", "Offset Supported", false));
				d.Add(new EnumParameter<BbiqProbeCoupling>("BBIQ Probe Coupling " + c, "Coupling"));
				d.Add(new BooleanParameter("BBIQ Probe Coupling " + c + " Supported", "Coupling Supported", false));
				foreach (string bar in new[] { "", "Bar" })
				{
					d.Add(new TextParameter("BBIQ Probe Model " + c + bar, "Probe", ""));
					d.Add(new DoubleParameter("BBIQ CalTime Probe " + c + bar, "Probe Cal", 0, 0, double.MaxValue, "s"));
					d.Add(new DoubleParameter("BBIQ CalTime Cable " + c + bar, "Cable Cal", 0, 0, double.MaxValue, "s"));
				}
			}
		}

		/// <summary>External mixer menus: band, harmonic table, bias, IF path.</summary>
		private static void AddExtMixer(ParameterDictionary d)
		{
			d.Add(new BooleanParameter("External Mixer Ready", "External Mixer", false));
			d.Add(new EnumParameter<ExtMixSelection>("ExtMixBand", "Mixer Band"));
			d.Add(new EnumParameter<HarmonicTableType>("HarmonicTableType", "Table Type"));
			d.Add(new BooleanParameter("EditHarmonicTable", "Edit Harmonic Table", false));
			d.Add(new BooleanParameter("EditHarmonicTableCheckBoxAvailable", "Edit Harmonic Table", true));
			d.Add(new BooleanParameter("EditHarmonicTableCheckBoxChecked", "Edit Harmonic Table", false));
			d.Add(new IntParameter("Harmonic", "Harmonic", 1, -100, 100));
			d.Add(new BooleanParameter("LoDoubler", "LO Doubler", false));
			d.Add(new DoubleParameter("ExtMixBias", "Bias", 0, -10e-3, 10e-3, "A"));
			d.Add(new BooleanParameter("ExtMixBiasState", "Bias", false));
			d.Add(new AmplitudeParameter("ExtMixCableIFLoss", "Cable IF Loss", 0, 0, 100, "dB"));
			d.Add(new EnumParameter<MixerIFPath>("ExternalMixerIFPath", "IF Path"));
			d.Add(new FrequencyParameter("ExternalMixerUserIFFreq", "User IF Freq", 322.5e6, 10e6, 1e9));
		}

		/// <summary>Direct test mode (IACUI): serial port and Bluetooth DUT control.</summary>
		private static void AddDirectTestMode(ParameterDictionary d)
		{
			d.Add(new IntParameter("DtmSerialComPortNum", "COM Port", 1, 1, 256));
			d.Add(new IntParameter("DtmSerialComPortBaudRate", "Baud Rate", 9600, 1200, 921600));
			d.Add(new BooleanParameter("DtmSerialComPortState", "Connected", false));
			d.Add(new IntParameter("DtmBtDutChanNum", "Channel", 0, 0, 39));
			d.Add(new EnumParameter<DtmBtDutPayload>("DtmBtDutPayload", "Payload"));
			d.Add(new BooleanParameter("DtmBtDutTxTestState", "Tx Test", false));
			d.Add(new BooleanParameter("DtmBtDutRxTestState", "Rx Test", false));
		}
	}

	/// <summary>Lock bandwidth of the external frequency reference (a two-label key: Narrow/Wide).</summary>
	public enum ReferenceLockBandwidth
	{
		Narrow,
		Wide
	}
}
