// Stand-in for the instrument host's IEnumParameter (Keysight.SA.Data): a choice among the members of an enum.
using System;

namespace Keysight.SA.Data
{
	public partial interface IEnumParameter : IParameter
	{
		object PreviousValue { get; }
		/// <summary>The value as its integer.</summary>
		int Enum { get; }
		EnumMemberInfoHashtable Members { get; }
		EnumMemberInfo GetEnumMemberInfo(object value);
	}
}
