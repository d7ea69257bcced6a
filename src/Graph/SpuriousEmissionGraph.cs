/*
 * Sets up a display that plots spurious emission traces on top of DisplayBase. The constructor
 * builds a status annotation, a marker result readout and a hidden reference-offset text, and sets
 * every trace to draw in TraceMax mode. Start and stop frequencies pass through the property
 * setters into UpdateConfig. UpdateConfig shifts them by the frequency offset to set the x range
 * and updates the x-axis annotation, and the setter then clears the display. Drawing overrides
 * paint the reference offset and status annotation after the background, and the dirty marker
 * after the data.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.Graph;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Types;
using Agilent.SA.Spectrum;
using Agilent.SA.Physics;

namespace Agilent.SA.Graph
{
	[Description("This is the Spurious Emission display graph object")]
	public class SpuriousEmissionGraph : DisplayBase
	{
		private System.ComponentModel.Container components = null;
		double m_startFrequency;
		double m_stopFrequency;
		Agilent.SA.Spectrum.StatusDisplay m_status;
		Agilent.SA.Spectrum.ResultDisplay m_resultDisplay = null;
		private System.Windows.Forms.Label fftAnnotLabel;
		TextDisplay m_refOffset;

		public SpuriousEmissionGraph()
		{

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.m_status = new Agilent.SA.Spectrum.StatusDisplay(this.Coordinate);
			this.m_title.Visible = false;

			this.m_resultDisplay = new Agilent.SA.Spectrum.ResultDisplay();
			this.m_resultDisplay.YUnitConvert = this.YUnitConversion;
			MarkerReadOut.FirstLineText = this.m_resultDisplay.FirstLine;
			MarkerReadOut.SecondLineText = m_resultDisplay.Result;

			this.XLeftText = m_status.XAxis.X1;
			this.XRightText = m_status.XAxis.X2;
			this.YUnitConversion.CurrentUnit = Agilent.SA.Types.YUnitType.DBM;
			this.YRef.Name = "Ref";
			this.YRef.UnitType = YUnitConversion.CurrentUnit;
			this.YRef.X = 120;
			// Ref sits two thirds of the way down the top margin (less 2), and the ref offset sits
			// at one third; with YMarginTop 32 that gives 20 and 10.
			this.YRef.Y = (Graticule.YMarginTop -2)*2 /3;

			this.m_refOffset = new TextDisplay("Ref Offset", "dB");
			this.m_refOffset.X = this.YRef.X;
			this.m_refOffset.Y = (Graticule.YMarginTop - 2)/3;
			this.m_refOffset.Value = 0;
			this.m_refOffset.Visible = false;
			this.YCenter.Visible = false;
			this.Coordinate.TopClipPercent = 1.5;

			for (int i = 0; i < this.Traces.Count; ++i)
			{
				this.Traces[i].DrawMode = TraceDrawMode.TraceMax;
			}
			this.Traces[1].ViewColor = System.Drawing.Color.SkyBlue;

			m_annotTitleFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
			m_annotValueFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
			m_status.XAxis.UseCenterFreq = false;
			m_status.XAxis.FreqOffset.Visible = false;
			m_status.XAxis.Rbw.Visible = false;
			m_status.XAxis.Vbw.Visible = false;
			m_status.XAxis.SweepTime.Visible = false;
			this.Graticule.TitleFont = PenBrushFontFactory.GetFont ("Arial", 12, FontStyle.Bold);
			this.Graticule.SideFont = PenBrushFontFactory.GetFont ("Arial", 10);
			this.Graticule.XMarginLeft = 38;
			
			// The frequency offset and the ref offset are both added to the graph's annotation
			// list, next to the status annotation.
			this.m_annotList.Add (m_status.XAxis.FreqOffset);
			this.m_annotList.Add (this.m_refOffset);

			this.DirtyMarker.Visible = true;
			this.DirtyMarker.TextColor = Color.Yellow;
			// Keeps the FFT label's color in step with the current theme.
			Themes.ThemeChanged += new EventHandler(Themes_ThemeChanged);
		}

		//Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if(disposing)
				if(components != null)
				{
					components.Dispose();
				}
			base.Dispose(disposing);
		}

		public StatusDisplay Annotation
		{
			get	{ return m_status; }
		}

		public double StartFrequency
		{
			get { return m_startFrequency; }
			set
			{
				// Only a real change recomputes the axis and clears the display, so assigning the
				// same value keeps the plotted data.
				if (m_startFrequency != value)
				{
					m_startFrequency = value;
					UpdateConfig();
					RefreshDisplay(RefreshType.Clear);
				}
			}
		}

		public double StopFrequency
		{
			get { return m_stopFrequency; }
			set
			{
				if (m_stopFrequency != value)
				{
					m_stopFrequency = value;
					UpdateConfig();
					RefreshDisplay(RefreshType.Clear);
				}
			}
		}


		/// <summary>
		/// Sets both ends before a single UpdateConfig and clear. The array must hold at least two
		/// elements. Unlike the single setters, this one always refreshes, even when nothing
		/// changed.
		/// </summary>
		public double[] StartStopFreq
		{
			set	
			{	
				if (m_startFrequency != value[0])
				{
					m_startFrequency = value[0];
				}
				if (m_stopFrequency != value[1])
				{
					m_stopFrequency = value[1];
				}
				UpdateConfig();
				RefreshDisplay(RefreshType.Clear);
			}
		}


		public TextDisplay RefOffset
		{
			get { return this.m_refOffset; }
		}

		public bool ShowFftAnnotation
		{
			get { return fftAnnotLabel.Visible; }
			set { this.fftAnnotLabel.Visible = value; }
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.fftAnnotLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// fftAnnotLabel
			// 
			this.fftAnnotLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.fftAnnotLabel.AutoSize = true;
			this.fftAnnotLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fftAnnotLabel.ForeColor = System.Drawing.Color.White;
			this.fftAnnotLabel.Location = new System.Drawing.Point(810, 316);
			this.fftAnnotLabel.Name = "fftAnnotLabel";
			this.fftAnnotLabel.Size = new System.Drawing.Size(47, 22);
			this.fftAnnotLabel.TabIndex = 0;
			this.fftAnnotLabel.Text = "FFT";
			this.fftAnnotLabel.Visible = false;
			// 
			// SpuriousEmissionGraph
			// 
			this.NumOfTraces = 3;
			this.Add(this.fftAnnotLabel);
			this.DataAsStrings = new string[] {"0"};
			this.GridText = new string[] {""};
			this.IsChanged = false;
			this.Name = "SpuriousEmissionGraph";
			this.Size = new System.Drawing.Size(860, 340);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public virtual void UpdateConfig()
		{
			double start;
			double stop;
			// With no frequency offset annotation, the offset is 0 and the range is unshifted.
			double freqOffset = 0;
			if (this.Annotation.XAxis.FreqOffset != null)
			{
				freqOffset = this.Annotation.XAxis.FreqOffset.Value;
			}

			// For example, start 1e9, stop 2e9 and offset 1e8 give an x range of 9e8 to 1.9e9.
			start = m_startFrequency - freqOffset;
			stop = m_stopFrequency - freqOffset;

			// With zero or negative span, the x axis falls back to 0 through the sweep time.
			if (stop > start)
			{
				this.SetUpXRange(start, stop);
			}
			else
			{
				this.SetUpXRange(0, Annotation.XAxis.SweepTime.Value);
			}
			// The annotation gets the unshifted frequencies. In center mode, 1e9 and 2e9 are shown
			// as a center of 1.5e9 and a span of 1e9.
			if (Annotation.UseCF)
			{
				Annotation.UpdateX((m_stopFrequency + m_startFrequency) / 2.0, m_stopFrequency - m_startFrequency);
			}
			else
			{
				Annotation.UpdateX(m_startFrequency, m_stopFrequency);
			}
		}

		private void Themes_ThemeChanged(object sender, EventArgs args)
		{
			this.fftAnnotLabel.ForeColor = Themes.NormalAnnotColor;
		}

		protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			base.OnDrawAfterBackground (e);
			// The ref offset is drawn only once the control has been created.
			if (Created == true)
			{
				m_refOffset.DrawString(e.Graphics, PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold), this.AnnotationOn);
			}
			if (m_status != null)
			{
				// The status fonts are copied on every draw, so font changes on the graph show up
				// at once.
				m_status.TitleFont = TitleFont;
				m_status.ValueFont = ValueFont;
				m_status.Draw(e.Graphics, Graticule, this.Width, this.Height, AnnotationOn);
			}
		}

	protected override void OnDrawAfterData(DrawTraceEventArgs e)
	{
		base.OnDrawAfterData (e);
		if (this.DirtyMarker.Visible == true)
		{
			if (this.DirtyMarkerFont == null)
				this.DirtyMarkerFont =  PenBrushFontFactory.GetFont ("Arial", 30);
			// The marker sits at 95% of the width and 10 pixels below the graticule's y origin.
			this.DirtyMarker.X = (int) (this.Width *0.95);
			this.DirtyMarker.Y = Graticule.Yorig+10;
			DirtyMarker.DrawString (e.Graphics, this.DirtyMarkerFont, true);
		}
	}

		}
}
