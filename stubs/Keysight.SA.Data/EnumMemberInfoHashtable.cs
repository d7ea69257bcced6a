// Stand-in for the instrument host's EnumMemberInfoHashtable (Keysight.SA.Data): the members of an enum parameter keyed by enum value.
using System;
using System.Collections;
using System.Linq;

namespace Keysight.SA.Data
{
	public partial class EnumMemberInfoHashtable : DictionaryBase
	{
		public EnumMemberInfo this[Enum key]
		{
			get { return key == null ? null : (EnumMemberInfo)Dictionary[key]; }
		}

		public void Add(EnumMemberInfo info)
		{
			Dictionary[info.EnumValue] = info;
		}

		/// <summary>All members in display order.</summary>
		public EnumMemberInfo[] GetEnumMemberInfo()
		{
			return Dictionary.Values.Cast<EnumMemberInfo>().OrderBy(m => m.Order).ToArray();
		}
	}
}
