// Stand-in for the instrument host's AmpCorUtil (Agilent.SA.Types): helpers of the amplitude corrections.
using System;
using Keysight.SA.Data;

namespace Agilent.SA.Types
{
	public static partial class AmpCorUtil
	{
		/// <summary>
		/// Scales the X axis to the selected correction (1-based): start and stop frame its first and last
		/// frequency with an eighth of its span on each side, within their limits. The correction graph
		/// reads Start/Stop Frequency itself, so the axis (none in the stand-in) needs nothing more.
		/// </summary>
		public static void ScaleXAxis(IIntParameter selected, IListParameterArray xArray, IFrequencyParameter start, IFrequencyParameter stop, object axis)
		{
			if (selected == null || xArray == null || start == null || stop == null) return;
			double[] x = (double[])xArray[selected.Value - 1].Value.ToArray();
			if (x.Length == 0 || x[x.Length - 1] - x[0] <= 0) return;
			double margin = (x[x.Length - 1] - x[0]) * 0.125;
			start.Value = Math.Max(start.MinValue, x[0] - margin);
			stop.Value = Math.Min(stop.MaxValue, x[x.Length - 1] + margin);
		}
	}
}
