/*
 * Draws a shoulder bar on a graph: an HLine and an LLine joined by an arrow, with ShoulderValue
 * printed next to the arrow. Callers set the twelve line and arrow coordinates and the value in
 * graph units through the properties, then call Draw, which maps them to pixels through the given
 * CoordMap. Draw skips the bar when it lies wholly outside the plot. A line that falls past the
 * vertical pixel range is pinned two pixels past that range's edge, and the arrow loses its head
 * at the pinned end. One TextDisplay and one font are reused on every draw.
 */
using System.Drawing;


namespace Agilent.SA.Graph
{
    namespace ChannelPower
    {
        public class DrawShouderBar
        {
            /// <summary>
            /// Read only by Draw, which passes its AnnotationOn to DrawString. The constructor
            /// leaves this null when given null, and Draw uses it whenever it writes the value
            /// text, so a bar that gets drawn needs a display base.
            /// </summary>
            private ChpShoulderGraph m_displayBase = null;
            private bool m_visible = true;
            /// <summary>
            /// Hides only the arrow. The two lines and the value text are still drawn when this is
            /// false.
            /// </summary>
            private bool m_arrowVisible = true;
            /// <summary>
            /// Shared across draws. Draw overwrites X, Y, Width, Height and Value on every call, so
            /// only settings such as alignment and format survive from outside changes.
            /// </summary>
            private TextDisplay m_valueText = null;
            private Font m_valueFont = null;

            /// <summary>
            /// Shown as text only. It plays no part in where anything is drawn.
            /// </summary>
            private double m_shoulderValue = 0;

            /// <summary>
            /// HLine endpoints in graph units, mapped to pixels on each Draw. Their pixel Y values
            /// are compared with VertIntRange.RangeBegin to decide whether the line is pinned to
            /// that edge.
            /// </summary>
            private double m_HLineX1Value = 0;
            private double m_HLineY1Value = 0;
            private double m_HLineX2Value = 0;
            private double m_HLineY2Value = 0;

            /// <summary>
            /// LLine endpoints in graph units. Their pixel Y values are compared with
            /// VertIntRange.RangeEnd, the opposite edge from HLine.
            /// </summary>
            private double m_LLineX1Value = 0;
            private double m_LLineY1Value = 0;
            private double m_LLineX2Value = 0;
            private double m_LLineY2Value = 0;

            /// <summary>
            /// The arrow runs from point 1 to point 2. StartCap is drawn at point 1 and EndCap at
            /// point 2, and the value text is placed at ArrowX1.
            /// </summary>
            private double m_ArrowX1Value = 0;
            private double m_ArrowY1Value = 0;
            private double m_ArrowX2Value = 0;
            private double m_ArrowY2Value = 0;

            /// <summary>
            /// Chains to the main constructor with no display base.
            /// </summary>
            public DrawShouderBar() : this(null)
            {
            }


            /// <summary>
            /// A null display base is not stored, so the field keeps its null default.
            /// </summary>
            public DrawShouderBar(ChpShoulderGraph theDisplayBase)
            {
                if (theDisplayBase != null)
                {
                    m_displayBase = theDisplayBase;
                }

                // "N1" is the .NET numeric format with one decimal place, so a value of -23.456
                // shows as -23.5.
                m_valueText = new TextDisplay("", "dB");
                m_valueText.TextAlign = StringAlignment.Center;
                m_valueText.FormatType = "N1";
                m_valueFont = PenBrushFontFactory.GetFont("Arial", 8, FontStyle.Regular);
            }

            /// <summary>
            /// Chooses one of four layouts from where HLine and LLine fall in pixels: both lines in
            /// range, only HLine pinned, only LLine pinned, or both pinned. Nothing is drawn when
            /// Visible is false or the bar is off the plot.
            /// </summary>
            public virtual void Draw(Graphics g, CoordMap map)
            {
                if (m_visible)
                {
                    // The pen comes from a shared factory, so the arrow caps set below are put back
                    // to flat once each arrow is drawn.
                    Pen pen = PenBrushFontFactory.GetPen(Color.White );

                    // cap1 and cap2 are arrowheads for the start and end. cap3 and cap4 leave an
                    // end bare, for use where that end is pinned to the plot edge.
                    System.Drawing.Drawing2D.LineCap cap1 = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                    System.Drawing.Drawing2D.LineCap cap2 = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                    System.Drawing.Drawing2D.LineCap cap3 = System.Drawing.Drawing2D.LineCap.NoAnchor;
                    System.Drawing.Drawing2D.LineCap cap4 = System.Drawing.Drawing2D.LineCap.NoAnchor;

                    // All twelve points are transformed up front. The horizontal test below still
                    // uses the graph-unit X values, while the vertical tests use these pixel Y
                    // values.
                    int HLineX1 = map.XTransform(m_HLineX1Value);
                    int HLineY1 = map.YTransform(m_HLineY1Value);
                    int HLineX2 = map.XTransform(m_HLineX2Value);
                    int HLineY2 = map.YTransform(m_HLineY2Value);

                    int LLineX1 = map.XTransform(m_LLineX1Value);
                    int LLineY1 = map.YTransform(m_LLineY1Value);
                    int LLineX2 = map.XTransform(m_LLineX2Value);
                    int LLineY2 = map.YTransform(m_LLineY2Value);

                    int ArrowX1 = map.XTransform(m_ArrowX1Value);
                    int ArrowY1 = map.YTransform(m_ArrowY1Value);
                    int ArrowX2 = map.XTransform(m_ArrowX2Value);
                    int ArrowY2 = map.YTransform(m_ArrowY2Value);

                    // Skips the bar only when both arrow X values lie before
                    // HorzDoubleRange.RangeBegin, or both lie after RangeEnd. An arrow that
                    // straddles an edge is still drawn.
                    if ((!(m_ArrowX1Value < map.HorzDoubleRange.RangeBegin) || !(m_ArrowX2Value < map.HorzDoubleRange.RangeBegin)) && (!(m_ArrowX1Value > map.HorzDoubleRange.RangeEnd) || !(m_ArrowX2Value > map.HorzDoubleRange.RangeEnd)))
                    {
                        // Skips the bar when both LLine endpoints are before
                        // VertIntRange.RangeBegin or, on the next line, when both HLine endpoints
                        // are past RangeEnd. In either case the bar is wholly off the vertical
                        // pixel range.
                        if (LLineY1 >= map.VertIntRange.RangeBegin || LLineY2 >= map.VertIntRange.RangeBegin)
                        {
                            if (HLineY1 <= map.VertIntRange.RangeEnd || HLineY2 <= map.VertIntRange.RangeEnd)
                            {
                                // Both lines are out of range. This branch tests only the Y1
                                // endpoint of each line, whereas the next two branches test both
                                // endpoints.
                                if (HLineY1 <= map.VertIntRange.RangeBegin && LLineY1 >= map.VertIntRange.RangeEnd)
                                {
                                    g.DrawLine(pen, HLineX1, map.VertIntRange.RangeBegin + 2, HLineX2, map.VertIntRange.RangeBegin + 2); 
                                    g.DrawLine(pen, LLineX1, map.VertIntRange.RangeEnd + 2, LLineX2, map.VertIntRange.RangeEnd + 2); 
                                    if(m_arrowVisible)
                                    {
                                        // Both ends of the arrow are pinned, so neither gets an
                                        // arrowhead.
                                        pen.StartCap = cap3;
                                        pen.EndCap = cap4;
                                        g.DrawLine(pen, ArrowX1, map.VertIntRange.RangeEnd + 2, ArrowX2, map.VertIntRange.RangeBegin + 2); 
                                    }

                                    #region fill value text
                                        m_valueText.X = ArrowX1;
                                        // The text sits midway between the pinned edges. With
                                        // RangeBegin 20 and RangeEnd 400, Y = (22 + 402) / 2 =
                                        // 212.
                                        m_valueText.Y = (map.VertIntRange.RangeBegin + 2 + map.VertIntRange.RangeEnd + 2) / 2;
                                        m_valueText.Width = 50;
                                        m_valueText.Height = 50;

                                        m_valueText.Value = m_shoulderValue;
                                        m_valueText.DrawString(g, m_valueFont, PenBrushFontFactory.GetSolidBrush( Color.White), m_displayBase.AnnotationOn);
                                    #endregion
                                }
                                else if (HLineY1 <= map.VertIntRange.RangeBegin && HLineY2 <= map.VertIntRange.RangeBegin)
                                {
                                    // Only HLine is out of range. It is drawn at RangeBegin + 2,
                                    // while LLine keeps its true pixel position.
                                    g.DrawLine(pen, HLineX1, map.VertIntRange.RangeBegin + 2, HLineX2, map.VertIntRange.RangeBegin + 2); 
                                    g.DrawLine(pen, LLineX1, LLineY1, LLineX2, LLineY2);
                                    if(m_arrowVisible)
                                    {
                                        // The arrowhead goes on the start at (ArrowX1, ArrowY1),
                                        // the end that is still in range. The pinned end is left
                                        // bare.
                                        pen.StartCap = cap1;
                                        pen.EndCap = cap4;
                                        g.DrawLine(pen, ArrowX1, ArrowY1, ArrowX2, map.VertIntRange.RangeBegin + 2); 
                                        // Caps go back to flat so the shared pen does not carry
                                        // arrowheads into later drawing.
                                        pen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
                                        pen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
                                    }

                                    #region fill value text
                                    m_valueText.X = ArrowX1;
                                    // Integer midpoint of the arrow's visible span. With ArrowY1
                                    // 300 and RangeBegin 20, Y = (300 + 22) / 2 = 161.
                                    m_valueText.Y = (ArrowY1 + map.VertIntRange.RangeBegin + 2) / 2;
                                    m_valueText.Width = 50;
                                    m_valueText.Height = 50;

                                    m_valueText.Value = m_shoulderValue;
                                    m_valueText.DrawString(g, m_valueFont, PenBrushFontFactory.GetSolidBrush( Color.White), m_displayBase.AnnotationOn);
                                    #endregion
                                }
                                else if (LLineY1 >= map.VertIntRange.RangeEnd && LLineY2 >= map.VertIntRange.RangeEnd)
                                {
                                    // Only LLine is out of range. It is drawn at RangeEnd + 2,
                                    // while HLine keeps its true pixel position.
                                    g.DrawLine(pen, HLineX1, HLineY1, HLineX2, HLineY2); 
                                    g.DrawLine(pen, LLineX1, map.VertIntRange.RangeEnd + 2, LLineX2, map.VertIntRange.RangeEnd + 2);
                                    if(m_arrowVisible)
                                    {
                                        pen.StartCap = cap3;
                                        pen.EndCap = cap2;
                                        // Mirrors the HLine case. The start is pinned at RangeEnd
                                        // + 2 without a head, and the arrowhead goes on the end at
                                        // ArrowY2.
                                        g.DrawLine(pen, ArrowX1, map.VertIntRange.RangeEnd + 2, ArrowX2, ArrowY2);
                                        pen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
                                        pen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
                                    }

                                    #region fill value text
                                    m_valueText.X = ArrowX1;
                                    // With RangeEnd 400 and ArrowY2 120, Y = (402 + 120) / 2 =
                                    // 261.
                                    m_valueText.Y = (map.VertIntRange.RangeEnd + 2 + ArrowY2) / 2;
                                    m_valueText.Width = 50;
                                    m_valueText.Height = 50;

                                    m_valueText.Value =m_shoulderValue;
                                    m_valueText.DrawString(g, m_valueFont, PenBrushFontFactory.GetSolidBrush( Color.White), m_displayBase.AnnotationOn);
                                    #endregion
                                }
                                else
                                {
                                    // Both lines are in range, so everything is drawn at its
                                    // mapped position with arrowheads at both ends.
                                    g.DrawLine(pen, HLineX1, HLineY1, HLineX2, HLineY2); 
                                    g.DrawLine(pen, LLineX1, LLineY1, LLineX2, LLineY2);
                                    if(m_arrowVisible)
                                    {
                                        pen.StartCap = cap1;
                                        pen.EndCap = cap2;
                                        g.DrawLine(pen, ArrowX1, ArrowY1, ArrowX2, ArrowY2);
                                        pen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
                                        pen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
                                    }
                                    #region fill value text
                                    m_valueText.X = ArrowX1;
                                    // With ArrowY1 300 and ArrowY2 120, Y = 210. Integer division
                                    // drops a half pixel when the sum is odd.
                                    m_valueText.Y = (ArrowY1 + ArrowY2) / 2;
                                    m_valueText.Width = 50;
                                    m_valueText.Height = 50;
                                    m_valueText.Value = m_shoulderValue;
                                    m_valueText.DrawString(g, m_valueFont, PenBrushFontFactory.GetSolidBrush( Color.White), m_displayBase.AnnotationOn);
                                    #endregion
                                }
                            }
                        }
                    }
                }                
            }

            /// <summary>
            /// This and the coordinate setters below only store the value. The new values take
            /// effect on the next Draw call.
            /// </summary>
            public double ShoulderValue
            {
                get
                {
                    return m_shoulderValue;
                }
                set
                {
                    m_shoulderValue = value;
                }
            }

            public double HLineX1Value
            {
                get
                {
                    return m_HLineX1Value;
                }
                set
                {
                    m_HLineX1Value = value;
                }
            }

            public double HLineX2Value
            {
                get
                {
                    return m_HLineX2Value;
                }
                set
                {
                    m_HLineX2Value = value;
                }
            }

            public double HLineY1Value
            {
                get
                {
                    return m_HLineY1Value;
                }
                set
                {
                    m_HLineY1Value = value;
                }
            }

            public double HLineY2Value
            {
                get
                {
                    return m_HLineY2Value;
                }
                set
                {
                    m_HLineY2Value = value;
                }
            }

            public double LLineX1Value
            {
                get
                {
                    return m_LLineX1Value;
                }
                set
                {
                    m_LLineX1Value = value;
                }
            }

            public double LLineX2Value
            {
                get
                {
                    return m_LLineX2Value;
                }
                set
                {
                    m_LLineX2Value = value;
                }
            }

            public double LLineY1Value
            {
                get
                {
                    return m_LLineY1Value;
                }
                set
                {
                    m_LLineY1Value = value;
                }
            }

            public double LLineY2Value
            {
                get
                {
                    return m_LLineY2Value;
                }
                set
                {
                    m_LLineY2Value = value;
                }
            }

            public double ArrowX1Value
            {
                get
                {
                    return m_ArrowX1Value;
                }
                set
                {
                    m_ArrowX1Value = value;
                }
            }

            public double ArrowX2Value
            {
                get
                {
                    return m_ArrowX2Value;
                }
                set
                {
                    m_ArrowX2Value = value;
                }
            }

            public double ArrowY1Value
            {
                get
                {
                    return m_ArrowY1Value;
                }
                set
                {
                    m_ArrowY1Value = value;
                }
            }

            public double ArrowY2Value
            {
                get
                {
                    return m_ArrowY2Value;
                }
                set
                {
                    m_ArrowY2Value = value;
                }
            }

            /// <summary>
            /// When false, Draw returns without drawing or touching the pen or the value text.
            /// </summary>
            public bool Visible
            {
                get
                {
                    return m_visible;
                }
                set
                {
                    m_visible = value;
                }
            }

            public bool ArrowVisible
            {
                get
                {
                    return m_arrowVisible;
                }
                set
                {
                    m_arrowVisible = value;
                }
            }

            /// <summary>
            /// Read-only access to the shared TextDisplay, so callers can change settings such as
            /// alignment or format. Position, size and value are overwritten by Draw.
            /// </summary>
            public TextDisplay ValueText
            {
                get
                {
                    return m_valueText;
                }
            }

            /// <summary>
            /// The 8-point Arial font from the factory, used for the value text on every draw.
            /// </summary>
            public Font ValueFont
            {
                get
                {
                    return m_valueFont;
                }
            }
        }
    }
}
