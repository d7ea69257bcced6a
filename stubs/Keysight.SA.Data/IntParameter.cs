// Stand-in for the instrument host's IntParameter (Keysight.SA.Data): an integer with limits.
using System;
using System.Reflection;
using Agilent.SA.InstInterfaces;

namespace Keysight.SA.Data
{
	public partial class IntParameter : ParameterBase<int>, IIntParameter
	{
		private int m_min = int.MinValue;
		private int m_max = int.MaxValue;

		public IntParameter() : base(0) { }

		public IntParameter(string key, string displayName, int defaultValue, int min, int max) : base(defaultValue)
		{
			Key = key;
			DisplayName = displayName;
			m_min = min;
			m_max = max;
		}

		/// <summary>Changing a limit brings the value back inside it.</summary>
		public int MinValue
		{
			get { return m_min; }
			set { m_min = value; SetValue(Value); }
		}

		public int MaxValue
		{
			get { return m_max; }
			set { m_max = value; SetValue(Value); }
		}

		public INumericStepProvider StepProvider { get; set; }

		public INumericStepProvider RpgProvider { get; set; }

		protected override int Limit(int value)
		{
			return Math.Max(m_min, Math.Min(m_max, value));
		}

		protected override object Parse(string text)
		{
			double d;
			return NumberText.TryParse(text, null, out d) ? (object)(int)Math.Round(d) : null;
		}

		/// <summary>One step; a step provider with GetNextValue(double, int) decides the next value.</summary>
		public override void StepUp()
		{
			Value = Next(1);
		}

		public override void StepDown()
		{
			Value = Next(-1);
		}

		private int Next(int count)
		{
			MethodInfo next = StepProvider == null ? null : StepProvider.GetType().GetMethod("GetNextValue", new[] { typeof(double), typeof(int) });
			if (next == null) return Value + count;
			return (int)Math.Round((double)next.Invoke(StepProvider, new object[] { (double)Value, count }));
		}
	}
}
