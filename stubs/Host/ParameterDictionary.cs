// Stand-in for the instrument host's data dictionary (Agilent.SA.InstInterfaces): named parameters and data, looked up by name.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Keysight.SA.Data;

namespace Agilent.SA.InstInterfaces
{
	public class ParameterDictionary : IDataDictionary
	{
		private readonly Dictionary<string, object> m_entries = new Dictionary<string, object>();

		/// <summary>Dictionary whose entries are seen here too (a measurement sees its application's, an application the system's).</summary>
		public ParameterDictionary Parent { get; set; }

		/// <summary>The entry of that name (own, else the parent's), or null; setting null removes an own entry.</summary>
		public object this[string name]
		{
			get
			{
				object entry;
				lock (m_entries)
					if (name != null && m_entries.TryGetValue(name, out entry)) return entry;
				return Parent != null ? Parent[name] : null;
			}
			set
			{
				lock (m_entries)
				{
					if (value == null) m_entries.Remove(name);
					else m_entries[name] = value;
				}
			}
		}

		/// <summary>Adds a parameter under its Key.</summary>
		public T Add<T>(T parameter) where T : IParameter
		{
			this[parameter.Key] = parameter;
			return parameter;
		}

		public T SafeGet<T>(string name)
		{
			object entry = this[name];
			if (entry is T) return (T)entry;
			Debug.WriteLine(string.Format("SafeGet<{0}>(\"{1}\"): {2}", typeof(T).Name, name, entry == null ? "no such entry" : "entry is a " + entry.GetType().Name));
			return default(T);
		}

		public T SafeGetIfExists<T>(string name)
		{
			object entry = this[name];
			return entry is T ? (T)entry : default(T);
		}

		public bool Contains(string name)
		{
			lock (m_entries)
				if (name != null && m_entries.ContainsKey(name)) return true;
			return Parent != null && Parent.Contains(name);
		}

		/// <summary>The own parameters, by name.</summary>
		public KeyValuePair<string, ParameterBase>[] Parameters
		{
			get
			{
				lock (m_entries)
					return m_entries.Where(e => e.Value is ParameterBase).Select(e => new KeyValuePair<string, ParameterBase>(e.Key, (ParameterBase)e.Value)).ToArray();
			}
		}
	}
}
