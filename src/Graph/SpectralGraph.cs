using System;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary>
	/// Base of the graphs over frequency: a DisplayBase whose x axis runs from the start to the
	/// stop frequency.
	/// </summary>
	public partial class SpectralGraph : Agilent.SA.Graph.DisplayBase
	{
	}
}
