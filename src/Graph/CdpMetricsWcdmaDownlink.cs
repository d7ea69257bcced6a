/*
 * Shows a black panel of white measurement readings in two columns, each a designer-built label
 * with a value drawn to its right. InitializeComponent creates and places the labels. The
 * constructor then reads each label's position to build a matching TextDisplay, which sets the
 * order: designer code first, value placement second. OnPaint draws every TextDisplay over the
 * control once its handle exists. Read-only properties expose both the labels and the TextDisplay
 * objects to other code.
 */
namespace Agilent.SA.Graph
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CdpMetricsWcdmaDownlink : MetricsDisplayBase
	{
		private Label m_labelTotalPower;
		private Label m_labelTotalActiveCh;
		private Label m_labelCpich;
		private Label m_labelPsch;
		private Label m_labelSsch;
		private Label m_labelMaxActiveCh;
		private Label m_labelAvgActiveCh;
		private Label m_labelMaxInactiveCh;
		private Label m_labelAvgInactiveCh;
		private Label m_labelNumOfActiveCh;


		private TextDisplay m_valueTotalPower;
		private TextDisplay m_valueTotalActiveCh;
		private TextDisplay m_valueCpich;
		private TextDisplay m_valuePSch;
		private TextDisplay m_valueSSch;
		private TextDisplay m_valueMaxActiveCh;
		private TextDisplay m_valueAvgActiveCh;
		private TextDisplay m_valueMaxInactiveCh;
		private TextDisplay m_valueAvgInactiveCh;
		private TextDisplay m_valueNumOfActiveCh;
        /// <summary>
        /// Max Ch and Avg Ch sit almost on top of Max Active Ch and Avg Active Ch (376,16 and
        /// 376,40 against 376,16 and 376,42) and start with Visible false.
        /// </summary>
        private Label m_labelMaxCh;
        private Label m_labelAvgCh;
        private TextDisplay m_valueMaxCh;
        private TextDisplay m_valueAvgCh;

		/// <summary>
		/// InitializeComponent must run before the value placement below, because every TextDisplay
		/// position is read from a label's Location and Size; before it runs, those label fields
		/// are still null.
		/// </summary>
		public CdpMetricsWcdmaDownlink()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// User painting with double buffering lets the text drawn in OnPaint be composed off
			// screen, so the values do not flicker against the black background.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer,
					 true);

			int delta_value = 10; // value's location is some pixels far away from label

			// The left column aligns all values to the widest label, Total Active Ch, not to each
			// label: 32 + 160 + 10 = 202.
			int x_value = m_labelTotalActiveCh.Location.X + m_labelTotalActiveCh.Size.Width + delta_value;
			// Each value starts as empty text with only a unit suffix, at the shared column x and
			// its own label's Y. Total Power, PSCH and SSCH use dBm, while the rest of the left
			// column uses dBc.
			m_valueTotalPower = new TextDisplay("", "dBm", x_value, m_labelTotalPower.Location.Y, 0, 0);
			m_valueTotalActiveCh = new TextDisplay("", "dBc", x_value, m_labelTotalActiveCh.Location.Y, 0, 0);
			m_valueCpich = new TextDisplay("", "dBc", x_value, m_labelCpich.Location.Y, 0, 0);
			m_valuePSch = new TextDisplay("", "dBm", x_value, m_labelPsch.Location.Y, 0, 0);
			m_valueSSch = new TextDisplay("", "dBm", x_value, m_labelSsch.Location.Y, 0, 0);

			// The right column aligns to its widest label, Num of Active Ch: 376 + 209 + 10 = 595.
			// A wider label added to this column would need to become the reference instead.
			x_value = m_labelNumOfActiveCh.Location.X + m_labelNumOfActiveCh.Size.Width + delta_value;
			m_valueMaxActiveCh = new TextDisplay("", "dBc", x_value, m_labelMaxActiveCh.Location.Y, 0, 0);
			m_valueAvgActiveCh = new TextDisplay("", "dBc", x_value, m_labelAvgActiveCh.Location.Y, 0, 0);
			m_valueMaxInactiveCh = new TextDisplay("", "dBc", x_value, m_labelMaxInactiveCh.Location.Y, 0, 0);
			m_valueAvgInactiveCh = new TextDisplay("", "dBc", x_value, m_labelAvgInactiveCh.Location.Y, 0, 0);
			// The channel count has an empty unit string, since it is a number rather than a
			// level.
			m_valueNumOfActiveCh = new TextDisplay("", "", x_value, m_labelNumOfActiveCh.Location.Y, 0, 0);
			
            // These two values share the right column's x of 595 and take the Y of the hidden Max
            // Ch and Avg Ch labels. They are created and painted whether or not those labels are
            // shown.
            m_valueMaxCh = new TextDisplay("", "dBc", x_value, m_labelMaxCh.Location.Y, 0, 0);
            m_valueAvgCh = new TextDisplay("", "dBc", x_value, m_labelAvgCh.Location.Y, 0, 0);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.m_labelTotalPower = new System.Windows.Forms.Label();
			this.m_labelTotalActiveCh = new System.Windows.Forms.Label();
			this.m_labelCpich = new System.Windows.Forms.Label();
			this.m_labelPsch = new System.Windows.Forms.Label();
			this.m_labelSsch = new System.Windows.Forms.Label();
			this.m_labelMaxActiveCh = new System.Windows.Forms.Label();
			this.m_labelAvgActiveCh = new System.Windows.Forms.Label();
			this.m_labelMaxInactiveCh = new System.Windows.Forms.Label();
			this.m_labelAvgInactiveCh = new System.Windows.Forms.Label();
			this.m_labelNumOfActiveCh = new System.Windows.Forms.Label();
            this.m_labelMaxCh = new System.Windows.Forms.Label();
            this.m_labelAvgCh = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_labelTotalPower
            // 
            this.m_labelTotalPower.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelTotalPower.ForeColor = System.Drawing.Color.White;
            this.m_labelTotalPower.Location = new System.Drawing.Point(30, 8);
            this.m_labelTotalPower.Name = "m_labelTotalPower";
            this.m_labelTotalPower.Size = new System.Drawing.Size(146, 32);
            this.m_labelTotalPower.TabIndex = 4;
            this.m_labelTotalPower.Text = "Total Power:";
            // 
            // m_labelTotalActiveCh
            // 
            this.m_labelTotalActiveCh.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelTotalActiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelTotalActiveCh.Location = new System.Drawing.Point(32, 56);
            this.m_labelTotalActiveCh.Name = "m_labelTotalActiveCh";
            this.m_labelTotalActiveCh.Size = new System.Drawing.Size(160, 18);
            this.m_labelTotalActiveCh.TabIndex = 5;
            this.m_labelTotalActiveCh.Text = "Total Active Ch:";
            // 
            // m_labelCpich
            // 
            this.m_labelCpich.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelCpich.ForeColor = System.Drawing.Color.White;
            this.m_labelCpich.Location = new System.Drawing.Point(32, 88);
            this.m_labelCpich.Name = "m_labelCpich";
            this.m_labelCpich.Size = new System.Drawing.Size(80, 18);
            this.m_labelCpich.TabIndex = 6;
            this.m_labelCpich.Text = "CPICH:";
            // 
            // m_labelPsch
            // 
            this.m_labelPsch.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelPsch.ForeColor = System.Drawing.Color.White;
            this.m_labelPsch.Location = new System.Drawing.Point(32, 120);
            this.m_labelPsch.Name = "m_labelPsch";
            this.m_labelPsch.Size = new System.Drawing.Size(72, 18);
            this.m_labelPsch.TabIndex = 7;
            this.m_labelPsch.Text = "PSCH:";
            // 
            // m_labelSsch
            // 
            this.m_labelSsch.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSsch.ForeColor = System.Drawing.Color.White;
            this.m_labelSsch.Location = new System.Drawing.Point(32, 152);
            this.m_labelSsch.Name = "m_labelSsch";
            this.m_labelSsch.Size = new System.Drawing.Size(72, 18);
            this.m_labelSsch.TabIndex = 8;
            this.m_labelSsch.Text = "SSCH:";
            // 
            // m_labelMaxActiveCh
            // 
            this.m_labelMaxActiveCh.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelMaxActiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelMaxActiveCh.Location = new System.Drawing.Point(376, 16);
            this.m_labelMaxActiveCh.Name = "m_labelMaxActiveCh";
            this.m_labelMaxActiveCh.Size = new System.Drawing.Size(152, 18);
            this.m_labelMaxActiveCh.TabIndex = 9;
            this.m_labelMaxActiveCh.Text = "Max Active Ch:";
            // 
            // m_labelAvgActiveCh
            // 
            this.m_labelAvgActiveCh.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelAvgActiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelAvgActiveCh.Location = new System.Drawing.Point(376, 42);
            this.m_labelAvgActiveCh.Name = "m_labelAvgActiveCh";
            this.m_labelAvgActiveCh.Size = new System.Drawing.Size(160, 22);
            this.m_labelAvgActiveCh.TabIndex = 10;
            this.m_labelAvgActiveCh.Text = "Avg Active Ch:";
            // 
            // m_labelMaxInactiveCh
            // 
            this.m_labelMaxInactiveCh.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelMaxInactiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelMaxInactiveCh.Location = new System.Drawing.Point(376, 68);
            this.m_labelMaxInactiveCh.Name = "m_labelMaxInactiveCh";
            this.m_labelMaxInactiveCh.Size = new System.Drawing.Size(169, 18);
            this.m_labelMaxInactiveCh.TabIndex = 11;
            this.m_labelMaxInactiveCh.Text = "Max Inactive Ch:";
            // 
            // m_labelAvgInactiveCh
            // 
            this.m_labelAvgInactiveCh.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelAvgInactiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelAvgInactiveCh.Location = new System.Drawing.Point(376, 94);
            this.m_labelAvgInactiveCh.Name = "m_labelAvgInactiveCh";
            this.m_labelAvgInactiveCh.Size = new System.Drawing.Size(169, 26);
            this.m_labelAvgInactiveCh.TabIndex = 12;
            this.m_labelAvgInactiveCh.Text = "Avg Inactive Ch:";
            // 
            // m_labelNumOfActiveCh
            // 
            this.m_labelNumOfActiveCh.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelNumOfActiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelNumOfActiveCh.Location = new System.Drawing.Point(376, 128);
            this.m_labelNumOfActiveCh.Name = "m_labelNumOfActiveCh";
            this.m_labelNumOfActiveCh.Size = new System.Drawing.Size(209, 24);
            this.m_labelNumOfActiveCh.TabIndex = 13;
            this.m_labelNumOfActiveCh.Text = "Num of Active Ch:";
            // 
            // m_labelMaxCh
            // 
            this.m_labelMaxCh.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelMaxCh.ForeColor = System.Drawing.Color.White;
            this.m_labelMaxCh.Location = new System.Drawing.Point(376, 16);
            this.m_labelMaxCh.Name = "m_labelMaxCh";
            this.m_labelMaxCh.Size = new System.Drawing.Size(152, 18);
            this.m_labelMaxCh.TabIndex = 14;
            this.m_labelMaxCh.Text = "Max Ch:";
            this.m_labelMaxCh.Visible = false;
            // 
            // m_labelAvgCh
            // 
            this.m_labelAvgCh.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelAvgCh.ForeColor = System.Drawing.Color.White;
            this.m_labelAvgCh.Location = new System.Drawing.Point(376, 40);
            this.m_labelAvgCh.Name = "m_labelAvgCh";
            this.m_labelAvgCh.Size = new System.Drawing.Size(144, 24);
            this.m_labelAvgCh.TabIndex = 15;
            this.m_labelAvgCh.Text = "Avg Ch:";
            this.m_labelAvgCh.Visible = false;
            // 
            // CdpMetricsWcdmaDownlink
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_labelAvgCh);
            this.Controls.Add(this.m_labelMaxCh);
            this.Controls.Add(this.m_labelNumOfActiveCh);
            this.Controls.Add(this.m_labelAvgInactiveCh);
            this.Controls.Add(this.m_labelMaxInactiveCh);
            this.Controls.Add(this.m_labelAvgActiveCh);
            this.Controls.Add(this.m_labelMaxActiveCh);
            this.Controls.Add(this.m_labelSsch);
            this.Controls.Add(this.m_labelPsch);
            this.Controls.Add(this.m_labelCpich);
            this.Controls.Add(this.m_labelTotalActiveCh);
            this.Controls.Add(this.m_labelTotalPower);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "CdpMetricsWcdmaDownlink";
            this.Size = new System.Drawing.Size(750, 184);
            this.ResumeLayout(false);

		}

		#region paint and size methods

		/// <summary>
		/// Handle the paint event
		/// </summary>
		/// <param name="e">paint event args</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// The base paint runs first so the labels and background exist before the values are
			// drawn over them.
			base.OnPaint(e);
			// handle default paint behavior before we overpaint
			if (Created)
			{
				// Value fonts mirror their labels: Total Power uses 16 pt bold like its label, and
				// every other value uses 14 pt bold. WhiteBrush and AnnotationOn come from the
				// base class and are passed through unchanged.
				Font valueFont = PenBrushFontFactory.GetFont("Arial", 16, FontStyle.Bold);
				Font monoLabelFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
				m_valueTotalPower.DrawString(e.Graphics, valueFont, WhiteBrush, AnnotationOn);
				m_valueTotalActiveCh.DrawString(e.Graphics, monoLabelFont, WhiteBrush, AnnotationOn);
				m_valueCpich.DrawString(e.Graphics, monoLabelFont, WhiteBrush, AnnotationOn);
				m_valuePSch.DrawString(e.Graphics, monoLabelFont, WhiteBrush, AnnotationOn);
				m_valueSSch.DrawString(e.Graphics, monoLabelFont, WhiteBrush, AnnotationOn);
				m_valueMaxActiveCh.DrawString(e.Graphics, monoLabelFont, WhiteBrush, AnnotationOn);
				m_valueAvgActiveCh.DrawString(e.Graphics, monoLabelFont, WhiteBrush, AnnotationOn);
				m_valueMaxInactiveCh.DrawString(e.Graphics, monoLabelFont, WhiteBrush, AnnotationOn);
				m_valueAvgInactiveCh.DrawString(e.Graphics, monoLabelFont, WhiteBrush, AnnotationOn);
				m_valueNumOfActiveCh.DrawString(e.Graphics, monoLabelFont, WhiteBrush, AnnotationOn);
                // The Max Ch and Avg Ch values are drawn on every paint, even while their labels
                // stay hidden.
                m_valueMaxCh.DrawString(e.Graphics, monoLabelFont, WhiteBrush, AnnotationOn);
                m_valueAvgCh.DrawString(e.Graphics, monoLabelFont, WhiteBrush, AnnotationOn);
            }
		}
		#endregion


		#region Accessors for autogenerated code
		/// <summary>
		/// Total Power label - accessor for autogenerated code
		/// </summary>
		public Label LabelTotalPower
		{
			// Each label property returns the designer-created Label instance itself, so callers
			// work on the control that is actually on the panel.
			get { return m_labelTotalPower; }
		}
		/// <summary>
		/// Total Active Channel label - accessor for autogenerated code
		/// </summary>
		public Label LabelTotalActiveCh
		{
			get { return m_labelTotalActiveCh; }
		}
		/// <summary>
		/// Cpich label - accessor for autogenerated code
		/// </summary>
		public Label LabelCpich
		{
			get { return m_labelCpich; }
		}
		/// <summary>
		/// Psch label - accessor for autogenerated code
		/// </summary>
		public Label LabelPsch
		{
			get { return m_labelPsch; }
		}
		/// <summary>
		/// Ssch label - accessor for autogenerated code
		/// </summary>
		public Label LabelSsch
		{
			get { return m_labelSsch; }
		}
		/// <summary>
		/// Max Active Ch label - accessor for autogenerated code
		/// </summary>
		public Label LabelMaxActiveCh
		{
			get { return m_labelMaxActiveCh; }
		}
		/// <summary>
		/// Average Active Ch label - accessor for autogenerated code
		/// </summary>
		public Label LabelAvgActiveCh
		{
			get { return m_labelAvgActiveCh; }
		}
		/// <summary>
		/// Max Inactive Ch label - accessor for autogenerated code
		/// </summary>
		public Label LabelMaxInactiveCh
		{
			get { return m_labelMaxInactiveCh; }
		}
		/// <summary>
		/// Avg Inactive Ch label - accessor for autogenerated code
		/// </summary>
		public Label LabelAvgInactiveCh
		{
			get { return m_labelAvgInactiveCh; }
		}
		/// <summary>
		/// Number of Active Ch label - accessor for autogenerated code
		/// </summary>
		public Label LabelNumOfActiveCh
		{
			get { return m_labelNumOfActiveCh; }
		}
        /// <summary>
        /// Returns the label that InitializeComponent creates hidden at 376,16, the same spot as
        /// Max Active Ch.
        /// </summary>
        public Label LabelMaxCh
        {
            get { return m_labelMaxCh; }
        }
        /// <summary>
        /// Returns the label that InitializeComponent creates hidden at 376,40, just above Avg
        /// Active Ch.
        /// </summary>
        public Label LabelAvgCh
        {
            get { return m_labelAvgCh; }
        }
        /// <summary>
        /// Total Power value  - accessor for autogenerated code
        /// </summary>
        public TextDisplay ValueTotalPower
		{
			// Each value property returns the same TextDisplay instance that OnPaint draws.
			// Nothing in this control calls Invalidate, so a redraw depends on paint being
			// triggered elsewhere.
			get { return m_valueTotalPower; }
		}
		/// <summary>
		/// Total Active Channel value accessor for autogenerated code
		/// </summary>
		public TextDisplay ValueTotalActiveCh
		{
			get { return m_valueTotalActiveCh; }
		}
		/// <summary>
		/// Cpich value accessor for autogenerated code
		/// </summary>
		public TextDisplay ValueCpich
		{
			get { return m_valueCpich; }
		}
		/// <summary>
		/// Psch value accessor for autogenerated code
		/// </summary>
		public TextDisplay ValuePSch
		{
			get { return m_valuePSch; }
		}
		/// <summary>
		/// Ssch value accessor for autogenerated code
		/// </summary>
		public TextDisplay ValueSSch
		{
			get { return m_valueSSch; }
		}
		/// <summary>
		/// Max Active value accessor for autogenerated code
		/// </summary>
		public TextDisplay ValueMaxActiveCh
		{
			get { return m_valueMaxActiveCh; }
		}
		/// <summary>
		/// Avg Active Channel value accessor for autogenerated code
		/// </summary>
		public TextDisplay ValueAvgActiveCh
		{
			get { return m_valueAvgActiveCh; }
		}
		/// <summary>
		/// Max Inactive Ch value accessor for autogenerated code
		/// </summary>
		public TextDisplay ValueMaxInactiveCh
		{
			get { return m_valueMaxInactiveCh; }
		}
		/// <summary>
		/// Avg Inactive Ch value accessor for autogenerated code
		/// </summary>
		public TextDisplay ValueAvgInactiveCh
		{
			get { return m_valueAvgInactiveCh; }
		}
		/// <summary>
		/// Number of Active Ch value accessor for autogenerated code
		/// </summary>
		public TextDisplay ValueNumOfActiveCh
		{
			get { return m_valueNumOfActiveCh; }
		}
        /// <summary>
        /// Returns the value drawn at x 595 on the hidden Max Ch label's row.
        /// </summary>
        public TextDisplay ValueMaxCh
        {
            get { return m_valueMaxCh; }
        }
        /// <summary>
        /// Returns the value drawn at x 595 on the hidden Avg Ch label's row.
        /// </summary>
        public TextDisplay ValueAvgCh
        {
            get { return m_valueAvgCh; }
        }
        #endregion

    }
}
