using System;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary> Justification of a label against its X position </summary>
	public enum TextJust
	{
		LEFT,
		CENTER,
		RIGHT
	}
}
