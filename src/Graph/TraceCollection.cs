using System;
using System.Collections.Generic;

namespace Agilent.SA.Graph
{
	/// <summary> The traces of a graph, by index </summary>
	public class TraceCollection
	{
		private readonly List<BasicTrace> m_items = new List<BasicTrace>();

		/// <summary> The traces </summary>
		public List<BasicTrace> Items { get { return m_items; } }

		public int Count { get { return m_items.Count; } }

		public BasicTrace this[int index] { get { return m_items[index]; } }
	}
}
