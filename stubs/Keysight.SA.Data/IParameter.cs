// Stand-in for the instrument host's IParameter (Keysight.SA.Data): the common face of every parameter.
using System;

namespace Keysight.SA.Data
{
	public partial interface IParameter : IDataObject
	{
		string Key { get; set; }
		string DisplayName { get; set; }
		bool Enabled { get; set; }
		string DisabledErrorMessage { get; }
		string FormattedValue { get; set; }
		event EventHandler ValueChanged;
		event EventHandler EnabledChanged;
		event EventHandler FormattedValueChanged;
		void StepUp();
		void StepDown();
		IParameter CloneParameter();
	}
}
