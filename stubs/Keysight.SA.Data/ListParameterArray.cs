// Stand-in for the instrument host's ListParameterArray (Keysight.SA.Data): an indexed set of list parameters.
using System;
using System.Collections.Generic;

namespace Keysight.SA.Data
{
	public partial class ListParameterArray : ParameterArray
	{
		public ListParameterArray(IEnumerable<IListParameter> items) : base(items) { }
	}
}
