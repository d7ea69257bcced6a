using System;
using Agilent.SA.Graph.WiMaxOfdmaEnums;

namespace Agilent.SA.Graph
{
	/// <summary> Allocation kinds of a downlink burst, as values of its AllocType </summary>
	public static class DownlinkAllocType
	{
		/// <summary> A normal allocation: a rectangle of symbols by subchannels </summary>
		public const BurstAllocType Normal = BurstAllocType.Rect;
	}
}
