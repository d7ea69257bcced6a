using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.SA.Graph;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// View of the swept measurement: one result window with the spectrum and the detector meters
	/// beside it (SpectrumGraphwithMeters, made on the measurement's data). The x axis and the
	/// center, span, RBW and sweep time readouts follow the measurement's parameters; the trace is
	/// the one the measurement publishes as "Trace Data" after each sweep. Peak Search and Marker
	/// run the measurement's actions of those names; the marker readout shows marker 1 ("Marker X",
	/// "Marker Y") while "Marker State" is on.
	/// </summary>
	public class SweptMeasurementView : MeasurementView
	{
		public const string LayoutName = "Spectrum";
		public const string TraceName = "Trace Data";
		private static readonly string[] s_followed = { "Center Frequency", "Span", "Res BW", "Sweep Time" };
		private readonly SpectrumGraphwithMeters m_graph;
		private readonly IDataDictionary m_data;

		public SweptMeasurementView(IMeasurement measurement, IApplicationView parentView) : base(measurement, parentView)
		{
			m_data = measurement.DataDictionary;
			m_graph = new SpectrumGraphwithMeters(m_data);
			m_graph.YUnitConversion.CurrentUnit = Agilent.SA.Types.YUnitType.DBM;
			ResultsView view = new ResultsView();
			view.AddLayout(LayoutName, LayoutType.Single, new List<Control> { m_graph });
			view.ActiveLayout(LayoutName, 1);
			ActiveView(view);
			foreach (string name in s_followed)
			{
				IDoubleParameter p = m_data.SafeGetIfExists<IDoubleParameter>(name);
				if (p != null)
					p.AfterValueChanged += Setting_AfterValueChanged;
			}
			IParameter<double[]> trace = m_data.SafeGetIfExists<IParameter<double[]>>(TraceName);
			if (trace != null)
				trace.ValueChanged += Trace_ValueChanged;
			ShowSettings();
			ShowTrace();
		}

		/// <summary> The spectrum with meters shown in the result window </summary>
		public SpectrumGraphwithMeters Graph { get { return m_graph; } }

		private double Value(string name)
		{
			IDoubleParameter p = m_data.SafeGetIfExists<IDoubleParameter>(name);
			return p == null ? 0 : p.Value;
		}

		private void Setting_AfterValueChanged(object sender, EventArgs e)
		{
			m_graph.SafeBeginInvoke(new MethodInvoker(ShowSettings));
		}

		private void Trace_ValueChanged(object sender, EventArgs e)
		{
			m_graph.SafeBeginInvoke(new MethodInvoker(ShowTrace));
		}

		/// <summary> Sets the x axis and the readouts from the measurement's settings, and the meter texts </summary>
		private void ShowSettings()
		{
			double center = Value(s_followed[0]), span = Value(s_followed[1]);
			m_graph.SetUpXRange(center - span / 2, center + span / 2);
			m_graph.CenterFreqText.Value = center;
			m_graph.SpanText.Value = span;
			m_graph.ResBWText.Value = Value(s_followed[2]);
			m_graph.MeasTimeText.Value = Value(s_followed[3]);
			m_graph.CallOnDrawAfterBackground();
		}

		/// <summary>
		/// Shows the last sweep: x from the start to the stop frequency, y ten divisions of 10 dB
		/// below the reference level.
		/// </summary>
		public void ShowTrace()
		{
			IParameter<double[]> trace = m_data.SafeGetIfExists<IParameter<double[]>>(TraceName);
			if (trace == null || trace.Value == null)
				return;
			double[] y = trace.Value;
			double start = Value("Start Frequency"), stop = Value("Stop Frequency");
			double rl = m_data.SafeGet<IAmplitudeParameter>("Ref Level").Value;
			double[] x = new double[y.Length];
			for (int i = 0; i < y.Length; i++)
				x[i] = y.Length > 1 ? start + (stop - start) * i / (y.Length - 1) : start;
			m_graph.SetUpXRange(start, stop);
			m_graph.SetUpYRange(rl - 100, rl);
			m_graph.Traces[0].Update(x, y, y.Length, y.Length);
			m_graph.CallOnDrawAfterBackground();
			ShowMarker();
			m_graph.RefreshDisplay(Agilent.SA.Graph.DrawEngine.RefreshType.Data);
		}

		/// <summary> Shows marker 1's frequency and amplitude in the marker readout while the marker is on </summary>
		private void ShowMarker()
		{
			IBooleanParameter on = m_data.SafeGetIfExists<IBooleanParameter>("Marker State");
			if (on == null || !on.Value)
				return;
			m_graph.MarkerResults.FirstLine.Value = Value("Marker X");
			m_graph.MarkerResults.Result.Value = Value("Marker Y");
		}

		/// <summary> Peak Search (Ctrl+Alt+P) and Marker (Ctrl+Shift+K) run the measurement's action of that name first </summary>
		public override void ProcessKeys(Keys e)
		{
			string name = e == (Keys.Control | Keys.Alt | Keys.P) ? "Peak Search" : e == (Keys.Control | Keys.Shift | Keys.K) ? "Marker" : null;
			ImmediateAction action = name == null ? null : m_data.SafeGetIfExists<ImmediateAction>(name);
			if (action != null)
			{
				action.CallbackDelegate.DynamicInvoke();
				ShowMarker();
				m_graph.RefreshDisplay(Agilent.SA.Graph.DrawEngine.RefreshType.Data);
			}
			base.ProcessKeys(e);
		}

		/// <summary> The text the marker readout shows: its first line, then its second </summary>
		public override string GetMarkerResultText()
		{
			return m_graph.MarkerReadOut.FirstLineText.Text + " " + m_graph.MarkerReadOut.SecondLineText.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				foreach (string name in s_followed)
				{
					IDoubleParameter p = m_data.SafeGetIfExists<IDoubleParameter>(name);
					if (p != null)
						p.AfterValueChanged -= Setting_AfterValueChanged;
				}
			base.Dispose(disposing);
		}
	}
}
