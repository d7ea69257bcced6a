// Stand-in for the instrument host's StringParameter (Agilent.SA.Utils): a string parameter (its parameter behaviour comes from the data
// part's text parameter, its base); made on a StringDataElement, it follows that element's value.
using System;
using Keysight.SA.Data;

namespace Agilent.SA.Utils
{
	public partial class StringParameter : Keysight.SA.Data.IStringParameter
	{
		public StringParameter()
		{
		}

		public StringParameter(StringDataElement element)
		{
			element.ValueChanged += delegate { SetValue(element.Value); };
			SetValue(element.Value);
		}
	}
}
