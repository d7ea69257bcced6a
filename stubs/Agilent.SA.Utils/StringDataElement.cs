// Stand-in for the instrument host's StringDataElement (Agilent.SA.Utils): a string value shared between a SCPI query's action and its result parameter.
using System;

namespace Agilent.SA.Utils
{
	public partial class StringDataElement
	{
		public StringDataElement(string value)
		{
			Value = value;
		}

		public string Value { get; set; }
	}
}
