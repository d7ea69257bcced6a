using System;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary> How trace points are drawn (same values as Xsa.Presentation.DrawEngineBase.PointDrawType) </summary>
	public enum PointDrawType
	{
		/// <summary> Points joined by lines </summary>
		Linear = 0,
		/// <summary> Each point on its own </summary>
		Dot = 1,
	}
}
