using System;
using Agilent.SA.Graph;

namespace Agilent.SA.Utils
{
	/// <summary>
	/// The bars a CCDF graph draws under its traces. No code of the UI adds a bar to it, so the
	/// collection stays empty and DrawAllBars has nothing to paint.
	/// </summary>
	public partial class CcdfBarCollection
	{
		public void DrawAllBars(System.Drawing.Graphics g, CoordMap map)
		{
		}
	}
}
