// Stand-in for the instrument host's IIntParameter (Keysight.SA.Data).
using System;
using Agilent.SA.InstInterfaces;

namespace Keysight.SA.Data
{
	public partial interface IIntParameter : IParameter<int>
	{
		int DefaultValue { get; set; }
		int PreviousValue { get; }
		int MinValue { get; set; }
		int MaxValue { get; set; }
		INumericStepProvider StepProvider { get; set; }
		INumericStepProvider RpgProvider { get; set; }
	}
}
