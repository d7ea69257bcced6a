// Stand-in for the instrument host's ApplicationBase (Agilent.SA.InstInterfaces): an application with its measurements, measurement switching, continuous or single measuring, preset and recall events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Agilent.SA.Application;
using Keysight.SA.Data;

namespace Agilent.SA.InstInterfaces
{
	public partial class ApplicationBase : IApplication, IDataContainer
	{
		private readonly ParameterDictionary m_data = new ParameterDictionary();
		private readonly Dictionary<string, IMeasurement> m_measurements = new Dictionary<string, IMeasurement>();
		private IMeasurement m_current;
		/// <summary>Starts the next measurement while measuring continuously.</summary>
		private readonly Timer m_continuous;

		/// <summary>Milliseconds from one continuous measurement to the next.</summary>
		private const int ContinuousInterval = 500;

		public ApplicationBase(ApplicationInfo info)
		{
			ApplicationInfo = info;
			DisabledMeasurements = new ArrayList();
			UnlicensedMeasurements = new List<string>();
			ViewAdapter = new ViewAdapter();
			Continuous = true;
			m_continuous = new Timer(s => { if (Continuous) RestartMeas(); });
		}

		public event EventHandler PreMeasurementSwitch;
		public event EventHandler MeasurementSwappingEvent;
		public event EventHandler MeasurementSwappedEvent;
		public event EventHandler PostMeasurementSwitch;
		public event EventHandler Presetting;
		public event EventHandler Presetted;
		public event EventHandler StateRecalling;
		public event EventHandler StateRecalled;

		public string Name { get { return ApplicationInfo.Name; } }

		public ApplicationInfo ApplicationInfo { get; private set; }

		public IDataDictionary DataDictionary { get { return m_data; } }

		/// <summary>The application's own dictionary; its parent is set to the system dictionary by the container.</summary>
		public ParameterDictionary Data { get { return m_data; } }

		public IDictionary<string, IMeasurement> Measurements { get { return m_measurements; } }

		public ArrayList DisabledMeasurements { get; private set; }

		/// <summary>Names of the measurements whose licence is missing; they are never selected.</summary>
		public List<string> UnlicensedMeasurements { get; private set; }

		public ViewAdapter ViewAdapter { get; private set; }

		public bool IsSelected { get; set; }

		public bool IsMeasurementChangeInProcess { get; private set; }

		public bool IsStateRecalling { get; private set; }

		public string LastStatePath { get; set; }

		public string LastScreenPath { get; set; }

		/// <summary>True while measuring continuously, false for single measurements.</summary>
		public bool Continuous { get; private set; }

		/// <summary>Number of measurements started (each restart starts one).</summary>
		public int StartedMeasurements { get; private set; }

		protected void AddMeasurement(IMeasurement measurement, bool licensed)
		{
			m_measurements.Add(measurement.Name, measurement);
			ParameterDictionary d = measurement.DataDictionary as ParameterDictionary;
			if (d != null) d.Parent = m_data;
			if (!licensed) UnlicensedMeasurements.Add(measurement.Name);
			if (m_current == null && licensed) m_current = measurement;
		}

		/// <summary>Switches to a known, licensed and enabled measurement and raises the switch events around it.</summary>
		public IMeasurement CurrentMeasurement
		{
			get { return m_current; }
			set
			{
				if (value == null || value == m_current || !m_measurements.ContainsValue(value)
					|| UnlicensedMeasurements.Contains(value.Name) || DisabledMeasurements.Contains(value.Name))
					return;
				PreMeasurementSwitch?.Invoke(this, EventArgs.Empty);
				IsMeasurementChangeInProcess = true;
				try
				{
					MeasurementSwappingEvent?.Invoke(this, EventArgs.Empty);
					m_current = value;
					MeasurementSwappedEvent?.Invoke(this, EventArgs.Empty);
				}
				finally
				{
					IsMeasurementChangeInProcess = false;
				}
				PostMeasurementSwitch?.Invoke(this, EventArgs.Empty);
				RestartMeas();
			}
		}

		public void ContMeas()
		{
			Continuous = true;
			RestartMeas();
		}

		public void SingleMeas()
		{
			Continuous = false;
			RestartMeas();
		}

		/// <summary>Starts a measurement now; while continuous, the next follows ContinuousInterval later.</summary>
		public void RestartMeas()
		{
			m_continuous.Change(Continuous ? ContinuousInterval : Timeout.Infinite, Timeout.Infinite);
			StartedMeasurements++;
			MeasurementStarted?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Sets every parameter of the application and its measurements to its default and measures again.</summary>
		public void Preset()
		{
			Presetting?.Invoke(this, EventArgs.Empty);
			foreach (ParameterDictionary d in Dictionaries())
				foreach (var p in d.Parameters)
					p.Value.Preset();
			Presetted?.Invoke(this, EventArgs.Empty);
			RestartMeas();
		}

		/// <summary>Recalls parameter values; the action sets them between StateRecalling and StateRecalled; then measures again.</summary>
		public void RecallState(Action recall)
		{
			StateRecalling?.Invoke(this, EventArgs.Empty);
			IsStateRecalling = true;
			try
			{
				recall();
			}
			finally
			{
				IsStateRecalling = false;
			}
			StateRecalled?.Invoke(this, EventArgs.Empty);
			RestartMeas();
		}

		/// <summary>The application's dictionary, then each measurement's.</summary>
		public IEnumerable<ParameterDictionary> Dictionaries()
		{
			yield return m_data;
			foreach (IMeasurement m in m_measurements.Values)
				if (m.DataDictionary is ParameterDictionary)
					yield return (ParameterDictionary)m.DataDictionary;
		}
	}
}
