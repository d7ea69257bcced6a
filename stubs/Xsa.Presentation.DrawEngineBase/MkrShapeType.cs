// Stand-in for the draw engine's MkrShapeType (Xsa.Presentation.DrawEngineBase): shape of a marker.
using System;

namespace Xsa.Presentation.DrawEngineBase
{
	/// <summary> Shape of a marker (same values as Agilent.SA.Graph.DrawEngine.MkrShapeType) </summary>
	public enum MkrShapeType
	{
		/// <summary> Outlined diamond on the trace point </summary>
		mkr = 0,
		/// <summary> Filled diamond on the trace point (the selected marker) </summary>
		mkrFilled = 1,
		/// <summary> Vertical reference line </summary>
		RefLine = 2,
	}
}
