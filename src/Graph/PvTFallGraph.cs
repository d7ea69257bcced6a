/*
 * Shows a time-domain graph with the IF bandwidth printed as scaled text near the bottom edge and
 * a dirty marker drawn near the top right after the data. The constructor sets graticule margins,
 * the marker readout format and the colours of traces 3 and 4. Setting IFBW splits a Hz value into
 * a unit and a scaled number using two matching threshold helpers, then asks for an overlay
 * refresh. The text itself is drawn from OnDrawAfterBackground once the control is created.
 */
using System.ComponentModel;
using System.Drawing;

using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
	public class PvTFallGraph : TimeDomainGraph
	{
		System.ComponentModel.Container components = null;
		/// <summary>
		/// Makes Dispose idempotent: after the first full pass, later calls return before touching
		/// components or the base class again.
		/// </summary>
		private bool m_isDisposed = false;
		#region Variables

		// Textual Descriptions
		TextDisplay m_IFBWText;

		#endregion

		#region Constructor/Destructor

		public PvTFallGraph()
		{

			InitializeComponent();

			Graticule.ShowYAnnotOnRight = true;

			Graticule.XMarginLeft = Graticule.XMarginLeft + 2;
			Graticule.XMarginRight = Graticule.XMarginRight - 1;

			// Change the format type of the readout
			TimeDisplay t = new TimeDisplay("", 0, 0, 0, 0);
			// G8 is general numeric format with up to eight significant digits for the readout's
			// first line.
			t.FormatType = "G8";
			MarkerReadOut.FirstLineText = t;

			m_IFBWText = new TextDisplay("IFBWText", "Hz");
			m_IFBWText.Name = "Info Bw";
			m_IFBWText.Visible = true;
			m_IFBWText.FormatedString = "{0:F2}Hz";
			m_IFBWText.FormatType = "F2";

			Traces[3].NormalColor = Color.FromArgb(0x00, 0xFF, 0x00);
			Traces[3].ViewColor = Color.DarkGreen;	// Dark Green
			Traces[4].NormalColor = Color.FromArgb(0x00, 0xFF, 0x00);
			Traces[4].ViewColor = Color.DarkGreen;	// Dark Green

		}

		// Must override dispose to clean up the canvas.  The dispose should contain all
		// code to destroy items created by new.
		protected override void Dispose(bool disposing)
		{
			if (m_isDisposed) return;

			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
			m_isDisposed = true;
		}
		#endregion

		#region CanvasWindow generated code
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.DataAsStrings = new string[] {""};
			this.GridText = new string[] {""};
			this.IsChanged = false;
            this.Size = new System.Drawing.Size(592, 456);
            this.Name = "PvTFallGraph";
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The getter returns the scaled value, not Hz: setting 2,500,000 reads back 2.5, with the
		/// unit stored separately as MHz.
		/// </summary>
		public double IFBW
		{
			get
			{
				return m_IFBWText.Value;
			}
			set
			{
				// The unit and the value are derived from the same input, so both stay consistent
				// for one magnitude step.
				m_IFBWText.Unit = ConvertFreqUnit(value);
				m_IFBWText.Value = ConvertFreqValue(value);
				m_IFBWText.DisplayValue =ConvertFreqValue(value);
				base.Refresh(RefreshType.Overlays);
			}
		}
		#endregion

		#region Drawing

		protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			base.OnDrawAfterBackground(e);
			if (Created)
			{
				DrawIFBWText(e.Graphics);
			}
		}

		protected override void OnDrawAfterData(DrawTraceEventArgs e)
		{
			base.OnDrawAfterData(e);
			if(DirtyMarker.Visible)
			{
				if(DirtyMarkerFont == null)
					DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
				// Places the marker at 90% of the width, pulled in by the right margin; with width
				// 592 that is 532 minus the margin.
				DirtyMarker.X = (int)(Width * 0.9) - Graticule.XMarginRight;
				DirtyMarker.Y = Graticule.Yorig + 10;  //add 10 to give a distance from y=0 line
				DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
			}
		}
		private void DrawIFBWText(Graphics g)
		{
			m_IFBWText.X = XLeftText.X + 5;
			// Keeps the text one title-font height plus 5 pixels above the bottom edge, so it
			// follows the control's height.
			m_IFBWText.Y = Height - (m_annotTitleFont.Height + 5);
			m_IFBWText.DrawString(g, m_annotTitleFont, 
				PenBrushFontFactory.GetSolidBrush(this.Themes.NormalAnnotColor), AnnotationOn);

		}

		private string ConvertFreqUnit(double val)
		{
			// Thresholds are inclusive, so exactly 1000 gives kHz; values below 1000, negatives
			// included, stay in Hz.
			if (val >= 1000000000)
				return "GHz";
			else if (val >= 1000000)
				return "MHz";
			else if (val >= 1000)
				return "kHz";
			else
				return "Hz";
		}
		/// <summary>
		/// Must use the same thresholds as ConvertFreqUnit, or the number and unit shown would
		/// disagree.
		/// </summary>
		private double ConvertFreqValue(double val)
		{
			if (val >= 1000000000)
				return (val)/1000000000;
			else if (val >= 1000000)
				return (val)/1000000;
			else if (val >= 1000)
				return (val)/1000;
			else
				return (val);
		}
		#endregion
	}
}
