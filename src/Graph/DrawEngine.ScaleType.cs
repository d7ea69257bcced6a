using System;

namespace Agilent.SA.Graph.DrawEngine
{
	public enum ScaleType
	{
	}
}
