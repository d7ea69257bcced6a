// Stand-in for the instrument host's IListParameter (Keysight.SA.Data): a list of values of one element type.
using System;
using Keysight.Ccl.Api.UI;

namespace Keysight.SA.Data
{
	public partial interface IListParameter : IParameter<ListValue>
	{
		IParameter ElementType { get; }
		int MaxLength { get; }
		object GetListValue(int index);
		void SetListValue(int index, object value);
		void InsertListValue(int index, object value);
		void MoveListValue(int from, int to);
		void RemoveListValue(int index);
	}
}
