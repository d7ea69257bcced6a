// Stand-in for the instrument host's IAlignmentService (Agilent.SA.InstInterfaces): the instrument's alignments; tells when one has finished.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IAlignmentService
	{
		event EventHandler AlignmentActivityCompleted;
	}
}
