using System;
using System.Drawing;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// The marker readout at the top right of a graph: two lines of text (for example the marker's
	/// x value and its y value), right-aligned.
	/// </summary>
	public class MarkerReadOutDisplay
	{
		private TextDisplay m_firstLineText = new TextDisplay("", "");
		private TextDisplay m_secondLineText = new TextDisplay("", "");
		private bool m_is3D;
		private Font m_firstFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
		private Font m_secondFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
		private Color m_color = Color.White;

		/// <summary> Both lines start blank: they show the text a graph sets (FormatedString) </summary>
		public MarkerReadOutDisplay()
		{
			m_firstLineText.UseExternalFormat = m_secondLineText.UseExternalFormat = true;
		}

		public TextDisplay FirstLineText { get { return m_firstLineText; } set { m_firstLineText = value; } }
		public TextDisplay SecondLineText { get { return m_secondLineText; } set { m_secondLineText = value; } }
		/// <summary> Whether the readout belongs to a 3D (polar, constellation) graph </summary>
		public bool Is3D { get { return m_is3D; } set { m_is3D = value; } }
		public Color Color { get { return m_color; } set { m_color = value; } }

		/// <summary>
		/// Draws both lines so that they end at rightX, from the top of the graph; with below set
		/// the second line goes under the first, otherwise both share the first row.
		/// </summary>
		public void UpdateMarkerText(Graphics g, bool annotationOn, int rightX, bool below)
		{
			Brush brush = PenBrushFontFactory.GetSolidBrush(m_color);
			m_firstLineText.TextAlign = m_secondLineText.TextAlign = StringAlignment.Far;
			m_secondLineText.X = rightX;
			m_secondLineText.Y = below ? 2 + m_firstFont.Height : 2;
			m_firstLineText.X = below || !m_secondLineText.Visible ? rightX
				: rightX - (int)g.MeasureString(m_secondLineText.Text + " ", m_secondFont).Width;
			m_firstLineText.Y = 2;
			m_firstLineText.DrawString(g, m_firstFont, brush, annotationOn);
			m_secondLineText.DrawString(g, m_secondFont, brush, annotationOn);
		}
	}
}
