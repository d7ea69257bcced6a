/*
 * Draws the occupied bandwidth x dB markers for one band. It draws boundary lines at the band
 * edges, a double-headed arrow across the band placed relative to its top, and two text lines
 * above it reading x dB BW and the x dB value. All inputs come from the single XdBBoundaryResults
 * object, and the band is clipped to the plot edges the same way as in the per-carrier bar graph.
 * GetTextXPosition places the text, which is drawn only when it fits inside the plot horizontally
 * and below the reserved top area.
 */
namespace Agilent.SA.Graph.ChannelPower
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public class DrawObwXdBBarGraph
    {
        protected static readonly Color BAR_PASS_COLOR = Color.FromArgb(128, Color.Blue);
        DisplayBase m_displayBase = null;
        
        public DrawObwXdBBarGraph(DisplayBase theDisplayBase)
        {
            if (theDisplayBase != null)
            {
                m_displayBase = theDisplayBase;
            }

            // Starts hidden, unlike the carrier bar graph; ArrowMarginPercent starts at zero.
            this.Visible = false;
            this.ArrowVisible = true;
            this.XdBBoundaryResults = new XdBBoundaryResults();
            this.LowerValueText = new TextDisplay("", "dB");
            this.LowerValueText.TextAlign = StringAlignment.Center;
            this.LowerValueText.FormatType = "N1";
            this.UpperValueText = new SimpleTextDisplay("x dB BW", 0, 0, 0, 0);
            this.UpperValueText.TextAlign = StringAlignment.Center;
            this.ValueFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Regular);
        }

        public virtual void Draw(Graphics g, CoordMap map)
        {
            Pen p = PenBrushFontFactory.GetPen(m_displayBase.Themes.NormalAnnotColor);
            LineCap startCap = LineCap.ArrowAnchor;
            LineCap endCap = LineCap.ArrowAnchor;
            double x = this.XdBBoundaryResults.X;
            double y = this.XdBBoundaryResults.Value;
            double refBw = this.XdBBoundaryResults.ReferenceBw;
            bool annotationOn = this.XdBBoundaryResults.AnnotationOn;

            // Band width in pixels is twice the centre-to-upper-edge distance, centred on x. A
            // band past the left edge keeps its right end and loses the arrow's start head; one
            // past the right edge runs to the plot's right pixel and loses the end head.
            int w = (map.XTransform(x + refBw / 2) - map.XTransform(x)) * 2;
            int h = map.VertIntRange.RangeEnd - map.YTransform(y);
            int left = map.XTransform(x) - w / 2;
            int top = map.YTransform(y);
            int penHalfWidth = (int)System.Math.Ceiling((double)p.Width / 2.0);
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
                endCap = LineCap.Flat;
                g.DrawLine(p, left - penHalfWidth, map.VertIntRange.RangeBegin + 2, left - penHalfWidth, map.VertIntRange.RangeEnd - 2);
            }
            else
            {
                //// doesn't extend beyond either ends
                g.DrawLine(p, left + w + p.Width - 1.0f, map.VertIntRange.RangeBegin + 2, left + w + p.Width - 1.0f, map.VertIntRange.RangeEnd - 2);
                g.DrawLine(p, left - penHalfWidth, map.VertIntRange.RangeBegin + 2, left - penHalfWidth, map.VertIntRange.RangeEnd - 2);
            }

            int yOffset = (map.VertIntRange.RangeEnd - map.VertIntRange.RangeBegin) * this.ArrowMarginPercent / 100;

            if (this.ArrowVisible)
            {
                p.StartCap = startCap;
                p.EndCap = endCap;
                // Unlike the carrier bars, the arrow is drawn relative to the band's top pixel
                // rather than the plot's top: top 200 with a yOffset of 40 puts it at y 240.
                g.DrawLine(p, left, top + yOffset, left + w, top + yOffset);
                // Restores flat caps so the pen does not keep arrowheads after this call.
                p.StartCap = LineCap.Flat;
                p.EndCap = LineCap.Flat;
            }

            int txtHeight = 20;
            int txtWidth = 100;
            // Each text line is 100 by 20 pixels; the x test requires the whole 100 pixel box to
            // lie strictly inside the plot's horizontal pixel range.
            int txtX = GetTextXPosition(txtWidth, w, left);
            bool xLimits = txtX > map.HorzIntRange.RangeBegin && txtX + txtWidth < map.HorzIntRange.RangeEnd;
            // The upper text line starts 40 pixels above top, so top must be at least 91, and the
            // level must lie within the plot so that h minus 2 is not negative.
            bool yLimits = top - (txtHeight * 2) >= 0 + 51 && (h - 2 >= 0);//// prevent obw xdb from drawing over the menu bar and also checks for ref y pos

            //// draw text only if text is within limits
            if (annotationOn && xLimits && yLimits)
            {

                // The gate above uses the result object's AnnotationOn flag, while DrawString also
                // receives the display's own AnnotationOn.
                this.UpperValueText.X = txtX;
                this.UpperValueText.Y = top - (txtHeight * 2);
                this.UpperValueText.Width = txtWidth;
                this.UpperValueText.Height = txtHeight;
                this.UpperValueText.Name = "x dB BW";
                this.UpperValueText.DrawString(g, this.ValueFont, PenBrushFontFactory.GetSolidBrush(m_displayBase.Themes.NormalAnnotColor), this.m_displayBase.AnnotationOn);

                this.LowerValueText.X = txtX;
                this.LowerValueText.Y = top - txtHeight;
                this.LowerValueText.Width = txtWidth;
                this.LowerValueText.Height = txtHeight;
                // The lower line shows XdB with the dB unit to one decimal (N1), for example -26
                // shown as -26.0.
                this.LowerValueText.Value = this.XdBBoundaryResults.XdB;
                this.LowerValueText.DrawString(g, this.ValueFont, PenBrushFontFactory.GetSolidBrush(m_displayBase.Themes.NormalAnnotColor), this.m_displayBase.AnnotationOn);
            }
        }

        /// <summary>
        /// calculates the text placement without going past the boundary lime
        /// </summary>
        private static int GetTextXPosition(int textWidth, int width, int x)
        {
            // When the text is narrower than the band it is centred over it: a band at 80 that is
            // 240 wide, with text 100 wide, gives 80 + 120 - 50 = 150. Otherwise the text starts
            // at the band's right edge, x + width.
            int xPosition;
            if (textWidth < width)
            {
                xPosition = x + (width / 2) - (textWidth / 2);
            }
            else
            {
                //// text width has extended too far
                xPosition = x + width;
            }
            return xPosition;
        }

        public bool Visible { get; set; }

        public bool ArrowVisible { get; set; }

        public SimpleTextDisplay UpperValueText { get; private set; }

        public TextDisplay LowerValueText { get; private set; }
        
        public Font ValueFont { get; private set; }

        public int ArrowMarginPercent { get; set; }

        public XdBBoundaryResults XdBBoundaryResults { get; set; }
    }

    /// <summary>
    /// Holds the inputs for one DrawObwXdBBarGraph.Draw call: band centre and width in data units,
    /// level, x dB value, and whether the text is drawn. AnnotationOn defaults to true.
    /// </summary>
    public class XdBBoundaryResults
    {
        public double Value { get; set; } //// Y Value of arrow

        public double ReferenceBw { get; set; } //// width of arrow

        public double X { get; set; } //// X position of arrow

        public bool AnnotationOn { get; set; } //// true: x dB text is drawn

        public double XdB { get; set; } //// OBW XDB value

        public XdBBoundaryResults()
        {
            this.Value = 0;
            this.ReferenceBw = 0;
            this.X = 0;
            this.AnnotationOn = true;
            this.XdB = 0;
        }
    }
}
