// Stand-in for the instrument host's MultiportAdapterDuplexMode (Agilent.SA.Types): the duplex modes of the multiport adapter.
using System;

namespace Agilent.SA.Types
{
	public enum MultiportAdapterDuplexMode
	{
		FDD,
		TDD,
	}
}
