/*
 * Draws an I/Q constellation on DisplayBase with equal ±1.5 ranges on both axes, a 2 by 2 grid and
 * diamond symbol-state markers. OnResize changes the margins so the plot area stays square,
 * whichever way the control is longer. Each background draw places and draws the title, the text
 * under the graph, and the optional I, Q and bottom-left labels. Each data draw places the dirty
 * marker at the plot's right edge plus adjustable offsets. The properties expose these labels and
 * switch line and symbol drawing on and off.
 */
using System;
using System.Drawing;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph 
{
	/// <summary>
	/// This class handles Constellation Graph in two diminsions.
	/// </summary>
	public class ConstellationGraph : DisplayBase
	{	

		// Defines constants
		private const int X_MARGIN_LEFT = 50;
		/// <summary>
		/// These margins are the fixed sides from which OnResize derives the square plot area.
		/// </summary>
		private const int X_MARGIN_RIGHT = 50;
		private const int Y_MARGIN_TOP = 70;
		private const int Y_MARGIN_BOTTOM = 50;
		private const int X_MARGIN_LEFT_AXIS = 20;

		// Constructor
		public ConstellationGraph()
		{	
			InitializeComponent();
			
			base.YCenter = null;

			base.Graticule.ShowAnnot = false;
			base.Graticule.ShowScalePDiv = false;
			base.Graticule.ShowYScaleType = false;

			base.Graticule.XMarginLeft = X_MARGIN_LEFT;
			base.Graticule.XMarginRight = X_MARGIN_RIGHT;
			base.Graticule.YMarginBottom = Y_MARGIN_BOTTOM;
			base.Graticule.YMarginTop = Y_MARGIN_TOP;
			
			base.XLeftText.Visible = false;
			base.XRightText.Visible = false;
			base.YRef.Visible = false;

			base.Coordinate.YDivision = 2;
			base.Graticule.YDivision =2;
			base.CScale.YCoordinate = YCoordType.YRange0to100;
			base.Coordinate.XScale = ScaleType.Linear;
			base.Graticule.XDivision = 2;
			base.Coordinate.YDivision = 2;

			base.CDraw.SymStateShape = StateType.Diamond;
			// The eight values, read as x,y pairs, give four points at ±0.7 on both axes, one in
			// each quadrant.
			base.CData.SymStates = new float[] { (float) -0.7, (float) 0.7, (float) 0.7, (float) 0.7, (float) 0.7, (float) -0.7, (float) -0.7, (float) -0.7} ;
			base.CDraw.IsOnlySymbols = false;
					
			// X range is set even though the display is I/Q; the x span here is tied to ±1.5
			// like the y range.
			SetUpXRange(-1.5, 1.5);
			SetUpYRange(-1.5, 1.5);
			base.MarkerReadOut.Is3D  = true;			

			int xPos = base.Graticule.Yorig + base.Graticule.Height ;  
			int yPos = base.Graticule.Yorig + base.Graticule.Height/2;  

			// The title's X set here is replaced on each resize by the centre minus m_titleOffset.
			m_Title = new SimpleTextDisplay("I/Q Measured Polar Vector", base.Width/2, 45);
			m_iAxis = new SimpleTextDisplay("I",  base.Width/2, xPos);
			m_iAxis.Visible = false;
			m_qAxis = new SimpleTextDisplay("Q", X_MARGIN_LEFT_AXIS, yPos);
			m_qAxis.Visible = false;
			m_leftBottomInfo = new SimpleTextDisplay("Symbol Derotated", X_MARGIN_LEFT_AXIS, xPos);
			m_leftBottomInfo.Visible = false;

			m_textUnderGraph = new TextDisplay("", "", base.Graticule.Xorig, base.Graticule.Yorig + base.Graticule.Height);
			m_textUnderGraph.Visible=false;

			base.DirtyMarker.Visible = true;
			base.DirtyMarker.TextColor = Color.Yellow;
			// The dirty marker is placed 10 pixels right of the plot's right edge, level with its
			// top, until these are changed through the properties.
			m_dirtyMarkerXAdjust = 10 ;
			m_dirtyMarkerYAdjust = 0 ;
		}
	
		private void InitializeComponent()
		{
			// 
			// ConstellationGraph
			// 			
			this.DataAsStrings = new System.String[] {
														 ""};
			this.GridText = new System.String[] {
													""};
			this.Name = "ConstellationGraph";
			this.SclYCoordinate = Agilent.SA.Graph.DrawEngine.YCoordType.XYAxisZeroMax;
		}

		protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			base.OnDrawAfterBackground(e);

			// The GraphTitleText setter can store null. In that case nothing in this block is
			// drawn, including the under-graph text and axis labels.
			if(m_Title != null)
			{
				Font font = PenBrushFontFactory.GetFont( "Arial", 14, FontStyle.Bold );
				Brush brush = PenBrushFontFactory.GetSolidBrush ( base.Themes.NormalAnnotColor ) ; 
				m_Title.DrawString(e.Graphics, font, brush, true );

				// This text is moved to the graticule's bottom-left corner on every paint, so it
				// follows resizes.
				m_textUnderGraph.X = base.Graticule.Xorig;
				m_textUnderGraph.Y = base.Graticule.Yorig + base.Graticule.Height;
				m_textUnderGraph.DrawString(e.Graphics, font, brush, true);

				// The axis letters are drawn only as a pair. If either is hidden, neither is
				// drawn.
				if(m_iAxis.Visible && m_qAxis.Visible)
				{
					int xPos = base.Graticule.Yorig + base.Graticule.Height ;  
					int yPos = base.Graticule.Yorig + base.Graticule.Height/2;  

					m_iAxis.X =  base.Width/2; 
					m_iAxis.Y = xPos;   
					m_iAxis.DrawString(e.Graphics, font, brush, true );
					
					m_qAxis.X = base.Graticule.Xorig - X_MARGIN_LEFT_AXIS ;
					m_qAxis.Y = yPos;    
					m_qAxis.DrawString(e.Graphics, font, brush, true );
				}
				if(m_leftBottomInfo.Visible)
				{
					int xPos = base.Graticule.Yorig + base.Graticule.Height ;  
					int yPos = base.Graticule.Yorig + base.Graticule.Height/2;  
				 
					m_leftBottomInfo.X = base.Graticule.Xorig - X_MARGIN_LEFT_AXIS ;
					m_leftBottomInfo.Y = xPos;    
					m_leftBottomInfo.DrawString(e.Graphics, font, brush, true );
				}
			}
		}

		protected override void OnResize(EventArgs e) 
		{
			// When the control is taller than wide, the side margins stay fixed and the bottom
			// margin takes the rest, so plot height equals plot width. For example, at 300 by 400
			// the plot is 200 wide, and the bottom margin is 400 - 70 - 200 = 130.
			if( Height > Width)
			{
				base.Graticule.XMarginLeft = X_MARGIN_LEFT;
				base.Graticule.XMarginRight = X_MARGIN_RIGHT;
				Graticule.YMarginBottom=Height-Y_MARGIN_TOP-(Width-X_MARGIN_LEFT-X_MARGIN_RIGHT);
			}
			else 
			{
				// When the control is wider, the plot height is Height minus 120 and the sides
				// centre a square of that size. For example, at 400 by 300 the plot is 180 high,
				// so side is (400 - 180)/2 = 110.
				int side = (Width-(Height-Y_MARGIN_BOTTOM-Y_MARGIN_TOP))/2;
				base.Graticule.XMarginLeft=side;
				base.Graticule.XMarginRight=side;
				base.Graticule.YMarginBottom=Y_MARGIN_BOTTOM;
			}
			// The title's X is the control's centre moved left by m_titleOffset, which defaults to
			// 108.
			m_Title.X = base.Width/2 - m_titleOffset;
			// The margins are set before the base resize handling runs, so it works with the new
			// plot size.
			base.OnResize(e);
		}

		protected override void OnDrawAfterData(DrawTraceEventArgs e)
		{
			base.OnDrawAfterData(e);

			if (base.DirtyMarker.Visible) 
			{
				if (base.DirtyMarkerFont == null)
				{	
					base.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial" , 30);
				}			

				// The marker is placed after the plot's right edge rather than inside it, as the
				// X-axis bar graph does.
				base.DirtyMarker.X = base.Graticule.Xorig + base.Graticule.DrawArea.Width + m_dirtyMarkerXAdjust; 
				base.DirtyMarker.Y = base.Graticule.Yorig + m_dirtyMarkerYAdjust;
				base.DirtyMarker.DrawString(e.Graphics,  base.DirtyMarkerFont, true); 
			}			
		}

		public bool IsLineOn
		{
			// IsLineOn is the inverse of IsOnlySymbols: turning lines off means drawing symbols
			// only.
			get{return !CDraw.IsOnlySymbols;}
			set{CDraw.IsOnlySymbols = !value;}
		}

		public bool IsSymbolOn
		{
			// Any symbol type other than None counts as on. Setting true always picks Diamond,
			// replacing any other type.
			get
			{
				if (CDraw.SymType == SymbolDrawType.None)
				{
					return false;				
				}
				else 
					return true ;
			}
			set
			{
				if(value == true)
				{
					CDraw.SymType = SymbolDrawType.Diamond;
				}
				else
				{
					CDraw.SymType = SymbolDrawType.None;
				}
			}
		}

		public SimpleTextDisplay GraphTitleText
		{
			get{return m_Title;}
			set{m_Title = value;}
		}

		public TextDisplay TextUnderGraph 
		{
			get {return m_textUnderGraph;}
		}
		
		public SimpleTextDisplay IAxis 
		{
			get {return m_iAxis;}
			set {m_iAxis = value;}
		}
		
		public SimpleTextDisplay QAxis 
		{
			get {return m_qAxis;}
			set {m_qAxis = value;}
		}
			
		public SimpleTextDisplay LeftBottomInfo
		{
			get {return m_leftBottomInfo;}
			set {m_leftBottomInfo = value;}
		}

		public int DirtyMarkerXAdjust
		{
			get{return m_dirtyMarkerXAdjust;}
			set{m_dirtyMarkerXAdjust=value;}
		}

		public int DirtyMarkerYAdjust
		{
			get{return m_dirtyMarkerYAdjust;}
			set{m_dirtyMarkerYAdjust=value;}
		}
		
		
		public int TitleOffset
		{	
			get{return m_titleOffset;}
			set{m_titleOffset=value;}
		}

		private SimpleTextDisplay m_Title;
		private SimpleTextDisplay m_iAxis;
		private SimpleTextDisplay m_qAxis;
		private SimpleTextDisplay m_leftBottomInfo;
		TextDisplay m_textUnderGraph;
		int m_titleOffset=108;
		int m_dirtyMarkerXAdjust;
		int m_dirtyMarkerYAdjust;
	}
}
