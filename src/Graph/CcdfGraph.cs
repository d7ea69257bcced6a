/*
 * Turns a DisplayBase graph into a CCDF plot with a 6-division logarithmic Y axis in percent, a 0
 * to 20 dB X range, its own trace colors and three text labels. The constructor overrides the base
 * settings, then calls SetupAnnotation, which reads Coordinate values at that moment to build the
 * Y labels. The two draw overrides paint the Gaussian, Reference and info bandwidth labels after
 * the background and the dirty marker after the data.
 */
using Agilent.SA.Graph.DrawEngine;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;
using Agilent.SA.Graph;
using System;
using System.Drawing;

using Agilent.SA.Types;
using Xsa.Presentation.DrawEngineBase;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// CcdfGraph
    /// </summary>
    public class CcdfGraph : DisplayBase
    {
		SimpleTextDisplay m_GaussText;
		SimpleTextDisplay m_RefText;
		TextDisplay m_InfoBwText;
        /// <summary>
        /// Constructor
        /// </summary>
        public CcdfGraph()
            : base()
        {
            // This runs first so that the 464 by 328 size is in place before Width is read for the
            // Reference label position.
            InitializeComponent();

			// Update base features - convert from GTC to CCDF
			base.YCenter = null;
			base.Graticule.ShowScalePDiv = false;

			// Coordinate and Graticule both get 6 divisions, so SetupAnnotation builds 7
			// annotation values, one per grid line.
			base.Coordinate.YDivision = 6;
			base.Graticule.YDivision = 6;
			base.Graticule.AnnotUnit = "%";
			base.Graticule.SideFont = PenBrushFontFactory.GetFont("Arial", 14);
			base.Graticule.XMarginLeft = 90;
			base.XRightText.Unit = "dB";
			base.XRightText.Value = 20;
			base.XLeftText.Unit = "dB";
			base.XLeftText.Value = 0;
			base.ValueFont = PenBrushFontFactory.GetFont("Arial", 14);
			base.TitleFont = PenBrushFontFactory.GetFont("Arial", 14);


			// Various feature override on top of base
            base.Coordinate.TopClipPercent = 0.5;
            base.Coordinate.BottomClipPercent = 0.5;
            base.YRef.Visible = false;
			base.YRef.UnitType = YUnitType.PDF;
			base.Graticule.ShowScalePDiv = false;
			base.Graticule.ShowYScaleType = false;	// Turns off y - x axis units
			base.Graticule.ShowYBottomAnnot = true;
            base.Graticule.ShowYTopAnnot = true;
			base.Graticule.AnnotColor = Color.White;
			base.Coordinate.YScale = ScaleType.LOG;
			base.Coordinate.IsLinLogAuto = true;

			SetUpXRange(0.0, 20.0);
			SetUpYRange(0.0001,  100);
			// This must follow the range setup, because it reads Coordinate.ReferenceLvl and
			// YScalePerDiv as they stand after it.
			SetupAnnotation();

            // Color override
            base.Traces[1].NormalColor = Color.FromArgb(0, 255, 255);
            base.Traces[1].ViewColor = Color.FromArgb(0, 127, 127);
            base.Traces[2].NormalColor = Color.FromArgb(255, 0, 255);
            base.Traces[2].ViewColor = Color.FromArgb(127, 0, 127);

            // Dirty marker
            base.DirtyMarker.Visible = true;        
            base.DirtyMarker.TextColor = Color.Yellow;

			// TextDisplays
			m_GaussText = new SimpleTextDisplay( "Gaussian", Graticule.XMarginLeft, 14*2, 0,0);
			// Width/2 is integer division: with Width 464, 232 times 0.6 is 139.2, truncated to
			// 139, plus 10 gives X 149.
			m_RefText = new SimpleTextDisplay( "Reference", (int)(Width/2 * 0.6 ) + 10, 14*2, 0,0);
			m_InfoBwText = new TextDisplay( "Info BW", null);
        }

		private void InitializeComponent()
		{
			base.DataAsStrings = new string[] { "" };
			base.GridText = new string[] { "" };
			base.IsChanged = false;
			base.Name = "CcdfGraph";
			base.Size = new Size(464, 328);
		}

		/// <summary> InfoBw Text Display </summary>
		public TextDisplay InfoBwText { get { return m_InfoBwText; } set { m_InfoBwText = value; } }

		public SimpleTextDisplay GaussianText { get { return m_GaussText; } }

		public SimpleTextDisplay ReferenceText { get { return m_RefText; } }

		protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			base.OnDrawAfterBackground(e);

			// Labels are drawn only once the control is created.
			if ( Created )
			{
				Font boldFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold );
				Font regularFont = PenBrushFontFactory.GetFont("Arial", 14);
				m_GaussText.DrawString( e.Graphics, boldFont, PenBrushFontFactory.GetSolidBrush( Themes.SkyBlueAnnotColor ), AnnotationOn );
				// X is recomputed on every draw with a 20 pixel offset, so the label follows width
				// changes instead of keeping its constructor position.
				m_RefText.X = (int)(Width/2 * 0.6 ) + 20;
				m_RefText.DrawString( e.Graphics, boldFont, PenBrushFontFactory.GetSolidBrush( Themes.VioletAnnotColor ), AnnotationOn );

				// Info bw
				m_InfoBwText.DrawArea = new Rectangle( Graticule.XMarginLeft, Graticule.Height + Graticule.Yorig + 14 + 10, 0,0);
				m_InfoBwText.DrawString( e.Graphics, boldFont, regularFont, PenBrushFontFactory.GetSolidBrush( Themes.NormalAnnotColor ), AnnotationOn );
			}
		}

        /// <summary>
        /// Draw dirty marker
        /// </summary>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            if (DirtyMarker.Visible)
            {
                // The font is created on the first draw and then reused.
                if (DirtyMarkerFont == null)
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);

                DirtyMarker.X = (int)(Width * 0.95);
                DirtyMarker.Y = Graticule.Yorig + 10;
                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }


		/// <summary>
		/// Setup annotation
		/// </summary>
		private void SetupAnnotation()
		{
			Graticule.AnnotUnit = "%";

			// Setup annots
			double[] annots = new double[ Graticule.YDivision+1 ];
			for ( int i = 0; i < annots.Length; i++ )
				annots[ i ] = Math.Pow( 10, Coordinate.ReferenceLvl - ( Coordinate.YScalePerDiv * i ) );
			Graticule.YAnnotValues = annots;

			// Reference Mark
			YRef.UnitType = YUnitType.PDF;		// Force unit type, before setting the value
			// The reference mark gets the same value as the top annotation, annots[0].
			YRef.Value = Math.Pow( 10, Coordinate.ReferenceLvl );
		}

    }
}
