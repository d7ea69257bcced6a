using System;
using System.Drawing;
using Agilent.SA.Spectrum;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary>
	/// Base of the graphs over frequency: a DisplayBase whose x axis runs from the start to the
	/// stop frequency (StartStopFreq), with the spectrum annotations under the graticule and the
	/// reference offset and attenuation readouts above it.
	/// </summary>
	public partial class SpectralGraph : Agilent.SA.Graph.DisplayBase
	{
		private readonly StatusDisplay m_annotation;
		private readonly TextDisplay m_refOffset = new TextDisplay("Ref Offset", " dB");
		private readonly TextDisplay m_elecAtten = new TextDisplay("E-Atten", " dB");
		private readonly TextDisplay m_mechAtten = new TextDisplay("Atten", " dB");
		private double[] m_startStopFreq = new double[2];

		public SpectralGraph() : this(1)
		{
		}

		/// <summary> A spectrum graph with the given number of traces </summary>
		public SpectralGraph(int numOfTraces) : base(numOfTraces)
		{
			m_annotation = new StatusDisplay(Coordinate);
			XLeftText = m_annotation.XAxis.X1;
			XRightText = m_annotation.XAxis.X2;
			foreach (TextDisplay t in new TextDisplay[] { m_refOffset, m_elecAtten, m_mechAtten })
				t.FormatType = "F1";
		}

		/// <summary> The annotations under the graticule (x axis and sweep settings) </summary>
		public StatusDisplay Annotation { get { return m_annotation; } }
		public TextDisplay RefOffset { get { return m_refOffset; } }
		public TextDisplay ElecAtten { get { return m_elecAtten; } }
		public TextDisplay MechAtten { get { return m_mechAtten; } }

		/// <summary> Start and stop frequency: the x range and the x annotations follow them </summary>
		public double[] StartStopFreq
		{
			get { return (double[])m_startStopFreq.Clone(); }
			set
			{
				m_startStopFreq = new double[] { value[0], value[1] };
				SetUpXRange(value[0], value[1]);
				if (m_annotation.UseCF)
					m_annotation.UpdateX((value[0] + value[1]) / 2, value[1] - value[0]);
				else
					m_annotation.UpdateX(value[0], value[1]);
			}
		}

		/// <summary> Draws the annotations under the graticule and the readouts above it </summary>
		protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			base.OnDrawAfterBackground(e);
			m_annotation.Draw(e.Graphics, Graticule, Width, Height, AnnotationOn);
			// The readouts stand in a row above the graticule, right of the scale text in the margin.
			int x = Graticule.Xorig + 40;
			int y = Math.Max(0, Graticule.Yorig - m_annotValueFont.Height - 2);
			Brush brush = PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor);
			foreach (TextDisplay t in new TextDisplay[] { m_mechAtten, m_elecAtten, m_refOffset })
			{
				if (!t.Visible)
					continue;
				t.X = x;
				t.Y = y;
				t.DrawString(e.Graphics, m_annotTitleFont, m_annotValueFont, brush, AnnotationOn);
				x += (int)e.Graphics.MeasureString(t.Name + " " + t.ValueText, m_annotValueFont).Width + 12;
			}
		}
	}
}
