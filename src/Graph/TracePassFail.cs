using System;

namespace Agilent.SA.Graph
{
	/// <summary> Limit test result of a trace, in rising order of failure </summary>
	public enum TracePassFail
	{
		/// <summary> No limit result </summary>
		NotOn = 0,
		/// <summary> Within the limit and outside the margin </summary>
		Pass = 1,
		/// <summary> Within the limit but inside the margin </summary>
		FailMargin = 2,
		/// <summary> Beyond the limit </summary>
		Fail = 3,
	}
}
