// Stand-in for the draw engine's PointDrawType (Xsa.Presentation.DrawEngineBase): how trace points are drawn.
using System;

namespace Xsa.Presentation.DrawEngineBase
{
	/// <summary> How trace points are drawn (same values as Agilent.SA.Graph.DrawEngine.PointDrawType) </summary>
	public enum PointDrawType
	{
		/// <summary> Points joined by lines </summary>
		Linear = 0,
		/// <summary> Each point on its own </summary>
		Dot = 1,
	}
}
