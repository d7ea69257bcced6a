// Stand-in for the instrument host's SpannedArray<T> (Agilent.SA.Types): an array that can be resized in place.
using System;
using System.Collections.Generic;

namespace Agilent.SA.Types
{
	public partial class SpannedArray<T> : List<T>
	{
		public SpannedArray() : this(0) { }

		public SpannedArray(int length)
		{
			Resize(length);
		}

		public int Length
		{
			get { return Count; }
		}

		/// <summary>Changes the length; the values that fit are kept, new ones are default.</summary>
		public void Resize(int length)
		{
			if (length < Count)
				RemoveRange(length, Count - length);
			while (Count < length)
				Add(default(T));
		}

		/// <summary>A copy as doubles, for the trace updates that take double[].</summary>
		public static implicit operator double[](SpannedArray<T> array)
		{
			if (array == null)
				return null;
			double[] values = new double[array.Count];
			for (int i = 0; i < values.Length; i++)
				values[i] = Convert.ToDouble(array[i]);
			return values;
		}
	}
}
