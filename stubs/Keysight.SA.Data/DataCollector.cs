// Stand-in for the instrument host's DataCollector (Keysight.SA.Data): gathers the keyed parameters an object holds in its fields.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Keysight.SA.Data
{
	public static partial class DataCollector
	{
		private static readonly ConditionalWeakTable<object, Dictionary<string, IParameter>> s_collected = new ConditionalWeakTable<object, Dictionary<string, IParameter>>();

		/// <summary>Records the parameters with a Key found in the fields of source, as owned by owner.</summary>
		public static void Collect(object source, object owner)
		{
			Dictionary<string, IParameter> found = s_collected.GetOrCreateValue(owner);
			for (Type t = source.GetType(); t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					IParameter p = f.GetValue(source) as IParameter;
					if (p != null && !string.IsNullOrEmpty(p.Key))
						found[p.Key] = p;
				}
		}

		/// <summary>The parameter of that key collected for owner, or null.</summary>
		public static IParameter Find(object owner, string key)
		{
			Dictionary<string, IParameter> found;
			IParameter p = null;
			if (s_collected.TryGetValue(owner, out found)) found.TryGetValue(key, out p);
			return p;
		}
	}
}
