using System;
using System.Drawing;
using Agilent.SA.Graph;

namespace Agilent.SA.Spectrum
{
    /// <summary>
    /// The annotations under a spectrum graph: the x axis limits (start/stop or center/span) and
    /// the sweep settings (resolution and video bandwidth, sweep time, number of points), plus the
    /// frequency offset above the right of the graticule.
    /// </summary>
    public partial class StatusDisplay
    {
        private readonly CoordMap m_map;
        private readonly SpectrumXAnnot m_xAxis = new SpectrumXAnnot();
        private Font m_titleFont = PenBrushFontFactory.GetFont("Arial", 10, FontStyle.Bold);
        private Font m_valueFont = PenBrushFontFactory.GetFont("Arial", 10, FontStyle.Bold);
        private bool m_pointsVisible = true;

        public StatusDisplay(CoordMap map)
        {
            m_map = map;
        }

        public Font TitleFont { get { return m_titleFont; } set { m_titleFont = value; } }
        public Font ValueFont { get { return m_valueFont; } set { m_valueFont = value; } }
        public SpectrumXAnnot XAxis { get { return m_xAxis; } }

        /// <summary> Whether x1/x2 are center and span (true) or start and stop (false) </summary>
        public bool UseCF { get { return m_xAxis.UseCenterFreq; } set { m_xAxis.UseCenterFreq = value; } }

        /// <summary> Whether the number of points is shown after the sweep time </summary>
        public bool PointsVisible { get { return m_pointsVisible; } set { m_pointsVisible = value; } }

        /// <summary> Sets the x annotation values: center and span, or start and stop </summary>
        public void UpdateX(double x1, double x2)
        {
            m_xAxis.X1.Value = x1;
            m_xAxis.X2.Value = x2;
        }

        /// <summary>
        /// Places the annotations around the graticule and draws the sweep settings; x1 and x2 are
        /// placed for the graph that draws them.
        /// </summary>
        public void Draw(Graphics g, GraticuleDisplay grid, int screenWidth, int screenHeight, bool annotationOn)
        {
            int left = grid.Xorig, right = grid.Xorig + grid.Width;
            int row1 = grid.Yorig + grid.Height + 2;
            int row2 = row1 + m_valueFont.Height;
            m_xAxis.X1.X = left;
            m_xAxis.X2.X = right;
            m_xAxis.X1.Y = m_xAxis.X2.Y = row1;
            m_xAxis.X2.TextAlign = StringAlignment.Far;
            m_xAxis.Rbw.X = left;
            m_xAxis.Vbw.X = (left + right) / 2;
            m_xAxis.Vbw.TextAlign = StringAlignment.Center;
            m_xAxis.SweepTime.TextAlign = StringAlignment.Far;
            m_xAxis.Rbw.Y = m_xAxis.Vbw.Y = m_xAxis.SweepTime.Y = row2;
            m_xAxis.FreqOffset.X = right;
            m_xAxis.FreqOffset.Y = Math.Max(0, grid.Yorig - m_valueFont.Height - 2);
            m_xAxis.FreqOffset.TextAlign = StringAlignment.Far;
            // The number of points follows the sweep time on its row.
            SimpleTextDisplay points = new SimpleTextDisplay(" (" + m_xAxis.NumPoints + " pts)", right, row2, 0, 0);
            points.TextAlign = StringAlignment.Far;
            points.Visible = m_pointsVisible;
            m_xAxis.SweepTime.X = m_pointsVisible ? right - (int)g.MeasureString(points.Name, m_valueFont).Width : right;
            if (!annotationOn)
                return;
            Brush brush = PenBrushFontFactory.GetSolidBrush(m_xAxis.Rbw.TextColor);
            foreach (TextDisplay text in new TextDisplay[] { m_xAxis.Rbw, m_xAxis.Vbw, m_xAxis.SweepTime, m_xAxis.FreqOffset })
                text.DrawString(g, m_titleFont, m_valueFont, brush, true);
            points.DrawString(g, m_valueFont, brush, true);
        }
    }

    /// <summary> The x axis annotations of a spectrum graph and its sweep settings </summary>
    public class SpectrumXAnnot
    {
        private static readonly string[] s_x1Title = { "Center", "Start" };
        private static readonly string[] s_x2Title = { "Span", "Stop" };
        private readonly FreqDisplay m_x1 = new FreqDisplay(s_x1Title[1]);
        private readonly FreqDisplay m_x2 = new FreqDisplay(s_x2Title[1]);
        private readonly FreqDisplay m_rbw = new FreqDisplay("Res BW");
        private readonly FreqDisplay m_vbw = new FreqDisplay("VBW");
        private readonly TimeDisplay m_sweepTime = new TimeDisplay("Sweep");
        private readonly FreqDisplay m_freqOffset = new FreqDisplay("Freq Offset");
        private readonly TextDisplay m_chp = new TextDisplay("Channel Power:", "dBm");
        private readonly FreqDisplay m_obw = new FreqDisplay("OBW:");
        private bool m_useCf;
        private int m_numPoints = 1001;

        public TextDisplay X1 { get { return m_x1; } }
        public TextDisplay X2 { get { return m_x2; } }
        public TextDisplay Rbw { get { return m_rbw; } }
        public TextDisplay Vbw { get { return m_vbw; } }
        public TextDisplay SweepTime { get { return m_sweepTime; } }
        public TextDisplay FreqOffset { get { return m_freqOffset; } }
        public TextDisplay Chp { get { return m_chp; } }
        public TextDisplay Obw { get { return m_obw; } }
        public int NumPoints { get { return m_numPoints; } set { m_numPoints = value; } }

        /// <summary> Whether x1/x2 are center and span (true) or start and stop (false); renames them </summary>
        public bool UseCenterFreq
        {
            get { return m_useCf; }
            set
            {
                m_useCf = value;
                m_x1.Name = m_useCf ? s_x1Title[0] : s_x1Title[1];
                m_x2.Name = m_useCf ? s_x2Title[0] : s_x2Title[1];
            }
        }
    }
}
