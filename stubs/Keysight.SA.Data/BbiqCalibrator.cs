// Stand-in for the instrument host's BbiqCalibrator (Keysight.SA.Data): steps through the ports of a baseband I/Q calibration; no calibration hardware is behind it.
using System;
using Agilent.SA.Application.BbiqGuidedCal;

namespace Keysight.SA.Data
{
	public partial class BbiqCalibrator
	{
		private readonly CalPort[] m_ports;
		private int m_index;

		/// <param name="ports">Names of the CalPort members, in calibration order.</param>
		protected BbiqCalibrator(params string[] ports)
		{
			m_ports = Array.ConvertAll(ports, p => (CalPort)Enum.Parse(typeof(CalPort), p));
		}

		public event EventHandler<BbiqCalEventArgs> CalibrationCompleted;

		public CalPort CurrentPort { get { return m_ports[m_index]; } }

		/// <summary>Calibrates the current port, moves to the next one and raises CalibrationCompleted.</summary>
		public void PerformCalibration()
		{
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
