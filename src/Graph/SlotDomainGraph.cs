/*
 * Renders a graph on the DisplayBase drawing engine with a linear Y scale, EvmPerSymDivided Y
 * units and 15 X divisions. A slot-number readout at the left and a centred results readout
 * replace the hidden built-in labels. On every background paint both readouts are repositioned
 * from the current graticule and coordinate ranges, drawn, and followed by the optional
 * DrawLineInErrorGraph interval lines. The dirty marker is drawn after the data. SlotNumber is set
 * through ControlsHelper.SafeBeginInvoke, while the results readout is handed out directly for
 * callers to fill.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Agilent.SA.Utils;
using Agilent.SA.Graph;
using Agilent.SA.UI.Presentation.UserControls;
using Agilent.SA.Graph.DrawEngine;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;
using Agilent.SA.Types;
using Agilent.SA.Data;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// This class is a ruler graph used in the distribution evm mode.
	/// </summary>
	public class SlotDomainGraph : DisplayBase
	{
		private System.ComponentModel.IContainer components = null;
		DrawLineInErrorGraph m_DrawLine;
	    /// <summary>
	    /// Readout named "Slot #" with no unit, formatted F0 to show whole slot numbers.
	    /// </summary>
	    private TextDisplay m_SlotNumber;
	    public DrawLineInErrorGraph DrawLine { get { return m_DrawLine; } }
        public double SlotNumber
        {
            get
            {
                return m_SlotNumber.Value;
            }

            set
            {
                this.SetTextDisplayValue(this.m_SlotNumber, value);
            }
        }

	    public TextDisplay SlotNumberText { get { return m_SlotNumber; } }

	    /// <summary>
	    /// Centred readout with no name or unit, formatted F2; callers reach it through the Results
	    /// property.
	    /// </summary>
	    private TextDisplay m_Results;
	    public SlotDomainGraph() : this(false)
	    {
	    }
	    public SlotDomainGraph(bool isLineVisible)
	    {
	        InitializeComponent();
	        m_SlotNumber = new TextDisplay("Slot #", "", Graticule.XMarginLeft, (int)((SimpleTextDisplay)XLeftText).Y, 100, 20);
	        m_SlotNumber.FormatType = "F0";
	        // The 180-pixel results box is centred on the horizontal pixel range: for range 60 to
	        // 560 the centre is 310, so X is 220.
	        m_Results = new TextDisplay("", "", (Coordinate.HorzIntRange.RangeBegin + Coordinate.HorzIntRange.RangeEnd) / 2 - 90, (int)((SimpleTextDisplay)XLeftText).Y, 180, 20);
	        m_Results.FormatType = "F2";
	        m_DrawLine = new DrawLineInErrorGraph();
	        m_DrawLine.Visible = isLineVisible;
	        Coordinate.YScale = ScaleType.Linear;
	        ((SimpleTextDisplay)YCenter).Visible = false;
	        ((SimpleTextDisplay)XLeftText).Visible = false;
	        ((SimpleTextDisplay)XRightText).Visible = false;
	        Graticule.ShowYScaleType = false;
	        Graticule.ShowYTopAnnot = true;
	        Graticule.ShowYBottomAnnot = false;

	        // The horizontal axis is split into 15 divisions.
	        Graticule.XDivision = 15;
	        YRef.UnitType = YUnitType.EvmPerSymDivided;
	        DirtyMarker.Visible = true;
	        DirtyMarker.TextColor = Color.Yellow;
	    }

	    #region Required by the WinForms Designer
	    protected override void Dispose(bool disposing)
	    {
	        base.Dispose(disposing);
	        if (disposing && components != null)
	        {
	            components.Dispose();
	        }
	        base.Dispose(disposing);
	    }

	    /// <summary>
	    /// Required by the WinForms Designer
	    /// </summary>
	    private void InitializeComponent()
	    {
	        this.DataAsStrings = new string[] { "" };
	        this.GridText = new string[] { "" };
	        this.IsChanged = false;
	        this.Name = "SlotDomainGraph";
	    }
	    #endregion

	    protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);
            // Positions are recomputed on each paint so both readouts follow later changes to the
            // margins and pixel range, and the interval lines are drawn over them.
            if (Created)
            {
                Font font = PenBrushFontFactory.GetFont("Arial", 10.0f, FontStyle.Regular);
                Brush brush = PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor);
                ((SimpleTextDisplay) m_SlotNumber).X = Graticule.XMarginLeft;
                ((SimpleTextDisplay) m_SlotNumber).Y = (int) ((SimpleTextDisplay) XLeftText).Y;
                ((SimpleTextDisplay) m_SlotNumber).DrawString(e.Graphics, font, brush, AnnotationOn);
                ((SimpleTextDisplay) m_Results).X = (Coordinate.HorzIntRange.RangeBegin + Coordinate.HorzIntRange.RangeEnd) / 2 - 90;
                ((SimpleTextDisplay) m_Results).Y = (int)((SimpleTextDisplay)XLeftText).Y;
                ((SimpleTextDisplay) m_Results).DrawString(e.Graphics, font, brush, AnnotationOn);

                if (m_DrawLine != null && m_DrawLine.Visible)
                {
                    m_DrawLine.Draw(e.Graphics, Coordinate);
                }
            }
        }

	    protected override void OnDrawAfterData(DrawTraceEventArgs e)
		{
			base.OnDrawAfterData(e);
			if (DirtyMarker.Visible)
			{
				if (DirtyMarkerFont == null)
					DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
				// The marker sits at 95% of the width, 10 pixels past the graticule's Y origin,
				// using a 30-point font created on first use.
				DirtyMarker.X = (int)(Width * 0.95);
				DirtyMarker.Y = Graticule.Yorig + 10;
				DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
			}

        }

        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // The SlotNumber setter routes its assignment through ControlsHelper.SafeBeginInvoke
            // on this control; the getter reads the readout directly.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate { t.Value = d; }));
        }

        /// <summary>
        /// Exposes the results readout itself, so callers set its value and text on the shared
        /// object that each paint draws.
        /// </summary>
        public TextDisplay Results
        {
            get { return m_Results; }
        }

    }
}
