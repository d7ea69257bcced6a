// Stand-in for the instrument host's MultiportAdapterDuplexTddType (Agilent.SA.Types): the TDD switching of the multiport adapter.
using System;

namespace Agilent.SA.Types
{
	public enum MultiportAdapterDuplexTddType
	{
		Tx,
		Rx,
		Triggered,
	}
}
