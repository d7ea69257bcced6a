#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.SA.Utils;

#endregion

namespace Agilent.SA.Graph
{
	public class TxPowerTextGraph : MetricsDisplayBase
	{
		#region Private Data

		private TextDisplay m_MeanPower;
		private TextDisplay m_FullBurstWidth;
		private TextDisplay m_MeasuredWidth;
		private TextDisplay m_ThreshPts;
		private TextDisplay m_AbsAmpThreshold;
		private TextDisplay m_RelAmpThreshold;
		private TextDisplay m_OutputPwr;
		private TextDisplay m_MaxPower;
		private TextDisplay m_MinPower;
		private Label m_MeanPwrText;
		private Label m_CurrentDataText;
		private Label m_MaxPtText;
		private Label m_MinPtText;
		private Label m_FullBurstWidthText;
		private Label m_MeasuredWidthText;
		private Label m_ThreshPtsText;
		private Label m_AbsAmpText;
		private Label m_RelAmpText;
		private Label m_OutputPwrText;
		private Label m_AboveThresholdLvlText;
		private System.ComponentModel.Container components;

		#endregion
		#region Constructor & Dispose
		public TxPowerTextGraph()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            InitializeTextDisplay();

			// minimize flicker
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_MeanPwrText = new System.Windows.Forms.Label();
			this.m_CurrentDataText = new System.Windows.Forms.Label();
			this.m_FullBurstWidthText = new System.Windows.Forms.Label();
			this.m_MaxPtText = new System.Windows.Forms.Label();
			this.m_MinPtText = new System.Windows.Forms.Label();
			this.m_AboveThresholdLvlText = new System.Windows.Forms.Label();
			this.m_MeasuredWidthText = new System.Windows.Forms.Label();
			this.m_ThreshPtsText = new System.Windows.Forms.Label();
			this.m_AbsAmpText = new System.Windows.Forms.Label();
			this.m_RelAmpText = new System.Windows.Forms.Label();
			this.m_OutputPwrText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_MeanPwrText
			// 
			this.m_MeanPwrText.Font = new System.Drawing.Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_MeanPwrText.ForeColor = this.MetricsTextColor;
			this.m_MeanPwrText.Location = new System.Drawing.Point(16, 6);
			this.m_MeanPwrText.Name = "m_MeanPwrText";
			this.m_MeanPwrText.Size = new System.Drawing.Size(192, 24);
			this.m_MeanPwrText.TabIndex = 0;
			this.m_MeanPwrText.Text = "Output Power";
			// 
			// m_CurrentDataText
			// 
			this.m_CurrentDataText.Font = new System.Drawing.Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_CurrentDataText.ForeColor = this.MetricsTextColor;
			this.m_CurrentDataText.Location = new System.Drawing.Point(370, 64);
			this.m_CurrentDataText.Name = "m_CurrentDataText";
			this.m_CurrentDataText.Size = new System.Drawing.Size(128, 21);
			this.m_CurrentDataText.TabIndex = 1;
			this.m_CurrentDataText.Text = "Current Data";
			// 
			// m_FullBurstWidthText
			// 
			this.m_FullBurstWidthText.Font = new System.Drawing.Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_FullBurstWidthText.ForeColor = this.MetricsTextColor;
			this.m_FullBurstWidthText.Location = new System.Drawing.Point(16, 84);
			this.m_FullBurstWidthText.Name = "m_FullBurstWidthText";
			this.m_FullBurstWidthText.Size = new System.Drawing.Size(152, 24);
			this.m_FullBurstWidthText.TabIndex = 2;
			this.m_FullBurstWidthText.Text = "Full Burst Width";
			// 
			// m_MaxPtText
			// 
			this.m_MaxPtText.Font = new System.Drawing.Font("Arial", 14.25f, FontStyle.Bold);
			this.m_MaxPtText.ForeColor = this.MetricsTextColor;
			this.m_MaxPtText.Location = new System.Drawing.Point(580, 94);
			this.m_MaxPtText.Name = "m_MaxPtText";
			this.m_MaxPtText.Size = new System.Drawing.Size(72, 24);
			this.m_MaxPtText.TabIndex = 3;
			this.m_MaxPtText.Text = "Max Pt";
			// 
			// m_MinPtText
			// 
			this.m_MinPtText.Font = new System.Drawing.Font("Arial", 14.25f, FontStyle.Bold);
			this.m_MinPtText.ForeColor = this.MetricsTextColor;
			this.m_MinPtText.Location = new System.Drawing.Point(740, 94);
			this.m_MinPtText.Name = "m_MinPtText";
			this.m_MinPtText.Size = new System.Drawing.Size(72, 24);
			this.m_MinPtText.TabIndex = 4;
			this.m_MinPtText.Text = "Min Pt";
			// 
			// m_AboveThresholdLvlText
			// 
			this.m_AboveThresholdLvlText.Font = new System.Drawing.Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AboveThresholdLvlText.ForeColor = this.MetricsTextColor;
			this.m_AboveThresholdLvlText.Location = new System.Drawing.Point(16, 27);
			this.m_AboveThresholdLvlText.Name = "m_AboveThresholdLvlText";
			this.m_AboveThresholdLvlText.Size = new System.Drawing.Size(192, 23);
			this.m_AboveThresholdLvlText.TabIndex = 11;
			this.m_AboveThresholdLvlText.Text = "(Above Threshold Lvl)";
			// 
			// m_MeasuredWidthText
			// 
			this.m_MeasuredWidthText.Font = new System.Drawing.Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_MeasuredWidthText.ForeColor = this.MetricsTextColor;
			this.m_MeasuredWidthText.Location = new System.Drawing.Point(16, 108);
			this.m_MeasuredWidthText.Name = "m_MeasuredWidthText";
			this.m_MeasuredWidthText.Size = new System.Drawing.Size(152, 24);
			this.m_MeasuredWidthText.TabIndex = 6;
			this.m_MeasuredWidthText.Text = "Measured Width";
			// 
			// m_ThreshPtsText
			// 
			this.m_ThreshPtsText.Font = new System.Drawing.Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_ThreshPtsText.ForeColor = this.MetricsTextColor;
			this.m_ThreshPtsText.Location = new System.Drawing.Point(16, 132);
			this.m_ThreshPtsText.Name = "m_ThreshPtsText";
			this.m_ThreshPtsText.Size = new System.Drawing.Size(192, 24);
			this.m_ThreshPtsText.TabIndex = 7;
			this.m_ThreshPtsText.Text = "Above Threshold Pts";
			// 
			// m_AbsAmpText
			// 
			this.m_AbsAmpText.Font = new System.Drawing.Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AbsAmpText.ForeColor = this.MetricsTextColor;
			this.m_AbsAmpText.Location = new System.Drawing.Point(409, 8);
			this.m_AbsAmpText.Name = "m_AbsAmpText";
			this.m_AbsAmpText.Size = new System.Drawing.Size(240, 24);
			this.m_AbsAmpText.TabIndex = 8;
			this.m_AbsAmpText.Text = "Abs Amplitude Threshold";
			// 
			// m_RelAmpText
			// 
			this.m_RelAmpText.Font = new System.Drawing.Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_RelAmpText.ForeColor = this.MetricsTextColor;
			this.m_RelAmpText.Location = new System.Drawing.Point(409, 32);
			this.m_RelAmpText.Name = "m_RelAmpText";
			this.m_RelAmpText.Size = new System.Drawing.Size(240, 24);
			this.m_RelAmpText.TabIndex = 9;
			this.m_RelAmpText.Text = "Rel Amplitude Threshold";
			// 
			// m_OutputPwrText
			// 
			this.m_OutputPwrText.Font = new System.Drawing.Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_OutputPwrText.ForeColor = this.MetricsTextColor;
			this.m_OutputPwrText.Location = new System.Drawing.Point(394, 93);
			this.m_OutputPwrText.Name = "m_OutputPwrText";
			this.m_OutputPwrText.Size = new System.Drawing.Size(128, 21);
			this.m_OutputPwrText.TabIndex = 10;
			this.m_OutputPwrText.Text = "Output Pwr";
			// 
			// TxPowerTextGraph
			// 
			this.BackColor = this.MetricsBackColor;
			this.Controls.Add(m_OutputPwrText);
			this.Controls.Add(m_RelAmpText);
			this.Controls.Add(m_AbsAmpText);
			this.Controls.Add(m_ThreshPtsText);
			this.Controls.Add(m_MeasuredWidthText);
			this.Controls.Add(m_AboveThresholdLvlText);
			this.Controls.Add(m_MinPtText);
			this.Controls.Add(m_MaxPtText);
			this.Controls.Add(m_FullBurstWidthText);
			this.Controls.Add(m_CurrentDataText);
			this.Controls.Add(m_MeanPwrText);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30f);
			this.Name = "TxPowerTextGraph";
			this.Size = new System.Drawing.Size(752, 176);
			this.ResumeLayout(false);

		}
		#endregion

        private void InitializeTextDisplay()
        {
            // initialize the text display
            m_MeanPower = new TextDisplay("", "dBm", 200, 49);
            m_MeanPower.TextAlign = StringAlignment.Far;
            m_MeanPower.FormatType = "F2";
            m_MeanPower.UseExternalFormat = true;
            m_FullBurstWidth = new TextDisplay("", "ms", 250, 85);
            m_FullBurstWidth.TextAlign = StringAlignment.Far;
            m_FullBurstWidth.FormatType = "F1";
            m_MeasuredWidth = new TextDisplay("", "ms", 250, 109);
            m_MeasuredWidth.TextAlign = StringAlignment.Far;
            m_MeasuredWidth.FormatType = "F1";
            m_ThreshPts = new TextDisplay("", "", 280, 133);
            m_ThreshPts.TextAlign = StringAlignment.Far;
            m_ThreshPts.FormatType = "G5";
            m_AbsAmpThreshold = new TextDisplay("", "dBm", 790, 10);
            m_AbsAmpThreshold.TextAlign = StringAlignment.Far;
            m_AbsAmpThreshold.FormatType = "F2";
            m_AbsAmpThreshold.UseExternalFormat = true;
            m_RelAmpThreshold = new TextDisplay("", "dB", 775, 34);
            m_RelAmpThreshold.TextAlign = StringAlignment.Far;
            m_RelAmpThreshold.FormatType = "F2";
            m_OutputPwr = new TextDisplay("", "dBm", 530, 122);
            m_OutputPwr.TextAlign = StringAlignment.Far;
            m_OutputPwr.FormatType = "F2";
            m_OutputPwr.UseExternalFormat = true;
            m_MaxPower = new TextDisplay("", "dBm", 690, 122);
            m_MaxPower.TextAlign = StringAlignment.Far;
            m_MaxPower.FormatType = "F2";
            m_MaxPower.UseExternalFormat = true;
            m_MinPower = new TextDisplay("", "dBm", 850, 122);
            m_MinPower.TextAlign = StringAlignment.Far;
            m_MinPower.FormatType = "F2";
            m_MinPower.UseExternalFormat = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Created)
            {
                Font bigText = PenBrushFontFactory.GetFont("Arial", 17, FontStyle.Bold);
                Font smalText = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Regular);

                m_MeanPower.DrawString(e.Graphics, bigText, WhiteBrush, AnnotationOn);
                m_FullBurstWidth.DrawString(e.Graphics, smalText, WhiteBrush, AnnotationOn);
                m_MeasuredWidth.DrawString(e.Graphics, smalText, WhiteBrush, AnnotationOn);
                m_ThreshPts.DrawString(e.Graphics, smalText, WhiteBrush, AnnotationOn);
                m_AbsAmpThreshold.DrawString(e.Graphics, smalText, WhiteBrush, AnnotationOn);
                m_RelAmpThreshold.DrawString(e.Graphics, smalText, WhiteBrush, AnnotationOn);
                m_OutputPwr.DrawString(e.Graphics, smalText, WhiteBrush, AnnotationOn);
                m_MaxPower.DrawString(e.Graphics, smalText, WhiteBrush, AnnotationOn);
                m_MinPower.DrawString(e.Graphics, smalText, WhiteBrush, AnnotationOn);

                // finally draw the line between the averaged data and current data
                int yPos;
                yPos = (m_CurrentDataText.Bottom + m_OutputPwrText.Top) / 2;
                Pen pen = PenBrushFontFactory.GetPen(MetricsTextColor);
                e.Graphics.DrawLine(pen, m_CurrentDataText.Left, yPos, this.Right, yPos);
            }
        }

        #region External Properties
        private void SetTextDisplayValue(TextDisplay t, double d)
		{
			ControlsHelper.SafeBeginInvoke(this, () =>
		                                 		{
													t.Value = d;
		                                 		});
		}

		private void SetLabelText(Label t, string s)
		{
            ControlsHelper.SafeBeginInvoke(this, () =>
		                                 		{
													t.Text = s;
		                                 		});
		}

		public TextDisplay MeanPower
		{
			get
			{
				return m_MeanPower;
			}
		}
		public double FullBurstWidth
		{
			get
			{
				return m_FullBurstWidth.Value;
			}
			set
			{
                m_FullBurstWidth.Unit = ConvertTimeUnit(value);
                m_FullBurstWidth.Value = ConvertTimeValue(value);
				SetTextDisplayValue(m_FullBurstWidth, m_FullBurstWidth.Value);
			}
		}

		public double MeasuredWidth
		{
			get
			{
				return m_MeasuredWidth.Value;
			}
			set
			{
				m_MeasuredWidth.Unit = ConvertTimeUnit(value);
                m_MeasuredWidth.Value = ConvertTimeValue(value);
				SetTextDisplayValue(m_MeasuredWidth, m_MeasuredWidth.Value);
			}
		}

		public double ThreshPts
		{
			get
			{
				return m_ThreshPts.Value;
			}
			set
			{
				SetTextDisplayValue(m_ThreshPts, value);
			}
		}

		public TextDisplay AbsAmpThreshold
		{
			get
			{
				return m_AbsAmpThreshold;
			}
		}
		public double RelAmpThreshold
		{
			get
			{
				return m_RelAmpThreshold.Value;
			}
			set
			{
				SetTextDisplayValue(m_RelAmpThreshold, value);
			}
		}	
		public TextDisplay OutputPwr
		{
			get
			{
				return m_OutputPwr;
			}
		} 

		public TextDisplay MaxPower
		{
			get
			{
				return m_MaxPower;
			}
		}
		public TextDisplay MinPower
		{
			get
			{
				return m_MinPower;
			}
		}

		public string AboveThresholdLvlText
		{
			get
			{
				return m_AboveThresholdLvlText.Text;
			}

			set
			{
                string newText = value;
				m_AboveThresholdLvlText.Text = newText;

				if (newText == "(Measured Burst Width)")
				{
					m_FullBurstWidth.Visible = true;
					m_FullBurstWidthText.Visible = true;
					m_MeasuredWidth.Visible = true;
					m_MeasuredWidthText.Visible = true;
					m_FullBurstWidth.DisplayValue = 0;
					m_MeasuredWidth.DisplayValue = 0;
					m_ThreshPtsText.Text = "Measured Pts";
					m_ThreshPtsText.Width = 142;
					m_AbsAmpText.Visible = true;
					m_RelAmpText.Visible = true;
					m_AbsAmpThreshold.Visible = true;
					m_RelAmpThreshold.Visible = true;
					m_AbsAmpThreshold.DisplayValue = 0;
					m_RelAmpThreshold.DisplayValue = 0;
					m_ThreshPts.X = 225;
				}
				else if (newText == "(Above Threshold Lvl)")
				{
                    m_FullBurstWidth.Visible = false;
                    m_FullBurstWidthText.Visible = false;
                    m_MeasuredWidth.Visible = false;
                    m_MeasuredWidthText.Visible = false;
					m_AbsAmpText.Visible = true;
					m_RelAmpText.Visible = true;
					m_AbsAmpThreshold.Visible = true;
					m_RelAmpThreshold.Visible = true;
					m_AbsAmpThreshold.DisplayValue = 0;
					m_RelAmpThreshold.DisplayValue = 0;
					m_ThreshPtsText.Text = "Above Threshold Pts";
					m_ThreshPtsText.Width = 192;
					m_ThreshPts.X = 280;
				}
                else
				{
                    m_FullBurstWidth.Visible = false;
                    m_FullBurstWidthText.Visible = false;
                    m_MeasuredWidth.Visible = false;
                    m_MeasuredWidthText.Visible = false;
					m_AbsAmpText.Visible = false;
					m_RelAmpText.Visible = false;
					m_AbsAmpThreshold.Visible = false;
					m_RelAmpThreshold.Visible = false;
					m_ThreshPtsText.Text = "Single TimeSlot Pts";
					m_ThreshPtsText.Width = 192;
					m_ThreshPts.X = 280;
				}
				
				SetLabelText(m_AboveThresholdLvlText, value);
			}
		}
        #endregion

        private string ConvertTimeUnit(double val)
        {
            string unit = "";

            // if measurement invalid (0) then display unit in seconds.
            if ((val == 0) || (val > 1))
            {
                unit = "s";
            }
            else if (val > 1e-3)
            {
                unit = "ms";
            }
            else if (val > 1e-6)
            {
                unit = "μs";
            }
            else
            {
                unit = "ns";
            }

            return unit;
        }

        private double ConvertTimeValue(double val)
        {
            double value = 0;

            // if measurement invalid (0) then display unit in seconds.
            if ((val == 0) || (val > 1))
            {
                value = val;
            }
            else if (val > 1e-3)
            {
                value = val / 1e-3;
            }
            else if (val > 1e-6)
            {
                value = val / 1e-6;
            }
            else
            {
                value = val / 1e-9;
            }
            return value;
        }
	}
}
