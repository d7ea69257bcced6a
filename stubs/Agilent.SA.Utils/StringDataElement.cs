// Stand-in for the instrument host's StringDataElement (Agilent.SA.Utils): a string value shared between a SCPI query's action and its result parameter.
using System;

namespace Agilent.SA.Utils
{
	public partial class StringDataElement
	{
		private string _value;

		public StringDataElement(string value)
		{
			_value = value;
		}

		/// <summary>Raised when Value changes.</summary>
		public event EventHandler ValueChanged;

		public string Value
		{
			get { return _value; }
			set
			{
				if (value == _value)
					return;
				_value = value;
				EventHandler handler = ValueChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
	}
}
