namespace Agilent.SA.Graph
{
	public class WlanDemodBitsTable : MetricsDisplayBase
	{
		private System.Windows.Forms.Label m_labelTitle;
		private System.Windows.Forms.Label m_dirtyMarkerLabel;
		private FlickerFreeRichTextBox m_ofdmSignalBits;
		private FlickerFreeRichTextBox m_ofdmDataBits;

        public System.Windows.Forms.Label MeanPowerBand;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.Container components = null;

		public WlanDemodBitsTable()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            this.m_labelTitle = new System.Windows.Forms.Label();
			this.m_dirtyMarkerLabel = new System.Windows.Forms.Label();
            this.m_ofdmSignalBits = new Agilent.SA.Graph.FlickerFreeRichTextBox();
            this.m_ofdmDataBits = new Agilent.SA.Graph.FlickerFreeRichTextBox();
            this.MeanPowerBand = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_labelTitle
            // 
            this.m_labelTitle.BackColor = System.Drawing.Color.Black;
            this.m_labelTitle.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_labelTitle.ForeColor = System.Drawing.Color.White;
            this.m_labelTitle.Location = new System.Drawing.Point(0, 0);
            this.m_labelTitle.Name = "m_labelTitle";
            this.m_labelTitle.Size = new System.Drawing.Size(144, 23);
            this.m_labelTitle.TabIndex = 3;
            this.m_labelTitle.Text = "Demod Bits";
            // 
            // m_dirtyMarkerLabel
            // 
            this.m_dirtyMarkerLabel.Font = new System.Drawing.Font("Arial", 30F);
            this.m_dirtyMarkerLabel.ForeColor = System.Drawing.Color.Yellow;
            this.m_dirtyMarkerLabel.Location = new System.Drawing.Point(813, 17);
            this.m_dirtyMarkerLabel.Name = "m_dirtyMarkerLabel";
            this.m_dirtyMarkerLabel.Size = new System.Drawing.Size(40, 40);
            this.m_dirtyMarkerLabel.TabIndex = 0;
            this.m_dirtyMarkerLabel.Text = "*";
            this.m_dirtyMarkerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_ofdmSignalBits
            // 
            this.m_ofdmSignalBits.BackColor = System.Drawing.Color.Black;
            this.m_ofdmSignalBits.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_ofdmSignalBits.Font = new System.Drawing.Font("Courier New", 14F);
            this.m_ofdmSignalBits.ForeColor = System.Drawing.Color.White;
            this.m_ofdmSignalBits.Location = new System.Drawing.Point(0, 28);
            this.m_ofdmSignalBits.Name = "m_ofdmSignalBits";
            this.m_ofdmSignalBits.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.m_ofdmSignalBits.Size = new System.Drawing.Size(797, 81);
            this.m_ofdmSignalBits.TabIndex = 5;
            this.m_ofdmSignalBits.Text = "OFDM Singal:\n   0  :  00000000 00000000 00000000 00000000 00000000 00000000 \n  " +
    "48  :  00000000 00000000 00000000 00000000 00000000 00000000\n  96  :  00000000";
            // 
            // m_ofdmDataBits
            // 
            this.m_ofdmDataBits.BackColor = System.Drawing.Color.Black;
            this.m_ofdmDataBits.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_ofdmDataBits.Font = new System.Drawing.Font("Courier New", 14F);
            this.m_ofdmDataBits.ForeColor = System.Drawing.Color.White;
            this.m_ofdmDataBits.Location = new System.Drawing.Point(0, 137);
            this.m_ofdmDataBits.Name = "m_ofdmDataBits";
            this.m_ofdmDataBits.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.m_ofdmDataBits.Size = new System.Drawing.Size(800, 379);
            this.m_ofdmDataBits.TabIndex = 6;
            this.m_ofdmDataBits.Text = "   0  :  00000000 00000000 00000000 00000000 00000000 00000000 \n  48  :  0000000" +
    "0 00000000 00000000 00000000 00000000 00000000\n";
            // 
            // MeanPowerBand
            // 
            this.MeanPowerBand.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MeanPowerBand.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MeanPowerBand.Location = new System.Drawing.Point(0, 112);
            this.MeanPowerBand.Name = "MeanPowerBand";
            this.MeanPowerBand.Size = new System.Drawing.Size(272, 23);
            this.MeanPowerBand.TabIndex = 7;
            this.MeanPowerBand.Text = "OFDM Data:";
            // 
            // WlanDemodBitsTable
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.MeanPowerBand);
            this.Controls.Add(this.m_ofdmSignalBits);
            this.Controls.Add(this.m_ofdmDataBits);
            this.Controls.Add(this.m_dirtyMarkerLabel);
            this.Controls.Add(this.m_labelTitle);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "WlanDemodBitsTable";
            this.Size = new System.Drawing.Size(800, 514);
            this.ResumeLayout(false);

		}
        #endregion

		protected override void OnPaint( System.Windows.Forms.PaintEventArgs e )
		{
			// nothing to draw, just have to make sure visible property of the
			// dirty marker label gets updated
			m_dirtyMarkerLabel.Visible = m_dirtyMarker.Visible;
		}

		public System.Windows.Forms.Label LabelTitle
		{
			get { return m_labelTitle;}
		}

		public System.Windows.Forms.Label DirtyMarkerLabel
		{
			get { return m_dirtyMarkerLabel; }
		}

        public FlickerFreeRichTextBox SingalBits
        {
            get { return m_ofdmSignalBits; }
        }

        public FlickerFreeRichTextBox DataBits
        {
            get { return m_ofdmDataBits; }
        }
    }
}
