using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.SA.Graph;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// The view of a swept measurement: a spectrum graph with meters in a single-window layout,
	/// showing the trace the measurement publishes as "Trace Data" after each sweep.
	/// </summary>
	public class SweptMeasurementView : MeasurementView
	{
		public const string TraceName = "Trace Data";
		private readonly SpectrumGraphwithMeters m_graph;
		private readonly IDataDictionary m_data;

		public SweptMeasurementView(IMeasurement measurement, IApplicationView parentView) : base(measurement, parentView)
		{
			m_data = measurement.DataDictionary;
			m_graph = new SpectrumGraphwithMeters(m_data);
			ResultsView results = new ResultsView(m_data);
			results.AddLayout("Spectrum", LayoutType.Single, new List<Control> { m_graph });
			results.ActiveLayout("Spectrum", 1);
			ActiveView(results);
			IParameter<double[]> trace = m_data.SafeGetIfExists<IParameter<double[]>>(TraceName);
			if (trace != null)
				trace.ValueChanged += (s, e) => m_graph.SafeBeginInvoke(new MethodInvoker(ShowTrace));
			ShowTrace();
		}

		public SpectrumGraphwithMeters Graph
		{
			get { return m_graph; }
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
			double start = m_data.SafeGet<IFrequencyParameter>("Start Frequency").Value;
			double stop = m_data.SafeGet<IFrequencyParameter>("Stop Frequency").Value;
			double rl = m_data.SafeGet<IAmplitudeParameter>("Ref Level").Value;
			double[] x = new double[y.Length];
			for (int i = 0; i < y.Length; i++)
				x[i] = y.Length > 1 ? start + (stop - start) * i / (y.Length - 1) : start;
			m_graph.SetUpXRange(start, stop);
			m_graph.SetUpYRange(rl - 100, rl);
			m_graph.Traces[0].Update(x, y, y.Length, y.Length);
			m_graph.RefreshDisplay(Agilent.SA.Graph.DrawEngine.RefreshType.Data);
		}
	}
}
