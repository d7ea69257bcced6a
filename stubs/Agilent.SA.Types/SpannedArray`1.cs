// Stand-in for the instrument host's SpannedArray<T> (Agilent.SA.Types): an array that can be resized in place.
using System;

namespace Agilent.SA.Types
{
	public partial class SpannedArray<T>
	{
		private T[] m_items;

		public SpannedArray() : this(0) { }

		public SpannedArray(int length)
		{
			m_items = new T[length];
		}

		public int Length
		{
			get { return m_items.Length; }
		}

		public T this[int index]
		{
			get { return m_items[index]; }
			set { m_items[index] = value; }
		}

		/// <summary>Changes the length; the values that fit are kept, new ones are default.</summary>
		public void Resize(int length)
		{
			Array.Resize(ref m_items, length);
		}

		/// <summary>A copy as doubles, for the trace updates that take double[].</summary>
		public static implicit operator double[](SpannedArray<T> array)
		{
			if (array == null)
				return null;
			double[] values = new double[array.m_items.Length];
			for (int i = 0; i < values.Length; i++)
				values[i] = Convert.ToDouble(array.m_items[i]);
			return values;
		}
	}
}
