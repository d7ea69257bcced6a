/*
 * Builds a black-themed panel for listing data bursts: a "Data Burst List:" label above a
 * fourteen-column DataGridView with columns for burst ID, type, modulation, boost, channel and
 * symbol placement, data and pilot power, RCE, EVM and pass/fail. The constructor runs
 * InitializeComponent to create and style the controls, then renames each column to one of the
 * public string constants. Callers get the grid through DataBurstGridView and can find columns by
 * those constants. Cells whose value is null show "---" through the grid's default cell style.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Agilent.SA.Graph
{
    public class DataBurstGridDisplay : MetricsDisplayBase
    {
        #region Column Names
        /// <summary>
        /// Each value is unique within the class, because columns are looked up by Name. Changing a
        /// value changes the key that identifies its column.
        /// </summary>
        public const string BurstIDColor = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.BurstIDColor";
        public const string BurstID = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.BurstID";
        public const string BurstType = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.BurstType";
        public const string ModType = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.ModType";
        public const string Boost = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.Boost";
        public const string ChannelOffset = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.ChannelOffset";
        public const string ChannelInterval = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.ChannelInterval";
        public const string SymbolOffset = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.SymbolOffset";
        public const string SymbolInterval = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.SymbolInterval";
        public const string RceInDB = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.RceInDB";
        public const string EvmInPercent = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.EvmInPercent";
        public const string BurstPower = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.BurstPower";
        public const string BurstPilotPower = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.BurstPilotPower";
        public const string PassFail = "Agilent.SA.Graph.OfdmaGraph.DataBurstGridDisplay.PassFail";
        #endregion

        /// <summary>
        /// Exposes the grid itself, so callers add rows and find columns directly on it.
        /// </summary>
        public DataGridView DataBurstGridView
        {
            get { return m_DataBurstGridView; }
        }

        public DataBurstGridDisplay()
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Name Column Headers so we can save and restore user column position and width preferences.
            this.busrstIdColor1.Name = DataBurstGridDisplay.BurstIDColor;
            // These assignments must come after InitializeComponent, which sets the short designer
            // names such as "burstId1"; running them first would let those names overwrite the
            // constants.
            this.burstId1.Name = DataBurstGridDisplay.BurstID;
            this.burstType1.Name = DataBurstGridDisplay.BurstType;
            this.modType1.Name = DataBurstGridDisplay.ModType;
            this.boost1.Name = DataBurstGridDisplay.Boost;
            this.chanOffset1.Name = DataBurstGridDisplay.ChannelOffset;
            this.chanInterval1.Name = DataBurstGridDisplay.ChannelInterval;
            this.symbOffs1.Name = DataBurstGridDisplay.SymbolOffset;
            this.symbIntvl.Name = DataBurstGridDisplay.SymbolInterval;
            // Renaming follows the grid's column order, so BurstPower and BurstPilotPower come
            // before RceInDB here even though RceInDB is declared before them.
            this.burstPower1.Name = DataBurstGridDisplay.BurstPower;
            this.pilotPower.Name = DataBurstGridDisplay.BurstPilotPower;
            this.rce1.Name = DataBurstGridDisplay.RceInDB;
            this.evm.Name = DataBurstGridDisplay.EvmInPercent;
            this.passFail1.Name = DataBurstGridDisplay.PassFail;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing)
            {
                // The null check skips disposal when no container was assigned.
                if (this.components != null)
                    this.components.Dispose();
            }
            // The base class still disposes the child controls, including the grid and the label.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();

            this.m_DataBurstGridView = new System.Windows.Forms.DataGridView();
            this.m_DataBurstList_Label = new System.Windows.Forms.Label();
            this.busrstIdColor1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.burstId1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.burstType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boost1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chanOffset1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chanInterval1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.symbOffs1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.symbIntvl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.burstPower1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pilotPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rce1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.evm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.passFail1 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            ((System.ComponentModel.ISupportInitialize)(this.m_DataBurstGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_DataBurstGridView
            // 
            this.m_DataBurstGridView.BackgroundColor = System.Drawing.Color.Black;
            this.m_DataBurstGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.m_DataBurstGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_DataBurstGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.m_DataBurstGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_DataBurstGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.busrstIdColor1,
            this.burstId1,
            this.burstType1,
            this.modType1,
            this.boost1,
            this.chanOffset1,
            this.chanInterval1,
            this.symbOffs1,
            this.symbIntvl,
            this.burstPower1,
            this.pilotPower,
            this.rce1,
            this.evm,
            this.passFail1 });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.NullValue = "---";
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_DataBurstGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.m_DataBurstGridView.Location = new System.Drawing.Point(7, 45);
            this.m_DataBurstGridView.Name = "m_DataBurstGridView";
            this.m_DataBurstGridView.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.m_DataBurstGridView.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.m_DataBurstGridView.ShowEditingIcon = false;
            this.m_DataBurstGridView.Size = new System.Drawing.Size(826, 307);
            this.m_DataBurstGridView.TabIndex = 2;
            // 
            // DataBurstListLabel
            // 
            this.m_DataBurstList_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_DataBurstList_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_DataBurstList_Label.ForeColor = System.Drawing.Color.White;
            this.m_DataBurstList_Label.Location = new System.Drawing.Point(3, 10);
            this.m_DataBurstList_Label.Name = "m_DataBurstList_Label";
            this.m_DataBurstList_Label.Size = new System.Drawing.Size(144, 32);
            this.m_DataBurstList_Label.TabIndex = 1;
            this.m_DataBurstList_Label.Text = "Data Burst List:";

            // 
            // busrstIdColor1
            // 
            this.busrstIdColor1.HeaderText = "";
            this.busrstIdColor1.Name = "busrstIdColor1";
            this.busrstIdColor1.Width = 18;
            // 
            // burstId1
            // 
            this.burstId1.HeaderText = "Burst ID";
            this.burstId1.Name = "burstId1";
            this.burstId1.Width = 52;
            // 
            // burstType1
            // 
            this.burstType1.HeaderText = "Burst Type";
            this.burstType1.Name = "burstType1";
            this.burstType1.Width = 72;
            // 
            // modType1
            // 
            this.modType1.HeaderText = "Mod Type";
            this.modType1.Name = "modType1";
            this.modType1.Width = 71;
            // 
            // boost1
            // 
            this.boost1.HeaderText = "Boost";
            this.boost1.Name = "boost1";
            this.boost1.Width = 65;
            // 
            // chanOffset1
            // 
            this.chanOffset1.HeaderText = "Channel Offset";
            this.chanOffset1.Name = "chanOffset1";
            this.chanOffset1.Width = 75;
            // 
            // chanInterval1
            // 
            this.chanInterval1.HeaderText = "Channel Interval";
            this.chanInterval1.Name = "chanInterval1";
            this.chanInterval1.Width = 75;
            // 
            // symbOffs1
            // 
            this.symbOffs1.HeaderText = "Symbol Offset";
            this.symbOffs1.Name = "symbOffs1";
            this.symbOffs1.Width = 70;
            // 
            // symbIntvl
            // 
            this.symbIntvl.HeaderText = "Symbol Interval";
            this.symbIntvl.Name = "symbIntvl";
            this.symbIntvl.Width = 70;
            // 
            // burstPower1
            // 
            this.burstPower1.HeaderText = "Dat Pwr (dBm)";
            this.burstPower1.Name = "burstPower1";
            this.burstPower1.Width = 80;
            // 
            // pilotPower
            // 
            this.pilotPower.HeaderText = "Plt Pwr (dBm)";
            this.pilotPower.Name = "pilotPower";
            this.pilotPower.Width = 80;
            // 
            // rce1
            // 
            this.rce1.HeaderText = "RCE (dB)";
            this.rce1.Name = "rce1";
            this.rce1.Width = 70;
            // 
            // evm
            // 
            this.evm.HeaderText = "EVM (%)";
            this.evm.Name = "evm";
            this.evm.Width = 70;
            // 
            // passFail1
            // 
            this.passFail1.HeaderText = "";
            this.passFail1.Name = "passFail1";
            this.passFail1.Width = 18;
           

            // 
            // DataBurstGridDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_DataBurstGridView);
            this.Controls.Add(this.m_DataBurstList_Label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "DataBurstGridDisplay";
            this.Size = new System.Drawing.Size(850, 366);
            ((System.ComponentModel.ISupportInitialize)(this.m_DataBurstGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container that Dispose releases when it is not null.
        /// </summary>
        IContainer components = null;

        /// <summary>
        /// The label sits at y=10 and the grid at y=45, so the caption appears above the rows.
        /// </summary>
        System.Windows.Forms.Label m_DataBurstList_Label;
        System.Windows.Forms.DataGridView m_DataBurstGridView;

        /// <summary>
        /// Fourteen columns, shown in the order given to Columns.AddRange. The two 18-pixel columns
        /// with empty headers are this image column and passFail1.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn busrstIdColor1;
        private System.Windows.Forms.DataGridViewTextBoxColumn burstId1;
        private System.Windows.Forms.DataGridViewTextBoxColumn burstType1;
        private System.Windows.Forms.DataGridViewTextBoxColumn modType1;
        private System.Windows.Forms.DataGridViewTextBoxColumn boost1;
        private System.Windows.Forms.DataGridViewTextBoxColumn chanOffset1;
        private System.Windows.Forms.DataGridViewTextBoxColumn chanInterval1;
        private System.Windows.Forms.DataGridViewTextBoxColumn symbOffs1;
        private System.Windows.Forms.DataGridViewTextBoxColumn symbIntvl;
        private System.Windows.Forms.DataGridViewTextBoxColumn burstPower1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pilotPower; 
        private System.Windows.Forms.DataGridViewTextBoxColumn rce1;
        private System.Windows.Forms.DataGridViewTextBoxColumn evm;
        private System.Windows.Forms.DataGridViewTextBoxColumn passFail1;
    }
}
