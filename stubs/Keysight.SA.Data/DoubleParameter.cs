// Stand-in for the instrument host's double parameter (Keysight.SA.Data): a real number with limits, step, format and unit.
using System;
using System.Globalization;

namespace Keysight.SA.Data
{
	public class DoubleParameter : ParameterBase<double>, IDoubleParameter
	{
		private double m_min = double.MinValue;
		private double m_max = double.MaxValue;

		public DoubleParameter() : base(0.0) { }

		public DoubleParameter(string key, string displayName, double defaultValue, double min, double max, string unit) : base(defaultValue)
		{
			Key = key;
			DisplayName = displayName;
			m_min = min;
			m_max = max;
			FormattedValueSuffix = unit;
		}

		/// <summary>Changing a limit brings the value back inside it.</summary>
		public double MinValue
		{
			get { return m_min; }
			set { m_min = value; SetValue(Value); }
		}

		public double MaxValue
		{
			get { return m_max; }
			set { m_max = value; SetValue(Value); }
		}

		/// <summary>Step of StepUp/StepDown; 0 steps by a tenth of the current value's decade.</summary>
		public double Increment { get; set; }

		/// <summary>Composite format, e.g. "{0:A3}Hz" (read with EngineeringFormatter).</summary>
		public string FormatString { get; set; }

		/// <summary>Unit shown after the number, e.g. "Hz".</summary>
		public string FormattedValueSuffix { get; set; }

		protected override bool Accept(double value)
		{
			return !double.IsNaN(value);
		}

		protected override double Limit(double value)
		{
			return Math.Max(m_min, Math.Min(m_max, value));
		}

		protected override string Format()
		{
			if (!string.IsNullOrEmpty(FormatString))
				return string.Format(EngineeringFormatter.Default, FormatString, Value);
			return string.Format(EngineeringFormatter.Default, "{0:A6}", Value) + (FormattedValueSuffix ?? "");
		}

		protected override object Parse(string text)
		{
			double d;
			return NumberText.TryParse(text, FormattedValueSuffix, out d) ? (object)d : null;
		}

		private double Step()
		{
			if (Increment > 0) return Increment;
			double a = Math.Abs(Value);
			return a == 0 ? 1 : Math.Pow(10, Math.Floor(Math.Log10(a)) - 1);
		}

		public override void StepUp()
		{
			Value = Value + Step();
		}

		public override void StepDown()
		{
			Value = Value - Step();
		}
	}
}
