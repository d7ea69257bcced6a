// Stand-in for the instrument host's parameter arrays (Keysight.SA.Data): an indexed set of parameters of one kind, e.g. one per trace.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Keysight.SA.Data
{
	public class ParameterArray : IBooleanParameterArray, IEnumParameterArray, IFrequencyParameterArray, IListParameterArray, IStringParameterArray, IAmplitudeParameterArray
	{
		protected readonly List<IParameter> m_items;

		public ParameterArray(IEnumerable<IParameter> items)
		{
			m_items = items.ToList();
		}

		public IParameter this[int index] { get { return m_items[index]; } }

		public int Size { get { return m_items.Count; } }

		/// <summary>The values of the elements, in order.</summary>
		public IList Value { get { return m_items.Select(p => p.Value).ToList(); } }

		/// <summary>Index of the element that raised an event, or -1.</summary>
		public int FindIndex(object parameter)
		{
			return m_items.IndexOf(parameter as IParameter);
		}

		IBooleanParameter IBooleanParameterArray.this[int index] { get { return (IBooleanParameter)m_items[index]; } }
		IEnumParameter IEnumParameterArray.this[int index] { get { return (IEnumParameter)m_items[index]; } }
		IFrequencyParameter IFrequencyParameterArray.this[int index] { get { return (IFrequencyParameter)m_items[index]; } }
		IListParameter IListParameterArray.this[int index] { get { return (IListParameter)m_items[index]; } }
		IStringParameter IStringParameterArray.this[int index] { get { return (IStringParameter)m_items[index]; } }
		IAmplitudeParameter IAmplitudeParameterArray.this[int index] { get { return (IAmplitudeParameter)m_items[index]; } }
	}
}
