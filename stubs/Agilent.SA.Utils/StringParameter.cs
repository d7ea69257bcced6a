// Stand-in for the instrument host's StringParameter (Agilent.SA.Utils): a string parameter, kept in its own store or in a StringDataElement.
using System;
using Keysight.SA.Data;

namespace Agilent.SA.Utils
{
	public partial class StringParameter : Keysight.SA.Data.IStringParameter
	{
		private readonly StringDataElement _element;

		public StringParameter() : this(new StringDataElement(string.Empty))
		{
		}

		public StringParameter(StringDataElement element)
		{
			_element = element;
			MaximumLength = int.MaxValue;
		}

		public event EventHandler ValueChanged;
		public event EventHandler AfterValueChanged;

		public int MaximumLength { get; set; }

		/// <summary>Longer text is cut to MaximumLength; the events are raised only on a change.</summary>
		public string Value
		{
			get { return _element.Value; }
			set
			{
				string v = value != null && value.Length > MaximumLength ? value.Substring(0, MaximumLength) : value;
				if (v == _element.Value)
					return;
				_element.Value = v;
				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
				if (AfterValueChanged != null)
					AfterValueChanged(this, EventArgs.Empty);
			}
		}
	}
}
