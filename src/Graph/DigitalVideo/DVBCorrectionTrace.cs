#region Using Directives

using System.Drawing;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Dsp;
using Agilent.SA.FrontPanel;

#endregion

namespace Agilent.SA.Graph.DigitalVideo
{
    /// <summary>
    /// creates a correction trace for the digital video front panel system
    /// </summary>
    /// <remarks>
    /// Used to create the correction frequency error trace. The trace is drawn
    /// as a line with a small green correction mark at each point.
    /// </remarks>
    public class DVBCorrectionTrace : BasicTrace
    {
        private PointF[] m_drawnTrace;

        /// <summary>
        /// Correction trace constructor
        /// </summary>
        /// <param name="parent"></param>
        public DVBCorrectionTrace(DisplayBase parent)
            : base(Color.FromArgb(0, 95, 255), Color.FromArgb(0, 95, 255), parent, -1)
        {
            // An empty array makes the first Draw allocate one sized to RawData.
            m_drawnTrace = new PointF[0];
        }

        /// <summary>
        /// resize the array size
        /// </summary>
        /// <param name="xPos"></param>
        /// <param name="yPos"></param>
        /// <param name="numPoints"></param>
        public void Update(double[] xPos, double[] yPos, int numPoints)
        {
            // Treats every element of xPos as valid, so yPos must be at least as long as xPos.
            Update(xPos, yPos, numPoints, xPos.Length);
        }

        /// <summary>
        /// Update the trace.
        /// </summary>
        /// <param name="xPos"></param>
        /// <param name="yPos"></param>
        /// <param name="numPoints"></param>
        /// <param name="numValidPoints"></param>
        public override void Update(double[] xPos, double[] yPos, int numPoints, int numValidPoints) 
        {
            // Update RawData for new data points.
            if( RawData.Length != numPoints )
            {
                // clear old data
                RawData.ReSize( numPoints );
                // Points are cleared only when the size changes. When the size stays the same,
                // points past numValidPoints keep their earlier values, but Draw never reads them.
                for(int j=0; j < numPoints; j++)
                    RawData.Update( j , 0, 0 );
            }
            // numValidPoints must not exceed numPoints or the length of either input array.
            for(int i=0; i < numValidPoints; i++)
                RawData.Update( i , xPos[i], yPos[i] );

            // update num valid points
            NumValidPoints = numValidPoints;
        }

        /// <summary>
        /// Draw a correction mark in the plot window, centered on the given point.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pt"></param>
        private void DrawDot(Graphics g, PointF pt)
        {
            // Offsets by (5+1)/2 = 3, so the 7-pixel-wide, 7-pixel-tall mark is centred on pt. For
            // a point at (100,50) the top-left corner is (97,47), and the centre bar covers x 99
            // to 101 and y 47 to 53.
            const int numBits = 5;
            int dotCenterX = (int)pt.X -(numBits + 1) / 2;
            int dotCenterY = (int)pt.Y -(numBits + 1) / 2;
            // Description of the correction marks shape.
            Point[] descriptor = new Point[5];
            descriptor[0].X = 0; descriptor[0].Y = 2;
            descriptor[1].X = 1; descriptor[1].Y = 1;
            descriptor[2].X = 2; descriptor[2].Y = 0;
            descriptor[3].X = 5; descriptor[3].Y = 1;
            descriptor[4].X = 6; descriptor[4].Y = 2;
            // centering it. 
            for( int i = 0; i < descriptor.Length; i ++ )
            {
                descriptor[i].X += dotCenterX;
                descriptor[i].Y += dotCenterY;
            }

            // now fill the mark.
            SolidBrush brush = new SolidBrush(Color.FromArgb(0, 255, 0));
            // The bars are 3, 5, 7, 5 and 3 pixels tall, each centred vertically, which gives a
            // diamond-like mark.
            g.FillRectangle(brush, descriptor[0].X, descriptor[0].Y, 1, 3);
            g.FillRectangle(brush, descriptor[1].X, descriptor[1].Y, 1, 5);
            g.FillRectangle(brush, descriptor[2].X, descriptor[2].Y, 3, 7);
            g.FillRectangle(brush, descriptor[3].X, descriptor[3].Y, 1, 5);
            g.FillRectangle(brush, descriptor[4].X, descriptor[4].Y, 1, 3);
            brush.Dispose();
        }

        /// <summary>
        /// Draw method for correction trace on the plot window.
        /// </summary>
        /// <param name="m"></param>
        /// <param name="g"></param>
        public override void Draw(CoordMap m, Graphics g)
        {
            // Drawing nothing when there are no valid points keeps the indexing below in range.
            if( !On || NumValidPoints < 1 )
                return;

            Pen pen;

            // if the sizes of the arrays are different then reallocate the transformed trace
            if( m_drawnTrace.Length != RawData.Length )
                m_drawnTrace = new PointF[RawData.Length];

            // Get the point values
            for( int i = 0; i < NumValidPoints; i++)
                m_drawnTrace[i] = (PointF)m.TransformStr( RawData[i] );

            // Only the first NumValidPoints entries of m_drawnTrace are current. Later entries may
            // hold points from an earlier draw.
            pen = new Pen(CurrentColor);
            if (NumValidPoints == 1)
            {
                // A single point cannot form a segment, so it is drawn as a horizontal line across
                // the whole horizontal pixel range at that point's height.
                Point start = new Point(m.HorzIntRange.RangeBegin, (int)m_drawnTrace[0].Y);
                Point end = new Point(m.HorzIntRange.RangeEnd, (int)m_drawnTrace[0].Y);
                g.DrawLine(pen, start, end);
                DrawDot(g, m_drawnTrace[0]);
            }
            else
            {
                for( int i = 0; i < NumValidPoints - 1; i++)
                {
                    g.DrawLine(pen, m_drawnTrace[i], m_drawnTrace[i + 1]);
                    // Interior points are marked twice, once as the end of one segment and once as
                    // the start of the next. The result looks the same.
                    DrawDot(g, m_drawnTrace[i]);
                    DrawDot(g, m_drawnTrace[i + 1]);
                }
            }
            pen.Dispose();
        }
    }
}
