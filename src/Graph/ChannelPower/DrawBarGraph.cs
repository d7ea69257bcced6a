/*
 * Draws per-carrier channel power bars over a plot. For each ResultsPerCarrier entry it draws
 * vertical boundary lines, a horizontal double-headed arrow across the carrier bandwidth and, when
 * MeasureOn is set, a filled or outlined bar up to the carrier's power with its value text.
 * Positions come from the CoordMap passed to Draw, and colours come from the owning DisplayBase's
 * theme. Callers fill ResultsPerCarrierList and call Draw during a paint; ResultsPerCarrier holds
 * one carrier's centre, bandwidth, value, name and measure flag.
 */
namespace Agilent.SA.Graph.ChannelPower
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public class DrawBarGraph
    {
        protected static readonly Color BAR_PASS_COLOR = Color.FromArgb(128, Color.Blue);
        DisplayBase m_displayBase = null;

        private DrawBarGraph()
        {
        }

        /// <summary>
        /// A null display is accepted here, but Draw reads its theme and AnnotationOn.
        /// ArrowMarginPercent is not set and starts at zero, which puts the arrow on the top edge
        /// of the plot.
        /// </summary>
        public DrawBarGraph(DisplayBase theDisplayBase)
        {
            if (theDisplayBase != null)
            {
                m_displayBase = theDisplayBase;
            }

            this.Visible = true;
            this.ArrowVisible = true;
            this.BarVisible = true;
            this.ResultsPerCarrierList = new List<ResultsPerCarrier>();
            this.ValueText = new TextDisplay("", "dBm");
            this.ValueText.TextAlign = StringAlignment.Center;
            this.ValueText.FormatType = "N1";
            this.ValueFont = PenBrushFontFactory.GetFont("Arial", 8, FontStyle.Regular);
        }

        public virtual void Draw(Graphics g, CoordMap map)
        {
            if (this.Visible && this.ResultsPerCarrierList.Count > 0)
            {
                Pen p = PenBrushFontFactory.GetPen(m_displayBase.Themes.NormalAnnotColor);
                LineCap startCap = LineCap.ArrowAnchor;
                LineCap endCap = LineCap.ArrowAnchor;

                for (int i = 0; i < this.ResultsPerCarrierList.Count; i++)
                {
                    double x = this.ResultsPerCarrierList[i].X;
                    double y = this.ResultsPerCarrierList[i].Value;
                    double refBw = this.ResultsPerCarrierList[i].ReferenceBw;
                    bool measureOn = this.ResultsPerCarrierList[i].MeasureOn;
                    string cName = this.ResultsPerCarrierList[i].CarrierName;

                    // Width is twice the pixel distance from the centre to the upper band edge,
                    // and the bar is centred on x. For example, a centre at pixel 100 and an upper
                    // edge at pixel 120 give w 40 and left 80.
                    int w = (map.XTransform(this.ResultsPerCarrierList[i].X + refBw / 2) - map.XTransform(x)) * 2;
                    int h = map.VertIntRange.RangeEnd - map.YTransform(y);
                    int left = map.XTransform(x) - w / 2;
                    int top = map.YTransform(y);
                    // Rounded up so that a left boundary drawn at left minus this value stays
                    // outside the bar; a 1 pixel pen gives 1.
                    int penHalfWidth = (int)System.Math.Ceiling((double)p.Width / 2.0);
                    // The band is tested in data units against the plot range. When it starts
                    // before the plot, the bar is cut to begin at the plot's left pixel and keeps
                    // its right end. For example, RangeBegin 40, left 30 and w 40 give w 30 and
                    // left 40, so the bar still ends at 70. Only the right boundary is drawn, and
                    // the arrow loses its start head.
                    if (x - refBw / 2 < map.HorzDoubleRange.RangeBegin)
                    {
                        //// extends before beginning
                        w = w + (left - map.HorzIntRange.RangeBegin);
                        left = map.HorzIntRange.RangeBegin;
                        startCap = LineCap.Flat;
                        g.DrawLine(p, left + w + p.Width - 1.0f, map.VertIntRange.RangeBegin + 2, left + w + p.Width - 1.0f, map.VertIntRange.RangeEnd - 2);
                    }
                    else if (x + refBw / 2 > map.HorzDoubleRange.RangeEnd)
                    {
                        //// extends after ending
                        w = map.HorzIntRange.RangeEnd - left;
                        // When the band runs past the right end, the bar stretches from left to
                        // the plot's right pixel and the arrow loses its end head; for example,
                        // RangeEnd 760 and left 740 give w 20.
                        endCap = LineCap.Flat;
                        // Only the left boundary is drawn, and the bar ends at the right edge
                        // of the plot.
                        g.DrawLine(p, left - penHalfWidth, map.VertIntRange.RangeBegin + 2, left - penHalfWidth, map.VertIntRange.RangeEnd - 2);
                    }
                    else
                    {
                        //// doesn't extend beyond either ends
                        g.DrawLine(p, left + w + p.Width - 1.0f, map.VertIntRange.RangeBegin + 2, left + w + p.Width - 1.0f, map.VertIntRange.RangeEnd - 2);
                        g.DrawLine(p, left - penHalfWidth, map.VertIntRange.RangeBegin + 2, left - penHalfWidth, map.VertIntRange.RangeEnd - 2);
                    }

                    // Arrow height is a percentage of the plot height, in integer math: a plot
                    // from 20 to 420 at 10 percent gives 40, so the arrow is drawn at y 60.
                    int yOffset = (map.VertIntRange.RangeEnd - map.VertIntRange.RangeBegin) * this.ArrowMarginPercent / 100;

                    if (this.ArrowVisible)
                    {
                        p.StartCap = startCap;
                        p.EndCap = endCap;
                        g.DrawLine(p, left, map.VertIntRange.RangeBegin + yOffset, left + w, map.VertIntRange.RangeBegin + yOffset);
                        // Caps go back to Flat because the same pen draws the next carrier's
                        // boundary lines, which must not get arrowheads.
                        p.StartCap = LineCap.Flat;
                        p.EndCap = LineCap.Flat;
                    }

                    if (measureOn && this.BarVisible)
                    {
                        //// bar: do not draw if bar is out of bounds
                        if (left >= 0 && top >= 0 && w >= 0 && h - 2 >= 0)
                        {
                            // The Default and Cld themes fill the bar; every other theme draws
                            // only a 2 pixel outline in the bar colour.
                            switch (m_displayBase.Themes.CurrentValue)
                            {
                                case ColorThemes.Type.Default:
                                case ColorThemes.Type.Cld:
                                    g.FillRectangle(PenBrushFontFactory.GetSolidBrush(m_displayBase.Themes.BarPassColor), left, top, w, h - 2);
                                    break;
                                default:
                                    Pen barPen = PenBrushFontFactory.GetPen(m_displayBase.Themes.BarPassColor, 2f);
                                    g.DrawRectangle(barPen, left, top, w, h - 2);
                                    break;
                            }

                            //// result
                            this.ValueText.X = left;
                            // The value text sits 10 percent of the plot height above its bottom,
                            // for example y 380 on a plot from 20 to 420, and is centred across
                            // the bar's width.
                            this.ValueText.Y = (int)(map.VertIntRange.RangeEnd - (map.VertIntRange.RangeEnd - map.VertIntRange.RangeBegin) * 0.10);
                            this.ValueText.Width = w;
                            this.ValueText.Height = 50;
                            this.ValueText.Value = y;
                            // The carrier name goes into the text's Name, so it is drawn together
                            // with the value and the dBm unit.
                            this.ValueText.Name = cName;
                            this.ValueText.DrawString(g, this.ValueFont, PenBrushFontFactory.GetSolidBrush(m_displayBase.Themes.NormalAnnotColor), this.m_displayBase.AnnotationOn);    
                        }
                    }
                }
            }
        }

        public bool Visible { get; set; }
            
        public bool BarVisible { get; set; }
        
        public bool ArrowVisible { get; set; }

        public TextDisplay ValueText { get; private set; }

        public Font ValueFont { get; private set; }

        public int ArrowMarginPercent { get; set; }

        public IList<ResultsPerCarrier> ResultsPerCarrierList { get; set; }
    }

    public class ResultsPerCarrier
    {
        public double Value { get; set; } //// Y Value of arrow

        public double ReferenceBw { get; set; } //// width of arrow

        public double X { get; set; } //// X position of arrow

        public bool MeasureOn { get; set; } //// true: measurement bar is drawn

        public string CarrierName { get; set; } //// name shown with the result

        /// <summary>
        /// Every constructor defaults MeasureOn to true and the name to empty, so a new carrier
        /// gets a bar unless MeasureOn is cleared.
        /// </summary>
        public ResultsPerCarrier()
        {
            this.Value = 0;
            this.ReferenceBw = 0;
            this.X = 0;
            this.MeasureOn = true;
            this.CarrierName = string.Empty;
        }

        public ResultsPerCarrier(double value, double refBw, double x)
        {
            this.Value = value;
            this.ReferenceBw = refBw;
            this.X = x;
            this.MeasureOn = true;
            this.CarrierName = string.Empty;
        }

        public ResultsPerCarrier(double refBw, double x)
        {
            this.Value = 0;
            this.ReferenceBw = refBw;
            this.X = x;
            this.MeasureOn = true;
            this.CarrierName = string.Empty;
        }
    }
}
