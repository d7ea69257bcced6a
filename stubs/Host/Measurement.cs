// Stand-in for a measurement of the instrument host (StandInHost): a name and a data dictionary of its settings; no measurement engine is behind it.
using System;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace StandInHost
{
	public class Measurement : MeasurementBase, IMeasurement
	{
		private readonly ParameterDictionary m_data = new ParameterDictionary();

		public Measurement(string name, string displayName)
		{
			Name = name;
			DisplayName = displayName;
			WaitforTriggerWarningDelay = 3;
			m_data.Add(new TextParameter("DisplayTitle", "Title", ""));
		}

		public string Name { get; private set; }

		/// <summary>Label in the Measure menu; '|' breaks it on the soft key.</summary>
		public string DisplayName { get; private set; }

		public IDataDictionary DataDictionary { get { return m_data; } }

		/// <summary>The dictionary, for adding the measurement's parameters.</summary>
		public ParameterDictionary Data { get { return m_data; } }

		public bool ShowWaitforTriggerWarning { get; set; }

		public int WaitforTriggerWarningDelay { get; set; }

		public T As<T>() where T : class
		{
			return this as T;
		}

		/// <summary>
		/// Adds Center/Span/Start/Stop Frequency (and the "UI" names of start and stop) that keep
		/// one another consistent: center and span move start and stop, and the other way round.
		/// </summary>
		public void AddFrequencies(double center, double span, double min, double max)
		{
			FrequencyParameter cf = m_data.Add(new FrequencyParameter("Center Frequency", "Center Freq", center, min, max));
			FrequencyParameter sp = m_data.Add(new FrequencyParameter("Span", "Span", span, 0, max - min));
			FrequencyParameter start = m_data.Add(new FrequencyParameter("Start Frequency", "Start Freq", center - span / 2, min, max));
			FrequencyParameter stop = m_data.Add(new FrequencyParameter("Stop Frequency", "Stop Freq", center + span / 2, min, max));
			m_data["Start Frequency UI"] = start;
			m_data["Stop Frequency UI"] = stop;
			bool busy = false;
			EventHandler fromCenter = (s, e) =>
			{
				if (busy) return;
				busy = true;
				start.SetValue(cf.Value - sp.Value / 2);
				stop.SetValue(cf.Value + sp.Value / 2);
				busy = false;
			};
			EventHandler fromEdges = (s, e) =>
			{
				if (busy) return;
				busy = true;
				if (stop.Value < start.Value) stop.SetValue(start.Value);
				cf.SetValue((start.Value + stop.Value) / 2);
				sp.SetValue(stop.Value - start.Value);
				busy = false;
			};
			cf.ValueChanged += fromCenter;
			sp.ValueChanged += fromCenter;
			start.ValueChanged += fromEdges;
			stop.ValueChanged += fromEdges;
		}
	}
}
