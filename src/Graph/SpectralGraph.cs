using System;

namespace Agilent.SA.Graph.DrawEngine
{
	public partial class SpectralGraph : Agilent.SA.Graph.DisplayBase
	{
	}
}
