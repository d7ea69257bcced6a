namespace Agilent.SA.Graph
{
	public class WlanBurstInfoGraph : MetricsDisplayBase
	{
        public const string BusrstInfoType = "Agilent.SA.Graph.WlanBurstInfoGraph.BurstInfoType";
        public const string ModFormat = "Agilent.SA.Graph.WlanBurstInfoGraph.ModFormat";
        public const string SymbolLen = "Agilent.SA.Graph.WlanBurstInfoGraph.SymbolLen";
        public const string Power = "Agilent.SA.Graph.WlanBurstInfoGraph.Power";
        public const string Evm = "Agilent.SA.Graph.WlanBurstInfoGraph.Evm";

        public WlanBurstInfoGraph()
        {
            InitializeComponent();

            busrstInfoTypeColumn.Name = BusrstInfoType;
            modFormat.Name = ModFormat;
            symbolLen.Name = SymbolLen;
            power.Name = Power;
            evm.Name = Evm;

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_DataBurstInfo_Label = new System.Windows.Forms.DataGridView();
            this.busrstInfoTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.symbolLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.power = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.evm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_Format_Display = new System.Windows.Forms.Label();
            this.m_Format_Label = new System.Windows.Forms.Label();
            this.m_HTSig_Display = new System.Windows.Forms.Label();
            this.m_HTSig_Label = new System.Windows.Forms.Label();
            this.m_LSig_Display = new System.Windows.Forms.Label();
            this.m_LSig_Label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_Stream_Label = new System.Windows.Forms.Label();
            this.m_Stream_Display = new System.Windows.Forms.Label();
            this.m_VHTSigA_Display = new System.Windows.Forms.Label();
            this.m_VHTSigA_Label = new System.Windows.Forms.Label();
            this.m_VHTSigB_Display = new System.Windows.Forms.Label();
            this.m_VHTSigB_Label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_DataBurstInfo_Label)).BeginInit();
            this.SuspendLayout();
            // 
            // m_DataBurstInfo_Label
            // 
            this.m_DataBurstInfo_Label.BackgroundColor = System.Drawing.Color.Black;
            this.m_DataBurstInfo_Label.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.m_DataBurstInfo_Label.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_DataBurstInfo_Label.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.m_DataBurstInfo_Label.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_DataBurstInfo_Label.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.busrstInfoTypeColumn,
            this.modFormat,
            this.symbolLen,
            this.power,
            this.evm});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle3.NullValue = "---";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_DataBurstInfo_Label.DefaultCellStyle = dataGridViewCellStyle3;
            this.m_DataBurstInfo_Label.Location = new System.Drawing.Point(3, 40);
            this.m_DataBurstInfo_Label.Name = "m_DataBurstInfo_Label";
            this.m_DataBurstInfo_Label.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.m_DataBurstInfo_Label.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.m_DataBurstInfo_Label.ShowEditingIcon = false;
            this.m_DataBurstInfo_Label.Size = new System.Drawing.Size(560, 323);
            this.m_DataBurstInfo_Label.TabIndex = 2;
            // 
            // busrstInfoTypeColumn
            // 
            this.busrstInfoTypeColumn.HeaderText = "Burst Info Type";
            this.busrstInfoTypeColumn.Name = "BusrstInfoType";
            this.busrstInfoTypeColumn.Width = 176;
            // 
            // modFormat
            // 
            this.modFormat.HeaderText = "Mod Format";
            this.modFormat.Name = "modFormat";
            // 
            // symbolLen
            // 
            this.symbolLen.HeaderText = "Len(sym)";
            this.symbolLen.Name = "symbolLen";
            this.symbolLen.Width = 90;
            // 
            // power
            // 
            this.power.HeaderText = "Pwr(dBm)";
            this.power.Name = "power";
            this.power.Width = 90;
            // 
            // evm
            // 
            this.evm.HeaderText = "EVM(dB)";
            this.evm.Name = "evm";
            this.evm.Width = 90;
            // 
            // m_Format_Display
            // 
            this.m_Format_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Format_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Format_Display.ForeColor = System.Drawing.Color.White;
            this.m_Format_Display.Location = new System.Drawing.Point(649, 43);
            this.m_Format_Display.Name = "m_Format_Display";
            this.m_Format_Display.Size = new System.Drawing.Size(209, 43);
            this.m_Format_Display.TabIndex = 9;
            this.m_Format_Display.Text = "40 MHz Non-HT-Duplicate";
            // 
            // m_Format_Label
            // 
            this.m_Format_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Format_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Format_Label.ForeColor = System.Drawing.Color.White;
            this.m_Format_Label.Location = new System.Drawing.Point(561, 43);
            this.m_Format_Label.Name = "m_Format_Label";
            this.m_Format_Label.Size = new System.Drawing.Size(99, 32);
            this.m_Format_Label.TabIndex = 8;
            this.m_Format_Label.Text = "Radio Std:";
            // 
            // m_HTSig_Display
            // 
            this.m_HTSig_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_HTSig_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_HTSig_Display.ForeColor = System.Drawing.Color.White;
            this.m_HTSig_Display.Location = new System.Drawing.Point(638, 129);
            this.m_HTSig_Display.Name = "m_HTSig_Display";
            this.m_HTSig_Display.Size = new System.Drawing.Size(129, 32);
            this.m_HTSig_Display.TabIndex = 11;
            this.m_HTSig_Display.Text = "CRCPassed";
            // 
            // m_HTSig_Label
            // 
            this.m_HTSig_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_HTSig_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_HTSig_Label.ForeColor = System.Drawing.Color.White;
            this.m_HTSig_Label.Location = new System.Drawing.Point(561, 129);
            this.m_HTSig_Label.Name = "m_HTSig_Label";
            this.m_HTSig_Label.Size = new System.Drawing.Size(83, 32);
            this.m_HTSig_Label.TabIndex = 10;
            this.m_HTSig_Label.Text = "HT-SIG:";
            // 
            // m_LSig_Display
            // 
            this.m_LSig_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_LSig_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LSig_Display.ForeColor = System.Drawing.Color.White;
            this.m_LSig_Display.Location = new System.Drawing.Point(638, 172);
            this.m_LSig_Display.Name = "m_LSig_Display";
            this.m_LSig_Display.Size = new System.Drawing.Size(125, 32);
            this.m_LSig_Display.TabIndex = 13;
            this.m_LSig_Display.Text = "CRCPassed";
            // 
            // m_LSig_Label
            // 
            this.m_LSig_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_LSig_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LSig_Label.ForeColor = System.Drawing.Color.White;
            this.m_LSig_Label.Location = new System.Drawing.Point(561, 172);
            this.m_LSig_Label.Name = "m_LSig_Label";
            this.m_LSig_Label.Size = new System.Drawing.Size(63, 32);
            this.m_LSig_Label.TabIndex = 12;
            this.m_LSig_Label.Text = "L-SIG:";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(14, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 28);
            this.label1.TabIndex = 14;
            this.label1.Text = "OFDM Data Burst Info:";
            // 
            // m_Stream_Label
            // 
            this.m_Stream_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Stream_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Stream_Label.ForeColor = System.Drawing.Color.White;
            this.m_Stream_Label.Location = new System.Drawing.Point(561, 86);
            this.m_Stream_Label.Name = "m_Stream_Label";
            this.m_Stream_Label.Size = new System.Drawing.Size(71, 32);
            this.m_Stream_Label.TabIndex = 15;
            this.m_Stream_Label.Text = "Stream:";
            // 
            // m_Stream_Display
            // 
            this.m_Stream_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Stream_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Stream_Display.ForeColor = System.Drawing.Color.White;
            this.m_Stream_Display.Location = new System.Drawing.Point(638, 86);
            this.m_Stream_Display.Name = "m_Stream_Display";
            this.m_Stream_Display.Size = new System.Drawing.Size(71, 32);
            this.m_Stream_Display.TabIndex = 16;
            this.m_Stream_Display.Text = "1";
            // 
            // m_VHTSigA_Display
            // 
            this.m_VHTSigA_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_VHTSigA_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_VHTSigA_Display.ForeColor = System.Drawing.Color.White;
            this.m_VHTSigA_Display.Location = new System.Drawing.Point(664, 213);
            this.m_VHTSigA_Display.Name = "m_VHTSigA_Display";
            this.m_VHTSigA_Display.Size = new System.Drawing.Size(123, 32);
            this.m_VHTSigA_Display.TabIndex = 18;
            this.m_VHTSigA_Display.Text = "CRCPassed";
            // 
            // m_VHTSigA_Label
            // 
            this.m_VHTSigA_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_VHTSigA_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_VHTSigA_Label.ForeColor = System.Drawing.Color.White;
            this.m_VHTSigA_Label.Location = new System.Drawing.Point(561, 213);
            this.m_VHTSigA_Label.Name = "m_VHTSigA_Label";
            this.m_VHTSigA_Label.Size = new System.Drawing.Size(97, 32);
            this.m_VHTSigA_Label.TabIndex = 17;
            this.m_VHTSigA_Label.Text = "VHT-SIGA:";
            // 
            // m_VHTSigB_Display
            // 
            this.m_VHTSigB_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_VHTSigB_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_VHTSigB_Display.ForeColor = System.Drawing.Color.White;
            this.m_VHTSigB_Display.Location = new System.Drawing.Point(666, 247);
            this.m_VHTSigB_Display.Name = "m_VHTSigB_Display";
            this.m_VHTSigB_Display.Size = new System.Drawing.Size(129, 34);
            this.m_VHTSigB_Display.TabIndex = 20;
            this.m_VHTSigB_Display.Text = "CRCPassed";
            // 
            // m_VHTSigB_Label
            // 
            this.m_VHTSigB_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_VHTSigB_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_VHTSigB_Label.ForeColor = System.Drawing.Color.White;
            this.m_VHTSigB_Label.Location = new System.Drawing.Point(561, 247);
            this.m_VHTSigB_Label.Name = "m_VHTSigB_Label";
            this.m_VHTSigB_Label.Size = new System.Drawing.Size(99, 34);
            this.m_VHTSigB_Label.TabIndex = 19;
            this.m_VHTSigB_Label.Text = "VHT-SIGB:";
            // 
            // WlanBurstInfoGraph
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_VHTSigB_Display);
            this.Controls.Add(this.m_VHTSigB_Label);
            this.Controls.Add(this.m_VHTSigA_Display);
            this.Controls.Add(this.m_VHTSigA_Label);
            this.Controls.Add(this.m_Stream_Display);
            this.Controls.Add(this.m_Stream_Label);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_LSig_Display);
            this.Controls.Add(this.m_LSig_Label);
            this.Controls.Add(this.m_HTSig_Display);
            this.Controls.Add(this.m_HTSig_Label);
            this.Controls.Add(this.m_Format_Display);
            this.Controls.Add(this.m_Format_Label);
            this.Controls.Add(this.m_DataBurstInfo_Label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "WlanBurstInfoGraph";
            this.Size = new System.Drawing.Size(850, 366);
            ((System.ComponentModel.ISupportInitialize)(this.m_DataBurstInfo_Label)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

		#region Component Designer generated code

        private System.ComponentModel.IContainer components;
		#endregion

        private System.Windows.Forms.DataGridView m_DataBurstInfo_Label;
        private System.Windows.Forms.DataGridViewTextBoxColumn busrstInfoTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modFormat;
        private System.Windows.Forms.DataGridViewTextBoxColumn symbolLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn power;
        private System.Windows.Forms.DataGridViewTextBoxColumn evm;
        private System.Windows.Forms.Label m_Format_Display;
        private System.Windows.Forms.Label m_Format_Label;
        private System.Windows.Forms.Label m_HTSig_Display;
        private System.Windows.Forms.Label m_HTSig_Label;
        private System.Windows.Forms.Label m_LSig_Display;
        private System.Windows.Forms.Label m_LSig_Label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label m_Stream_Label;
        private System.Windows.Forms.Label m_Stream_Display;
        private System.Windows.Forms.Label m_VHTSigA_Display;
        private System.Windows.Forms.Label m_VHTSigA_Label;
        private System.Windows.Forms.Label m_VHTSigB_Display;
        private System.Windows.Forms.Label m_VHTSigB_Label;

        public System.Windows.Forms.DataGridView DataBurstGridView 
        {
            get { return m_DataBurstInfo_Label; }
        }

        public System.Windows.Forms.Label Format_Display
        {
            get { return m_Format_Display; }
        }

        public System.Windows.Forms.Label HTSigStat_Display
        {
            get { return m_HTSig_Display; }
        }

        public System.Windows.Forms.Label HTSigStat_Label
        {
            get { return m_HTSig_Label; }
        }

        public System.Windows.Forms.Label LSigStat_Display
        {
            get { return m_LSig_Display; }
        }

        public System.Windows.Forms.Label LSigStat_Label
        {
            get { return m_LSig_Label; }
        }

        public System.Windows.Forms.Label Stream_Display
        {
            get { return m_Stream_Display; }
        }

        public System.Windows.Forms.Label Stream_Label
        {
            get { return m_Stream_Label; }
        }

        public System.Windows.Forms.Label VHTSigA_Display
        {
            get { return m_VHTSigA_Display; }
        }

        public System.Windows.Forms.Label VHTSigB_Display
        {
            get { return m_VHTSigB_Display; }
        }

        public System.Windows.Forms.Label VHTSigA_Label
        {
            get { return m_VHTSigA_Label; }
        }

        public System.Windows.Forms.Label VHTSigB_Label
        {
            get { return m_VHTSigB_Label; }
        }
    }
}
