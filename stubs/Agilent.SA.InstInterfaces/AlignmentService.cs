// Stand-in for the instrument host's alignment service (Agilent.SA.InstInterfaces): the alignment hardware runs each step of the
// reference clock characterization at once and reports it done; the measurements are held from its start to its end.
using System;

namespace Agilent.SA.InstInterfaces
{
	public class AlignmentService : IAlignmentService
	{
		public event EventHandler AlignmentActivityCompleted;

		/// <summary>True from InitCharacterizeClock to EndCharacterizeClock.</summary>
		public bool MeasurementsHeld { get; private set; }

		/// <summary>Characterizations run while the measurements were held.</summary>
		public int ClockCharacterizations { get; private set; }

		public void InitCharacterizeClock()
		{
			MeasurementsHeld = true;
			Completed();
		}

		public void CharacterizeClock()
		{
			if (MeasurementsHeld)
				ClockCharacterizations++;
			Completed();
		}

		public void EndCharacterizeClock()
		{
			MeasurementsHeld = false;
			Completed();
		}

		private void Completed()
		{
			EventHandler handler = AlignmentActivityCompleted;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
	}
}
