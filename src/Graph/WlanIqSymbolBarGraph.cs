using System.Linq;
using System.Drawing;

using Keysight.SA.Data;
using Agilent.SA.Utils;
using Agilent.SA.Graph;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Graph.DrawEngine.Shapes;
using Agilent.SA.Types;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Draws the per-symbol error values as vertical bars from the bottom of the draw area instead
    /// of the base graph's data, unless NormalGraph is set.
    /// </summary>
    public class WlanIqSymbolBarGraph : IqErrorVsSymbolGraph
    {
        #region Members
        // Data as LISTVALUE
        SAListParameter<float> ListV;
        // Data as display param
        int m_startPoint = 0;
        // define a new graph type:the normal iqerrorvssymbol graph use scatter graph, because it uses markers to display data, but
        // in this item,it uses bar chart to display data.we cannot change the graph type of the iqerrorvssymbol graph, so 
        // it defines a new type to show a bar chart graph.
        private bool _normalGraph;
        /// <summary>
        /// When true, only the base graph is drawn and the bar overlay is skipped.
        /// </summary>
        public bool NormalGraph
        {
            get { return _normalGraph; }
            set { _normalGraph = value; }
        }
        #endregion

        #region Constructors
        public WlanIqSymbolBarGraph()
            : base()
        {
        }
        #endregion

        /// <summary>
        /// startPoint is the x-axis value at which the first list element is placed; later elements
        /// follow one x unit apart.
        /// </summary>
        public void setArray(SAListParameter<float> list,int startPoint)
        {
            ListV = list;
            m_startPoint = startPoint;
        }

        /* paint bar graph data.it just has a bar chart graph now. */
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            // Frame
            base.OnDrawAfterData(e);
            if (_normalGraph)
            {
                return;
            }
            Graphics g = e.Graphics;
            // bar chart graph
            if (null != ListV)
            {
                Color color = System.Drawing.Color.FromArgb(0, 0, 255);
                Pen P = PenBrushFontFactory.GetPen(color, 2f);
                float[] f = (float[])((Keysight.Ccl.Api.UI.ListValue)ListV.Value).ToArray();
                int ItemLength = f.Length;
                double x_min = this.XMin;
                double x_max = x_min + XRange; 
                // The whole list starts to the right of the visible range, so there is nothing to
                // draw.
                if (m_startPoint > x_max)
                {
                    return;
                }

                // Pixel x of the first bar. Example: XMin 0, XRange 100, width 500, startPoint 10
                // gives Xorig + 50.
                double XStart = Graticule.Xorig + (m_startPoint - x_min) * Graticule.DrawArea.Width / XRange;

                for (int i = 0; i < ItemLength; i++)
                {
                    // Each element advances one x unit; with XRange 100 and width 500 that is 5
                    // pixels per bar.
                    int xPoint = (int)(XStart + i / XRange * Graticule.DrawArea.Width);
                    // Bars left of the graticule origin are skipped, so a start point below XMin
                    // only hides the leading elements.
                    if (xPoint >= Graticule.Xorig && xPoint <= Graticule.Xorig + Graticule.DrawArea.Width)
                    {
                        int yTemp = Graticule.DrawArea.Bottom;
                        Point startPoint = new Point(xPoint, yTemp);

                        double yData = f[i];
                        double YMax = CScale.YMax;
                        double YMin = CScale.YMin;
                        // Pixels below the top edge: YMax maps to 0 and YMin maps to the full
                        // height. Example: YMax 10, YMin -10, height 200, value 0 gives 100.
                        int yPoint = (int)((yData - YMax) * Graticule.DrawArea.Height / (YMin - YMax));
                        // Values above YMax are clipped to the top edge.
                        if (yPoint < 0)
                        {
                            yPoint = 0;
                        }
                        yPoint = Graticule.DrawArea.Top + yPoint;
                        // Values below YMin are clipped to the bottom edge, giving a zero-length
                        // bar.
                        if (yPoint > yTemp)
                        {
                            yPoint = yTemp;
                        }
                        Point stopPoint = new Point(xPoint, yPoint);

                        g.DrawLine(P, startPoint, stopPoint);
                    }
                }
            }
        }
    }
}
