/*
 * Draws a bar graph on DisplayBase whose text annotations follow one of three IqPhaseGraphType
 * layouts. The constructor sets up the graticule and creates six text annotations. InitializeGraph
 * must then be called with a layout type. It sets the margins and which annotations are visible,
 * places them through ResetAnnotation and creates the BarGraphTrace. Every background draw runs
 * ResetAnnotation again before drawing the annotations, so their positions follow the current
 * graticule size. Until InitializeGraph runs, BarGraphTrace returns null and m_iqPhaseType holds
 * its default, IqPhase.
 */
using System;

using System.Drawing;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph 
{
	/// <summary>
	/// This class handles Code Domain OVSF Bar Graph.
	/// </summary>
	public class CodeDomainOvsfBarGraph : DisplayBase
	{	
		// Defines constants
		public const int X_MARGIN_LEFT = 40;
		public const int X_OFFSET_LEFT = 2;
		public const int X_MARGIN_NEXT = 10;
		/// <summary>
		/// X_SPACE_SIZE_MIN and X_SPACE_SIZE_MED are the horizontal gaps ResetAnnotation leaves
		/// after the slot-number label and after the primary scramble-code label.
		/// </summary>
		public const int X_SPACE_SIZE_MED = 170; 
		public const int X_SPACE_SIZE_MIN = 55; 
		public const int Y_MARGIN_NEXT = 2;
		public const int SMALL_FONT_SIZE = 10;
		public const int MEDIUM_FONT_SIZE = 11;
		public const int LARGE_FONT_SIZE = 12;

		// Constructor
		public CodeDomainOvsfBarGraph()
		{
			InitializeComponent();

			base.YCenter = null; 
			base.Graticule.ShowScalePDiv = false;
			base.Graticule.ShowYScaleType = false;
			base.Graticule.ShowYBottomAnnot = false;
			base.Graticule.ShowYTopAnnot = true;		
			base.Graticule.XMarginLeft = X_MARGIN_LEFT;
	
            m_xCenter = new TextDisplay("", "");

            m_iqPhase = new SimpleTextDisplay("",0,0,0,0);
			
            m_slotNumber = new TextDisplay("", "");

            m_scrambleCodePri = new TextDisplay("", "");

            m_scrambleCodeOfs = new TextDisplay("", "");

            m_scrambleCode = new TextDisplay("", "");

			base.DirtyMarker.Visible = true;
			base.DirtyMarker.TextColor = Color.Yellow;
		}

		// Initialize the graph
		public void InitializeGraph(IqPhaseGraphType iqPhase)
		{
			m_iqPhaseType = iqPhase;

			int iPhaseY = base.Graticule.Yorig + base.Graticule.Height/2;
			
			if (m_iqPhaseType == IqPhaseGraphType.IPhase ) 
			{	
				base.Graticule.YMarginBottom = 0;
				m_iqPhase = new SimpleTextDisplay("I", X_OFFSET_LEFT, iPhaseY);	
				m_xCenter.Visible = false;
				m_iqPhase.Visible = true;
				m_slotNumber.Visible = false;
				m_scrambleCodePri.Visible = false;
				m_scrambleCodeOfs.Visible = false;
				m_scrambleCode.Visible = false;

			}
			else if (m_iqPhaseType == IqPhaseGraphType.QPhase)
			{	
				// The Q layout removes the top margin and moves the Y annotation from top to
				// bottom. It shows the centre, slot number and single scramble-code labels.
				base.Graticule.YMarginTop = 0;
				base.Graticule.ShowYTopAnnot = false;
				base.Graticule.ShowYBottomAnnot = true;

				m_iqPhase = new SimpleTextDisplay("Q", X_OFFSET_LEFT, iPhaseY);			
				m_xCenter.Visible = true;
				m_iqPhase.Visible = true;
				m_slotNumber.Visible = true;
				m_scrambleCodePri.Visible = false;
				m_scrambleCodeOfs.Visible = false;
				m_scrambleCode.Visible = true;
			}
			else
			{				
				// The combined layout keeps the empty label made in the constructor, hidden, and
				// shows the primary and offset scramble-code labels instead of the single one.
				m_xCenter.Visible = true;
				m_iqPhase.Visible = false;
				m_slotNumber.Visible = true;
				m_scrambleCodePri.Visible = true;
				m_scrambleCodeOfs.Visible = true;
				m_scrambleCode.Visible = false;
			}

			base.Graticule.AnnotColor = Color.White;	

			ResetAnnotation();

			// A new trace replaces any earlier one on every call, so calling InitializeGraph again
			// discards the previous BarGraphTrace.
			m_bgt = new BarGraphTrace(this);
		}

	    // Reset graph annotation
		public void ResetAnnotation()
		{
			// This centres the label across the width to the right of the left margin. For
			// example, with Xorig 40, Width 375 and margin 40, X is 40 + 335/2 = 207.
			m_xCenter.X =  base.Graticule.Xorig + (base.Width - base.Graticule.XMarginLeft)/2;  
			m_xCenter.Y =  base.Graticule.Yorig + base.Graticule.Height + Y_MARGIN_NEXT ;  
			m_iqPhase.X = X_OFFSET_LEFT;
			m_iqPhase.Y = base.Graticule.Yorig + base.Graticule.Height/2;
			
			// The second text row sits below the first by the height of the X-left text plus two
			// margins of Y_MARGIN_NEXT.
			int yOffset = base.Graticule.Yorig + base.Graticule.Height + Y_MARGIN_NEXT + base.XLeftText.Height + Y_MARGIN_NEXT;
			m_slotNumber.X =  5;
			m_slotNumber.Y = yOffset ;

			if (m_iqPhaseType == IqPhaseGraphType.IqPhase ) 
			{	
				// With the defaults the primary label starts at 5 + 55 + 10 = 70, and the offset
				// label at 70 + 170 + 10 = 250.
				m_scrambleCodePri.X = m_slotNumber.X + X_SPACE_SIZE_MIN + X_MARGIN_NEXT;
				m_scrambleCodePri.Y = yOffset;
					
				m_scrambleCodeOfs.X = m_scrambleCodePri.X + X_SPACE_SIZE_MED + X_MARGIN_NEXT;
				m_scrambleCodeOfs.Y = yOffset;
			}
			else if (m_iqPhaseType == IqPhaseGraphType.QPhase) 
			{	
				m_scrambleCode.X = m_slotNumber.X + X_SPACE_SIZE_MIN + X_MARGIN_NEXT;
				m_scrambleCode.Y = yOffset;

			}
		}
				
		// Handles event draw after backgrpund
		protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			base.OnDrawAfterBackground(e);
			if (Created)
			{
				Font font1 = PenBrushFontFactory.GetFont( "Arial", SMALL_FONT_SIZE );
				Font font2 = PenBrushFontFactory.GetFont( "Arial", MEDIUM_FONT_SIZE, FontStyle.Bold);
				Brush brushNormalAnnot = PenBrushFontFactory.GetSolidBrush ( base.Themes.NormalAnnotColor) ; 

				// Positions are recomputed on every paint so the labels follow any change in
				// graticule size since InitializeGraph.
				ResetAnnotation();
				m_xCenter.DrawString(e.Graphics, font1, brushNormalAnnot, base.AnnotationOn );
				m_iqPhase.DrawString(e.Graphics, font1, brushNormalAnnot, base.AnnotationOn);

				m_slotNumber.DrawString(e.Graphics, font2, brushNormalAnnot, base.AnnotationOn );
				m_scrambleCodePri.DrawString(e.Graphics, font2, brushNormalAnnot, base.AnnotationOn );
				m_scrambleCodeOfs.DrawString(e.Graphics, font2, brushNormalAnnot, base.AnnotationOn );
				m_scrambleCode.DrawString(e.Graphics, font2, brushNormalAnnot, base.AnnotationOn );
			}
		}

		// Handles event draw after data
		protected override void OnDrawAfterData(DrawTraceEventArgs e)
		{
			base.OnDrawAfterData(e);

			if (base.DirtyMarker.Visible) 
			{
				if (base.DirtyMarkerFont == null)
				{	
					base.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial" , 30);
				}			

				// The dirty marker sits at an X equal to the draw-area width, near the right edge,
				// and 5 pixels below the top of the graticule.
				base.DirtyMarker.X = base.Graticule.DrawArea.Width; 
				base.DirtyMarker.Y = base.Graticule.Yorig + 5;
				base.DirtyMarker.DrawString(e.Graphics,  base.DirtyMarkerFont, true); 
			}
		}

		// Properties
		public TextDisplay XCenterText
		{
			get {return m_xCenter;}
		}
		public SimpleTextDisplay IqPhaseText
		{
			get{return m_iqPhase;}
		}
		public TextDisplay SlotNumberText
		{
			get{return m_slotNumber;}
		}
		public TextDisplay ScrambleCodePri
		{
			get{return m_scrambleCodePri;}
		}
		public TextDisplay ScrambleCodeOfs
		{
			get{return m_scrambleCodeOfs;}
		}
		public TextDisplay ScrambleCode
		{
			get{return m_scrambleCode;}
		}
		public BarGraphTrace BarGraphTrace
		{
			get {return m_bgt;}
		}
		/// <summary>
		/// IqPhase is the first member, so it is also the value m_iqPhaseType holds before
		/// InitializeGraph sets it.
		/// </summary>
		public enum IqPhaseGraphType 
		{
			IqPhase,
			IPhase,
			QPhase
		}

		private IqPhaseGraphType m_iqPhaseType ;
		private TextDisplay m_xCenter = null;
		private SimpleTextDisplay m_iqPhase = null;
		private TextDisplay m_slotNumber = null; 
		private TextDisplay m_scrambleCodePri = null;
		private TextDisplay m_scrambleCodeOfs = null;
		private TextDisplay m_scrambleCode = null;
		private BarGraphTrace m_bgt;

		private void InitializeComponent()
		{
			// 
			// CodeDomainOvsfBarGraph
			// 
			this.DataAsStrings = new System.String[] {
														 ""};
			this.GridText = new System.String[] {
													""};
			this.IsChanged = false;
			this.Name = "CodeDomainOvsfBarGraph";
			this.Size = new System.Drawing.Size(375, 258);
		}
	}
}
