// Stand-in for the instrument host's IInternalSourceCtrl (Agilent.SA.Types): control of the internal source.
using System;

namespace Agilent.SA.Types
{
	public partial interface IInternalSourceCtrl
	{
		/// <summary>Saves the source's waveform sequence to the file.</summary>
		void SaveWfmSequence(string fileName);
	}
}
