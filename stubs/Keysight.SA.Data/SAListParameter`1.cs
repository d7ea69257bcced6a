// Stand-in for the instrument host's SAListParameter<T> (Keysight.SA.Data): a list of T with a maximum length, edited element by element.
using System;
using System.Collections.Generic;
using System.Globalization;
using Keysight.Ccl.Api.UI;

namespace Keysight.SA.Data
{
	public partial class SAListParameter<T> : ParameterBase<ListValue>, IListParameter
	{
		private readonly List<T> m_items = new List<T>();

		public SAListParameter(string key, string displayName, int maxLength, IParameter elementType) : base(null)
		{
			Key = key;
			DisplayName = displayName;
			MaxLength = maxLength;
			ElementType = elementType;
			Rebuild();
			DefaultValue = Value;
		}

		/// <summary>Prototype of one element (its unit, limits and format).</summary>
		public IParameter ElementType { get; private set; }

		public int MaxLength { get; private set; }

		/// <summary>Takes the elements of a new list value.</summary>
		protected override ListValue Limit(ListValue value)
		{
			if (value == null) return value;
			m_items.Clear();
			for (int i = 0; i < value.Length && i < MaxLength; i++)
				m_items.Add(ToT(value[i]));
			return new ListValue(m_items.ToArray());
		}

		public object GetListValue(int index)
		{
			return index >= 0 && index < m_items.Count ? m_items[index] : (object)default(T);
		}

		public void SetListValue(int index, object value)
		{
			m_items[index] = ToT(value);
			Rebuild();
		}

		public void InsertListValue(int index, object value)
		{
			if (m_items.Count >= MaxLength) return;
			m_items.Insert(index, ToT(value));
			Rebuild();
		}

		public void MoveListValue(int from, int to)
		{
			T item = m_items[from];
			m_items.RemoveAt(from);
			m_items.Insert(to, item);
			Rebuild();
		}

		public void RemoveListValue(int index)
		{
			m_items.RemoveAt(index);
			Rebuild();
		}

		private static T ToT(object value)
		{
			return value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}

		private void Rebuild()
		{
			SetValue(new ListValue(m_items.ToArray()));
		}

		protected override object Parse(string text)
		{
			return null;
		}
	}
}
