/*
 * A black WinForms metrics panel, built on MetricsDisplayBase, that shows overall, lower and upper
 * shoulder attenuation, the lower and upper shoulder points, and the sweep settings. The headings
 * are Label controls laid out in InitializeComponent. The numbers and their unit strings are
 * TextDisplay and SimpleTextDisplay objects, which are not controls, so OnPaint draws each one by
 * hand at fixed pixel positions. Callers set the numbers through double properties that route
 * every write through SetTextDisplayValue, while unit and heading strings are written directly.
 * The two shoulder-point power readouts are handed out as TextDisplay objects so the caller can
 * control their value and formatting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.Ccl.FrameworkServices;

using Agilent.SA.App.TMFramework;
using Agilent.SA.ApplicationFramework;
using Agilent.SA.CWUtils;
using Agilent.SA.FrontPanel;
using Agilent.SA.Instrument;
using Agilent.SA.Utils;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Graph.Layouts;
using InstPhysical = Agilent.TMFramework.InstPhysical;
using AppFrame = Agilent.TMFramework.ApplicationFramework;

namespace Agilent.SA.Graph.ChannelPower
{
	/// <summary>
	/// Fixed-size results panel (882 by 222 pixels) whose value text is painted rather than hosted
	/// in child controls.
	/// </summary>
	public class ChpShoulderResultDisplay:MetricsDisplayBase
	{
		/// <summary>
		/// Attenuation readouts. Each value shares its x,y with its unit display, so the
		/// right-aligned number ends exactly where the left-aligned unit text begins.
		/// </summary>
		private TextDisplay m_ShoulderAtten;				
		private TextDisplay m_LeftShoulderAtten;			
		private TextDisplay m_RightShoulderAtten;			
		private SimpleTextDisplay m_ShoulderUnit;			
		private SimpleTextDisplay m_LeftShoulderUnit;		
		private SimpleTextDisplay m_RightShoulderUnit;		

		/// <summary>
		/// Shoulder-point readouts, one set for the lower side and one for the upper side. Each set
		/// has a power value followed by "@", a frequency, and an offset frequency on the row
		/// below.
		/// </summary>
		private TextDisplay m_LeftMaxShouPower;				
		private TextDisplay m_LeftMaxShouFreq;				
		private TextDisplay m_LeftMaxShouOffsetFreq;		
		private TextDisplay m_RightMaxShouPower;			
		private TextDisplay m_RightMaxShouFreq;				
		private TextDisplay m_RightMaxShouOffsetFreq;		
		private SimpleTextDisplay m_LeftMaxShouUnit;		
		private SimpleTextDisplay m_LeftFreqUnit;			
		private SimpleTextDisplay m_LeftOffsetFreqUnit;		
		private SimpleTextDisplay m_RightMaxShouUnit;		
		private SimpleTextDisplay m_RightFreqUnit;			
		private SimpleTextDisplay m_RightOffsetFreqUnit;	

		/// <summary>
		/// Sweep-setting readouts drawn on the row at y=36, under the Label headings at y=6.
		/// </summary>
		private TextDisplay m_CenterFreq;					
		private TextDisplay m_Span;							
		private TextDisplay m_ResBW;						
		private TextDisplay m_VBW;							
		private TextDisplay m_SweepTime;					

		private SimpleTextDisplay m_CenterFreqUnit;			
		private SimpleTextDisplay m_SpanUnit;				
		private SimpleTextDisplay m_ResBWUnit;				
		private SimpleTextDisplay m_VBWUnit;				
		private SimpleTextDisplay m_SweepTimeUnit;	
		
		/// <summary>
		/// Static headings. Only ResBWlabel, VBWlabel and Sweeplabel can have their text changed
		/// later, through the *LabelString properties.
		/// </summary>
		private System.Windows.Forms.Label ShouAttenLabel;			
		private System.Windows.Forms.Label OverallShoulderLabel;	
		private System.Windows.Forms.Label LeftShoulderLabel;		
		private System.Windows.Forms.Label RightShoulderLabel;		
		private System.Windows.Forms.Label RightMaxShoulderLabel;	
		private System.Windows.Forms.Label LeftMaxShoulderLabel;	
		private System.Windows.Forms.Label MaxShoulderLabel;
		private System.Windows.Forms.Label CenterFreqlabel;			
		private System.Windows.Forms.Label Spanlabel;				
		private System.Windows.Forms.Label ResBWlabel;				
		private System.Windows.Forms.Label VBWlabel;				
		private System.Windows.Forms.Label Sweeplabel;				
			
		/// <summary>
		/// Left null in this class, which is why Dispose checks it before disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ChpShoulderResultDisplay()
		{
			// Labels are created first and the painted displays second; both must exist before the
			// first OnPaint, which dereferences every display field.
			InitializeComponent();

			InitializeTextDisplay();

			// UserPaint plus AllPaintingInWmPaint plus DoubleBuffer makes the whole redraw in
			// OnPaint happen off-screen in one pass, so repainting every readout does not flicker.
			SetStyle(	ControlStyles.UserPaint
				| ControlStyles.AllPaintingInWmPaint
				| ControlStyles.DoubleBuffer, true);

		}

		/// <summary>
		/// Disposes the container only on an explicit dispose and only when it is non-null, then
		/// always lets the base class release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-style layout. Headings use Arial Bold at 18.75pt for the two section titles and
		/// 15.75pt for the rest, white on the black panel, at absolute pixel positions that the
		/// coordinates in InitializeTextDisplay are aligned against.
		/// </summary>
		private void InitializeComponent()
		{
			this.ShouAttenLabel = new System.Windows.Forms.Label();
			this.OverallShoulderLabel = new System.Windows.Forms.Label();
			this.LeftShoulderLabel = new System.Windows.Forms.Label();
			this.RightShoulderLabel = new System.Windows.Forms.Label();
			this.RightMaxShoulderLabel = new System.Windows.Forms.Label();
			this.LeftMaxShoulderLabel = new System.Windows.Forms.Label();
			this.MaxShoulderLabel = new System.Windows.Forms.Label();
			this.CenterFreqlabel = new System.Windows.Forms.Label();
			this.Spanlabel = new System.Windows.Forms.Label();
			this.ResBWlabel = new System.Windows.Forms.Label();
			this.VBWlabel = new System.Windows.Forms.Label();
			this.Sweeplabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// ShouAttenLabel
			// 
			this.ShouAttenLabel.Font = new System.Drawing.Font("Arial", 18.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ShouAttenLabel.ForeColor = System.Drawing.Color.White;
			this.ShouAttenLabel.Location = new System.Drawing.Point(69, 74);
			this.ShouAttenLabel.Name = "ShouAttenLabel";
			this.ShouAttenLabel.Size = new System.Drawing.Size(279, 30);
			this.ShouAttenLabel.TabIndex = 2;
			this.ShouAttenLabel.Text = "Shoulder Attenuation";
			// 
			// OverallShoulderLabel
			// 
			this.OverallShoulderLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OverallShoulderLabel.ForeColor = System.Drawing.Color.White;
			this.OverallShoulderLabel.Location = new System.Drawing.Point(71, 109);
			this.OverallShoulderLabel.Name = "OverallShoulderLabel";
			this.OverallShoulderLabel.Size = new System.Drawing.Size(83, 30);
			this.OverallShoulderLabel.TabIndex = 3;
			this.OverallShoulderLabel.Text = "Overall";
			// 
			// LeftShoulderLabel
			// 
			this.LeftShoulderLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LeftShoulderLabel.ForeColor = System.Drawing.Color.White;
			this.LeftShoulderLabel.Location = new System.Drawing.Point(71, 139);
			this.LeftShoulderLabel.Name = "LeftShoulderLabel";
			this.LeftShoulderLabel.Size = new System.Drawing.Size(83, 30);
			this.LeftShoulderLabel.TabIndex = 4;
			this.LeftShoulderLabel.Text = "Lower";
			// 
			// RightShoulderLabel
			// 
			this.RightShoulderLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RightShoulderLabel.ForeColor = System.Drawing.Color.White;
			this.RightShoulderLabel.Location = new System.Drawing.Point(71, 169);
			this.RightShoulderLabel.Name = "RightShoulderLabel";
			this.RightShoulderLabel.Size = new System.Drawing.Size(83, 30);
			this.RightShoulderLabel.TabIndex = 5;
			this.RightShoulderLabel.Text = "Upper";
			// 
			// RightMaxShoulderLabel
			// 
			this.RightMaxShoulderLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RightMaxShoulderLabel.ForeColor = System.Drawing.Color.White;
			this.RightMaxShoulderLabel.Location = new System.Drawing.Point(446, 169);
			this.RightMaxShoulderLabel.Name = "RightMaxShoulderLabel";
			this.RightMaxShoulderLabel.Size = new System.Drawing.Size(72, 30);
			this.RightMaxShoulderLabel.TabIndex = 8;
			this.RightMaxShoulderLabel.Text = "Upper";
			// 
			// LeftMaxShoulderLabel
			// 
			this.LeftMaxShoulderLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LeftMaxShoulderLabel.ForeColor = System.Drawing.Color.White;
			this.LeftMaxShoulderLabel.Location = new System.Drawing.Point(446, 109);
			this.LeftMaxShoulderLabel.Name = "LeftMaxShoulderLabel";
			this.LeftMaxShoulderLabel.Size = new System.Drawing.Size(72, 30);
			this.LeftMaxShoulderLabel.TabIndex = 7;
			this.LeftMaxShoulderLabel.Text = "Lower";
			// 
			// MaxShoulderLabel
			// 
			this.MaxShoulderLabel.Font = new System.Drawing.Font("Arial", 18.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaxShoulderLabel.ForeColor = System.Drawing.Color.White;
			this.MaxShoulderLabel.Location = new System.Drawing.Point(445, 74);
			this.MaxShoulderLabel.Name = "MaxShoulderLabel";
			this.MaxShoulderLabel.Size = new System.Drawing.Size(356, 30);
			this.MaxShoulderLabel.TabIndex = 6;
			this.MaxShoulderLabel.Text = "Shoulder Point Information";
			// 
			// CenterFreqlabel
			// 
			this.CenterFreqlabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CenterFreqlabel.ForeColor = System.Drawing.Color.White;
			this.CenterFreqlabel.Location = new System.Drawing.Point(17, 6);
			this.CenterFreqlabel.Name = "CenterFreqlabel";
			this.CenterFreqlabel.Size = new System.Drawing.Size(123, 30);
			this.CenterFreqlabel.TabIndex = 9;
			this.CenterFreqlabel.Text = "CenterFreq";
			// 
			// Spanlabel
			// 
			this.Spanlabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Spanlabel.ForeColor = System.Drawing.Color.White;
			this.Spanlabel.Location = new System.Drawing.Point(221, 6);
			this.Spanlabel.Name = "Spanlabel";
			this.Spanlabel.Size = new System.Drawing.Size(63, 30);
			this.Spanlabel.TabIndex = 10;
			this.Spanlabel.Text = "Span";
			// 
			// ResBWlabel
			// 
			this.ResBWlabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ResBWlabel.ForeColor = System.Drawing.Color.White;
			this.ResBWlabel.Location = new System.Drawing.Point(353, 6);
			this.ResBWlabel.Name = "ResBWlabel";
			this.ResBWlabel.Size = new System.Drawing.Size(107, 30);
			this.ResBWlabel.TabIndex = 11;
			this.ResBWlabel.Text = "ResBW";
			// 
			// VBWlabel
			// 
			this.VBWlabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VBWlabel.ForeColor = System.Drawing.Color.White;
			this.VBWlabel.Location = new System.Drawing.Point(520, 6);
			this.VBWlabel.Name = "VBWlabel";
			this.VBWlabel.Size = new System.Drawing.Size(86, 30);
			this.VBWlabel.TabIndex = 12;
			this.VBWlabel.Text = "VBW";
			// 
			// Sweeplabel
			// 
			this.Sweeplabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Sweeplabel.ForeColor = System.Drawing.Color.White;
			this.Sweeplabel.Location = new System.Drawing.Point(655, 6);
			this.Sweeplabel.Name = "Sweeplabel";
			this.Sweeplabel.Size = new System.Drawing.Size(154, 30);
			this.Sweeplabel.TabIndex = 13;
			this.Sweeplabel.Text = "SweepTime";
			// 
			// ChpShoulderResultDisplay
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.Sweeplabel);
			this.Controls.Add(this.VBWlabel);
			this.Controls.Add(this.ResBWlabel);
			this.Controls.Add(this.Spanlabel);
			this.Controls.Add(this.CenterFreqlabel);
			this.Controls.Add(this.RightMaxShoulderLabel);
			this.Controls.Add(this.LeftMaxShoulderLabel);
			this.Controls.Add(this.MaxShoulderLabel);
			this.Controls.Add(this.RightShoulderLabel);
			this.Controls.Add(this.LeftShoulderLabel);
			this.Controls.Add(this.OverallShoulderLabel);
			this.Controls.Add(this.ShouAttenLabel);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "ChpShoulderResultDisplay";
			this.Size = new System.Drawing.Size(882, 222);
			this.ResumeLayout(false);

		}

		#region TextDisplay
		/// <summary>
		/// Creates every painted readout at fixed pixel positions. Each value gets
		/// StringAlignment.Far and its unit gets StringAlignment.Near at the same point, so for
		/// example "12.35" is right-aligned to x=250 and "dB" starts at x=250. F2 and F3 are the
		/// standard .NET fixed-point format strings, giving two and three decimals.
		/// </summary>
		private void InitializeTextDisplay()
		{
			///////////////////////////////////////////////////////////////////////////////
			m_ShoulderAtten = new TextDisplay("", "", 250, 114, 0, 0);	
			m_ShoulderAtten.TextAlign = StringAlignment.Far;
			m_ShoulderAtten.FormatType = "F2";
		
			m_ShoulderUnit = new SimpleTextDisplay("dB", 250, 114, 0, 0);	
			m_ShoulderUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_LeftShoulderAtten = new TextDisplay("", "", 250, 144, 0, 0);	
			m_LeftShoulderAtten.TextAlign = StringAlignment.Far;
			m_LeftShoulderAtten.FormatType = "F2";

			m_LeftShoulderUnit = new SimpleTextDisplay("dB", 250, 144, 0, 0);	
			m_LeftShoulderUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_RightShoulderAtten = new TextDisplay("", "", 250, 174, 0, 0);	
			m_RightShoulderAtten.TextAlign = StringAlignment.Far;
			m_RightShoulderAtten.FormatType = "F2";

			m_RightShoulderUnit = new SimpleTextDisplay("dB", 250, 174, 0, 0);	
			m_RightShoulderUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_LeftMaxShouPower = new TextDisplay("", "", 645, 114, 0, 0);	
			m_LeftMaxShouPower.TextAlign = StringAlignment.Far;
            // The power readout gets no FormatType and instead sets UseExternalFormat. It is
            // exposed whole through LeftMaxShouPower so that the caller supplies both value and
            // format.
            m_LeftMaxShouPower.UseExternalFormat = true;

			// "@" sits at the same x=645 as the power value, so the row reads power, "@", then the
			// frequency that starts at x=750.
			m_LeftMaxShouUnit = new SimpleTextDisplay("@", 645, 114, 0, 0);	
			m_LeftMaxShouUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_LeftMaxShouFreq = new TextDisplay("", "", 750, 114, 0, 0);
			m_LeftMaxShouFreq.TextAlign = StringAlignment.Far;
			m_LeftMaxShouFreq.FormatType = "F3";
		
			m_LeftFreqUnit = new SimpleTextDisplay("Hz", 750, 114, 0, 0);	
			m_LeftFreqUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_LeftMaxShouOffsetFreq = new TextDisplay("", "", 750, 144, 0, 0);	
			m_LeftMaxShouOffsetFreq.TextAlign = StringAlignment.Far;
			m_LeftMaxShouOffsetFreq.FormatType = "F3";

			m_LeftOffsetFreqUnit = new SimpleTextDisplay("Hz", 750, 144, 0, 0);	
			m_LeftOffsetFreqUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_RightMaxShouPower = new TextDisplay("", "", 645, 174, 0, 0);	
			m_RightMaxShouPower.TextAlign = StringAlignment.Far;
            // Same external formatting as the lower power readout, exposed through
            // RightMaxShouPower.
            m_RightMaxShouPower.UseExternalFormat = true;

			m_RightMaxShouUnit = new SimpleTextDisplay("@", 645, 174, 0, 0);	
			m_RightMaxShouUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_RightMaxShouFreq = new TextDisplay("", "", 750, 174, 0, 0);
			m_RightMaxShouFreq.TextAlign = StringAlignment.Far;
			m_RightMaxShouFreq.FormatType = "F3";

			m_RightFreqUnit = new SimpleTextDisplay("Hz", 750, 174, 0, 0);	
			m_RightFreqUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_RightMaxShouOffsetFreq = new TextDisplay("", "", 750, 204, 0, 0);
			m_RightMaxShouOffsetFreq.TextAlign = StringAlignment.Far;
			m_RightMaxShouOffsetFreq.FormatType = "F3";

			m_RightOffsetFreqUnit = new SimpleTextDisplay("Hz", 750, 204, 0, 0);	
			m_RightOffsetFreqUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_CenterFreq = new TextDisplay("", "", 95, 36, 0, 0);
			m_CenterFreq.TextAlign = StringAlignment.Far;
			m_CenterFreq.FormatType = "F2";
		
			m_CenterFreqUnit = new SimpleTextDisplay("MHz", 95, 36, 0, 0);	
			m_CenterFreqUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_Span = new TextDisplay("", "", 255, 36, 0, 0);	
			m_Span.TextAlign = StringAlignment.Far;
			m_Span.FormatType = "F2";

			m_SpanUnit = new SimpleTextDisplay("MHz", 255, 36, 0, 0);	
			m_SpanUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_ResBW = new TextDisplay("", "", 405, 36, 0, 0);	
			m_ResBW.TextAlign = StringAlignment.Far;
			m_ResBW.FormatType = "F2";

			m_ResBWUnit = new SimpleTextDisplay("kHz", 405, 36, 0, 0);	
			m_ResBWUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_VBW = new TextDisplay("", "", 550, 36, 0, 0);	
			m_VBW.TextAlign = StringAlignment.Far;
			m_VBW.FormatType = "F2";

			m_VBWUnit = new SimpleTextDisplay("kHz", 550, 36, 0, 0);	
			m_VBWUnit.TextAlign = StringAlignment.Near;

			///////////////////////////////////////////////////////////////////////////////
			m_SweepTime = new TextDisplay("", "", 730, 36, 0, 0);	
			m_SweepTime.TextAlign = StringAlignment.Far;
			m_SweepTime.FormatType = "F2";

			m_SweepTimeUnit = new SimpleTextDisplay("ms", 730, 36, 0, 0);	
			m_SweepTimeUnit.TextAlign = StringAlignment.Near;
		}
		/// <summary>
		/// Base painting runs first, then every value and unit pair is drawn, but only once the
		/// window handle exists (Created). WhiteBrush, AnnotationOn and MetricsTextColor come from
		/// the base class.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			if(this.Created)
			{
				// Fonts come from PenBrushFontFactory on every paint rather than being created and
				// disposed here.
				Font lableFont = PenBrushFontFactory.GetFont("Arial", 20, FontStyle.Bold);
				Font valueUnitFont = PenBrushFontFactory.GetFont("Arial", 15, FontStyle.Bold);
				Font parameterFont = PenBrushFontFactory.GetFont("Arial", 15, FontStyle.Bold);

                //shou atten
                m_ShoulderAtten.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);
				m_ShoulderUnit.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);

				//left shoulder
                m_LeftShoulderAtten.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);
				m_LeftShoulderUnit.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);

                //right shoulder
                m_RightShoulderAtten.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);
				m_RightShoulderUnit.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);

				//LeftMaxShouPower
                m_LeftMaxShouPower.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);
				m_LeftMaxShouUnit.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);

				m_LeftMaxShouFreq.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);
				m_LeftFreqUnit.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);

				m_LeftMaxShouOffsetFreq.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);
				m_LeftOffsetFreqUnit.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);

				//right max shoulder
                m_RightMaxShouPower.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);
				m_RightMaxShouUnit.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);
				
				m_RightMaxShouFreq.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);
				m_RightFreqUnit.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);
				
				m_RightMaxShouOffsetFreq.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);
				m_RightOffsetFreqUnit.DrawString(e.Graphics, valueUnitFont, WhiteBrush, AnnotationOn);

				//sweep parameters
                m_CenterFreq.DrawString(e.Graphics, parameterFont, WhiteBrush, AnnotationOn);
                m_CenterFreqUnit.DrawString(e.Graphics, parameterFont, WhiteBrush, AnnotationOn);

                m_Span.DrawString(e.Graphics, parameterFont, WhiteBrush, AnnotationOn);
                m_SpanUnit.DrawString(e.Graphics, parameterFont, WhiteBrush, AnnotationOn);

                m_ResBW.DrawString(e.Graphics, parameterFont, WhiteBrush, AnnotationOn);
                m_ResBWUnit.DrawString(e.Graphics, parameterFont, WhiteBrush, AnnotationOn);

                m_VBW.DrawString(e.Graphics, parameterFont, WhiteBrush, AnnotationOn);
                m_VBWUnit.DrawString(e.Graphics, parameterFont, WhiteBrush, AnnotationOn);

                m_SweepTime.DrawString(e.Graphics, parameterFont, WhiteBrush, AnnotationOn);
                m_SweepTimeUnit.DrawString(e.Graphics, parameterFont, WhiteBrush, AnnotationOn);

				// Separator line drawn 10 pixels above the "Shoulder Attenuation" heading (74 - 10
				// = 64), between the sweep row and the results block.
				int y = ShouAttenLabel.Top - 10;
				Pen pen = PenBrushFontFactory.GetPen(MetricsTextColor);
				e.Graphics.DrawLine(pen, Left, y, Right, y);
			}
		}

		/// <summary>
		/// Rather than assigning Value inline, the assignment is wrapped in a MethodInvoker and
		/// handed to ControlsHelper.SafeBeginInvoke for this control. The anonymous delegate
		/// captures both the target display and the number.
		/// </summary>
		private void SetTextDisplayValue(TextDisplay t, double d)
		{
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate { t.Value = d; }));
		}
        #endregion

		/// <summary>
		/// The getter reads the display's current Value directly, while the setter goes through
		/// SetTextDisplayValue. Reading right after a set therefore returns whatever Value holds at
		/// that moment.
		/// </summary>
		public double OverallShoulderAtten
		{
			get 
			{
				return m_ShoulderAtten.Value;
			}
			set
			{
				SetTextDisplayValue(m_ShoulderAtten, value);
			}
		}

		/// <summary>
		/// Unit strings are stored in the SimpleTextDisplay's Name and assigned on the calling
		/// thread, unlike the numeric setters. The default is "dB".
		/// </summary>
		public string ShoulderUnit
		{
			get 
			{
				return m_ShoulderUnit.Name;
			}
			set
			{
				m_ShoulderUnit.Name = value;
			}
		}

		public double LeftShoulderAtten
		{
			get 
			{
				return m_LeftShoulderAtten.Value;
			}
			set
			{
				SetTextDisplayValue(m_LeftShoulderAtten, value);
			}
		}

		public string LeftShoulderUnit
		{
			get 
			{
				return m_LeftShoulderUnit.Name;
			}
			set
			{
				m_LeftShoulderUnit.Name = value;
			}
		}

		public double RightShoulderAtten
		{
			get 
			{
				return m_RightShoulderAtten.Value;
			}
			set
			{
				SetTextDisplayValue(m_RightShoulderAtten, value);
			}
		}

		public string RightShoulderUnit
		{
			get 
			{
				return m_RightShoulderUnit.Name;
			}
			set
			{
				m_RightShoulderUnit.Name = value;
			}
		}

		/// <summary>
		/// Read-only; callers reach the TextDisplay object itself and set its value on it, not
		/// through SetTextDisplayValue.
		/// </summary>
		public TextDisplay LeftMaxShouPower
		{
			get 
			{
				return m_LeftMaxShouPower;
			}
		}

		public string LeftMaxShouUnit
		{
			get 
			{
				return m_LeftMaxShouUnit.Name;
			}
			set
			{
				m_LeftMaxShouUnit.Name = value;
			}
		}

		/// <summary>
		/// Uses the F3 format, so 1234.5 is drawn as "1234.500" before the "Hz" unit.
		/// </summary>
		public double LeftMaxShouFreq
		{
			get 
			{
				return m_LeftMaxShouFreq.Value;
			}
			set
			{
				SetTextDisplayValue(m_LeftMaxShouFreq, value);
			}
		}

		public string LeftFreqUnit
		{
			get 
			{
				return m_LeftFreqUnit.Name;
			}
			set
			{
				m_LeftFreqUnit.Name = value;
			}
		}

		public double LeftMaxShouOffsetFreq
		{
			get 
			{
				return m_LeftMaxShouOffsetFreq.Value;
			}
			set
			{
				SetTextDisplayValue(m_LeftMaxShouOffsetFreq, value);
			}
		}
		/// <summary>
		/// Unit for the offset frequency drawn on the second lower-side row; the default is "Hz".
		/// </summary>
		public string LeftOffsetFreqUnit
		{
			get 
			{
				return m_LeftOffsetFreqUnit.Name;
			}
			set
			{
				m_LeftOffsetFreqUnit.Name = value;
			}
		}

        /// <summary>
        /// Upper-side counterpart of LeftMaxShouPower, with the same external-format behaviour.
        /// </summary>
        public TextDisplay RightMaxShouPower
		{
			get 
			{
                return m_RightMaxShouPower;
			}
		}

        public string RightMaxShouUnit
		{
			get 
			{
                return m_RightMaxShouUnit.Name;
			}
			set
			{
                m_RightMaxShouUnit.Name = value;
			}
		}

        public double RightMaxShouFreq
		{
			get 
			{
                return m_RightMaxShouFreq.Value;
			}
			set
			{
                SetTextDisplayValue(m_RightMaxShouFreq, value);
			}
		}

        public string RightFreqUnit
		{
			get 
			{
                return m_RightFreqUnit.Name;
			}
			set
			{
                m_RightFreqUnit.Name = value;
			}
		}

        /// <summary>
        /// Drawn on the lowest row (y=204), near the bottom of the 222-pixel panel.
        /// </summary>
        public double RightMaxShouOffsetFreq
		{
			get 
			{
                return m_RightMaxShouOffsetFreq.Value;
			}
			set
			{
                SetTextDisplayValue(m_RightMaxShouOffsetFreq, value);
			}
		}

        public string RightOffsetFreqUnit
		{
			get 
			{
                return m_RightOffsetFreqUnit.Name;
			}
			set
			{
                m_RightOffsetFreqUnit.Name = value;
			}
		}

		public double CenterFreq
		{
			get 
			{
				return m_CenterFreq.Value;
			}
			set 
			{
				SetTextDisplayValue(m_CenterFreq, value);
			}
		}

		public string CenterFreqUnit
		{
			get 
			{
				return m_CenterFreqUnit.Name;
			}
			set
			{
				m_CenterFreqUnit.Name = value;
			}
		}

		public double Span
		{
			get 
			{
				return m_Span.Value;
			}
			set 
			{
				SetTextDisplayValue(m_Span, value);
			}
		}

		public string SpanUnit
		{
			get 
			{
				return m_SpanUnit.Name;
			}
			set
			{
				m_SpanUnit.Name = value;
			}
		}

		/// <summary>
		/// Writes the heading Label's Text directly, with no invoke step, so it should be set from
		/// the thread that owns the control.
		/// </summary>
		public string ResBWLabelString
		{
			get
			{
				return ResBWlabel.Text;
			}
			set
			{
				ResBWlabel.Text = value;
			}
		}
		/// <summary>
		/// Default unit "kHz" with two decimals, so 30 becomes "30.00 kHz".
		/// </summary>
		public double ResBW
		{
			get 
			{
				return m_ResBW.Value;
			}
			set 
			{
				SetTextDisplayValue(m_ResBW, value);
			}
		}

		public string ResBWUnit
		{
			get 
			{
				return m_ResBWUnit.Name;
			}
			set
			{
				m_ResBWUnit.Name = value;
			}
		}

		/// <summary>
		/// Same direct Label update as ResBWLabelString, for the VBW heading.
		/// </summary>
		public string VBWLabelString
		{
			get
			{
				return VBWlabel.Text;
			}
			set
			{
				VBWlabel.Text = value;
			}
		}
		public double VBW
		{
			get 
			{
				return m_VBW.Value;
			}
			set 
			{
				SetTextDisplayValue(m_VBW, value);
			}
		}

		public string VBWUnit
		{
			get 
			{
				return m_VBWUnit.Name;
			}
			set
			{
				m_VBWUnit.Name = value;
			}
		}


		/// <summary>
		/// Same direct Label update, for the sweep-time heading.
		/// </summary>
		public string SweepTimeLabelString
		{
			get
			{
				return Sweeplabel.Text;
			}
			set
			{
				Sweeplabel.Text = value;
			}
		}

		/// <summary>
		/// Default unit "ms" with two decimals, so 12.3456 becomes "12.35 ms" unless SweepTimeUnit
		/// is changed.
		/// </summary>
		public double SweepTime
		{
			get 
			{
				return m_SweepTime.Value;
			}
			set 
			{
				SetTextDisplayValue(m_SweepTime, value);
			}
		}

		/// <summary>
		/// Replaces the "ms" text only; the number passed to SweepTime is not converted.
		/// </summary>
		public string SweepTimeUnit
		{
			get 
			{
				return m_SweepTimeUnit.Name;
			}
			set
			{
				m_SweepTimeUnit.Name = value;
			}
		}



	}
}
