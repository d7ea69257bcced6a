using System;

namespace Agilent.SA.Graph
{
	public static partial class PenBrushFontFactory
	{
	}
}
