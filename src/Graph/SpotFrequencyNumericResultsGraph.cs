/*
 * Shows spot frequency numeric results on a fixed 860 by 175 panel with a black background. The
 * static captions are WinForms Label child controls built in InitializeComponent. The seven result
 * values are TextDisplay objects created in the constructor and drawn by OnPaint, all with one 16
 * pt Arial font and the white brush. Callers reach the values through the read-only properties
 * that return those TextDisplay objects. CarrierTrackingMode shows or hides the initial and delta
 * carrier frequency rows together.
 */
namespace Agilent.SA.Graph
{
    /// <summary>
    /// Numeric results display for the spot frequency measurement.
    /// </summary>
    public class SpotFrequencyNumericResultsGraph : MetricsDisplayBase
    {
        /// <summary>
        /// Caption labels are child controls, so WinForms paints them itself; their text and
        /// positions are fixed in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label ssbLabel;
        private System.Windows.Forms.Label ssbLabel2;
        private System.Windows.Forms.Label spotOffsetLabel;
        private System.Windows.Forms.Label carrierPowerLabel;
        private System.Windows.Forms.Label carrierFreqLebel;
        private System.Windows.Forms.Label avgLabel;
        private System.Windows.Forms.Label carrierFreqInitialLabel;
        private System.Windows.Forms.Label deltaFreqLabel;

        /// <summary>
        /// Result values are not controls but objects painted in OnPaint, so the properties below
        /// are the only way callers reach them.
        /// </summary>
        private Agilent.SA.Graph.TextDisplay m_ssbValue;
        private Agilent.SA.Graph.TextDisplay m_ssbAvgValue;
        private Agilent.SA.Graph.TextDisplay m_spotOffsetValue;
        private Agilent.SA.Graph.TextDisplay m_carrierPowerValue;
        private Agilent.SA.Graph.TextDisplay m_carrierFreqValue;
        private Agilent.SA.Graph.TextDisplay m_carrierFreqInitialValue;
        private Agilent.SA.Graph.TextDisplay m_deltaFreqValue;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
		public SpotFrequencyNumericResultsGraph()
        {
            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();

			// UserPaint with AllPaintingInWmPaint and DoubleBuffer makes the control paint in one
			// pass through a buffer, so frequent value updates do not flicker.
			this.SetStyle(		System.Windows.Forms.ControlStyles.UserPaint  
                    | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint  
                    | System.Windows.Forms.ControlStyles.DoubleBuffer, true);  

            // Each value starts with an empty string, its unit text, near alignment and
            // two-decimal F2 formatting; the four entries with no unit string also set
            // UseExternalFormat.
            m_ssbValue = new TextDisplay("", "dBc/Hz", 240, 28, 0, 0);
            m_ssbValue.TextAlign = System.Drawing.StringAlignment.Near;
            m_ssbValue.FormatType = "F2";

            m_ssbAvgValue = new TextDisplay("", "dBc/Hz", 240, 76, 0, 0);
            m_ssbAvgValue.TextAlign = System.Drawing.StringAlignment.Near;
            m_ssbAvgValue.FormatType = "F2";

            m_spotOffsetValue = new TextDisplay("", "", 240, 124, 0, 0);
            m_spotOffsetValue.TextAlign = System.Drawing.StringAlignment.Near;
            m_spotOffsetValue.FormatType = "F2";
            m_spotOffsetValue.UseExternalFormat = true;

            m_carrierPowerValue = new TextDisplay("", "dBm", 670, 26, 0, 0);
            m_carrierPowerValue.TextAlign = System.Drawing.StringAlignment.Near;
            m_carrierPowerValue.FormatType = "F2";

            m_carrierFreqValue = new TextDisplay("", "", 670, 60, 0, 0);
            m_carrierFreqValue.TextAlign = System.Drawing.StringAlignment.Near;
            m_carrierFreqValue.FormatType = "F2";
            m_carrierFreqValue.UseExternalFormat = true;

            m_carrierFreqInitialValue = new TextDisplay("", "", 670, 94, 0, 0);
            m_carrierFreqInitialValue.TextAlign = System.Drawing.StringAlignment.Near;
            m_carrierFreqInitialValue.FormatType = "F2";
            m_carrierFreqInitialValue.UseExternalFormat = true;

            m_deltaFreqValue = new TextDisplay("", "", 670, 128, 0, 0);
            m_deltaFreqValue.TextAlign = System.Drawing.StringAlignment.Near;
            m_deltaFreqValue.FormatType = "F2";
            m_deltaFreqValue.UseExternalFormat = true;
        }

        /// <summary>
        /// Cleanup.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the labels added to Controls are
            // disposed as child controls through base.Dispose.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method; don't modify contents with code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ssbLabel = new System.Windows.Forms.Label();
            this.ssbLabel2 = new System.Windows.Forms.Label();
            this.spotOffsetLabel = new System.Windows.Forms.Label();
            this.carrierPowerLabel = new System.Windows.Forms.Label();
            this.carrierFreqLebel = new System.Windows.Forms.Label();
            this.avgLabel = new System.Windows.Forms.Label();
            this.carrierFreqInitialLabel = new System.Windows.Forms.Label();
            this.deltaFreqLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ssbLabel
            // 
            this.ssbLabel.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ssbLabel.ForeColor = System.Drawing.Color.White;
            this.ssbLabel.Location = new System.Drawing.Point(40, 24);
            this.ssbLabel.Name = "ssbLabel";
            this.ssbLabel.Size = new System.Drawing.Size(80, 32);
            this.ssbLabel.TabIndex = 0;
            this.ssbLabel.Text = "SSB";
            // ssbLabel2
            // 
            this.ssbLabel2.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ssbLabel2.ForeColor = System.Drawing.Color.White;
            this.ssbLabel2.Location = new System.Drawing.Point(40, 72);
            this.ssbLabel2.Name = "ssbLabel2";
            this.ssbLabel2.Size = new System.Drawing.Size(80, 32);
            this.ssbLabel2.TabIndex = 1;
            this.ssbLabel2.Text = "SSB";
            // 
            // spotOffsetLabel
            // 
            this.spotOffsetLabel.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.spotOffsetLabel.ForeColor = System.Drawing.Color.White;
            this.spotOffsetLabel.Location = new System.Drawing.Point(40, 120);
            this.spotOffsetLabel.Name = "spotOffsetLabel";
            this.spotOffsetLabel.Size = new System.Drawing.Size(152, 32);
            this.spotOffsetLabel.TabIndex = 2;
            this.spotOffsetLabel.Text = "Spot Offset";
            // 
            // carrierPowerLabel
            // 
            this.carrierPowerLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.carrierPowerLabel.ForeColor = System.Drawing.Color.White;
            this.carrierPowerLabel.Location = new System.Drawing.Point(440, 24);
            this.carrierPowerLabel.Name = "carrierPowerLabel";
            this.carrierPowerLabel.Size = new System.Drawing.Size(144, 32);
            this.carrierPowerLabel.TabIndex = 3;
            this.carrierPowerLabel.Text = "Carrier Power";
            // 
            // carrierFreqLebel
            // 
            this.carrierFreqLebel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.carrierFreqLebel.ForeColor = System.Drawing.Color.White;
            this.carrierFreqLebel.Location = new System.Drawing.Point(440, 58);
            this.carrierFreqLebel.Name = "carrierFreqLebel";
            this.carrierFreqLebel.Size = new System.Drawing.Size(128, 32);
            this.carrierFreqLebel.TabIndex = 4;
            this.carrierFreqLebel.Text = "Carrier Freq";
            // 
            // avgLabel
            // 
            this.avgLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.avgLabel.ForeColor = System.Drawing.Color.White;
            this.avgLabel.Location = new System.Drawing.Point(136, 78);
            this.avgLabel.Name = "avgLabel";
            this.avgLabel.Size = new System.Drawing.Size(40, 24);
            this.avgLabel.TabIndex = 5;
            this.avgLabel.Text = "avg";
            // 
            // carrierFreqInitialLabel
            // 
            this.carrierFreqInitialLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.carrierFreqInitialLabel.ForeColor = System.Drawing.Color.White;
            this.carrierFreqInitialLabel.Location = new System.Drawing.Point(440, 92);
            this.carrierFreqInitialLabel.Name = "carrierFreqInitialLabel";
            this.carrierFreqInitialLabel.Size = new System.Drawing.Size(200, 32);
            this.carrierFreqInitialLabel.TabIndex = 6;
            this.carrierFreqInitialLabel.Text = "Carrier Freq (initial)";
            // 
            // deltaFreqLabel
            // 
            this.deltaFreqLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.deltaFreqLabel.ForeColor = System.Drawing.Color.White;
            this.deltaFreqLabel.Location = new System.Drawing.Point(440, 126);
            this.deltaFreqLabel.Name = "deltaFreqLabel";
            this.deltaFreqLabel.Size = new System.Drawing.Size(200, 32);
            this.deltaFreqLabel.TabIndex = 7;
            this.deltaFreqLabel.Text = "Carrier Freq (delta)";
            // 
            // SpotFrequencyNumericResultsGraph
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.deltaFreqLabel);
            this.Controls.Add(this.carrierFreqInitialLabel);
            this.Controls.Add(this.avgLabel);
            this.Controls.Add(this.carrierFreqLebel);
            this.Controls.Add(this.carrierPowerLabel);
            this.Controls.Add(this.spotOffsetLabel);
            this.Controls.Add(this.ssbLabel2);
            this.Controls.Add(this.ssbLabel);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "SpotFrequencyNumericResultsGraph";
            this.Size = new System.Drawing.Size(860, 175);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// OnPaint event handler
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // Base painting runs first, so the values are drawn over whatever it paints.
            base.OnPaint(e);

			// Don't try to draw if the handle hasn't been created
			if (this.Created)
			{
                // The font is fetched from the shared factory on every paint rather than kept in a
                // field; all seven values use it, together with the inherited WhiteBrush and the
                // current AnnotationOn setting.
                System.Drawing.Font myFont = Agilent.SA.Graph.PenBrushFontFactory.GetFont("Arial", 16, System.Drawing.FontStyle.Regular);
                m_ssbValue.DrawString(e.Graphics, myFont, WhiteBrush, AnnotationOn);
                m_ssbAvgValue.DrawString(e.Graphics, myFont, WhiteBrush, AnnotationOn);
                m_spotOffsetValue.DrawString(e.Graphics, myFont, WhiteBrush, AnnotationOn);
                m_carrierPowerValue.DrawString(e.Graphics, myFont, WhiteBrush, AnnotationOn);
                m_carrierFreqValue.DrawString(e.Graphics, myFont, WhiteBrush, AnnotationOn);
                m_carrierFreqInitialValue.DrawString(e.Graphics, myFont, WhiteBrush, AnnotationOn);
                m_deltaFreqValue.DrawString(e.Graphics, myFont, WhiteBrush, AnnotationOn);
            }
        }

        /// <summary>
        /// Enable display based on whether or not we are in tracking mode
        /// </summary>
        public bool CarrierTrackingMode
        {
            // Setter only, so nothing can read the mode back and callers must track it themselves.
            // It shows or hides the initial and delta carrier frequency captions and values
            // together, and the plain carrier frequency row stays visible.
            set
            {
                carrierFreqInitialLabel.Visible = value;
                deltaFreqLabel.Visible = value;
                m_carrierFreqInitialValue.Visible = value;
                m_deltaFreqValue.Visible = value;
            }
        }
		/// <summary>
		/// Text display property: SSB result.
		/// </summary>
		public Agilent.SA.Graph.TextDisplay SsbValue
		{
			// Each getter returns the same TextDisplay created in the constructor, so changes a
			// caller makes to it appear the next time OnPaint draws.
			get
            {
				return m_ssbValue;
            }
		}

        /// <summary>
        /// Text display property: SSB average result.
        /// </summary>
        public Agilent.SA.Graph.TextDisplay SsbAvgValue
        {
            get
            {
                return m_ssbAvgValue;
            }
        }

		/// <summary>
		/// Text display property: Spot offset result.
		/// </summary>
		public TextDisplay SpotOffsetValue
		{
			get
            {
				return m_spotOffsetValue;
            }
		}

		/// <summary>
		/// Text display property: Carrier power result.
		/// </summary>
		public TextDisplay CarrierPowerValue
		{
			get
            {
				return m_carrierPowerValue;
            }
		}

		/// <summary>
		/// Text display property: Carrier frequency result.
		/// </summary>
		public TextDisplay CarrierFreqValue
		{
			get
            {
				return m_carrierFreqValue;
            }
		}

		/// <summary>
		/// Text display property: Carrier frequency (initial) result.
		/// </summary>
		public TextDisplay CarrierFreqInitialValue
		{
			get
            {
				return m_carrierFreqInitialValue;
            }
		}

		/// <summary>
		/// Text display property: Carrier frequency delta result.
		/// </summary>
		public TextDisplay DeltaFreqValue
		{
			get
            {
				return m_deltaFreqValue;
            }
		}
	}
}
