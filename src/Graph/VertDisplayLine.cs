using System;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A vertical line drawn across the graph at an x value (Value), with a label beside its top.
	/// </summary>
	public partial class VertDisplayLine : HorizDisplayLine
	{
		public VertDisplayLine() : base(true)
		{
		}
	}
}
