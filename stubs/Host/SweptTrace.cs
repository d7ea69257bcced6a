// Stand-in for the instrument host's swept-measurement result (StandInHost): the trace each sweep of a stand-in measurement yields, computed from its center frequency, span and reference level, with the meter settings and readings its graph reads and marker 1 (Peak Search and Marker place it on the highest point of the last sweep).
using System;
using System.Linq;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;

namespace StandInHost
{
	public class SweptTrace : ParameterBase<double[]>
	{
		public const string TraceKey = "Trace Data";
		public const string MarkerStateKey = "Marker State", MarkerXKey = "Marker X", MarkerYKey = "Marker Y";
		private readonly Measurement m_meas;

		private SweptTrace(Measurement meas) : base(new double[0])
		{
			m_meas = meas;
			Key = TraceKey;
			DisplayName = "Trace";
		}

		/// <summary>Frequency of the first and last trace point.</summary>
		public double StartFrequency { get; private set; }
		public double StopFrequency { get; private set; }

		/// <summary>Gives each swept measurement of the application its trace and meters; each started measurement sweeps the current one.</summary>
		public static void Attach(ApplicationBase app)
		{
			foreach (Measurement m in app.Measurements.Values.OfType<Measurement>())
			{
				m.Data["BargraphState"] = new ParameterArray(Enumerable.Range(0, 3).Select(i => (IParameter)new BooleanParameter("BargraphState" + i, "Meter", true)));
				m.Data["BargraphDetector"] = new ParameterArray(new[] { Detector.Peak, Detector.QuasiPeak, Detector.EAvg }.Select(d => (IParameter)new EnumParameter(typeof(Detector), d)));
				m.Data["MaxDetectorBarPower"] = new ParameterArray(Enumerable.Range(0, 3).Select(i => (IParameter)new AmplitudeParameter("MaxDetectorBarPower" + i, "Max", -100, -170, 30, "dBm")));
				m.Data["CurrDetectorPower"] = new ParameterArray(Enumerable.Range(0, 3).Select(i => (IParameter)new AmplitudeParameter("CurrDetectorPower" + i, "Current", -100, -170, 30, "dBm")));
				SweptTrace t = m.Data.Add(new SweptTrace(m));
				m.Data.Add(new BooleanParameter(MarkerStateKey, "Marker", false));
				m.Data.Add(new FrequencyParameter(MarkerXKey, "Marker Frequency", 0, double.MinValue, double.MaxValue));
				m.Data.Add(new AmplitudeParameter(MarkerYKey, "Marker Amplitude", 0, double.MinValue, double.MaxValue, "dBm"));
				m.Data["Peak Search"] = new ImmediateAction("Peak Search", (Action)t.PeakSearch);
				m.Data["Marker"] = new ImmediateAction("Marker", (Action)(() => { if (!t.Marker<bool>(MarkerStateKey).Value) t.PeakSearch(); }));
			}
			app.MeasurementStarted += (s, e) =>
			{
				Measurement m = app.CurrentMeasurement as Measurement;
				SweptTrace t = m == null ? null : m.Data.SafeGetIfExists<SweptTrace>(TraceKey);
				if (t != null) t.Sweep();
			};
		}

		/// <summary>
		/// One sweep: a noise floor 70 dB below the reference level with a carrier 10 dB below it at
		/// the center frequency, its width a twentieth of the span.
		/// </summary>
		public void Sweep()
		{
			double cf = ((FrequencyParameter)m_meas.Data["Center Frequency"]).Value;
			double span = ((FrequencyParameter)m_meas.Data["Span"]).Value;
			double rl = ((AmplitudeParameter)m_meas.Data["Ref Level"]).Value;
			int n = ((IntParameter)m_meas.Data["Sweep Points"]).Value;
			Random noise = new Random();
			double[] y = new double[n];
			for (int i = 0; i < n; i++)
			{
				double f = cf - span / 2 + (n > 1 ? span * i / (n - 1) : 0);
				double w = span / 20, d = w > 0 ? (f - cf) / w : 0;
				double carrier = rl - 10 - 10 * d * d;
				y[i] = Math.Max(rl - 70 + 4 * noise.NextDouble(), carrier);
			}
			StartFrequency = cf - span / 2;
			StopFrequency = cf + span / 2;
			// The meters: the power at the center frequency (between the meters' RBW lines) and the highest of the sweep.
			double highest = y.Max();
			for (int i = 0; i < 3; i++)
			{
				((AmplitudeParameter)((ParameterArray)m_meas.Data["CurrDetectorPower"])[i]).SetValue(y[n / 2]);
				((AmplitudeParameter)((ParameterArray)m_meas.Data["MaxDetectorBarPower"])[i]).SetValue(highest);
			}
			// A marker that is on reads the new trace at its frequency.
			if (Marker<bool>(MarkerStateKey).Value)
				PlaceMarker(y, (int)Math.Round((Marker<double>(MarkerXKey).Value - StartFrequency) / (n > 1 ? span / (n - 1) : 1)));
			SetValue(y);
		}

		/// <summary>Peak Search: turns marker 1 on at the highest point of the last sweep.</summary>
		public void PeakSearch()
		{
			if (Value.Length == 0)
				return;
			Marker<bool>(MarkerStateKey).SetValue(true);
			PlaceMarker(Value, Array.IndexOf(Value, Value.Max()));
		}

		/// <summary>Puts marker 1 on point i of the trace y (the nearest one when it lies outside the trace).</summary>
		private void PlaceMarker(double[] y, int i)
		{
			int n = y.Length;
			i = Math.Max(0, Math.Min(n - 1, i));
			Marker<double>(MarkerXKey).SetValue(n > 1 ? StartFrequency + (StopFrequency - StartFrequency) * i / (n - 1) : StartFrequency);
			Marker<double>(MarkerYKey).SetValue(y[i]);
		}

		private ParameterBase<T> Marker<T>(string key)
		{
			return (ParameterBase<T>)m_meas.Data[key];
		}
	}
}

namespace Agilent.SA.InstInterfaces
{
	public partial class ApplicationBase
	{
		/// <summary>Raised when a measurement starts (Single, Continuous, restart).</summary>
		public event EventHandler MeasurementStarted;
	}
}
