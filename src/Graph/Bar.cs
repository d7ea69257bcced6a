/*
 * Draws up to three vertical power bars onto a Graphics surface, one per channel, using a CoordMap
 * to turn level values into pixels. Callers fill the per-channel arrays through the properties and
 * may call SetThemes to swap the colour set; Draw then reads those arrays on every paint. Each
 * visible bar is filled from its current level down to the bottom of the map's integer vertical
 * range. The bar also gets a tick at its max level, an optional pointer arrow and an optional
 * limit line. When the current level is above the limit, the part over the line is repainted with
 * the failed colour.
 */
using System.Drawing;
using Agilent.SA.Types;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Brush and pen arrays use a fixed index scheme: slots 0–2 belong to channels 0–2 in their
    /// normal state, and slots 3–5 hold the failed fill, limit-line pen or failed label brush for
    /// the same channel at index + 3.
    /// </summary>
    public class Bar
    {
        /// <summary>
        /// Each palette holds one colour per channel index 0–2 and is read only by SetThemes; the
        /// arrays ending in M are the mono-theme variants.
        /// </summary>
        private static readonly Color[] bar3D = new Color[] { Color.FromArgb(255,255,0), Color.FromArgb(0, 255, 255), Color.FromArgb(255, 0, 255) };
        private static readonly Color[] barFlat = new Color[] { Color.FromArgb(255,162,0), Color.FromArgb(0, 255, 255), Color.FromArgb(255, 0, 255) };
        private static readonly Color[] bar3DM = new Color[] { Color.FromArgb(248,248,248), Color.FromArgb(229,229,229), Color.FromArgb(145,145,145) };
        private static readonly Color[] barFlatM = new Color[] { Color.Black,Color.Black,Color.Black };

        /// <summary>
        /// Failed palettes feed slots 3–5, which Draw uses for the over-limit fill and label.
        /// </summary>
        private static readonly Color[] barFailed3D = new Color[] { Color.FromArgb(Color.Red.ToArgb()), Color.FromArgb(Color.Red.ToArgb()), Color.FromArgb(Color.Red.ToArgb()) };
        private static readonly Color[] barFailedFlat = new Color[] { Color.FromArgb(Color.Red.ToArgb()), Color.FromArgb(Color.Red.ToArgb()), Color.FromArgb(Color.Red.ToArgb()) };
        private static readonly Color[] barFailed3DM = new Color[] { Color.FromArgb(129, 129, 129), Color.FromArgb(129, 129, 129), Color.FromArgb(129, 129, 129) };
        private static readonly Color[] barFailedFlatM = new Color[] { Color.Black, Color.Black, Color.Black };
        /// <summary>
        /// Limit-line palettes feed the normal limit label brush (slots 0–2) and the limit pen
        /// (slots 3–5 of m_arrowPen).
        /// </summary>
        private static readonly Color[] limitLine3D = new Color[] { Color.FromArgb(172,172,82), Color.FromArgb(82,172,172), Color.FromArgb(172,82,172) };
        private static readonly Color[] limitLineFlat = new Color[] { Color.FromArgb(172,172,82), Color.FromArgb(82,172,172), Color.FromArgb(172,82,172) };
        private static readonly Color[] limitLine3DM = new Color[] { Color.FromArgb(248,248,248), Color.FromArgb(229,229,229), Color.FromArgb(145,145,145) };
        
        private static readonly Color[] limitLineFlatM = new Color[] { Color.Black,Color.Black,Color.Black };
        private static readonly Color[] limitLineFailed3D = new Color[] { Color.FromArgb(Color.Red.ToArgb()), Color.FromArgb(Color.Red.ToArgb()), Color.FromArgb(Color.Red.ToArgb()) };
        private static readonly Color[] limitLineFailedFlat = new Color[] { Color.FromArgb(Color.Red.ToArgb()), Color.FromArgb(Color.Red.ToArgb()), Color.FromArgb(Color.Red.ToArgb()) };
        private static readonly Color[] limitLineFailed3DM = new Color[] { Color.FromArgb(129, 129, 129), Color.FromArgb(129, 129, 129), Color.FromArgb(129, 129, 129) };
        private static readonly Color[] limitLineFailedFlatM = new Color[] { Color.Black, Color.Black, Color.Black };
        /// <summary>
        /// Sizes in the map's X units; Draw overwrites all three from m_expandMeter before using
        /// them, so these initial values only matter before the first Draw.
        /// </summary>
        private double m_barWidth = 3;
        private double m_barLeftMargin = 2;
        private double m_barDistance = 2;
        /// <summary>
        /// Per-channel data indexed 0–2; Draw reads indices 0, 1 and 2 unconditionally, so any
        /// array assigned through a property must have at least three elements.
        /// </summary>
        private double[] m_maxPower;        
        private double[] m_currPower;               
        private double[] m_limit;
        private bool[] m_limitOn;
        private bool[] m_barVisible;
        /// <summary>
        /// Six slots each, following the index scheme described on the class.
        /// </summary>
        private Brush[] m_powerBrush;
        private Brush[] m_limitBrush;
        private Pen[] m_arrowPen;
        private bool m_expandMeter;
        private bool m_powerArrowVisible;

        /// <summary>
        /// All channel arrays start zeroed, so every bar is hidden (m_barVisible false) and every
        /// limit is off until a caller sets them.
        /// </summary>
        public Bar()
        {
            m_maxPower = new double[3];
            m_currPower = new double[3];
            m_limit = new double[3];
            m_limitOn = new bool[3];
            m_barVisible = new bool[3];

            // Starting colours apply until SetThemes is called; the failed slots 3–5 are red.
            m_powerBrush = new Brush[6];
            m_powerBrush[0] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Yellow));
            m_powerBrush[1] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Turquoise));
            m_powerBrush[2] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Magenta));

            m_powerBrush[3] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Red));
            m_powerBrush[4] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Red));
            m_powerBrush[5] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Red));

            m_arrowPen = new Pen[6];
            m_arrowPen[0] = PenBrushFontFactory.GetPen(Color.FromArgb(255, Color.Yellow));
            m_arrowPen[1] = PenBrushFontFactory.GetPen(Color.FromArgb(255, Color.Turquoise));
            m_arrowPen[2] = PenBrushFontFactory.GetPen(Color.FromArgb(255, Color.Magenta));

            // Arrow slots 3–5 are the limit-line pens, drawn in the same colours as the normal
            // limit label brushes below.
            m_arrowPen[3] = PenBrushFontFactory.GetPen(Color.FromArgb(172, 172, 82));
            m_arrowPen[4] = PenBrushFontFactory.GetPen(Color.FromArgb(82, 172, 172));
            m_arrowPen[5] = PenBrushFontFactory.GetPen(Color.FromArgb(172, 82, 172));

            m_limitBrush = new Brush[6];
            m_limitBrush[0] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(172, 172, 82));
            m_limitBrush[1] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(82, 172, 172));
            m_limitBrush[2] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(172, 82, 172));

            m_limitBrush[3] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Red));
            m_limitBrush[4] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Red));
            m_limitBrush[5] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Red));

        }

        /// <summary>
        /// Rebuilds all eighteen brush and pen slots from the static palettes for the chosen theme;
        /// a theme value not listed leaves the current brushes in place. Flat shares colours with
        /// Custom, and _3D shares with Default.
        /// </summary>
        public void SetThemes(Themes themes)
        {
            switch (themes)
            {
                case Themes.Flat:
                case Themes.Custom:
                    for (int i = 0; i < 3; i++)
                    {
                        m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(barFlat[i]);
                        m_powerBrush[i + 3] = PenBrushFontFactory.GetSolidBrush(barFailedFlat[i]);
                        m_arrowPen[i] = PenBrushFontFactory.GetPen(barFlat[i]);
                        m_arrowPen[i + 3] = PenBrushFontFactory.GetPen(limitLineFlat[i]);

                        m_limitBrush[i] = PenBrushFontFactory.GetSolidBrush(limitLineFlat[i]);
                        m_limitBrush[i + 3] = PenBrushFontFactory.GetSolidBrush(limitLineFailedFlat[i]);
                    }
                    break;

                case Themes.FlatMono:
                    for (int i = 0; i < 3; i++)
                    {
                        m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(barFlatM[i]);
                        m_powerBrush[i + 3] = PenBrushFontFactory.GetSolidBrush(barFailedFlatM[i]);
                        m_arrowPen[i] = PenBrushFontFactory.GetPen(barFlatM[i]);
                        m_arrowPen[i + 3] = PenBrushFontFactory.GetPen(limitLineFlatM[i]);

                        m_limitBrush[i] = PenBrushFontFactory.GetSolidBrush(limitLineFlatM[i]);
                        m_limitBrush[i + 3] = PenBrushFontFactory.GetSolidBrush(limitLineFailedFlatM[i]);
                    }
                    break;
                case Themes._3D:
                case Themes.Default:
                    for (int i = 0; i < 3; i++)
                    {
                        m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(bar3D[i]);
                        m_powerBrush[i + 3] = PenBrushFontFactory.GetSolidBrush(barFailed3D[i]);
                        m_arrowPen[i] = PenBrushFontFactory.GetPen(bar3D[i]);
                        m_arrowPen[i + 3] = PenBrushFontFactory.GetPen(limitLine3D[i]);

                        m_limitBrush[i] = PenBrushFontFactory.GetSolidBrush(limitLine3D[i]);
                        m_limitBrush[i + 3] = PenBrushFontFactory.GetSolidBrush(limitLineFailed3D[i]);
                    }
                    break;
                case Themes._3DMono:
                    for (int i = 0; i < 3; i++)
                    {
                        m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(bar3DM[i]);
                        m_powerBrush[i + 3] = PenBrushFontFactory.GetSolidBrush(barFailed3DM[i]);
                        m_arrowPen[i] = PenBrushFontFactory.GetPen(bar3DM[i]);
                        m_arrowPen[i + 3] = PenBrushFontFactory.GetPen(limitLine3DM[i]);

                        m_limitBrush[i] = PenBrushFontFactory.GetSolidBrush(limitLine3DM[i]);
                        m_limitBrush[i + 3] = PenBrushFontFactory.GetSolidBrush(limitLineFailed3DM[i]);
                    }
                    break;
            }
        }

        /// <summary>
        /// Paints the three channel slots left to right. Hidden channels and NaN levels still take
        /// up their slot, so each channel keeps a fixed horizontal position.
        /// </summary>
        public void Draw(Graphics g, CoordMap map)
        {
            // Expanded mode gives narrower bars with wider gaps: 1.5 wide with 4 between and 4 of
            // margin, against 3, 2 and 2 in normal mode.
            m_barWidth = m_expandMeter ? 1.5 : 3;
            m_barDistance = m_expandMeter ? 4 : 2;
            m_barLeftMargin = m_expandMeter ? 4 : 2;

            // The widths are converted once to pixels, and the rest of the loop works in pixels.
            // For example, if these come out as 20, 10 and 10 px, the bars start at x = 10, 40 and
            // 70.
            int barWidth = map.XTransform(m_barWidth);
            int barDistance = map.XTransform(m_barDistance);
            int barLeftMargin = map.XTransform(m_barLeftMargin);

            // Vertical pixel rows for the ends of the map's double range; the gray frame lines run
            // between them.
            int yBase = map.YTransform(map.VertDoubleRange.RangeEnd);
            int yTop = map.YTransform(map.VertDoubleRange.RangeBegin);

            Pen gPen = PenBrushFontFactory.GetPen(Color.Gray);

            int powerValue;
            float y;
            int height;
            float limit;
            float limitDiff;

            Font font = PenBrushFontFactory.GetFont("Arial", 10f, FontStyle.Regular);

            // Pixel x of the current bar's left edge, advanced after every channel whether drawn
            // or not.
            int currPosition = barLeftMargin;
            for (int i = 0; i < 3; i++)
            {
                // A NaN current level means there is nothing to draw for this channel.
                if (m_barVisible[i] && !double.IsNaN(m_currPower[i]))
                {
                    y = map.YTransform(m_currPower[i]);
                    // Height runs from the current level's pixel row to the end of the integer
                    // vertical range, so the bar is anchored at that edge.
                    height = map.VertIntRange.RangeEnd - map.YTransform(m_currPower[i]);
                    powerValue = map.YTransform(m_maxPower[i]);


                    g.FillRectangle(m_powerBrush[i],
                       (float)currPosition,
                       y,
                        (float)barWidth,
                        (float)height);

                    // The pointer is a horizontal line from x = 2 to the bar's left edge at the
                    // current level, with an arrowhead at the x = 2 end.
                    if (m_powerArrowVisible)
                    {
                        m_arrowPen[i].StartCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                        g.DrawLine(m_arrowPen[i],
                            2, y, currPosition, y);
                    }

                    // The cap is cleared here because the same pen object is reused for the
                    // max-level tick; leaving ArrowAnchor set would put an arrowhead on the tick.
                    m_arrowPen[i].StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
                    g.DrawLine(m_arrowPen[i],
                        currPosition, powerValue, (float)(currPosition + barWidth), powerValue);

                    // The limit is drawn only when it is switched on and has a real value.
                    if (m_limitOn[i] && !double.IsNaN(m_limit[i]))
                    {
                        limit = map.YTransform(m_limit[i]);
                        // Pixel distance from the current level down to the limit line; it is used
                        // as the height of the failed overlay, which starts at the bar top.
                        limitDiff = map.YTransform(m_limit[i]) - map.YTransform(m_currPower[i]);
                        m_arrowPen[3 + i].StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
                        g.DrawLine(m_arrowPen[3 + i],
                            currPosition, limit, ((float)(currPosition + barWidth)), limit);

                        // Over the limit, the label takes the failed brush and the segment between
                        // the current level and the limit line is refilled with the failed colour.
                        // Otherwise the label uses the normal limit colour. The label sits 20 px
                        // left of and 10 px above the line.
                        if (m_currPower[i] > m_limit[i])
                        {
                            g.DrawString("lim", font, m_limitBrush[3 + i], currPosition - 20, limit - 10);
                            g.FillRectangle(m_powerBrush[3 + i],
                               (float)currPosition,
                               y,
                                (float)barWidth,
                                (float)limitDiff);
                        }
                        else
                        {
                            g.DrawString("lim", font, m_limitBrush[i], currPosition - 20, limit - 10);
                        }

                    }

                    // Gray vertical lines mark both edges of the drawn bar across the full
                    // vertical range.
                    g.DrawLine(gPen,
                        currPosition, yTop,
                        currPosition, yBase);

                    g.DrawLine(gPen,
                        currPosition + barWidth, yTop,
                        currPosition + barWidth, yBase);
                }

                // For example, with barWidth 20 and barDistance 10, successive slots start 30 px
                // apart.
                currPosition = (int)(currPosition + barWidth + barDistance);
            }
        }

        #region properties

        /// <summary>
        /// Each setter replaces the array reference instead of copying it. Meter instead writes
        /// into these arrays element by element, so they stay at their constructor length of three.
        /// </summary>
        public double[] MaxPower
        {
            get { return m_maxPower; }            
            set { m_maxPower = value; }
        }

        public double[] CurrentPower
        {
            get { return m_currPower; }
            
            set
            {
                m_currPower = value;
            }
        }

        public double[] Limit
        {
            get { return m_limit; }
            
            set
            {
                m_limit = value;
            }
        }

        public bool[] LimitOn
        {
            get { return m_limitOn; }
            
            set
            {
                m_limitOn = value;
            }
        }

        public bool[] BarVisible
        {
            get { return m_barVisible; }

            set
            {
                m_barVisible = value;
            }
        }

        /// <summary>
        /// Read by Draw to choose the bar sizes. Meter sets it together with its own flag.
        /// </summary>
        public bool ExpandMeter
        {
            get { return m_expandMeter; }
            set { m_expandMeter = value; }
        }

        public bool PowerArrowVisible
        {
            get { return m_powerArrowVisible; }
            set { m_powerArrowVisible = value; }
        }

        #endregion
    }
}
