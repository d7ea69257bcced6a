/*
 * A WinForms user control that shows the numeric results of a GSM power-versus-time measurement.
 * Designer-built Labels hold the captions, and TextDisplay objects hold the values, which the
 * control paints itself in OnPaint. Callers set public properties. Most setters pass the change to
 * ControlsHelper.SafeBeginInvoke, which runs a delegate that stores the value or flag and then
 * invalidates the related caption so the control repaints. OnPaint combines the mode flags with
 * AnnotationOn to decide which values to draw and which captions to show. Time values are rescaled
 * to s, ms, μs or ns before they are stored, and a power reading of -999 is shown as NaN.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Summary description for PvTGsmNumericResultDisplay.
    /// </summary>
    public class PvTGsmNumericResultDisplay : MetricsDisplayBase
    {
        /// <summary>
        /// Created in the constructor and disposed in Dispose. OnPaint draws the mean transmit
        /// power with the big bold font, the first error point with the medium bold font, and the
        /// other values with the medium regular font.
        /// </summary>
        Font m_BigBoldTextFont;
        Font m_MedBoldTextFont;
        Font m_MedNormTextFont;
        Font m_SmallNormTextFont;

        /// <summary>
        /// These values are not child controls; OnPaint draws each one onto the control's Graphics.
        /// InitializeTextDisplay gives each its position, unit, alignment and number format.
        /// </summary>
        TextDisplay m_MeanTransmitPower;
        TextDisplay m_MeanTransmitCurrentPower;
        TextDisplay m_MaxPt;
        TextDisplay m_MinPt;
        TextDisplay m_BurstWidth;
        TextDisplay m_1stErrorPt;
        TextDisplay m_Pcl;
        TextDisplay m_MaskRefPwrMidamble;
        TextDisplay m_MidambleStart;
        TextDisplay m_MidambleStop;
        TextDisplay m_DetectedTsc;
        TextDisplay m_EstimatedCarrierPower;

        /// <summary>
        /// Holds the last scheme text passed to SetModSchemeValue. SetTextDisplayValueTscVamos
        /// compares it with "NB GMSK" to choose how the detected TSC is decoded.
        /// </summary>
        private string m_ModScheme = "";
        /// <summary>
        /// Compared against -999 in SetTextDisplayValueTscVamos. With its starting value of 0, the
        /// decoding branch is taken.
        /// </summary>
        private int m_Tsc = 0;
        /// <summary>
        /// Mode flags. They are written inside the invoked setter delegates and read by OnPaint.
        /// The defaults decide the first paint: current mean power, TSC and the first error point
        /// are enabled, while the EDGE midamble row and the estimated carrier row are off.
        /// </summary>
        private bool m_AutoOn = true;
        private bool m_LimitTest = true;
        private bool m_IsEdge = false;
        private bool m_LimitsFail = true;
        private bool m_IsTSequence = true;
        private bool m_IsMs = false;
        private bool m_CurrentMeanPowerOn = true;
        /// <summary>
        /// These two flags share one value display and one caption. Turning either one on clears
        /// the other, so at most one of them is set after a setter runs.
        /// </summary>
        private bool m_EstimatedCarrierPowerOn = false;
        private bool m_TailbitsPowerOn = false;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


        /// <summary>
        /// Caption labels placed by the designer. OnPaint switches their Visible flags so that each
        /// caption matches whether its value is drawn.
        /// </summary>
        Label m_CurrentDataLabel;
        Label m_MeanTransmitPwrLabel;
        Label m_MaxPtLabel;
        Label m_MinPtLabel;
        Label m_BurstWidthLabel;
        Label m_MaskRefPwrMidambleLabel;
        Label m_1stErrorPtLabel;
        Label m_PclLabel;
        Label m_MeanTransmitPowerLabel;
        Label m_AutoLabel;
        Label m_DoubleColon;
        Label m_LeftParenthesis;
        Label m_RightParenthesis;
        Label m_DetectedTscLabel;
        Label m_ModSchemeLabel;
        Label m_ModSchemeValue;
        Label m_EstCarPwrLabel;

        /// <summary>
        /// The filter text shown here comes only from SetPulseShapeFilter and reads "---" until
        /// that is called.
        /// </summary>
        Label m_HsrFilterLabel;
        Label m_HsrFilter;

        public PvTGsmNumericResultDisplay() 
        {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			

            // Runs after InitializeComponent, so MetricsBackColor replaces the Black background
            // the designer sets.
            BackColor = this.MetricsBackColor;
			
			// Add any initialization after the InitializeComponent call

            // initialize text displays
            this.InitializeTextDisplay();

            // User painting with double buffering lets OnPaint draw all the values in one pass
            // without visible flicker on each refresh.
            SetStyle(	ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);
            
            m_BigBoldTextFont = new Font("Arial", 17, FontStyle.Bold);
            m_MedBoldTextFont = new Font("Arial", 14, FontStyle.Bold);
            m_MedNormTextFont = new Font("Arial", 14, FontStyle.Regular);
            m_SmallNormTextFont = new Font("Arial", 12, FontStyle.Regular);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The fonts are released only when disposing is true. base.Dispose runs last, after
			// the owned resources are freed.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
                if (m_BigBoldTextFont != null) m_BigBoldTextFont.Dispose(); 
                if (m_MedBoldTextFont != null) m_MedBoldTextFont.Dispose(); 
                if (m_MedNormTextFont != null) m_MedNormTextFont.Dispose(); 
                if (m_SmallNormTextFont != null) m_SmallNormTextFont.Dispose(); 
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
            this.m_MeanTransmitPowerLabel = new System.Windows.Forms.Label();
            this.m_CurrentDataLabel = new System.Windows.Forms.Label();
            this.m_MeanTransmitPwrLabel = new System.Windows.Forms.Label();
            this.m_MaxPtLabel = new System.Windows.Forms.Label();
            this.m_MinPtLabel = new System.Windows.Forms.Label();
            this.m_BurstWidthLabel = new System.Windows.Forms.Label();
            this.m_MaskRefPwrMidambleLabel = new System.Windows.Forms.Label();
            this.m_1stErrorPtLabel = new System.Windows.Forms.Label();
            this.m_PclLabel = new System.Windows.Forms.Label();
            this.m_AutoLabel = new System.Windows.Forms.Label();
            this.m_LeftParenthesis = new System.Windows.Forms.Label();
            this.m_DoubleColon = new System.Windows.Forms.Label();
            this.m_RightParenthesis = new System.Windows.Forms.Label();
            this.m_DetectedTscLabel = new System.Windows.Forms.Label();
            this.m_ModSchemeLabel = new System.Windows.Forms.Label();
            this.m_ModSchemeValue = new System.Windows.Forms.Label();
            this.m_EstCarPwrLabel = new System.Windows.Forms.Label();
            this.m_HsrFilterLabel = new System.Windows.Forms.Label();
            this.m_HsrFilter = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_MeanTransmitPowerLabel
            // 
            this.m_MeanTransmitPowerLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MeanTransmitPowerLabel.ForeColor = System.Drawing.Color.White;
            this.m_MeanTransmitPowerLabel.Location = new System.Drawing.Point(8, 8);
            this.m_MeanTransmitPowerLabel.Name = "m_MeanTransmitPowerLabel";
            this.m_MeanTransmitPowerLabel.Size = new System.Drawing.Size(216, 24);
            this.m_MeanTransmitPowerLabel.TabIndex = 1;
            this.m_MeanTransmitPowerLabel.Text = "Mean Transmit Power";
            // 
            // m_CurrentDataLabel
            // 
            this.m_CurrentDataLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_CurrentDataLabel.ForeColor = System.Drawing.Color.White;
            this.m_CurrentDataLabel.Location = new System.Drawing.Point(296, 8);
            this.m_CurrentDataLabel.Name = "m_CurrentDataLabel";
            this.m_CurrentDataLabel.Size = new System.Drawing.Size(128, 21);
            this.m_CurrentDataLabel.TabIndex = 2;
            this.m_CurrentDataLabel.Text = "Current Data";
            // 
            // m_MeanTransmitPwrLabel
            // 
            this.m_MeanTransmitPwrLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MeanTransmitPwrLabel.ForeColor = System.Drawing.Color.White;
            this.m_MeanTransmitPwrLabel.Location = new System.Drawing.Point(296, 40);
            this.m_MeanTransmitPwrLabel.Name = "m_MeanTransmitPwrLabel";
            this.m_MeanTransmitPwrLabel.Size = new System.Drawing.Size(184, 24);
            this.m_MeanTransmitPwrLabel.TabIndex = 3;
            this.m_MeanTransmitPwrLabel.Text = "Mean Transmit Pwr:";
            // 
            // m_MaxPtLabel
            // 
            this.m_MaxPtLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_MaxPtLabel.ForeColor = System.Drawing.Color.White;
            this.m_MaxPtLabel.Location = new System.Drawing.Point(296, 72);
            this.m_MaxPtLabel.Name = "m_MaxPtLabel";
            this.m_MaxPtLabel.Size = new System.Drawing.Size(80, 24);
            this.m_MaxPtLabel.TabIndex = 4;
            this.m_MaxPtLabel.Text = "Max Pt:";
            // 
            // m_MinPtLabel
            // 
            this.m_MinPtLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_MinPtLabel.ForeColor = System.Drawing.Color.White;
            this.m_MinPtLabel.Location = new System.Drawing.Point(544, 72);
            this.m_MinPtLabel.Name = "m_MinPtLabel";
            this.m_MinPtLabel.Size = new System.Drawing.Size(72, 24);
            this.m_MinPtLabel.TabIndex = 5;
            this.m_MinPtLabel.Text = "Min Pt:";
            // 
            // m_BurstWidthLabel
            // 
            this.m_BurstWidthLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_BurstWidthLabel.ForeColor = System.Drawing.Color.White;
            this.m_BurstWidthLabel.Location = new System.Drawing.Point(296, 104);
            this.m_BurstWidthLabel.Name = "m_BurstWidthLabel";
            this.m_BurstWidthLabel.Size = new System.Drawing.Size(120, 24);
            this.m_BurstWidthLabel.TabIndex = 6;
            this.m_BurstWidthLabel.Text = "Burst Width:";
            // 
            // m_MaskRefPwrMidambleLabel
            // 
            this.m_MaskRefPwrMidambleLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MaskRefPwrMidambleLabel.ForeColor = System.Drawing.Color.White;
            this.m_MaskRefPwrMidambleLabel.Location = new System.Drawing.Point(8, 136);
            this.m_MaskRefPwrMidambleLabel.Name = "m_MaskRefPwrMidambleLabel";
            this.m_MaskRefPwrMidambleLabel.Size = new System.Drawing.Size(224, 24);
            this.m_MaskRefPwrMidambleLabel.TabIndex = 8;
            this.m_MaskRefPwrMidambleLabel.Text = "Midamble Pwr:";
            // 
            // m_1stErrorPtLabel
            // 
            this.m_1stErrorPtLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_1stErrorPtLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_1stErrorPtLabel.ForeColor = System.Drawing.Color.White;
            this.m_1stErrorPtLabel.Location = new System.Drawing.Point(8, 72);
            this.m_1stErrorPtLabel.Name = "m_1stErrorPtLabel";
            this.m_1stErrorPtLabel.Size = new System.Drawing.Size(120, 23);
            this.m_1stErrorPtLabel.TabIndex = 9;
            this.m_1stErrorPtLabel.Text = "1st Error Pt:";
            // 
            // m_PclLabel
            // 
            this.m_PclLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_PclLabel.ForeColor = System.Drawing.Color.White;
            this.m_PclLabel.Location = new System.Drawing.Point(552, 8);
            this.m_PclLabel.Name = "m_PclLabel";
            this.m_PclLabel.Size = new System.Drawing.Size(56, 24);
            this.m_PclLabel.TabIndex = 10;
            this.m_PclLabel.Text = "PCL:";
            // 
            // m_AutoLabel
            // 
            this.m_AutoLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_AutoLabel.ForeColor = System.Drawing.Color.White;
            this.m_AutoLabel.Location = new System.Drawing.Point(648, 8);
            this.m_AutoLabel.Name = "m_AutoLabel";
            this.m_AutoLabel.Size = new System.Drawing.Size(112, 24);
            this.m_AutoLabel.TabIndex = 11;
            this.m_AutoLabel.Text = "Auto Range";
            // 
            // m_LeftParenthesis
            // 
            this.m_LeftParenthesis.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LeftParenthesis.ForeColor = System.Drawing.Color.White;
            this.m_LeftParenthesis.Location = new System.Drawing.Point(344, 136);
            this.m_LeftParenthesis.Name = "m_LeftParenthesis";
            this.m_LeftParenthesis.Size = new System.Drawing.Size(8, 24);
            this.m_LeftParenthesis.TabIndex = 12;
            this.m_LeftParenthesis.Text = "(";
            // 
            // m_DoubleColon
            // 
            this.m_DoubleColon.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_DoubleColon.ForeColor = System.Drawing.Color.White;
            this.m_DoubleColon.Location = new System.Drawing.Point(464, 136);
            this.m_DoubleColon.Name = "m_DoubleColon";
            this.m_DoubleColon.Size = new System.Drawing.Size(24, 24);
            this.m_DoubleColon.TabIndex = 13;
            this.m_DoubleColon.Text = "::";
            // 
            // m_RightParenthesis
            // 
            this.m_RightParenthesis.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_RightParenthesis.ForeColor = System.Drawing.Color.White;
            this.m_RightParenthesis.Location = new System.Drawing.Point(588, 136);
            this.m_RightParenthesis.Name = "m_RightParenthesis";
            this.m_RightParenthesis.Size = new System.Drawing.Size(8, 24);
            this.m_RightParenthesis.TabIndex = 14;
            this.m_RightParenthesis.Text = ")";
            // 
            // m_DetectedTscLabel
            // 
            this.m_DetectedTscLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_DetectedTscLabel.ForeColor = System.Drawing.Color.White;
            this.m_DetectedTscLabel.Location = new System.Drawing.Point(544, 104);
            this.m_DetectedTscLabel.Name = "m_DetectedTscLabel";
            this.m_DetectedTscLabel.Size = new System.Drawing.Size(56, 24);
            this.m_DetectedTscLabel.TabIndex = 15;
            this.m_DetectedTscLabel.Text = "TSC:";
            // 
            // m_ModSchemeLabel
            // 
            this.m_ModSchemeLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ModSchemeLabel.ForeColor = System.Drawing.Color.White;
            this.m_ModSchemeLabel.Location = new System.Drawing.Point(8, 104);
            this.m_ModSchemeLabel.Name = "m_ModSchemeLabel";
            this.m_ModSchemeLabel.Size = new System.Drawing.Size(134, 24);
            this.m_ModSchemeLabel.TabIndex = 16;
            this.m_ModSchemeLabel.Text = "Mod Scheme:";
            // 
            // m_ModSchemeValue
            // 
            this.m_ModSchemeValue.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ModSchemeValue.ForeColor = System.Drawing.Color.White;
            this.m_ModSchemeValue.Location = new System.Drawing.Point(138, 104);
            this.m_ModSchemeValue.Name = "m_ModSchemeValue";
            this.m_ModSchemeValue.Size = new System.Drawing.Size(152, 24);
            this.m_ModSchemeValue.TabIndex = 17;
            // 
            // m_EstCarPwrLabel
            // 
            this.m_EstCarPwrLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_EstCarPwrLabel.ForeColor = System.Drawing.Color.White;
            this.m_EstCarPwrLabel.Location = new System.Drawing.Point(8, 168);
            this.m_EstCarPwrLabel.Name = "m_EstCarPwrLabel";
            this.m_EstCarPwrLabel.Size = new System.Drawing.Size(224, 24);
            this.m_EstCarPwrLabel.TabIndex = 18;
            this.m_EstCarPwrLabel.Text = "Estimated Carrier Pwr:";
            // 
            // m_HsrFilterLabel
            // 
            this.m_HsrFilterLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_HsrFilterLabel.ForeColor = System.Drawing.Color.White;
            this.m_HsrFilterLabel.Location = new System.Drawing.Point(544, 168);
            this.m_HsrFilterLabel.Name = "m_HsrFilterLabel";
            this.m_HsrFilterLabel.Size = new System.Drawing.Size(115, 24);
            this.m_HsrFilterLabel.TabIndex = 24;
            this.m_HsrFilterLabel.Text = "HSR Filter:";
            // 
            // m_HsrFilter
            // 
            this.m_HsrFilter.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_HsrFilter.ForeColor = System.Drawing.Color.White;
            this.m_HsrFilter.Location = new System.Drawing.Point(661, 168);
            this.m_HsrFilter.Name = "m_HsrFilter";
            this.m_HsrFilter.Size = new System.Drawing.Size(79, 24);
            this.m_HsrFilter.TabIndex = 25;
            this.m_HsrFilter.Text = "---";
            // 
            // PvTGsmNumericResultDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_HsrFilter);
            this.Controls.Add(this.m_HsrFilterLabel);
            this.Controls.Add(this.m_EstCarPwrLabel);
            this.Controls.Add(this.m_ModSchemeValue);
            this.Controls.Add(this.m_ModSchemeLabel);
            this.Controls.Add(this.m_DetectedTscLabel);
            this.Controls.Add(this.m_RightParenthesis);
            this.Controls.Add(this.m_DoubleColon);
            this.Controls.Add(this.m_LeftParenthesis);
            this.Controls.Add(this.m_AutoLabel);
            this.Controls.Add(this.m_PclLabel);
            this.Controls.Add(this.m_1stErrorPtLabel);
            this.Controls.Add(this.m_MaskRefPwrMidambleLabel);
            this.Controls.Add(this.m_BurstWidthLabel);
            this.Controls.Add(this.m_MinPtLabel);
            this.Controls.Add(this.m_MaxPtLabel);
            this.Controls.Add(this.m_MeanTransmitPwrLabel);
            this.Controls.Add(this.m_CurrentDataLabel);
            this.Controls.Add(this.m_MeanTransmitPowerLabel);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "PvTGsmNumericResultDisplay";
            this.Size = new System.Drawing.Size(800, 197);
            this.ResumeLayout(false);

        }
		#endregion
        #region TextDisplay

        /// <summary>
        /// The two numbers after the unit argument place each value in control coordinates on the
        /// same rows as the caption labels (y = 8, 40, 72, 104, 136, 168). Far alignment
        /// right-aligns a value against its x position.
        /// </summary>
        private void InitializeTextDisplay()
        {
            m_MeanTransmitPower = new TextDisplay("", "dBm", 150, 40, 0, 0); ;
            m_MeanTransmitPower.TextAlign = System.Drawing.StringAlignment.Far;
            m_MeanTransmitPower.FormatType = "F2";
            // Every display except m_Pcl starts with "---" as its formatted string.
            m_MeanTransmitPower.FormatedString = "---";

            m_MeanTransmitCurrentPower = new TextDisplay("", "dBm", 600, 40, 0, 0); ;
            m_MeanTransmitCurrentPower.TextAlign = System.Drawing.StringAlignment.Far;
            m_MeanTransmitCurrentPower.FormatType = "F2";
            m_MeanTransmitCurrentPower.FormatedString = "---";

            m_EstimatedCarrierPower = new TextDisplay("", "dBm", 340, 168, 0, 0); ;
            m_EstimatedCarrierPower.TextAlign = System.Drawing.StringAlignment.Far;
            m_EstimatedCarrierPower.FormatType = "F2";
            m_EstimatedCarrierPower.FormatedString = "---";

            m_MaxPt = new TextDisplay("", "dBm", 496, 72, 0, 0);
            m_MaxPt.TextAlign = System.Drawing.StringAlignment.Far;
            m_MaxPt.FormatType = "F2";
            m_MaxPt.FormatedString = "---";

            m_MinPt = new TextDisplay("", "dBm", 736, 72, 0, 0);
            m_MinPt.TextAlign = System.Drawing.StringAlignment.Far;
            m_MinPt.FormatType = "F2";
            m_MinPt.FormatedString = "---";

            m_BurstWidth = new TextDisplay("", "ms", 536, 104, 0, 0);
            m_BurstWidth.TextAlign = System.Drawing.StringAlignment.Far;
            m_BurstWidth.FormatType = "F2";
            m_BurstWidth.FormatedString = "---";

            // Centre-aligned with G2 format. SetTextDisplayValueTscVamos can override this with
            // its own text through UseExternalFormat.
            m_DetectedTsc = new TextDisplay("", "", 680, 104, 0, 0);
            m_DetectedTsc.TextAlign = System.Drawing.StringAlignment.Center;
            m_DetectedTsc.FormatType = "G2";
            m_DetectedTsc.FormatedString = "---";

            // The "ms" unit here is only a starting value; the FirstErrorPt setter replaces it by
            // calling ConvertTimeUnit. BurstWidth, MidambleStart and MidambleStop work the same
            // way.
            m_1stErrorPt = new TextDisplay("", "ms", 248, 72, 0, 0);
            m_1stErrorPt.TextAlign = System.Drawing.StringAlignment.Far;
            m_1stErrorPt.FormatType = "F2";
            m_1stErrorPt.FormatedString = "---";

            // No placeholder string is set for PCL.
            m_Pcl = new TextDisplay("", "", 644, 8, 0, 0);
            m_Pcl.TextAlign = System.Drawing.StringAlignment.Far;
            m_Pcl.FormatType = "G2";

            m_MaskRefPwrMidamble = new TextDisplay("", "dBm", 340, 136, 0, 0);
            m_MaskRefPwrMidamble.TextAlign = System.Drawing.StringAlignment.Far;
            m_MaskRefPwrMidamble.FormatType = "F2";
            m_MaskRefPwrMidamble.FormatedString = "---";
            
            // Near alignment starts the start time just after the "(" caption, while the stop time
            // is right-aligned before ")". Together they form the "(start :: stop)" midamble row.
            m_MidambleStart = new TextDisplay("", "\u03BCs", 360, 136, 0, 0);
            m_MidambleStart.TextAlign = System.Drawing.StringAlignment.Near;
            m_MidambleStart.FormatType = "F2";
            m_MidambleStart.FormatedString = "---";

            m_MidambleStop = new TextDisplay("", "\u03BCs", 580, 136, 0, 0);
            m_MidambleStop.TextAlign = System.Drawing.StringAlignment.Far;
            m_MidambleStop.FormatType = "F2";
            m_MidambleStop.FormatedString = "---";

        }

        private delegate void DelegateSetTextDisplayValue(TextDisplay t, double d);
        /// <summary>
        /// The display and the value are captured by the delegate, and the assignment happens when
        /// SafeBeginInvoke runs it.
        /// </summary>
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    t.Value = d;
                }
            );
        }

        /// <summary>
        /// Turns the raw detected TSC into display text. A value of 1000 or more packs two TSC/set
        /// pairs in decimal digits. For example, 305207 gives set 3 and TSC 5, then set 2 and TSC
        /// 7, shown as "5(Set3), 7(Set2),". For "NB GMSK", values of 200 and above are set 2 offset
        /// by 200, so 205 is shown as "5(Set2)". Any other value keeps the normal G2 number.
        /// </summary>
        private void SetTextDisplayValueTscVamos()
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    // This is the -999 sentinel check. Otherwise the display is forced to "---".
                    if (m_Tsc > -999)
                    {
                        // The cast truncates the fraction. The value read is whatever the
                        // DetectedTscVamos or DetectedTsc setter stored most recently.
                        int tSeq = (int)m_DetectedTsc.Value;

                        if (tSeq >= 1000)
                        {
                            int compoundTseq = tSeq;

                            int userSetNumber1 = compoundTseq / 100000;
                            compoundTseq = compoundTseq - (userSetNumber1 * 100000);
                            int actualTscSet1 = compoundTseq / 1000;
                            compoundTseq = compoundTseq - (actualTscSet1 * 1000);
                            int userSetNumber2 = compoundTseq / 100;
                            compoundTseq = compoundTseq - (userSetNumber2 * 100);
                            int actualTscSet2 = compoundTseq;
                            m_DetectedTsc.UseExternalFormat = true;
                            m_DetectedTsc.FormatedString = actualTscSet1.ToString() + "(Set" + userSetNumber1.ToString() + "), " +
                                                            actualTscSet2.ToString() + "(Set" + userSetNumber2.ToString() + "),";

                        }
                        else if (m_ModScheme == "NB GMSK")
                        {
                            int userSetNumber = tSeq < 200 ? 1 : 2;
                            int actualSet = userSetNumber == 1 ? tSeq : tSeq - 200;

                            m_DetectedTsc.UseExternalFormat = true;
                            m_DetectedTsc.FormatedString = actualSet.ToString() + "(Set" + userSetNumber.ToString() + ")";
                        }
                        else
                        {
                            // Turns external formatting off so a string left over from an earlier
                            // decoded value is not shown.
                            m_DetectedTsc.UseExternalFormat = false;
                        }
                    }
                    else
                    {
                        m_DetectedTsc.UseExternalFormat = true;
                        m_DetectedTsc.FormatedString = "---";
                    }
                }
             );
        }

        /// <summary>
        /// Only an exact value of -999 is mapped to NaN. Any other value, including -999.5, is
        /// stored unchanged.
        /// </summary>
        private void SetTextDisplayDbmValue(TextDisplay t, double d)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    if (d != -999)
                        t.Value = d;
                    else
                        t.Value = Double.NaN;
                }
            );
        }
        #endregion
        /// <summary>
        /// Each of these setters stores its flag inside the delegate and then invalidates a
        /// caption's region. The repaint makes OnPaint re-evaluate visibility.
        /// </summary>
        private void SetAutoOn(bool autoOn)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    m_AutoOn = autoOn;
                    this.Invalidate(m_AutoLabel.Region);
                }
             );
        }

        /// <summary>
        /// IsMs controls both the PCL value and the Auto Range caption, so both regions are
        /// invalidated.
        /// </summary>
        private void SetIsMs(bool isMs)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    m_IsMs = isMs;
                    this.Invalidate(m_PclLabel.Region);
                    this.Invalidate(m_AutoLabel.Region);
                }
             );
        }

        /// <summary>
        /// IsEdge controls the whole midamble row: the caption, both brackets and the "::"
        /// separator.
        /// </summary>
        private void SetIsEdge(bool isEdge)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    m_IsEdge = isEdge;
                    this.Invalidate(m_MaskRefPwrMidambleLabel.Region);
                    this.Invalidate(m_LeftParenthesis.Region);
                    this.Invalidate(m_DoubleColon.Region);
                    this.Invalidate(m_RightParenthesis.Region);
                }
             );
        }

        private void SetIsTSequence(bool isTSequence)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    m_IsTSequence = isTSequence;
                    this.Invalidate(m_DetectedTscLabel.Region);
                }
             );
        
        }

        /// <summary>
        /// LimitsFail and LimitTest feed the same condition in OnPaint, so both setters invalidate
        /// the first error point caption.
        /// </summary>
        private void SetLimitsFail(bool limitsFail)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    m_LimitsFail = limitsFail;
                    this.Invalidate(m_1stErrorPtLabel.Region);
                }
             );
        }

        private void SetCurrentMeanPowerOn(bool powerOn)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    m_CurrentMeanPowerOn = powerOn;
                    this.Invalidate(m_MeanTransmitPwrLabel.Region);
                }
             );
        }

        private void SetLimitTest(bool limitTest)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    m_LimitTest = limitTest;
                    this.Invalidate(m_1stErrorPtLabel.Region);
                }
             );
        }

        /// <summary>
        /// Updates the stored scheme and the visible label together, so the TSC decoding and the
        /// display use the same string.
        /// </summary>
        private void SetModSchemeValue(string s)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    m_ModScheme = s;
                    m_ModSchemeValue.Text = s;
                    this.Invalidate(m_ModSchemeValue.Region);
                }
             );
        }

        private delegate void DelegateSetEstimatedCarrierPowerOn(bool powerOn);
        /// <summary>
        /// Turning this off leaves m_TailbitsPowerOn unchanged. Turning it on also restores the
        /// caption text that SetTailbitsPowerOn may have replaced.
        /// </summary>
        private void SetEstimatedCarrierPowerOn(bool powerOn)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    m_EstimatedCarrierPowerOn = powerOn;

                    if (powerOn)
                    {
                        m_EstCarPwrLabel.Text = "Estimated Carrier Pwr:";
                        m_TailbitsPowerOn = false;
                    }
                    this.Invalidate(m_EstCarPwrLabel.Region);
                }
             );        
        }

        private delegate void DelegateSetTailbitsPowerOn(bool powerOn);
        /// <summary>
        /// Reuses the estimated carrier display and caption under a different caption text.
        /// Enabling it disables the estimated carrier flag.
        /// </summary>
        private void SetTailbitsPowerOn(bool powerOn)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    m_TailbitsPowerOn = powerOn;
                    if (powerOn)
                    {
                        m_EstCarPwrLabel.Text = "Tailbits Pwr:";
                        m_EstimatedCarrierPowerOn = false;
                    }
                    this.Invalidate(m_EstCarPwrLabel.Region);
                }
             );        
        }

        public delegate void DelegateSetPulseShapeFilter(string filter);
        /// <summary>
        /// Unlike the other setters, this one is public, so callers set the filter text directly
        /// instead of through a property.
        /// </summary>
        public void SetPulseShapeFilter(string filter)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
                {
                    m_HsrFilter.Text = filter;
                    this.Invalidate(m_HsrFilter.Region);
                }
             );
        }

        #region Paint
        /// <summary>
        /// Each paint draws only the values whose flags are set and updates caption visibility to
        /// match.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Skips drawing until the window handle exists.
            if (Created)
            {   
                m_MeanTransmitPower.DrawString(e.Graphics, m_BigBoldTextFont, this.WhiteBrush, this.AnnotationOn);
                m_MaxPt.DrawString(e.Graphics, m_MedNormTextFont, this.WhiteBrush, this.AnnotationOn);
                m_MinPt.DrawString(e.Graphics, m_MedNormTextFont, this.WhiteBrush, this.AnnotationOn);
                m_BurstWidth.DrawString(e.Graphics, m_MedNormTextFont, this.WhiteBrush, this.AnnotationOn);
                // The non-short-circuit & gives the same result as && here, because all operands
                // are plain bools.
                if (m_IsMs & this.AnnotationOn)
                {
                    m_Pcl.DrawString(e.Graphics, m_MedNormTextFont, this.WhiteBrush, this.AnnotationOn);
                    m_PclLabel.Visible = true;
                }
                else
                    m_PclLabel.Visible = false;
                // Auto Range needs IsMs as well as its own flag, so in a non-MS mode it stays
                // hidden even while m_AutoOn is true.
                if (m_IsMs & m_AutoOn & this.AnnotationOn)
                    m_AutoLabel.Visible = true;
                else
                    m_AutoLabel.Visible = false;
                if (m_IsTSequence & this.AnnotationOn)
                {
                    m_DetectedTsc.DrawString(e.Graphics, m_MedNormTextFont, this.WhiteBrush, this.AnnotationOn);
                    m_DetectedTscLabel.Visible = true;
                }
                else
                   m_DetectedTscLabel.Visible = false;

                // In EDGE mode, the midamble power, start and stop are drawn together, and the
                // brackets and separator are shown around start and stop.
                if (m_IsEdge & this.AnnotationOn)
                {
                    m_MaskRefPwrMidambleLabel.Visible = true;
                    m_LeftParenthesis.Visible = true;
                    m_DoubleColon.Visible = true;
                    m_RightParenthesis.Visible = true;
                    m_MaskRefPwrMidamble.DrawString(e.Graphics, m_MedNormTextFont, this.WhiteBrush, this.AnnotationOn);
                    m_MidambleStart.DrawString(e.Graphics, m_MedNormTextFont, this.WhiteBrush, this.AnnotationOn);
                    m_MidambleStop.DrawString(e.Graphics, m_MedNormTextFont, this.WhiteBrush, this.AnnotationOn);
                }
                else
                {
                    m_MaskRefPwrMidambleLabel.Visible = false;
                    m_LeftParenthesis.Visible = false;
                    m_DoubleColon.Visible = false;
                    m_RightParenthesis.Visible = false;
                }
                // The first error point needs both a failed limit and limit testing enabled.
                // AnnotationOn then decides only whether the caption is shown; the value is still
                // drawn.
                if (m_LimitsFail & m_LimitTest)
                {
                    m_1stErrorPt.Visible = true;
                    m_1stErrorPt.DrawString(e.Graphics, m_MedBoldTextFont, this.WhiteBrush, this.AnnotationOn);
                    if (AnnotationOn)
                        m_1stErrorPtLabel.Visible = true;
                    else
                        m_1stErrorPtLabel.Visible = false;
                }
                else
                {
                    m_1stErrorPtLabel.Visible = false;
                    m_1stErrorPt.Visible = false;
                }

                if (m_CurrentMeanPowerOn)
                {
                    m_MeanTransmitCurrentPower.Visible = true;
                    m_MeanTransmitCurrentPower.DrawString(e.Graphics, m_MedNormTextFont, this.WhiteBrush, this.AnnotationOn);
                    if (AnnotationOn)
                        m_MeanTransmitPwrLabel.Visible = true;
                    else
                        m_MeanTransmitPwrLabel.Visible = false;
                }
                else
                {
                    m_MeanTransmitPwrLabel.Visible = false;
                    m_MeanTransmitCurrentPower.Visible = false;
                }

                // Either flag shows the same value display. Which caption text appears depends on
                // which setter ran last.
                if (m_EstimatedCarrierPowerOn || m_TailbitsPowerOn)
                {
                    m_EstimatedCarrierPower.Visible = true;
                    m_EstimatedCarrierPower.DrawString(e.Graphics, m_MedNormTextFont, this.WhiteBrush, this.AnnotationOn);
                    if (AnnotationOn)
                        m_EstCarPwrLabel.Visible = true;
                    else
                        m_EstCarPwrLabel.Visible = false;
                }
                else
                {
                    m_EstCarPwrLabel.Visible = false;
                    m_EstimatedCarrierPower.Visible = false;
                }
            }
        }

        #endregion

        #region properties
        /// <summary>
        /// Getters read the TextDisplay directly without invoking, so right after a set they may
        /// still return the old value until the queued delegate has run.
        /// </summary>
        public double MeanTransmitPower
        {
            get { return m_MeanTransmitPower.Value; }
            set { SetTextDisplayDbmValue(m_MeanTransmitPower, value); }
        }
        public double MeanTransmitCurrentPower
        {
            get { return m_MeanTransmitCurrentPower.Value; }
            set { SetTextDisplayDbmValue(m_MeanTransmitCurrentPower, value); }
        }
        public double EstimatedCarrierPower
        {
            get { return m_EstimatedCarrierPower.Value; }
            set { SetTextDisplayDbmValue(m_EstimatedCarrierPower, value); }
        }
        public double MaxPower
        {
            get { return m_MaxPt.Value; }
            set { SetTextDisplayDbmValue(m_MaxPt, value); }
        }
        public double MinPower
        {
            get { return m_MinPt.Value; }
            set { SetTextDisplayDbmValue(m_MinPt, value); }
        }
        /// <summary>
        /// Queued after SetModSchemeValue, so when the delegates run in order the TSC decoding sees
        /// the new scheme.
        /// </summary>
        public string ModScheme
        {
            get { return m_ModScheme; }
            set 
            {
                SetModSchemeValue(value);
                SetTextDisplayValueTscVamos();
            }

        }
        /// <summary>
        /// Unit and value are set at once on the calling thread and then assigned again through
        /// SetTextDisplayValue. An input of 0.000577 s becomes 577 with unit "μs", and the getter
        /// then returns 577, not seconds.
        /// </summary>
        public double BurstWidth
        {
            get { return this.m_BurstWidth.Value; }
            set
            {
                m_BurstWidth.Unit = ConvertTimeUnit(value);
                m_BurstWidth.Value = ConvertTimeValue(value); 
                SetTextDisplayValue(m_BurstWidth, m_BurstWidth.Value);
            }
        }
        /// <summary>
        /// Uses the same scaling as BurstWidth. For example, 0.0021 s is stored as 2.1 "ms".
        /// </summary>
        public double FirstErrorPt
        {
            get { return this.m_1stErrorPt.Value; }
            set
            {
                m_1stErrorPt.Unit = ConvertTimeUnit(value);
                m_1stErrorPt.Value = ConvertTimeValue(value); 
                SetTextDisplayValue(m_1stErrorPt, m_1stErrorPt.Value);
            }
        }
        /// <summary>
        /// Stores the value only. Unlike DetectedTscVamos, it does not re-run the set decoding or
        /// change UseExternalFormat.
        /// </summary>
        public double DetectedTsc
        {
            get { return this.m_DetectedTsc.Value; }
            set { SetTextDisplayValue(m_DetectedTsc, value); }
        }

        /// <summary>
        /// The value is stored on the calling thread before the decoding is queued, so the delegate
        /// reads this new value.
        /// </summary>
        public double DetectedTscVamos
        {
            get { return m_DetectedTsc.Value; }
            set
            {
                m_DetectedTsc.Value = value;
                SetTextDisplayValueTscVamos();
            }
        }

        public double Pcl
        {
            get { return this.m_Pcl.Value; }
            set { SetTextDisplayValue(m_Pcl, value); }
        }
        /// <summary>
        /// Boolean getters return the field, which changes only when the queued delegate runs.
        /// </summary>
        public bool AutoOn
        {
            get { return m_AutoOn; }
            set { SetAutoOn(value); } 
        
        }
        public bool IsMs
        {
            get { return m_IsMs; }
            set { SetIsMs(value); }
        }
        public bool IsTSequence
        {
            get { return m_IsTSequence; }
            set { SetIsTSequence(value); }
        }
        public bool IsEdge
        {
            get { return m_IsEdge; }
            set { SetIsEdge(value); }
        }
        public bool LimitsFail
        {
            get { return m_LimitsFail; }
            set { SetLimitsFail(value); }
        }
        public bool CurrentMeanPowerOn
        {
            get { return m_CurrentMeanPowerOn; }
            set { SetCurrentMeanPowerOn(value); }
        }
        public bool EstimatedCarrierPowerOn
        {
            get { return m_EstimatedCarrierPowerOn; }
            set { SetEstimatedCarrierPowerOn(value); }
        }
        public bool TailbitsPowerOn
        {
            get { return m_TailbitsPowerOn; }
            set { SetTailbitsPowerOn(value); }
        }

        public double MaskRefPwrMidamble
        {
            set { SetTextDisplayDbmValue(m_MaskRefPwrMidamble, value); }
            get { return this.m_MaskRefPwrMidamble.Value; }
        }
        /// <summary>
        /// Scaled the same way as BurstWidth. Start and stop are converted separately, so the two
        /// ends of the row can show different units.
        /// </summary>
        public double MidambleStart
        {
            get { return this.m_MidambleStart.Value; }
            set
            {
                m_MidambleStart.Unit = ConvertTimeUnit(value);
                m_MidambleStart.Value = ConvertTimeValue(value); 
                SetTextDisplayValue(m_MidambleStart, m_MidambleStart.Value);
            }
        }
        public double MidambleStop
        {
            get { return this.m_MidambleStop.Value; }
            set
            {
                m_MidambleStop.Unit = ConvertTimeUnit(value);
                m_MidambleStop.Value = ConvertTimeValue(value); ;
                SetTextDisplayValue(m_MidambleStop, m_MidambleStop.Value);
            }
        }

        public bool LimitTest
        {
            get { return m_LimitTest; }
            set { SetLimitTest(value); }
        
        }

        /// <summary>
        /// Compares the absolute value against strict thresholds. A value of exactly 1 gives "ms"
        /// and exactly 0.001 gives "μs". Zero gives "s", and negative inputs pick their unit by
        /// magnitude.
        /// </summary>
        private string ConvertTimeUnit(double val)
        {
            string unit = "";
            double dbV = Math.Abs(val);

            if (dbV == 0 || dbV > 1)          // if dbV is 0 or greater than 1 second, return 's' as display unit.
                unit = "s";
            else if (dbV > 0.001)             // else if dbV is greater then 1 millisecond, return 'ms' as display unit.
                unit = "ms";
            else if (dbV > 1e-06)             // else if dbV is greater then 1 microsecond, return 'μs' as display unit.
                unit = "μs";
            else
                unit = "ns";                  // else return 'ns' as display units.

            return unit;
        }

        /// <summary>
        /// convert time value base on it's value in order to display seconds/ms/us/ns.
        ///Such as 0.0021 s convert to 2.1 ms
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private double ConvertTimeValue(double val)
        {
            // Divides the signed input, so the sign is kept: -0.0021 becomes -2.1 ms. The
            // thresholds match ConvertTimeUnit, so the value and unit always agree; an input of 1
            // returns 1000 ms.
            double dbV = 0;
            dbV = Math.Abs(val);

            if (dbV == 0 || dbV > 1)               // if dbV is 0 or greater than 1 second, return in seconds.
                dbV = val;
            else if (dbV > 0.001)                  // else if dbV is greater then 1 millisecond, return in milliseconds.
                dbV = val / 0.001;
            else if (dbV > 1e-06)                  // else if dbV is greater then 1 microsecond, return in microseconds.
                dbV = val / 1e-06;
            else                                  // else return in nanoseconds.
                dbV = val / 1e-09;

            return dbV;
        }

        #endregion
    }
}
