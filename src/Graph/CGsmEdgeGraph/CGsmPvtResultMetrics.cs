/*
 * Shows GSM power-versus-time results as a fixed panel, with labels on the left and values drawn
 * to their right in OnPaint. Callers set public double properties, which write into TextDisplay
 * objects through SetTextDisplayValue; each paint reads those objects back. InitializeComponent
 * must build the labels before InitializeMemberComponent runs, because the value positions are
 * computed from the label positions. At paint time the first error time is rescaled to µs, ms or
 * s, and a red fail marker is drawn only when a caller makes FailIndicator visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph.Common;
using Agilent.SA.Graph.Drawing;
using Agilent.SA.Graph.GridGraphs;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph.CGsmEdgeGraph
{
	/// <summary>
	/// Summary description for CGsmPvtResultMetrics.
	/// </summary>
	
	public class CGsmPvtResultMetrics : MetricsDisplayBase
	{

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Label m_labelRmsPower;
		private Label m_labelPeakPower;
		private Label m_label1stErrorTime;
		private Label m_labelSelectedBurst;
		private Label m_labelSelectedFreq;


		//display
		private TextDisplay	m_RmsPower;
		private TextDisplay	m_PeakPower;
		private TextDisplay	m_SelectedFreq;
		private TextDisplay m_SelectedBurst;
		private TextDisplay m_1stErrorTime;
		private SimpleTextDisplay m_failIndicator;

		public CGsmPvtResultMetrics()
		{
			// Double-buffered user painting avoids flicker, since OnPaint redraws every value on
			// each paint.
			this.SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true );
			InitializeComponent();
			// Must run after InitializeComponent, because it reads the labels' Location and Width,
			// and the labels are null before that call.
			InitializeMemberComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_labelRmsPower = new System.Windows.Forms.Label();
			this.m_labelPeakPower = new System.Windows.Forms.Label();
			this.m_label1stErrorTime = new System.Windows.Forms.Label();
			this.m_labelSelectedBurst = new System.Windows.Forms.Label();
			this.m_labelSelectedFreq = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_labelRmsPower
			// 
			this.m_labelRmsPower.Font = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
			this.m_labelRmsPower.ForeColor = System.Drawing.Color.White;
			this.m_labelRmsPower.Location = new System.Drawing.Point(22, 16);
			this.m_labelRmsPower.Name = "m_labelRmsPower";
			this.m_labelRmsPower.Size = new System.Drawing.Size(246, 25);
			this.m_labelRmsPower.TabIndex = 35;
			this.m_labelRmsPower.Text = "Mean Transmit Power";
			// 
			// m_labelPeakPower
			// 
			this.m_labelPeakPower.Font = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
			this.m_labelPeakPower.ForeColor = System.Drawing.Color.White;
			this.m_labelPeakPower.Location = new System.Drawing.Point(22, 42);
			this.m_labelPeakPower.Name = "m_labelPeakPower";
			this.m_labelPeakPower.Size = new System.Drawing.Size(246, 25);
			this.m_labelPeakPower.TabIndex = 36;
			this.m_labelPeakPower.Text = "Peak Power";
			// 
			// m_label1stErrorTime
			// 
			this.m_label1stErrorTime.Font = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
			this.m_label1stErrorTime.ForeColor = System.Drawing.Color.White;
			this.m_label1stErrorTime.Location = new System.Drawing.Point(22, 112);
			this.m_label1stErrorTime.Name = "m_label1stErrorTime";
			this.m_label1stErrorTime.Size = new System.Drawing.Size(246, 25);
			this.m_label1stErrorTime.TabIndex = 37;
			this.m_label1stErrorTime.Text = "1st Error";
			// 
			// m_labelSelectedBurst
			// 
			this.m_labelSelectedBurst.Font = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
			this.m_labelSelectedBurst.ForeColor = System.Drawing.Color.White;
			this.m_labelSelectedBurst.Location = new System.Drawing.Point(22, 90);
			this.m_labelSelectedBurst.Name = "m_labelSelectedBurst";
			this.m_labelSelectedBurst.Size = new System.Drawing.Size(246, 25);
			this.m_labelSelectedBurst.TabIndex = 38;
			this.m_labelSelectedBurst.Text = "Selected Burst Index";
			// 
			// m_labelSelectedFreq
			// 
			this.m_labelSelectedFreq.Font = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
			this.m_labelSelectedFreq.ForeColor = System.Drawing.Color.White;
			this.m_labelSelectedFreq.Location = new System.Drawing.Point(22, 68);
			this.m_labelSelectedFreq.Name = "m_labelSelectedFreq";
			this.m_labelSelectedFreq.Size = new System.Drawing.Size(246, 25);
			this.m_labelSelectedFreq.TabIndex = 39;
			this.m_labelSelectedFreq.Text = "Selected Frequency Index";
            // 
			// CGsmPvtResultMetrics
			// 
			this.Controls.Add(this.m_labelSelectedFreq);
			this.Controls.Add(this.m_labelSelectedBurst);
			this.Controls.Add(this.m_label1stErrorTime);
			this.Controls.Add(this.m_labelPeakPower);
			this.Controls.Add(this.m_labelRmsPower);
			this.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
			this.Name = "CGsmPvtResultMetrics";
			this.Size = new System.Drawing.Size(578, 352);
			this.ResumeLayout(false);
		}
		#endregion

		private void InitializeMemberComponent()
		{
			// Values start 20 pixels right of the labels' right edge: 22 + 246 + 20 = 288 for
			// every display.
			int xPos = m_labelRmsPower.Location.X + m_labelRmsPower.Width+20;

			// Each display takes its label's Y, so value and label share a row (16, 42, 68, 90 and
			// 112).
			m_RmsPower = new TextDisplay("", "dBm", xPos, m_labelRmsPower.Location.Y, 0, 0);
			m_RmsPower.FormatType = "F2";


			m_PeakPower = new TextDisplay("", "dBm", xPos, m_labelPeakPower.Location.Y, 0, 0);
			m_PeakPower.FormatType = "F2";

			m_SelectedFreq = new TextDisplay("", "", xPos, m_labelSelectedFreq.Location.Y, 0, 0);
			m_SelectedBurst = new TextDisplay("", "", xPos, m_labelSelectedBurst.Location.Y, 0, 0);

			// The "s" unit is only a starting value, because TimeOffsetDraw overwrites the unit on
			// every paint.
			m_1stErrorTime = new TextDisplay("", "s", xPos, m_label1stErrorTime.Location.Y, 0, 0);

			// Sits on the RMS row, 120 pixels past the right edge of the RMS value, and stays
			// hidden until a caller sets Visible through FailIndicator.
			m_failIndicator = new SimpleTextDisplay("F", m_RmsPower.X + m_RmsPower.Width+120, m_labelRmsPower.Location.Y, 0 , 0);
			m_failIndicator.Visible = false;

		
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			// Skips drawing until the control's handle exists.
			if (this.Created)
			{
				// Uses 14-point bold for the power rows and 12-point bold for the index and time
				// rows, matching the label fonts.
				Font fontText = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
				Font fontUnit = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);

				m_RmsPower.DrawString(e.Graphics, fontText, WhiteBrush, AnnotationOn);
				m_PeakPower.DrawString(e.Graphics, fontText, WhiteBrush, AnnotationOn);
				m_SelectedFreq.DrawString(e.Graphics, fontUnit, WhiteBrush, AnnotationOn);
				m_SelectedBurst.DrawString(e.Graphics, fontUnit, WhiteBrush, AnnotationOn);
				// The time row always draws with annotation on, while the other rows follow
				// AnnotationOn.
				TimeOffsetDraw(m_1stErrorTime, e.Graphics, fontUnit);
				
				if( m_failIndicator.Visible )
				{
					m_failIndicator.DrawString(e.Graphics, fontText, RedBrush, true);
				}

			}
		}

		
		/// <summary>
		/// Scales the shown value to the unit, keeping the stored value in seconds. Example: 5e-7
		/// shows 0.5 with unit µs; 2e-4 shows 0.2 with ms; 0.5 stays 0.5 with s. Zero or negatives
		/// fall in the first branch.
		/// </summary>
		private void TimeOffsetDraw(TextDisplay timeOffset, Graphics g, Font font)
		{
			if (timeOffset.Value < 1E-6)//microsecond
			{
				timeOffset.DisplayValue = timeOffset.Value * 1e+6;
				timeOffset.Unit = "µs";
			}
			else if (timeOffset.Value < 1E-3)//millisecond
			{
				timeOffset.DisplayValue = timeOffset.Value * 1000;
				timeOffset.Unit = "ms";
			}else
			{
				timeOffset.Unit = "s";
			}

			timeOffset.DrawString(g, font, WhiteBrush, true);
		}



		#region Control Value Callbacks
		private void SetTextDisplayValue(TextDisplay t, double d)
		{
            // The assignment is posted through ControlsHelper.SafeBeginInvoke with this control
            // instead of being made directly; the lambda captures both t and d.
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                t.Value = d;
            });
		}

		#endregion

		#region Public properties
	
		/// <summary>
		/// Getters read the display's stored Value directly, and setters go through
		/// SetTextDisplayValue.
		/// </summary>
		public double RmsPower
		{
			get { return m_RmsPower.Value; }
			set { SetTextDisplayValue(m_RmsPower, value); }
		}

		public double PeakPower
		{
			get { return m_PeakPower.Value; }
			set { SetTextDisplayValue(m_PeakPower, value); }
		}
		public double SelectedFreq
		{
			get { return m_SelectedFreq.Value; }
			set { SetTextDisplayValue(m_SelectedFreq, value); }
		}
		public double SelectedBurst
		{
			get { return m_SelectedBurst.Value; }
			set { SetTextDisplayValue(m_SelectedBurst, value); }
		}

		/// <summary>
		/// Stored in seconds; the unit shown is chosen when painting.
		/// </summary>
		public double FirstErrorTime
		{
			get { return m_1stErrorTime.Value; }
			set { SetTextDisplayValue(m_1stErrorTime, value); }
		}
	

		/// <summary>
		/// Gives callers the fail marker so they can show or hide it; OnPaint draws it only while
		/// Visible is true.
		/// </summary>
		public SimpleTextDisplay FailIndicator
		{
			get
			{
				return m_failIndicator;
			}
		}

		#endregion


	}
}
