// Stand-in for the instrument host's IDataObject (Keysight.SA.Data): a value that announces its changes.
using System;

namespace Keysight.SA.Data
{
	public partial interface IDataObject
	{
		object Value { get; set; }
		event EventHandler AfterValueChanged;
	}
}
