// Stand-in for the instrument host's ColumnData<T> (Keysight.SA.Data): the list value of one table column.
using System;
using Keysight.Ccl.Api.UI;

namespace Keysight.SA.Data
{
	public partial class ColumnData<T> : ListValue
	{
		public ColumnData(T[] values) : base(values) { }
	}
}
