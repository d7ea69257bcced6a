/*
 * Shows a single modulation depth result: a designer-built label, plus a TextDisplay painted in
 * OnPaint that reads in percent with four decimals. Setting ModDepth clears external formatting,
 * fixes the unit to %, and passes the number to the readout through
 * ControlsHelper.SafeBeginInvoke. Resizing moves the label relative to the 904 by 184 design size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Utils;
using Smi = Agilent.SA.Infrastructure.Messages;

namespace Agilent.SA.Graph.AnalogCATV
{
	public class ModDepthResultDisplay : MetricsDisplayBase
	{
		// The following variables are for showing the Label on the Data View.
		private TextDisplay m_ModDepthText;
		/// <summary>
		/// Its text ends in "=" and spaces, so the painted value reads as the right-hand side of
		/// the label.
		/// </summary>
		private Label m_ModDepthLabel;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ModDepthResultDisplay()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			InitializeTextDisplay();	// Initialize TextDisplay object properties.

			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			this.SizeChanged += new EventHandler(OnSizeChanged);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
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
			this.m_ModDepthLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// m_ModDepthLabel
			//
			this.m_ModDepthLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Indicator;
			this.m_ModDepthLabel.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_ModDepthLabel.ForeColor = this.MetricsTextColor;
			this.m_ModDepthLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_ModDepthLabel.Location = new System.Drawing.Point(186, 77);
			this.m_ModDepthLabel.Name = "m_ModDepthLabel";
			this.m_ModDepthLabel.Size = new System.Drawing.Size(287, 36);
			this.m_ModDepthLabel.TabIndex = 2;
			this.m_ModDepthLabel.Text = "Modulation Depth  =  ";
			//
			// ModDepthResultDisplay
			//
			this.BackColor = this.MetricsBackColor;
			this.Controls.Add(this.m_ModDepthLabel);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "ModDepthResultDisplay";
			this.Size = new System.Drawing.Size(904, 184);
			this.ResumeLayout(false);

		}
		#endregion

		private void InitializeTextDisplay()
		{
			// The 77 argument equals the label's Y. The 500 argument lies beyond the label's right
			// edge at 186 + 287 = 473.
			m_ModDepthText  = new TextDisplay("", "%", 500, 77, 0, 0);
			m_ModDepthText.TextAlign = StringAlignment.Far;
			m_ModDepthText.FormatType = "F4";
		}

		protected override void OnPaint(PaintEventArgs e)
		{

			base.OnPaint (e);

			// Created stays false until the window handle exists, so the readout is not drawn
			// before then.
			if (Created)
			{
                Font readoutfont = PenBrushFontFactory.GetFont("Arial", 16, FontStyle.Bold);
				m_ModDepthText.DrawString(e.Graphics, readoutfont, WhiteBrush, this.AnnotationOn);
			}
		}

		private string AdjustFrequencyUnit(ref double getVal)
		{
			string unit = "Hz";
			if (Math.Abs(getVal) >= 1.0E3 && Math.Abs(getVal) < 1.0E6)
			{
				unit = "kHz";
				getVal = getVal * 1.0E-3;
			}
			else if (Math.Abs(getVal) >= 1.0E6 && Math.Abs(getVal) < 1.0E9)
			{
				unit = "MHz";
				getVal = getVal * 1.0E-6;
			}
			else if (Math.Abs(getVal) >= 1.0E9 && Math.Abs(getVal) < 1.0E12)
			{
				unit = "GHz";
				getVal = getVal * 1.0E-9;
			}
			else
			{
				unit = "Hz"; // Default
			}
			return unit;
		} // AdjustFrequencyUnit

		private void SetTextDisplayValue(TextDisplay t, double d)
		{
			if (!ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate() { t.Value = d; }))) return;				
		}

		/// <summary>
		/// The setter passes the number through SetTextDisplayValue and restores unit % and format
		/// F4, so 85.3 shows as 85.3000 %. The getter returns the readout's Value.
		/// </summary>
		public double ModDepth
		{
			get {return m_ModDepthText.Value;}
			set {
				m_ModDepthText.UseExternalFormat = false;
				double visionLev = value; 
				m_ModDepthText.Unit = "%";
				SetTextDisplayValue(m_ModDepthText, visionLev);
				m_ModDepthText.FormatType = "F4";
			}
		}

		/// <summary>
		/// For heights over 184, the label goes to (20, 10) rather than its designer position (186,
		/// 77). Otherwise (20, 10) is scaled by Width/904 and Height/184, giving (10, 5) at 452 by
		/// 92. The readout is not moved.
		/// </summary>
		private void OnSizeChanged(object sender, EventArgs e)
		{
			double h = this.Height;
			double w = this.Width;
			if (h > 184) 	// Default height
			{
				// Refresh the label location
				m_ModDepthLabel.Location = new System.Drawing.Point(20, 10);
			}
			else
			{
				// Refresh the label location
				m_ModDepthLabel.Location = new System.Drawing.Point((int)((w/904)*20), (int)((h/184)*10));
			}
		}
	}
}
