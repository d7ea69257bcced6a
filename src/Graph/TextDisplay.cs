using System;
using System.Drawing;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A label with a value and a unit, drawn by its owner at X,Y as "Name value Unit". The value is
	/// shown by FormatValue (DisplayValue in FormatType), or as FormatedString itself when
	/// UseExternalFormat is set.
	/// </summary>
	public partial class TextDisplay : SimpleTextDisplay
	{
		private string m_unit;
		private double m_value;
		private double m_displayValue;
		private string m_formatType = "F2";
		private string m_formatedString = string.Empty;
		private bool m_useExternalFormat;

		public TextDisplay(string name, string unit) : this(name, unit, 0, 0, 0, 0)
		{
		}

		public TextDisplay(string name, string unit, int x, int y) : this(name, unit, x, y, 0, 0)
		{
		}

		public TextDisplay(string name, string unit, int x, int y, int width, int height)
			: base(name, x, y, width, height)
		{
			m_unit = unit;
		}

		public string Unit { get { return m_unit; } set { m_unit = value; } }

		/// <summary> The value; setting it also sets DisplayValue </summary>
		public double Value { get { return m_value; } set { m_value = value; m_displayValue = value; } }

		/// <summary> The value as shown (it may be scaled to the Unit) </summary>
		public double DisplayValue { get { return m_displayValue; } set { m_displayValue = value; } }

		/// <summary> Numeric format of the value, e.g. "F2" </summary>
		public string FormatType { get { return m_formatType; } set { m_formatType = value; } }

		/// <summary> The text shown for the value when UseExternalFormat is set; read without it, the whole text (graphs measure it to place the text) </summary>
		public string FormatedString { get { return m_useExternalFormat ? m_formatedString : Text; } set { m_formatedString = value; } }

		public bool UseExternalFormat { get { return m_useExternalFormat; } set { m_useExternalFormat = value; } }

		/// <summary> Formats DisplayValue; subclasses may scale Value and pick the Unit here </summary>
		public virtual string FormatValue()
		{
			return m_displayValue.ToString(string.IsNullOrEmpty(m_formatType) ? "G" : m_formatType);
		}

		/// <summary> Value and unit as shown </summary>
		public string ValueText
		{
			get { return (m_useExternalFormat ? m_formatedString ?? string.Empty : FormatValue()) + UnitText; }
		}

		/// <summary> The unit as shown after the value </summary>
		protected virtual string UnitText { get { return m_unit; } }

		/// <summary> Name, value and unit </summary>
		public override string Text
		{
			get
			{
				string name = Name ?? string.Empty;
				if (name.Length > 0 && !char.IsWhiteSpace(name[name.Length - 1]))
					name += " ";
				return name + ValueText;
			}
		}

		/// <summary> Draws the name in titleFont and then value and unit in valueFont </summary>
		public void DrawString(Graphics g, Font titleFont, Font valueFont, Brush brush, bool annotationOn)
		{
			if (!Visible || !annotationOn || g == null)
				return;
			string name = string.IsNullOrEmpty(Name) ? string.Empty : Name + " ";
			string value = ValueText;
			StringFormat format = new StringFormat(StringFormat.GenericTypographic);
			format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
			float wName = name.Length > 0 ? g.MeasureString(name, titleFont, PointF.Empty, format).Width : 0;
			float w = wName + g.MeasureString(value, valueFont, PointF.Empty, format).Width;
			float x = TextAlign == StringAlignment.Near ? X : TextAlign == StringAlignment.Center ? X - w / 2 : X - w;
			if (name.Length > 0)
				g.DrawString(name, titleFont, brush, x, Y, format);
			g.DrawString(value, valueFont, brush, x + wName, Y, format);
		}

		/// <summary> Draws the text so that it ends at X </summary>
		public void DrawStringBack(Graphics g, Font font, Brush brush, bool annotationOn)
		{
			if (Visible && annotationOn && g != null)
				DrawAligned(g, Text, font, brush, StringAlignment.Far);
		}

		/// <summary> Draws the text so that its last glyph ends exactly at X (no trailing padding) </summary>
		public void DrawStringBackAccurate(Graphics g, Font font, Brush brush, bool annotationOn)
		{
			if (!Visible || !annotationOn || g == null)
				return;
			string text = Text;
			float w = g.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic).Width;
			g.DrawString(text, font, brush, X - w, Y, StringFormat.GenericTypographic);
		}
	}
}
