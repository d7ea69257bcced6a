using System;

namespace Agilent.SA.Graph
{
	/// <summary> Small numeric helpers of the result displays </summary>
	public static class MathUtilities
	{
		/// <summary> Smallest element (the array must not be empty) </summary>
		public static int Min(int[] values)
		{
			int min = values[0];
			foreach (int v in values)
				min = Math.Min(min, v);
			return min;
		}

		/// <summary> Largest element (the array must not be empty) </summary>
		public static int Max(int[] values)
		{
			int max = values[0];
			foreach (int v in values)
				max = Math.Max(max, v);
			return max;
		}
	}
}
