// Stand-in for the instrument host's Xsa.Types: the host's names for the graph scale types, here mapped onto the draw engine's
// ScaleType (kept in src because that enum is the UI's own).
using System;

namespace Xsa
{
	public static partial class Types
	{
		public static class ScaleType
		{
			public const Agilent.SA.Graph.DrawEngine.ScaleType Linear = Agilent.SA.Graph.DrawEngine.ScaleType.Linear;
			public const Agilent.SA.Graph.DrawEngine.ScaleType Logarithmic = Agilent.SA.Graph.DrawEngine.ScaleType.Log;
		}
	}
}
