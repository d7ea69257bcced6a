// Stand-in for the instrument host's HppCclUtil (Keysight.SA.Data): list-element helpers and the delegate types of the host's table actions.
using System;

namespace Keysight.SA.Data
{
	public partial class HppCclUtil
	{
		public delegate void Delegate();
		public delegate void Delegate_int(int index);
		public delegate void Delegate_int_int(int index1, int index2);
		public delegate void Delegate_int_int_string(int index1, int index2, string text);

		public static object GetListValue(IListParameter list, int index)
		{
			return list.GetListValue(index);
		}

		public static void SetListValue(IListParameter list, int index, object value)
		{
			list.SetListValue(index, value);
		}

		public static void InsertListValue(IListParameter list, int index, object value)
		{
			list.InsertListValue(index, value);
		}

		public static void MoveListValue(IListParameter list, int from, int to)
		{
			list.MoveListValue(from, to);
		}

		public static void RemoveListValue(IListParameter list, int index)
		{
			list.RemoveListValue(index);
		}

		public static IParameter CloneParameter(IParameter parameter)
		{
			return parameter == null ? null : parameter.CloneParameter();
		}
	}
}
