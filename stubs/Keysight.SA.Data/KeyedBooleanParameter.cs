// Stand-in for the instrument host's KeyedBooleanParameter (Keysight.SA.Data): one on/off parameter per key (e.g. per LXI event).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Keysight.SA.Data
{
	public partial class KeyedBooleanParameter : IEnumerable
	{
		private readonly Dictionary<string, BooleanParameter> m_parameters = new Dictionary<string, BooleanParameter>();

		public KeyedBooleanParameter(IEnumerable<string> keys, bool defaultValue)
		{
			foreach (string key in keys)
				m_parameters[key] = new BooleanParameter(key, key, defaultValue);
		}

		/// <summary>The parameter of that key, or null.</summary>
		public IParameter GetKeyedParameter(string key)
		{
			BooleanParameter p;
			return key != null && m_parameters.TryGetValue(key, out p) ? p : null;
		}

		/// <summary>Enumerates the IBooleanParameter of every key.</summary>
		public IEnumerator GetEnumerator()
		{
			return m_parameters.Values.GetEnumerator();
		}
	}
}
