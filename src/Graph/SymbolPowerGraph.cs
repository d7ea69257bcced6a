/*
 * Draws a graph on DisplayBase with two slot-line markers over the data trace: red for the offset,
 * white for the interval. It also has a "Symbol" X-axis title label and a yellow dirty marker.
 * Callers set each marker's X, Width and visibility through the SlotLineOffset and
 * SlotLineInterval properties. After each data-trace draw, the markers are drawn and the axis
 * title is re-centred under the graticule. After each data draw, the dirty marker is placed near
 * the right edge.
 */
using System;

using System.Drawing;
using System.ComponentModel;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph {
	/// <summary>
	/// This class handles Symbol Power Graph.
	/// </summary>
	public class SymbolPowerGraph : DisplayBase {
		// Constructor
		public SymbolPowerGraph() {
			InitializeComponent();

			base.YCenter = null; 
			base.Graticule.ShowScalePDiv = false;
			base.Graticule.ShowYScaleType = false;			

			m_slotLineOffset = new DrawSlotLines(Color.Red);
            m_slotLineOffset.Visible = true;
			
	        m_slotLineInterval = new DrawSlotLines(Color.White);
            m_slotLineInterval.Visible = true;

			base.DirtyMarker.Visible = true;
			base.DirtyMarker.TextColor = Color.Yellow;
		}

		// Overrides parent's method
		protected override void OnDrawAfterDataTrace(DrawTraceEventArgs e) {
			base.OnDrawAfterDataTrace(e);

			if (Created) {
				// The interval lines are drawn first, so where an edge coincides the red offset
				// line is painted over the white one.
				if (m_slotLineInterval != null && m_slotLineInterval.Visible) {
					m_slotLineInterval.Draw(e.Graphics, base.Coordinate);
				}
				if (m_slotLineOffset != null && m_slotLineOffset.Visible) {
					m_slotLineOffset.Draw(e.Graphics, base.Coordinate);
				}					

				// This centres the label under the plot area. For example, with Xorig 40, Width
				// 440, XMarginLeft 40 and label width 55, xPos is 40 + 200 - 27 = 213, and the
				// label sits 2 pixels below the graticule.
				int xPos = base.Graticule.Xorig + (base.Width - base.Graticule.XMarginLeft)/2 - m_xAxisTitle.Width/2 ; 
				int yPos = base.Graticule.Yorig + base.Graticule.Height + Y_MARGIN_NEXT ;  		
				m_xAxisTitle.Location = new Point( xPos, yPos );
			}
		}

		// Overrides parent's method
		protected override void OnDrawAfterData(DrawTraceEventArgs e) {
			base.OnDrawAfterData(e);

			if (base.DirtyMarker.Visible) 
			{
				if (base.DirtyMarkerFont == null)
				{	
					base.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial" , 30);
				}			

				// The marker sits at an X equal to the draw-area width and 5 pixels below the
				// graticule top, as in the OVSF bar graph.
				base.DirtyMarker.X = base.Graticule.DrawArea.Width; 
				base.DirtyMarker.Y = base.Graticule.Yorig + 5;
				base.DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true); 
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		// Public properties
		public System.Windows.Forms.Label XAxisTitle {
			get {return m_xAxisTitle;}
		}
		public DrawSlotLines SlotLineOffset {
			get {return m_slotLineOffset;}
		}
		public DrawSlotLines SlotLineInterval {
			get {return m_slotLineInterval;}
		}
		// Defines constants
		public const int Y_MARGIN_NEXT = 2;

		// The component designer needs this field to manage the components.
		// Do not put UI objects in here.
		private System.Windows.Forms.Label m_xAxisTitle;
		private System.ComponentModel.IContainer components = null;

		// Private Data
		private DrawSlotLines m_slotLineOffset;
		private DrawSlotLines m_slotLineInterval;

		private void InitializeComponent()
		{
			this.m_xAxisTitle = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_xAxisTitle
			// 
			this.m_xAxisTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_xAxisTitle.ForeColor = System.Drawing.Color.White;
			this.m_xAxisTitle.Location = new System.Drawing.Point(193, 280);
			this.m_xAxisTitle.Name = "m_xAxisTitle";
			this.m_xAxisTitle.Size = new System.Drawing.Size(55, 15);
			this.m_xAxisTitle.TabIndex = 2;
			this.m_xAxisTitle.Text = "Symbol";
			this.Add(this.m_xAxisTitle);
			// 
			// SymbolPowerGraph
			// 
			this.DataAsStrings = new System.String[] {
														 ""};
			this.GridText = new System.String[] {
													""};
			this.IsChanged = false;
			this.Name = "SymbolPowerGraph";
			this.Size = new System.Drawing.Size(440, 320);
			this.ResumeLayout(false);

		}
	}
}
