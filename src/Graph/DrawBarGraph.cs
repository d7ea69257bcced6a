using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	public class DrawBarGraph
	{
		#region Public Members
		public DrawBarGraph()
		{
			// The default places the arrow 5% of the graph height below the top.
			m_arrowMarginPercent = 5;
			
			m_valueText = new TextDisplay("", "dBm");
			m_valueText.TextAlign = StringAlignment.Center;
			m_valueText.TextColor = Color.Aquamarine;
		}
		public void Draw(System.Drawing.Graphics g, CoordMap map)
		{
			if(m_visible)
			{  // create the pens
				Font myFont		= PenBrushFontFactory.GetFont("Arial", 10, FontStyle.Bold);
				Pen myPenArrow	= PenBrushFontFactory.GetPen(Color.White);
		    	
				// if the burst runs off either side, change the LineCap on that side to Flat

				LineCap rightCap = LineCap.ArrowAnchor;
				LineCap leftCap = LineCap.ArrowAnchor;

			
				float xLeft =0;
				float xRight=0;
				float y_Bottom = 0;
				float y_Top=0;

				double burstDrawStart = m_BurstMiddleX - m_BurstWidth/2;
				double burstDrawEnd   = m_BurstMiddleX + m_BurstWidth/2;




				int left_Pix;  /* the left most pix of the drawing area */
				int right_Pix;
				int width_Pix;	/* the width regardless of whether visible or not */
				int height_Pix;
				int visiblePartOfLeft_Pix;

				left_Pix = map.XTransform(map.HorzDoubleRange.RangeBegin);
				right_Pix = map.XTransform(map.HorzDoubleRange.RangeEnd);

				// The width is converted as an offset from the start of the range, so subtracting
				// left_Pix leaves only its pixel length. For example, with the range starting at
				// pixel 40 and XTransform(m_BurstWidth) = 140, the width is 100 px.
				width_Pix = map.XTransform(m_BurstWidth) - left_Pix;

				// the distance from the bottom of the graph - draw from top down
				height_Pix = map.VertIntRange.RangeEnd - map.YTransform(m_BurstPower);
	
				visiblePartOfLeft_Pix = map.XTransform(burstDrawStart);
				
				// Only one side is examined. If the left edge runs past the range, the right cap
				// keeps its arrow.
				if( burstDrawStart < map.HorzDoubleRange.RangeBegin )
				{
					leftCap = LineCap.Flat;
					visiblePartOfLeft_Pix = left_Pix;
					width_Pix += map.XTransform(burstDrawStart) - left_Pix;
					xLeft = visiblePartOfLeft_Pix;
					xRight = visiblePartOfLeft_Pix + width_Pix;
				}
				else if(burstDrawEnd > map.HorzDoubleRange.RangeEnd )
				{
					rightCap = LineCap.Flat;
					width_Pix = right_Pix - visiblePartOfLeft_Pix;
					xLeft = visiblePartOfLeft_Pix;
					xRight = visiblePartOfLeft_Pix + width_Pix;
				}
				else
				{
					xLeft = visiblePartOfLeft_Pix;
					xRight = visiblePartOfLeft_Pix + width_Pix;
				}
	
				// The lines are inset 2 px from the top and bottom of the vertical range.
				y_Top = map.VertIntRange.RangeBegin +2;
				y_Bottom = map.VertIntRange.RangeEnd-2;
				// draw the two vertical lines
				g.DrawLine(myPenArrow, xLeft, y_Top, xLeft, y_Bottom);
				g.DrawLine(myPenArrow, xRight, y_Top, xRight, y_Bottom);

				// draw the arrow a few pixels below the top, make this a % of the height
				int arrowMargin_Pix = (map.VertIntRange.RangeEnd - map.VertIntRange.RangeBegin)*m_arrowMarginPercent/100;

				/* draw only if we are told */
				if(m_arrowVisible)
				{
					// The caps are set only after both vertical lines are drawn, so those lines
					// keep the pen's default ends. Moving this above the DrawLine calls would put
					// caps on them too. The pen is shared, so its caps are put back afterwards.
					myPenArrow.StartCap = leftCap;
					myPenArrow.EndCap = rightCap;
					// The arrow is drawn 1 px inside each vertical line so its tips do not overlap
					// them.
					g.DrawLine(myPenArrow, xLeft +1, map.VertIntRange.RangeBegin + arrowMargin_Pix, xRight-1, map.VertIntRange.RangeBegin + arrowMargin_Pix);
					myPenArrow.StartCap = LineCap.Flat;
					myPenArrow.EndCap = LineCap.Flat;
				}
				
				/* only if told to draw it */
				if( m_barVisible )
				{
					// rectangle is drawn from top left; so y is the power level
					float y = map.YTransform(m_BurstPower);
					float width = width_Pix;
					float height =  height_Pix;
					// Both colours use alpha 128, so the trace under the bar stays visible.
					g.FillRectangle(PenBrushFontFactory.GetSolidBrush(m_BarColor), xLeft, y, width, height); 

					m_valueText.X = visiblePartOfLeft_Pix;
					// The label is placed 10% of the area's height above the bottom. With a range
					// of 0..300, Y becomes 270.
					m_valueText.Y = (int)(map.VertIntRange.RangeEnd - (map.VertIntRange.RangeEnd - map.VertIntRange.RangeBegin) * 0.1);
					m_valueText.Width = width_Pix;
					m_valueText.Height = 50;
					m_valueText.Value = m_BurstPower;
					m_valueText.DrawString( g, myFont, PenBrushFontFactory.GetSolidBrush(m_BarTextColor), true);
				} 
			} // end if(m_visible)
		}
		public double BurstPower 
		{
			get{ return m_BurstPower;}
			set { m_BurstPower = value; }
		}

		public bool Visible
		{
			get { return m_visible;}
			set { m_visible = value;}
		}

		public bool BarVisible
		{
			get { return m_barVisible; }
			set { m_barVisible = value; }
		}

		public bool ArrowVisible
		{
			get { return m_arrowVisible;}
			set { m_arrowVisible = value; }
		}

		public int ArrowMarginPercent
		{
			get { return m_arrowMarginPercent; }
			set { m_arrowMarginPercent = value; }
		}

		public double BurstWidth
		{
			get { return m_BurstWidth; }
			set { m_BurstWidth = value; }
		}
		public TextDisplay ValueText
		{
			get { return m_valueText; }
		}

		
		public double BurstMiddleX
		{
			get { return m_BurstMiddleX; }
			set { m_BurstMiddleX = value; }
		}

		public double DrawAreaLeft_Pix
		{
			get { return m_DrawAreaLeft_Pix; }
			set{ m_DrawAreaLeft_Pix = value;}
		}
		public double DrawAreaRight_Pix
		{
			get { return m_DrawAreaRight_Pix; }
			set{ m_DrawAreaRight_Pix = value;}
		}
		#endregion

		#region Private Members
		private bool m_visible=true;  // only draws if visible
		private bool m_arrowVisible=true;
		private bool m_barVisible = true;
		private int m_arrowMarginPercent;
		private double m_BurstPower;
		private double m_BurstMiddleX;
		private double m_BurstWidth;
		private Color m_BarColor			=		System.Drawing.Color.FromArgb(128, System.Drawing.Color.Blue);
		private Color m_BarTextColor		=		System.Drawing.Color.FromArgb(128, System.Drawing.Color.Aquamarine);
		private double m_DrawAreaLeft_Pix;
		private double m_DrawAreaRight_Pix;
		private TextDisplay m_valueText;
		#endregion
	}
}
