// Stand-in for the instrument host's MeasEnumSupportTable<T> (Keysight.SA.Data): one support entry per member of T.
using System;
using System.Collections.Generic;

namespace Keysight.SA.Data
{
	public partial class MeasEnumSupportTable<T>
	{
		private readonly Dictionary<T, MeasEnumSupportEntry> m_entries = new Dictionary<T, MeasEnumSupportEntry>();

		public MeasEnumSupportTable()
		{
			foreach (T v in Enum.GetValues(typeof(T)))
				m_entries[v] = new MeasEnumSupportEntry();
		}

		public MeasEnumSupportEntry this[T member] { get { return m_entries[member]; } }
	}
}
