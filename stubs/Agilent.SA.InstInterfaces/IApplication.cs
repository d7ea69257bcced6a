// Stand-in for the instrument host's IApplication (Agilent.SA.InstInterfaces): a loaded application (mode) with its measurements.
using System;
using System.Collections;
using System.Collections.Generic;
using Agilent.SA.Application;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IApplication
	{
		string Name { get; }
		ApplicationInfo ApplicationInfo { get; }
		IDataDictionary DataDictionary { get; }

		/// <summary>The measurements by name.</summary>
		IDictionary<string, IMeasurement> Measurements { get; }
		/// <summary>Names of the measurements that cannot be selected now.</summary>
		ArrayList DisabledMeasurements { get; }
		/// <summary>Setting it switches the measurement.</summary>
		IMeasurement CurrentMeasurement { get; set; }

		bool IsSelected { get; }
		bool IsMeasurementChangeInProcess { get; }
		bool IsStateRecalling { get; }
		string LastStatePath { get; set; }
		string LastScreenPath { get; set; }

		void ContMeas();
		void SingleMeas();
		void RestartMeas();

		event EventHandler PreMeasurementSwitch;
		event EventHandler MeasurementSwappingEvent;
		event EventHandler MeasurementSwappedEvent;
		event EventHandler PostMeasurementSwitch;
		event EventHandler Presetting;
		event EventHandler Presetted;
		event EventHandler StateRecalling;
		event EventHandler StateRecalled;
	}
}
