// Stand-in for the instrument host's QueryUIAction (Agilent.SA.Utils): the UI function a SCPI query runs; its answer goes into a StringDataElement.
using System;

namespace Agilent.SA.Utils
{
	public partial class QueryUIAction
	{
		private readonly Func<string> _query;
		private readonly StringDataElement _result;

		public QueryUIAction(Func<string> query, StringDataElement result)
		{
			_query = query;
			_result = result;
		}

		/// <summary>Runs the function and stores its answer.</summary>
		public void Execute()
		{
			_result.Value = _query();
		}
	}
}
