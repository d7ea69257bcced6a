// Stand-in for the instrument host's BbiqCalibrator (Keysight.SA.Data): steps through the ports of a baseband I/Q calibration; no calibration hardware is behind it.
// Calibrating a port stamps its "BBIQ CalTime ..." parameter of the system data service with the time of the calibration.
using System;
using Agilent.SA.Application.BbiqGuidedCal;
using Agilent.SA.InstInterfaces;

namespace Keysight.SA.Data
{
	public partial class BbiqCalibrator
	{
		private readonly CalPort[] m_ports;
		private int m_index;
		private readonly string m_kind;

		/// <param name="kind">"Cable" or "Probe": the cal time parameters the ports stamp.</param>
		/// <param name="ports">Names of the CalPort members, in calibration order.</param>
		protected BbiqCalibrator(string kind, params string[] ports)
		{
			m_kind = kind;
			m_ports = Array.ConvertAll(ports, p => (CalPort)Enum.Parse(typeof(CalPort), p));
		}

		public event EventHandler<BbiqCalEventArgs> CalibrationCompleted;

		public CalPort CurrentPort { get { return m_ports[m_index]; } }

		/// <summary>Calibrates the current port, moves to the next one and raises CalibrationCompleted.</summary>
		public void PerformCalibration()
		{
			ISystemDataService sds = InstrumentServiceProvider.GetService<ISystemDataService>();
			string port = CurrentPort == CalPort.Isolation ? "Isolation" : m_kind + " " + new[] { "I", "IBar", "Q", "QBar" }[(int)CurrentPort];
			DoubleParameter calTime = sds == null ? null : sds["BBIQ CalTime " + port] as DoubleParameter;
			if (calTime != null) calTime.SetValue((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds);
			bool last = m_index == m_ports.Length - 1;
			if (!last) m_index++;
			CalibrationCompleted?.Invoke(this, new BbiqCalEventArgs(last));
		}

		/// <summary>Goes back one port.</summary>
		public void SetPreviousCalibration()
		{
			if (m_index > 0) m_index--;
		}

		/// <summary>Aborts and starts the sequence again from its first port.</summary>
		public void Reset()
		{
			m_index = 0;
		}
	}
}
