using System;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary> Shape of a marker (same values as Xsa.Presentation.DrawEngineBase.MkrShapeType) </summary>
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
