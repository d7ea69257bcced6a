// Stand-in for the instrument host's ScpiQuery (Agilent.SA.Utils): the query form of a SCPI node: runs its action and answers with its result parameter.
using System;

namespace Agilent.SA.Utils
{
	public partial class ScpiQuery
	{
		private readonly ScpiParameter _parameter;
		private readonly QueryUIAction _action;
		private readonly StringParameter _result;

		public ScpiQuery(ScpiParameter parameter, QueryUIAction action, StringParameter result)
		{
			_parameter = parameter;
			_action = action;
			_result = result;
		}

		/// <summary>The reply to the query.</summary>
		public string Execute()
		{
			if (_action != null)
				_action.Execute();
			return _result == null ? string.Empty : _result.Value;
		}
	}
}
