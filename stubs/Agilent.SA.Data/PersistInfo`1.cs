// Stand-in for the instrument host's PersistInfo<T> (Agilent.SA.Data): named only by a using alias in PvTRFEnvelopeGraph; no member is used.
using System;

namespace Agilent.SA.Data
{
	public partial class PersistInfo<T>
	{
	}
}
