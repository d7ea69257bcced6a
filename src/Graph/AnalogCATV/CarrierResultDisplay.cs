/*
 * Shows carrier measurement results as a fixed-layout panel: designer-built labels name the rows
 * and columns, and six TextDisplay readouts for vision, audio 1 and audio 2 level and frequency
 * are painted directly in OnPaint. Callers set each readout either as a number through a double
 * property, which fixes its unit and format, or as preformatted text through the matching Text
 * property. Each setter flips the readout's UseExternalFormat flag, so the last one used decides
 * which form applies. Numbers reach the readouts through ControlsHelper.SafeBeginInvoke,
 * frequencies are first rescaled to Hz, kHz, MHz or GHz, and resizing moves the labels relative to
 * the 904 by 184 design size.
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
	/// <summary>
	/// MetricsTextColor, MetricsBackColor, WhiteBrush, AnnotationOn and DirtyMarkerFont are not
	/// declared here and come from the MetricsDisplayBase chain.
	/// </summary>
	public class CarrierResultDisplay : MetricsDisplayBase
	{
		/// <summary>
		/// These readouts are never added to Controls, so they appear only through the DrawString
		/// calls in OnPaint.
		/// </summary>
		private TextDisplay m_VisionLevel;
		private TextDisplay m_Audio1Level;
		private TextDisplay m_Audio2Level;
		private TextDisplay m_VisionFreq;
		private TextDisplay m_Audio1Freq;
		private TextDisplay m_Audio2Freq;
		// The following variables are for showing the Label on the Data View.
		private Label m_CarrierLabel;
		private Label m_LevelLabel;
		private Label m_VisionLabel;
		private Label m_Audio1Label;
		private Label m_Audio2Label;
		private Label m_FreqLabel;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Constructor.
		/// </summary>
		public CarrierResultDisplay()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			InitializeTextDisplay();	// Initialize TextDisplay object properties.

			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// Subscribed after InitializeComponent, so the designer's own Size assignment there
			// does not run the handler.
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
			this.m_CarrierLabel = new System.Windows.Forms.Label();
			this.m_LevelLabel = new System.Windows.Forms.Label();
			this.m_VisionLabel = new System.Windows.Forms.Label();
			this.m_Audio1Label = new System.Windows.Forms.Label();
			this.m_Audio2Label = new System.Windows.Forms.Label();
			this.m_FreqLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// m_CarrierLabel
			//
			this.m_CarrierLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_CarrierLabel.ForeColor = this.MetricsTextColor;
			this.m_CarrierLabel.Location = new System.Drawing.Point(20, 10);
			this.m_CarrierLabel.Name = "m_CarrierLabel";
			this.m_CarrierLabel.Size = new System.Drawing.Size(101, 25);
			this.m_CarrierLabel.TabIndex = 0;
			this.m_CarrierLabel.Text = "Carrier";
			//
			// m_LevelLabel
			//
			this.m_LevelLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_LevelLabel.ForeColor = this.MetricsTextColor;
			this.m_LevelLabel.Location = new System.Drawing.Point(339, 14);
			this.m_LevelLabel.Name = "m_LevelLabel";
			this.m_LevelLabel.Size = new System.Drawing.Size(68, 25);
			this.m_LevelLabel.TabIndex = 1;
			this.m_LevelLabel.Text = "Level";
			//
			// m_VisionLabel
			//
			this.m_VisionLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_VisionLabel.ForeColor = this.MetricsTextColor;
			this.m_VisionLabel.Location = new System.Drawing.Point(20, 77);
			this.m_VisionLabel.Name = "m_VisionLabel";
			this.m_VisionLabel.Size = new System.Drawing.Size(80, 25);
			this.m_VisionLabel.TabIndex = 2;
			this.m_VisionLabel.Text = "Vision:";
			//
			// m_Audio1Label
			//
			this.m_Audio1Label.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_Audio1Label.ForeColor = this.MetricsTextColor;
			this.m_Audio1Label.Location = new System.Drawing.Point(20, 115);
			this.m_Audio1Label.Name = "m_Audio1Label";
			this.m_Audio1Label.Size = new System.Drawing.Size(170, 25);
			this.m_Audio1Label.TabIndex = 3;
			this.m_Audio1Label.Text = "Vision - Audio1:";
			//
			// m_Audio2Label
			//
			this.m_Audio2Label.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_Audio2Label.ForeColor = this.MetricsTextColor;
			this.m_Audio2Label.Location = new System.Drawing.Point(21, 150);
			this.m_Audio2Label.Name = "m_Audio2Label";
			this.m_Audio2Label.Size = new System.Drawing.Size(88, 25);
			this.m_Audio2Label.TabIndex = 6;
			this.m_Audio2Label.Text = "Audio2:";
			this.m_Audio2Label.Visible = false;
			//
			// m_FreqLabel
			//
			this.m_FreqLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_FreqLabel.ForeColor = this.MetricsTextColor;
			this.m_FreqLabel.Location = new System.Drawing.Point(611, 14);
			this.m_FreqLabel.Name = "m_FreqLabel";
			this.m_FreqLabel.Size = new System.Drawing.Size(60, 25);
			this.m_FreqLabel.TabIndex = 7;
			this.m_FreqLabel.Text = "Freq";
			//
			// CarrierResultDisplay
			//
			this.BackColor = this.MetricsBackColor;
			this.Controls.Add(this.m_FreqLabel);
			this.Controls.Add(this.m_Audio2Label);
			this.Controls.Add(this.m_Audio1Label);
			this.Controls.Add(this.m_VisionLabel);
			this.Controls.Add(this.m_LevelLabel);
			this.Controls.Add(this.m_CarrierLabel);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "CarrierResultDisplay";
			this.Size = new System.Drawing.Size(904, 184);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Each readout starts empty with its unit. The 77, 115 and 150 arguments equal the Y of
		/// the Vision, Audio1 and Audio2 labels, and 460 and 732 lie right of the Level (339) and
		/// Freq (611) headers. Far alignment right-aligns the text. F4 gives four fixed decimals,
		/// so 55.25 shows as 55.2500. N4 also adds the current culture's group separators, so
		/// 1234.5 shows as 1,234.5000.
		/// </summary>
		private void InitializeTextDisplay()
		{
			m_VisionLevel  = new TextDisplay("", "dBmv", 460, 77, 0, 0);
			m_VisionLevel.TextAlign = StringAlignment.Far;
			m_VisionLevel.FormatType = "F4";

			m_Audio1Level  = new TextDisplay("", "dB", 460, 115, 0, 0);
			m_Audio1Level.TextAlign = StringAlignment.Far;
			m_Audio1Level.FormatType = "F4";

			m_Audio2Level  = new TextDisplay("", "dB", 460, 150, 0, 0);
			m_Audio2Level.TextAlign = StringAlignment.Far;
			m_Audio2Level.FormatType = "F4";
			m_Audio2Level.Visible = false;

			m_VisionFreq  = new TextDisplay("", "Hz", 732, 77, 0, 0);
			m_VisionFreq.TextAlign = StringAlignment.Far;
			m_VisionFreq.FormatType = "N4";

			m_Audio1Freq  = new TextDisplay("", "Hz", 732, 115, 0, 0);
			m_Audio1Freq.TextAlign = StringAlignment.Far;
			m_Audio1Freq.FormatType = "N4";

			m_Audio2Freq  = new TextDisplay("", "Hz", 732, 150, 0, 0);
			m_Audio2Freq.TextAlign = StringAlignment.Far;
			m_Audio2Freq.FormatType = "N4";
			m_Audio2Freq.Visible = false;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			// Created is false until the window handle exists, so nothing is drawn before then.
			// One font from PenBrushFontFactory is fetched per paint and shared by all six
			// readouts.
			if (Created)
			{
                Font readoutfont = PenBrushFontFactory.GetFont("Arial", 16, FontStyle.Bold);
    			m_VisionLevel.DrawString(e.Graphics, readoutfont, WhiteBrush, this.AnnotationOn);
				m_Audio1Level.DrawString(e.Graphics, readoutfont, WhiteBrush, this.AnnotationOn);
				m_Audio2Level.DrawString(e.Graphics, readoutfont, WhiteBrush, this.AnnotationOn);
				m_VisionFreq.DrawString(e.Graphics, readoutfont, WhiteBrush, this.AnnotationOn);
				m_Audio1Freq.DrawString(e.Graphics, readoutfont, WhiteBrush, this.AnnotationOn);
				m_Audio2Freq.DrawString(e.Graphics, readoutfont, WhiteBrush, this.AnnotationOn);
			}
		}

		/// <summary>
		/// Picks the unit by magnitude and scales the value in place. For example, 55,250,000
		/// becomes 55.25 with MHz, and -2,500 becomes -2.5 with kHz. Magnitudes below 1e3 or at or
		/// above 1e12, and NaN, keep their value with Hz.
		/// </summary>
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

		/// <summary>
		/// The assignment to t.Value is not made inline: it is wrapped in a delegate and passed,
		/// with this control, to ControlsHelper.SafeBeginInvoke.
		/// </summary>
		private void SetTextDisplayValue(TextDisplay t, double d)
		{
			if (!ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate() { t.Value = d; }))) return;				
		}

		/// <summary>
		/// Clearing UseExternalFormat drops any string set through VisionLevelText. The unit is
		/// pinned to dBmv and F4 is reapplied after the value is handed off. The getter reads the
		/// readout's Value, which is the number passed through SetTextDisplayValue.
		/// </summary>
		public double VisionLevel
		{
			get {return m_VisionLevel.Value;}
			set {
				m_VisionLevel.UseExternalFormat = false;
				double visionLev = value; 
				m_VisionLevel.Unit = "dBmv";
				SetTextDisplayValue(m_VisionLevel, visionLev);
				m_VisionLevel.FormatType = "F4";
			}
		}

		/// <summary>
		/// Shows the given string as it is until VisionLevel is set again.
		/// </summary>
		public string VisionLevelText
		{
			set
			{
				m_VisionLevel.UseExternalFormat = true;
				m_VisionLevel.FormatedString = value;
			}
			get {return m_VisionLevel.FormatedString;}
		}

		/// <summary>
		/// Same pattern as VisionLevel, with unit dB.
		/// </summary>
		public double Audio1Level
		{
			get {return m_Audio1Level.Value;}
			set {
				m_Audio1Level.UseExternalFormat = false;
				double audio1Lev = value;
				m_Audio1Level.Unit = "dB";
				SetTextDisplayValue(m_Audio1Level, audio1Lev);
				m_Audio1Level.FormatType = "F4";
			}
		}

		public string Audio1LevelText
		{
			set
			{
				m_Audio1Level.UseExternalFormat = true;
				m_Audio1Level.FormatedString = value;
			}
			get {return m_Audio1Level.FormatedString;}
		}

		/// <summary>
		/// Same pattern as VisionLevel, with unit dB.
		/// </summary>
		public double Audio2Level
		{
			get {return m_Audio2Level.Value;}
			set {
				m_Audio2Level.UseExternalFormat = false;
				double audio2Lev = value;
				m_Audio2Level.Unit = "dB";
				SetTextDisplayValue(m_Audio2Level, audio2Lev);
				m_Audio2Level.FormatType = "F4";
			}
		}

		public string Audio2LevelText
		{
			set
			{
				m_Audio2Level.UseExternalFormat = true;
				m_Audio2Level.FormatedString = value;
			}
			get {return m_Audio2Level.FormatedString;}
		}

		/// <summary>
		/// Stores the unit chosen by AdjustFrequencyUnit along with the scaled number, so
		/// 61,250,000 shows as 61.25 MHz. FormatType is not reassigned, so N4 from
		/// InitializeTextDisplay stays in effect. The getter returns the scaled number, 61.25 here,
		/// not hertz.
		/// </summary>
		public double VisionFreq
		{
			get {return m_VisionFreq.Value;}
			set {
				m_VisionFreq.UseExternalFormat = false;
				double dVisionFreq = value;
				m_VisionFreq.Unit = AdjustFrequencyUnit(ref dVisionFreq);
				SetTextDisplayValue(m_VisionFreq, dVisionFreq);
			}
		}

		public string VisionFreqText
		{
			set
			{
				m_VisionFreq.UseExternalFormat = true;
				m_VisionFreq.FormatedString = value;
			}
			get {return m_VisionFreq.FormatedString;}
		}

		public double Audio1Freq
		{
			get {return m_Audio1Freq.Value;}
			set {
				m_Audio1Freq.UseExternalFormat = false;
				double dAudio1Freq = value;
				m_Audio1Freq.Unit = AdjustFrequencyUnit(ref dAudio1Freq);
				SetTextDisplayValue(m_Audio1Freq, dAudio1Freq);
			}
		}

		public string Audio1FreqText
		{
			set
			{
				m_Audio1Freq.UseExternalFormat = true;
				m_Audio1Freq.FormatedString = value;
			}
			get {return m_Audio1Freq.FormatedString;}
		}

		public double Audio2Freq
		{
			get {return m_Audio2Freq.Value;}
			set {
				m_Audio2Freq.UseExternalFormat = false;
				double dAudio2Freq = value;
				m_Audio2Freq.Unit = AdjustFrequencyUnit(ref dAudio2Freq);
				SetTextDisplayValue(m_Audio2Freq, dAudio2Freq);
			}
		}

		public string Audio2FreqText
		{
			set
			{
				m_Audio2Freq.UseExternalFormat = true;
				m_Audio2Freq.FormatedString = value;
			}
			get {return m_Audio2Freq.FormatedString;}
		}

		/// <summary>
		/// Above the 184-pixel design height, the labels go to fixed positions close to the
		/// designer ones. At or below it, each designer coordinate is scaled by Width/904 and
		/// Height/184. For example, at 452 by 92 the Level label moves from (340, 14) to (170, 7).
		/// Only the labels move; the painted readouts keep their InitializeTextDisplay coordinates.
		/// </summary>
		private void OnSizeChanged(object sender, EventArgs e)
		{
			double h = this.Height;
			double w = this.Width;
			if (h > 184) 	// Default height
			{
				// Refresh the label location
				m_CarrierLabel.Location = new System.Drawing.Point(20, 10);
				m_LevelLabel.Location = new System.Drawing.Point(340, 14);
				m_FreqLabel.Location = new System.Drawing.Point(612, 14);
				m_VisionLabel.Location = new System.Drawing.Point(20, 77);
				m_Audio1Label.Location = new System.Drawing.Point(20, 115);
				m_Audio2Label.Location = new System.Drawing.Point(20, 150);
			}
			else
			{
				// Refresh the label location
				m_CarrierLabel.Location = new System.Drawing.Point((int)((w/904)*20), (int)((h/184)*10));
				m_LevelLabel.Location = new System.Drawing.Point((int)((w/904)*340), (int)((h/184)*14));
				m_FreqLabel.Location = new System.Drawing.Point((int)((w/904)*612), (int)((h/184)*14));
				m_VisionLabel.Location = new System.Drawing.Point((int)((w/904)*20), (int)((h/184)*77));
				m_Audio1Label.Location = new System.Drawing.Point((int)((w/904)*20), (int)((h/184)*115));
				m_Audio2Label.Location = new System.Drawing.Point((int)((w/904)*20), (int)((h/184)*150));
			}
		}
	}
}
