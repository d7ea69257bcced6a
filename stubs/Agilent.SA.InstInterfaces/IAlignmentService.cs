// Stand-in for the instrument host's IAlignmentService (Agilent.SA.InstInterfaces): the instrument's alignments; tells when one has finished.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IAlignmentService
	{
		/// <summary>Raised when an alignment activity started below has finished.</summary>
		event EventHandler AlignmentActivityCompleted;

		/// <summary>Gets ready to characterize the reference clock (measurements are held).</summary>
		void InitCharacterizeClock();
		/// <summary>Characterizes the reference clock.</summary>
		void CharacterizeClock();
		/// <summary>Ends the characterization; the measurements run again.</summary>
		void EndCharacterizeClock();
	}
}
