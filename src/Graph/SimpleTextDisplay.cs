using System;
using System.Drawing;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A label drawn by its owner at X,Y: the text is its Name. TextAlign tells where the text
	/// stands against X (Near: starts at X, Center: centred on X, Far: ends at X).
	/// </summary>
	public partial class SimpleTextDisplay
	{
		private string m_name;
		private int m_x;
		private int m_y;
		private int m_width;
		private int m_height;
		private bool m_visible = true;
		private StringAlignment m_textAlign = StringAlignment.Near;
		private Color m_textColor = Color.White;

		public SimpleTextDisplay(string name) : this(name, 0, 0, 0, 0)
		{
		}

		public SimpleTextDisplay(string name, int x, int y) : this(name, x, y, 0, 0)
		{
		}

		public SimpleTextDisplay(string name, int x, int y, int width, int height)
		{
			m_name = name;
			m_x = x;
			m_y = y;
			m_width = width;
			m_height = height;
		}

		/// <summary> Label whose text is justified against x as given </summary>
		public SimpleTextDisplay(string name, int x, int y, TextJust just, int height) : this(name, x, y, 0, height)
		{
			m_textAlign = just == TextJust.CENTER ? StringAlignment.Center : just == TextJust.RIGHT ? StringAlignment.Far : StringAlignment.Near;
		}

		/// <summary> The text of the label </summary>
		public string Name { get { return m_name; } set { m_name = value; } }
		public int X { get { return m_x; } set { m_x = value; } }
		public int Y { get { return m_y; } set { m_y = value; } }
		public int Width { get { return m_width; } set { m_width = value; } }
		public int Height { get { return m_height; } set { m_height = value; } }
		public bool Visible { get { return m_visible; } set { m_visible = value; } }
		public StringAlignment TextAlign { get { return m_textAlign; } set { m_textAlign = value; } }
		/// <summary> Color used by DrawString(g, font, annotationOn) </summary>
		public Color TextColor { get { return m_textColor; } set { m_textColor = value; } }

		/// <summary> Position and size in one </summary>
		public Rectangle DrawArea
		{
			get { return new Rectangle(m_x, m_y, m_width, m_height); }
			set { m_x = value.X; m_y = value.Y; m_width = value.Width; m_height = value.Height; }
		}

		/// <summary> The text that is drawn </summary>
		public virtual string Text { get { return m_name ?? string.Empty; } }

		/// <summary> Draws the text in TextColor </summary>
		public void DrawString(Graphics g, Font font, bool annotationOn)
		{
			DrawString(g, font, PenBrushFontFactory.GetSolidBrush(m_textColor), annotationOn);
		}

		/// <summary> Draws the text with the brush, if visible and annotation is on </summary>
		public virtual void DrawString(Graphics g, Font font, Brush brush, bool annotationOn)
		{
			if (!m_visible || !annotationOn || g == null || font == null)
				return;
			DrawAligned(g, Text, font, brush, m_textAlign);
		}

		/// <summary> Draws text against X,Y after the given alignment </summary>
		protected void DrawAligned(Graphics g, string text, Font font, Brush brush, StringAlignment align)
		{
			float x = m_x;
			if (align != StringAlignment.Near)
			{
				float w = g.MeasureString(text, font).Width;
				x -= align == StringAlignment.Center ? w / 2 : w;
			}
			g.DrawString(text, font, brush, x, m_y);
		}
	}
}
