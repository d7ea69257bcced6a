/*
 * Shows the Orfs results for one offset frequency as a metrics panel. It has a modulation row and
 * a switching row. Each row holds a resolution bandwidth, a relative dB result, an absolute dBm
 * result and red "F" fail markers. Static captions are WinForms Label child controls. Numeric
 * values are TextDisplay objects drawn by hand in OnPaint, and the
 * m_showModResults/m_showTransResults flags gate whether a row is painted. Value setters and the
 * power-control-level and class visibility setters hand their work to
 * ControlsHelper.SafeBeginInvoke, so the field change happens inside the queued delegate.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

using Agilent.SA.Utils;
using Agilent.SA.Measurement;
using Agilent.SA.Measurement.MetricsProcessor;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// This graph class displays the single Offset results for the Orfs measurment.
	/// </summary>
	public class OrfsSingleOffsetDisplay : MetricsDisplayBase
	{
		#region private data

		/// <summary>
		/// Set by the Show* properties and read by OnPaint to decide whether each row's values are
		/// drawn.
		/// </summary>
		private bool m_showModResults;
		private bool m_showTransResults;
#endregion
		#region private display objects

		/// <summary>
		/// Numeric fields positioned in InitializeResultsTextDisplay; each carries its unit and
		/// format and is drawn in OnPaint.
		/// </summary>
		private TextDisplay m_powerControlLevel;
		private TextDisplay m_offsetFrequency;
		private TextDisplay m_modResBw;
		private TextDisplay m_modRelResult;
		private TextDisplay m_modAbsResult;
		private TextDisplay m_transResBw;
		private TextDisplay m_transRelResult;
		private TextDisplay m_transAbsResult;
		
		/// <summary>
		/// "F" markers share coordinates with the relative and absolute results, so when visible
		/// they are painted over those values in red.
		/// </summary>
		private SimpleTextDisplay m_modRelFail;
		private SimpleTextDisplay m_modAbsFail;
		private SimpleTextDisplay m_transRelFail;
		private SimpleTextDisplay m_transAbsFail;

		private Label m_modulationLabel;
		private Label m_switchingLabel;
		private Label m_offsetFrequencyLabel;
		private Label m_powerControlLevelState;
		private Label m_powerControlLevelLabel;
		private Label m_transRbwLabel;
		private Label m_modRbwLabel;

		private Label m_mcBtsClassLabel;

		private Label m_mcBtsClass;
		#endregion

		/// <summary>
		/// Mirrors the power control level visibility; OnPaint combines it with AnnotationOn before
		/// drawing the level number.
		/// </summary>
		private bool m_powerControlLevelVisible;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Orfs Single Offset Dislay Constructor
		/// </summary>
		public OrfsSingleOffsetDisplay()
		{
			// Labels must exist before they are recolored, so InitializeComponent runs first; the
			// MetricsTextColor assignments replace the designer's white.
			InitializeComponent();

            this.m_modulationLabel.ForeColor = base.MetricsTextColor;
            this.m_modRbwLabel.ForeColor = base.MetricsTextColor;
            this.m_transRbwLabel.ForeColor = base.MetricsTextColor;
            this.m_switchingLabel.ForeColor = base.MetricsTextColor;
            this.m_offsetFrequencyLabel.ForeColor = base.MetricsTextColor;
            this.m_powerControlLevelState.ForeColor = base.MetricsTextColor;
            this.m_powerControlLevelLabel.ForeColor = base.MetricsTextColor;

			// Runs after InitializeComponent because the power control level display is positioned
			// from m_powerControlLevelLabel.Location.
			InitializeResultsTextDisplay();

			// Double buffering with all painting done in WM_PAINT avoids flicker when OnPaint
			// redraws the hand-drawn values.
			this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
	}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}				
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
			this.m_offsetFrequencyLabel = new System.Windows.Forms.Label();
			this.m_modulationLabel = new System.Windows.Forms.Label();
			this.m_transRbwLabel = new System.Windows.Forms.Label();
			this.m_modRbwLabel = new System.Windows.Forms.Label();
			this.m_switchingLabel = new System.Windows.Forms.Label();
			this.m_powerControlLevelLabel = new System.Windows.Forms.Label();
			this.m_powerControlLevelState = new System.Windows.Forms.Label();
			this.m_mcBtsClassLabel = new System.Windows.Forms.Label();
			this.m_mcBtsClass = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_offsetFrequencyLabel
			// 
			this.m_offsetFrequencyLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.m_offsetFrequencyLabel.ForeColor = System.Drawing.Color.White;
			this.m_offsetFrequencyLabel.Location = new System.Drawing.Point(16, 48);
			this.m_offsetFrequencyLabel.Name = "m_offsetFrequencyLabel";
            this.m_offsetFrequencyLabel.Size = new System.Drawing.Size(240, 24);
			this.m_offsetFrequencyLabel.TabIndex = 0;
			this.m_offsetFrequencyLabel.Text = SoftpanelResources.SingleOffsetExamineAt + " ";
			// 
			// m_modulationLabel
			// 
			this.m_modulationLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_modulationLabel.ForeColor = System.Drawing.Color.White;
			this.m_modulationLabel.Location = new System.Drawing.Point(32, 96);
			this.m_modulationLabel.Name = "m_modulationLabel";
			this.m_modulationLabel.Size = new System.Drawing.Size(128, 24);
			this.m_modulationLabel.TabIndex = 1;
			this.m_modulationLabel.Text = SoftpanelResources.Modulation;
			this.m_modulationLabel.Visible = false;
			// 
			// m_transRbwLabel
			// 
			this.m_transRbwLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_transRbwLabel.ForeColor = System.Drawing.Color.White;
			this.m_transRbwLabel.Location = new System.Drawing.Point(216, 136);
			this.m_transRbwLabel.Name = "m_transRbwLabel";
			this.m_transRbwLabel.Size = new System.Drawing.Size(72, 24);
			this.m_transRbwLabel.TabIndex = 3;
			this.m_transRbwLabel.Text = SoftpanelResources.RBW + " = ";
			this.m_transRbwLabel.Visible = false;
			// 
			// m_modRbwLabel
			// 
			this.m_modRbwLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_modRbwLabel.ForeColor = System.Drawing.Color.White;
			this.m_modRbwLabel.Location = new System.Drawing.Point(216, 96);
			this.m_modRbwLabel.Name = "m_modRbwLabel";
			this.m_modRbwLabel.Size = new System.Drawing.Size(72, 20);
			this.m_modRbwLabel.TabIndex = 4;
			this.m_modRbwLabel.Text = SoftpanelResources.RBW + " = ";
			this.m_modRbwLabel.Visible = false;
			// 
			// m_switchingLabel
			// 
			this.m_switchingLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_switchingLabel.ForeColor = System.Drawing.Color.White;
			this.m_switchingLabel.Location = new System.Drawing.Point(32, 136);
			this.m_switchingLabel.Name = "m_switchingLabel";
			this.m_switchingLabel.Size = new System.Drawing.Size(120, 24);
			this.m_switchingLabel.TabIndex = 5;
			this.m_switchingLabel.Text = SoftpanelResources.Switching;
			this.m_switchingLabel.Visible = false;
			// 
			// m_powerControlLevelLabel
			// 
			this.m_powerControlLevelLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_powerControlLevelLabel.ForeColor = System.Drawing.Color.White;
			this.m_powerControlLevelLabel.Location = new System.Drawing.Point(600, 16);
			this.m_powerControlLevelLabel.Name = "m_powerControlLevelLabel";
			this.m_powerControlLevelLabel.Size = new System.Drawing.Size(45, 16);
			this.m_powerControlLevelLabel.TabIndex = 7;
			this.m_powerControlLevelLabel.Text = SoftpanelResources.PCL + ": ";
			this.m_powerControlLevelLabel.Visible = false;
			// 
			// m_powerControlLevelState
			// 
			this.m_powerControlLevelState.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_powerControlLevelState.ForeColor = System.Drawing.Color.White;
			this.m_powerControlLevelState.Location = new System.Drawing.Point(694, 16);
			this.m_powerControlLevelState.Name = "m_powerControlLevelState";
            this.m_powerControlLevelState.Size = new System.Drawing.Size(100, 20);
			this.m_powerControlLevelState.TabIndex = 8;
			this.m_powerControlLevelState.Text = SoftpanelResources.AutoRangePascalCase;
			this.m_powerControlLevelState.Visible = false;

			this.m_mcBtsClassLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_mcBtsClassLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_mcBtsClassLabel.ForeColor = System.Drawing.Color.White;
			this.m_mcBtsClassLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
			this.m_mcBtsClassLabel.Name = "m_mcBtsClassLabel";
			this.m_mcBtsClassLabel.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.MCBtsClassLabelLength, 18);
			this.m_mcBtsClassLabel.Text = SoftpanelResources.MCBTSClass + ": ";

			this.m_mcBtsClass.BackColor = System.Drawing.Color.Transparent;
			this.m_mcBtsClass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.m_mcBtsClass.ForeColor = System.Drawing.Color.White;
			this.m_mcBtsClass.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
			this.m_mcBtsClass.Name = "m_mcBtsClass";
			this.m_mcBtsClass.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.MCBtsClassLength, 18);
			this.m_mcBtsClass.Text = EnumDisplayNames.WideArea;
			// 
			// OrfsSingleOffsetDisplay
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.m_powerControlLevelState);
			this.Controls.Add(this.m_powerControlLevelLabel);
			this.Controls.Add(this.m_switchingLabel);
			this.Controls.Add(this.m_modRbwLabel);
			this.Controls.Add(this.m_transRbwLabel);
			this.Controls.Add(this.m_modulationLabel);
			this.Controls.Add(this.m_offsetFrequencyLabel);
			this.Controls.Add(this.m_mcBtsClassLabel);
			this.Controls.Add(this.m_mcBtsClass);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.White;
			this.Name = "OrfsSingleOffsetDisplay";
			this.Size = new System.Drawing.Size(855, 188);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Lays the numeric fields out on a grid. ROW1 (96) and ROW2 (136) match the Y of the
        /// modulation and switching labels, and COL3–COL5 hold the RBW, relative and absolute
        /// columns.
        /// </summary>
        private void InitializeResultsTextDisplay()
        {
            const int ROW1 = 96;
            const int ROW2 = 136;

            const int COL3 = 392;
            const int COL4 = 560;
            const int COL5 = 744;

            // Sits 68 pixels right of the "PCL" label, e.g. 600 + 68 = 668 at y 16, with far
            // string alignment.
            m_powerControlLevel = new TextDisplay("", "", m_powerControlLevelLabel.Location.X + 68, m_powerControlLevelLabel.Location.Y, 0, 0);
            m_powerControlLevel.TextAlign = StringAlignment.Far;

            m_offsetFrequency = new TextDisplay("", "kHz", 256, 48, 0, 0); 
            m_modResBw = new TextDisplay("", "kHz", COL3, ROW1, 0, 0);
            m_modRelResult = new TextDisplay("", "dB", COL4, ROW1, 0, 0);
            m_modAbsResult = new TextDisplay("", "dBm", COL5, ROW1, 0, 0);

            m_transResBw = new TextDisplay("", "kHz", COL3, ROW2, 0, 0);
            m_transRelResult = new TextDisplay("", "dB", COL4, ROW2, 0, 0);
            m_transAbsResult = new TextDisplay("", "dBm", COL5, ROW2, 0, 0);

            m_modRelFail = new SimpleTextDisplay("F", COL4, ROW1, 0, 0);
            m_modAbsFail = new SimpleTextDisplay("F", COL5, ROW1, 0, 0);
            m_transRelFail = new SimpleTextDisplay("F", COL4, ROW2, 0, 0);
            m_transAbsFail = new SimpleTextDisplay("F", COL5, ROW2, 0, 0);

            // Offset keeps three decimals (400 shows as "400.000"); results keep two (-0.5 shows
            // as "-0.50").
            m_offsetFrequency.FormatType = "##0.000";
            m_modRelResult.FormatType = "##0.00";
            m_modAbsResult.FormatType = "##0.00";
            m_transRelResult.FormatType = "##0.00";
            m_transAbsResult.FormatType = "##0.00";

            m_modRelFail.Visible = false;
            m_modAbsFail.Visible = false;
            m_transRelFail.Visible = false;
            m_transAbsFail.Visible = false;
        }

        /// <summary>
        /// Fonts are fetched from PenBrushFontFactory on each paint. The power control level is
        /// drawn only when both its visibility flag and AnnotationOn are true. Each result row,
        /// with its fail markers, is drawn only when its Show flag is set.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Created)
            {
                Font annotationFont = PenBrushFontFactory.GetFont("Arial", 14.0f, FontStyle.Bold);
                Font labelFont = PenBrushFontFactory.GetFont("Arial", 12.0f, FontStyle.Bold);
                Font resultFont = PenBrushFontFactory.GetFont("Arial", 14.0f, FontStyle.Regular);

                m_powerControlLevel.DrawString(e.Graphics, labelFont, WhiteBrush, (m_powerControlLevelVisible && AnnotationOn));
                m_offsetFrequency.DrawString(e.Graphics, annotationFont, WhiteBrush, AnnotationOn);

                //draw the modulation results
                if (m_showModResults)
                {
                    m_modResBw.DrawStringBackAccurate(e.Graphics, resultFont, WhiteBrush, AnnotationOn);
                    m_modRelResult.DrawStringBackAccurate(e.Graphics, resultFont, WhiteBrush, AnnotationOn);
                    m_modAbsResult.DrawStringBackAccurate(e.Graphics, resultFont, WhiteBrush, AnnotationOn);

                    // Fail markers are drawn after the values in the same positions, so they
                    // overlay them.
                    m_modRelFail.DrawString(e.Graphics, resultFont, RedBrush, AnnotationOn);
                    m_modAbsFail.DrawString(e.Graphics, resultFont, RedBrush, AnnotationOn);
                }

                //draw the switching results
                if (m_showTransResults)
                {
                    m_transResBw.DrawStringBackAccurate(e.Graphics, resultFont, WhiteBrush, AnnotationOn);
                    m_transRelResult.DrawStringBackAccurate(e.Graphics, resultFont, WhiteBrush, AnnotationOn);
                    m_transAbsResult.DrawStringBackAccurate(e.Graphics, resultFont, WhiteBrush, AnnotationOn);

                    m_transRelFail.DrawString(e.Graphics, resultFont, RedBrush, AnnotationOn);
                    m_transAbsFail.DrawString(e.Graphics, resultFont, RedBrush, AnnotationOn);
                }
            }
        }

		/// <summary>
		/// Assigns the value inside the delegate passed to SafeBeginInvoke rather than directly on
		/// the calling thread.
		/// </summary>
		private void SetTextDisplayValue(TextDisplay t, double d)
		{
			ControlsHelper.SafeBeginInvoke(this, delegate
			{
				t.Value = d;
			});
		}

		/// <summary>
		/// Updates both labels, the number display and the paint flag in one delegate, so OnPaint
		/// sees them change together.
		/// </summary>
		private void SetPowerControlLevelVisible(bool b)
		{
			ControlsHelper.SafeBeginInvoke(this, delegate
			{
				m_powerControlLevelState.Visible = b;
				m_powerControlLevelLabel.Visible = b;
				m_powerControlLevel.Visible = b;
				m_powerControlLevelVisible = b;
			});
		}

		private void SetMCBtsClassVisible(bool b)
		{
			ControlsHelper.SafeBeginInvoke(this, delegate
				{
					m_mcBtsClass.Visible = b;
					m_mcBtsClassLabel.Visible = b;
				});
		}

        #region public members

        /// <summary>
        /// Gets or sets the OffsetFrequencyKhz value.
        /// </summary>
        public double OffsetFrequencyKhz
        {
            get { return m_offsetFrequency.Value; }
            set { SetTextDisplayValue(m_offsetFrequency, value); }
        }
        
        /// <summary>
        /// Sets the Power Control Level value.
        /// </summary>
        public int PowerControlLevel
        {
            // Stores the integer level as a double on the display; there is no getter.
            set { m_powerControlLevel.Value = (double)value; }
        }

        /// <summary>
        /// Gets or sets the ModulationResBwKhz value.
        /// </summary>
        public double ModulationResBwKhz
        {
            get { return m_modResBw.Value; }
            set { SetTextDisplayValue(m_modResBw, value); } 
        }
        
        /// <summary>
        /// Gets or sets the ModulationRelResultDb value.
        /// </summary>
        public double ModulationRelResultDb
        {
            get { return m_modRelResult.Value; }
            set { SetTextDisplayValue(m_modRelResult, value); }
        }
        
        /// <summary>
        /// Gets or sets the ModulationAbsResultDbm value.
        /// </summary>
        public double ModulationAbsResultDbm
        {
            get { return m_modAbsResult.Value; }
            set { SetTextDisplayValue(m_modAbsResult, value); }
        }

        /// <summary>
        /// Gets or sets the SwitchingResBwKhz value.
        /// </summary>
        public double SwitchingResBwKhz
        {
            get { return m_transResBw.Value; }
            set { SetTextDisplayValue(m_transResBw, value); }
        }
        
        /// <summary>
        /// Gets or sets the SwitchingRelResultDb value. 
        /// </summary>
        public double SwitchingRelResultDb
        {
            get { return m_transRelResult.Value; }
            set { SetTextDisplayValue(m_transRelResult, value); }
        }
        
        /// <summary>
        /// Gets or sets the SwitchingAbsResultDbm value.
        /// </summary>
        public double SwitchingAbsResultDbm
        {
            get { return m_transAbsResult.Value; }
            set { SetTextDisplayValue(m_transAbsResult, value); }
        }
        
        /// <summary>
        /// Sets the ModulationResultsFailed value.
        /// </summary>
        public bool ModulationResultsFailed
        {
            // Only toggles the markers; they appear only while ShowModulationResults is true,
            // since OnPaint skips the whole row otherwise.
            set
            {
                m_modRelFail.Visible = value; 
                m_modAbsFail.Visible = value; 
            }
        }

        /// <summary>
        /// Sets the SwitchingResultsFailed value.
        /// </summary>
        public bool SwitchingResultsFailed
        {
            set
            {
                m_transRelFail.Visible = value;
                m_transAbsFail.Visible = value;
            }
        }

        /// <summary>
        /// Sets the ShowModulationResults value.
        /// </summary>
        public bool ShowModulationResults
        {
            set
            {
                // Label visibility handles the child controls, while the flag gates the hand-drawn
                // values in OnPaint.
                m_modulationLabel.Visible = value;
                m_modRbwLabel.Visible = value;
                m_showModResults = value;
            }
        }

        /// <summary>
        /// Sets the ShowSwitchingResults value.
        /// </summary>
        public bool ShowSwitchingResults
        {
            set 
            {
                m_switchingLabel.Visible = value;
                m_transRbwLabel.Visible = value;
                m_showTransResults = value;
            }
        }
        #endregion

		#region public members
		public bool PowerControlLevelVisible
		{
			get
			{
				// Returns the flag written by the queued delegate, so it reflects a set only after
				// that delegate has run.
				return m_powerControlLevelVisible;
			}
			set
			{
				SetPowerControlLevelVisible(value);
			}
		}

		public string PowerControlLevelStateText
		{
			get {return m_powerControlLevelState.Text; }
			set {m_powerControlLevelState.Text = value; }
		}

		public string MCBtsClassText
		{
            // Set directly, without the invoke wrapper; the designer's initial text is
            // EnumDisplayNames.WideArea.
            set { m_mcBtsClass.Text = value; }
		}

		public bool MCBtsClassVisible
		{
			set
			{
				SetMCBtsClassVisible(value);
			}
		}

		#endregion
	}
}
