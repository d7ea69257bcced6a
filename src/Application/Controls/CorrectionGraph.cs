using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Agilent.SA.Graph;
using Agilent.SA.Spectrum;

using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.GPSA;
using Agilent.SA.Types;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// Graph of amplitude-correction traces. It has nine colour and path slots, a 0 dB reference
    /// line, and an optional editing circle.
    /// </summary>
    public class CorrectionGraph : SpectralGraph
    {

        private HorizDisplayLine m_correctionRefLine;
        private bool m_editAmpcor;
        private PointD m_editXY;

        private Color[] m_corrGroupTraceColor;

        private string[] m_corrPath;
        private bool[] m_corrPathOn;

        private SimpleTextDisplay m_corrPathText;

        public CorrectionGraph() : this(1) { }


        public CorrectionGraph(int traceNum) : base(traceNum)
        {
            // Makes sure there is at least one horizontal display line.
            if (NumHDisplayLines < 0)
                NumHDisplayLines = 1;

            m_correctionRefLine = new HorizDisplayLine();
            m_correctionRefLine.Value = 0.0;
            m_correctionRefLine.Visible = true;
            m_correctionRefLine.LineWidth = 3;
            m_correctionRefLine.Label.UseExternalFormat = true;
            m_correctionRefLine.Label.Visible = true;
            m_correctionRefLine.Label.FormatedString = "0 dB CORREC";

            m_editXY = new PointD(0.0, 0.0);
            m_editAmpcor = false;

            RefOffset.Visible = false;
            YRef.Value = 50.0;
            YRef.UnitType = YUnitType.dBm;
            YCenter.Visible = false;
            ElecAtten.Visible = false;
            MechAtten.Visible = false;

            Annotation.XAxis.Rbw.Visible = false;
            Annotation.XAxis.Vbw.Visible = false;
            Annotation.XAxis.SweepTime.Visible = false;
            Annotation.XAxis.FreqOffset.Visible = false;
            Annotation.XAxis.UseCenterFreq = false;
            SetUpYRange(-50.0, 50.0);

            // Colour i is used both for trace i and for file label i.
            m_corrGroupTraceColor = new Color[] 
                {Color.FromArgb(255, 237,   0), 
				Color.FromArgb(  0, 176,  24), 
				Color.FromArgb( 66,  66, 238),
				Color.FromArgb(140, 101, 211),
				Color.FromArgb( 65, 179, 247), 
				Color.FromArgb(250, 157,   0),
				Color.FromArgb(246, 146, 160), 
				Color.FromArgb(239,  62,  91),
				Color.FromArgb( 18, 247,  41)};

            m_corrPathText = new SimpleTextDisplay("", Graticule.XMarginLeft,28,600,17);

            // Nine path slots to match the colours. CorrPath replaces this array, so any array
            // assigned there must cover the indices that are drawn.
            m_corrPath = new string[9];
            m_corrPathOn = new bool[9];

        }

        /// <summary>
        /// Draws a circle which can be graph editor point.
        /// </summary>
        private void DrawTableEditorCircle(Graphics g)
        {
            Pen pen = new Pen(Themes.PassColor, 2);
            // In edit mode the circle is shifted by the reference line value, the same offset that
            // UpdateAmpcor adds to trace 0.
            double offset = m_editAmpcor ? m_correctionRefLine.Value : 0.0;
            double Y = m_editXY.Y + offset;
            // A 10x10 ellipse placed about the transformed edit point, offset by 6 pixels left and
            // 5 pixels up.
            g.DrawEllipse(pen, Coordinate.XTransform(m_editXY.X) - 6,
                Coordinate.YTransform(Y) - 5,
                10, 10);
        }

        /// <summary>
        /// Draws stuff before drawing the correction data.
        /// </summary>
        ///<param name="e">DrawTraceEventArgs</param>
        protected override void OnDrawBeforeData(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);

            m_correctionRefLine.LineColor = Color.FromArgb(255,Themes.EditColor);
            m_correctionRefLine.Draw(Coordinate, e.Graphics, AnnotationOn);

            Font m_tableModeFont = PenBrushFontFactory.GetFont("Arial", 10f);
    
            int numLine = 0;

            // Only slots 0 to 7 get a file label, even though nine slots exist.
            for (int  i=0;i<8;i++)
            {
                if (m_corrPathOn[i])
                {
                    string s = m_corrPath[i];
                    // A long path keeps only its last 74 characters, after a "..." prefix, so the
                    // file name stays visible. Example: a 100-character path shows characters 26
                    // to 99.
                    int sLen = 74;
                    if (s.Length <= sLen)
                        m_corrPathText.Name = " File " + (i+1) + " : " + s;
                    else
                        m_corrPathText.Name = " File " + (i+1) + " : ..." + s.Substring(s.Length-sLen, sLen).Trim();
                    
                    m_corrPathText.X = 0;
                    // Labels are stacked 20 pixels apart, starting 25 pixels below the graticule.
                    // Only enabled slots take up a line.
                    m_corrPathText.Y = Graticule.Yorig+Graticule.Height+25+numLine*20;
                    
                    m_corrPathText.DrawString(e.Graphics, m_tableModeFont,PenBrushFontFactory.GetSolidBrush(m_corrGroupTraceColor[i]),AnnotationOn);
                    numLine++;
                }
            }
        }

        /// <summary>
        /// Draws stuff after drawing the correction data.
        /// </summary>
        ///<param name="e">DrawTraceEventArgs</param>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            if (m_editAmpcor)
                DrawTableEditorCircle(e.Graphics);
        }


        /// <summary>
        /// This updates the space holder of the trace so that once 
        /// the trace is shown, it doesn't look choppy.
        /// </summary>
        /// <param name="ampcor">Ampcor Data</param>
        /// <param name="y">Y value</param>
        /// <param name="yLength">Y length</param>
        public void UpdateAmpcor(int i,Ampcor ampcor, double[] y, int yLength)
        {
            if (m_editAmpcor)
            {
                // The point count comes from y, but the offset is applied to yLength points, so y
                // needs at least yLength entries.
                int displayPts = y.Length;
                double[] yAdapter = new double[yLength];
                for (int n = 0; n < yAdapter.Length; n++)
                {
                    yAdapter[n] = y[n] + m_correctionRefLine.Value;
                }

                if (ampcor.Spectrum != null)
                    Traces.Items[0].Update(ampcor.Spectrum.X, yAdapter, displayPts, displayPts);
                else
                    Traces.Items[0].Update(new double[1],yAdapter,displayPts,displayPts);
                Traces.Items[0].NormalColor = Traces.Items[0].ViewColor = Themes.PassColor;
            }
        }

        /// <summary>
        /// This updates the space holder of the trace so that once 
        /// the trace is shown, it doesn't look choppy.
        /// </summary>
        /// <param name="ampcor">Ampcor Data</param>
        /// <param name="y">Y value</param>
        /// <param name="yLength">Y length</param>
        public void UpdateAmpcorOverlayed(int i, Ampcor ampcor, double[] y, int yLength)
        {
            int displayPts = y.Length;
            double[] yAdapter = new double[yLength];
            for (int n = 0; n < yAdapter.Length; n++)
            {
                yAdapter[n] = y[n] + m_correctionRefLine.Value;
            }

            if (ampcor.On)
            {
                // This flag decides whether file label i is drawn.
                m_corrPathOn[i] = true;
                Traces.Items[i].Update(ampcor.Spectrum.X, yAdapter, displayPts, displayPts);
            }
            else
            {
                m_corrPathOn[i] = false;
                Traces.Items[i].Update(new double[1], yAdapter, displayPts, displayPts);
            }

            Traces.Items[i].NormalColor = Traces.Items[i].ViewColor = m_corrGroupTraceColor[i];

            // Traces 0 to 7 are drawn at 0.5 and trace 8 at 2.
            float[] linewidths = new float[9];
            for (int k = 0; k < linewidths.Length; k++)
            {
                linewidths[k] = 0.5f;
            }
            linewidths[8] = 2f;

            CDraw.LineWidth = linewidths;
        }

        /// <summary>
        /// This updates the space holder of the trace so that once 
        /// the trace is shown, it doesn't look choppy.
        /// </summary>
        /// <param name="ampcor">Ampcor Data</param>
        /// <param name="y">Y value</param>
        /// <param name="yLength">Y length</param>
        public void UpdateAmpcor(int i, MPAdapterAmpcor ampcor, double[] y, int yLength)
        {
            if (m_editAmpcor)
            {
                int displayPts = y.Length;
                double[] yAdapter = new double[yLength];
                for (int n = 0; n < yAdapter.Length; n++)
                {
                    yAdapter[n] = y[n] + m_correctionRefLine.Value;
                }

                if (ampcor.Spectrum != null)
                    Traces.Items[0].Update(ampcor.Spectrum.X, yAdapter, displayPts, displayPts);
                else
                    Traces.Items[0].Update(new double[1], yAdapter, displayPts, displayPts);
                Traces.Items[0].NormalColor = Traces.Items[0].ViewColor = Themes.PassColor;
            }
        }

        /// <summary>
        /// If you want to allow the user to hand edit the correction function.This 
        /// will put a cross hair graphics on the current graph.
        /// </summary>
        /// <value>Edit correction flag</value>
        public bool EditAmpcor
        {
            set { m_editAmpcor = value; }
        }

        public string[] CorrPath
        {
            set { m_corrPath = value; }
        }

        /// <summary>
        /// This automatically changes the circle point to be drawn
        /// Must set correction reference line before calling this method.
        /// </summary>
        /// <param name="x">Frequency</param>
        /// <param name="y">Amplitude</param>
        public void EditXY(double x, double y)
        {
            m_editXY.X = x;
            m_editXY.Y = y;
        }
    }
}
