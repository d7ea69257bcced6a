namespace Agilent.SA.Graph
{
    partial class PvTNumericResultDisplay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private SimpleTextDisplay m_PowerRef_SmplTxtDsply;

        private TextDisplay m_BurstWidthTime_TxtDsply;

        private TextDisplay m_1stErrorPoint_TxtDsply;

        private System.Windows.Forms.Label m_PowerRef_Lbl;

        private System.Windows.Forms.Label m_BurstLength_Lbl;

        private System.Windows.Forms.Label m_1stErrorPoint_Lbl;

        private System.Windows.Forms.Label m_Region_Lbl;

        private System.Windows.Forms.Label m_AvgPwr_Lbl;

        private System.Windows.Forms.Label m_MaxPk_Lbl;

        private System.Windows.Forms.Label m_MinPk_Lbl;

        private System.Windows.Forms.Label m_DeltaFromUpperLimit_Lbl;

        private System.Windows.Forms.Label m_DeltaFromLowerLimit_Lbl;

        private System.Windows.Forms.Label m_AvgPwrDbm_Lbl;

        private System.Windows.Forms.Label m_AvgPwrDb_Lbl;

        private System.Windows.Forms.Label m_MaxPkDbm_Lbl;

        private System.Windows.Forms.Label m_MaxPkDb_Lbl;

        private System.Windows.Forms.Label m_MinPkDbm_Lbl;

        private System.Windows.Forms.Label m_MinPkDb_Lbl;

        private System.Windows.Forms.Label m_DeltaFromUpperLimitDb_Lbl;

        private System.Windows.Forms.Label m_DeltaFromLowerLimitDb_Lbl;

        private FlickerFreeListView m_RegionPowerTable;

        private System.Windows.Forms.ColumnHeader columnHeader1;

        private System.Windows.Forms.ColumnHeader columnHeader2;

        private System.Windows.Forms.ColumnHeader columnHeader3;

        private System.Windows.Forms.ColumnHeader columnHeader4;

        private System.Windows.Forms.ColumnHeader columnHeader5;

        private System.Windows.Forms.ColumnHeader columnHeader6;

        private System.Windows.Forms.ColumnHeader columnHeader7;

        private System.Windows.Forms.ColumnHeader columnHeader8;

        private System.Windows.Forms.ColumnHeader columnHeader9;

        private const int m_NumOfColumns = 9;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_PowerRef_Lbl = new System.Windows.Forms.Label();
            this.m_RegionPowerTable = new FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.m_BurstLength_Lbl = new System.Windows.Forms.Label();
            this.m_1stErrorPoint_Lbl = new System.Windows.Forms.Label();
            this.m_Region_Lbl = new System.Windows.Forms.Label();
            this.m_AvgPwr_Lbl = new System.Windows.Forms.Label();
            this.m_MaxPk_Lbl = new System.Windows.Forms.Label();
            this.m_MinPk_Lbl = new System.Windows.Forms.Label();
            this.m_DeltaFromUpperLimit_Lbl = new System.Windows.Forms.Label();
            this.m_DeltaFromLowerLimit_Lbl = new System.Windows.Forms.Label();
            this.m_DeltaFromLowerLimitDb_Lbl = new System.Windows.Forms.Label();
            this.m_DeltaFromUpperLimitDb_Lbl = new System.Windows.Forms.Label();
            this.m_MinPkDb_Lbl = new System.Windows.Forms.Label();
            this.m_MinPkDbm_Lbl = new System.Windows.Forms.Label();
            this.m_MaxPkDb_Lbl = new System.Windows.Forms.Label();
            this.m_MaxPkDbm_Lbl = new System.Windows.Forms.Label();
            this.m_AvgPwrDb_Lbl = new System.Windows.Forms.Label();
            this.m_AvgPwrDbm_Lbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_PowerRef_Lbl
            // 
            this.m_PowerRef_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_PowerRef_Lbl.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_PowerRef_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_PowerRef_Lbl.Location = new System.Drawing.Point(1, 1);
            this.m_PowerRef_Lbl.Name = "m_PowerRef_Lbl";
            this.m_PowerRef_Lbl.Size = new System.Drawing.Size(111, 23);
            this.m_PowerRef_Lbl.TabIndex = 0;
            this.m_PowerRef_Lbl.Text = "Power Ref:";
            // 
            // m_RegionPowerTable
            // 
            this.m_RegionPowerTable.AutoArrange = false;
            this.m_RegionPowerTable.BackColor = System.Drawing.Color.Black;
            this.m_RegionPowerTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.m_RegionPowerTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_RegionPowerTable.ForeColor = System.Drawing.Color.White;
            this.m_RegionPowerTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_RegionPowerTable.LabelWrap = false;
            this.m_RegionPowerTable.Location = new System.Drawing.Point(16, 64);
            this.m_RegionPowerTable.Name = "m_RegionPowerTable";
            this.m_RegionPowerTable.Size = new System.Drawing.Size(776, 120);
            this.m_RegionPowerTable.TabIndex = 1;
            this.m_RegionPowerTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "REGION";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 45;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "AVGPWR ABS";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "AVGPWR REL";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "MAXPK ABS";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "MAXPK REL";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "MINPK ABS";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "MINPK REL";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "RELTOUPPERLIMIT";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 115;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "RELTOLOWERLIMIT";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader9.Width = 115;
            // 
            // m_BurstLength_Lbl
            // 
            this.m_BurstLength_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_BurstLength_Lbl.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_BurstLength_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_BurstLength_Lbl.Location = new System.Drawing.Point(170, 1);
            this.m_BurstLength_Lbl.Name = "m_BurstLength_Lbl";
            this.m_BurstLength_Lbl.Size = new System.Drawing.Size(136, 23);
            this.m_BurstLength_Lbl.TabIndex = 2;
            this.m_BurstLength_Lbl.Text = "Burst Length:";
            // 
            // m_1stErrorPoint_Lbl
            // 
            this.m_1stErrorPoint_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_1stErrorPoint_Lbl.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_1stErrorPoint_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_1stErrorPoint_Lbl.Location = new System.Drawing.Point(500, 1);
            this.m_1stErrorPoint_Lbl.Name = "m_1stErrorPoint_Lbl";
            this.m_1stErrorPoint_Lbl.Size = new System.Drawing.Size(150, 23);
            this.m_1stErrorPoint_Lbl.TabIndex = 3;
            this.m_1stErrorPoint_Lbl.Text = "1st Error Point:";
            // 
            // m_Region_Lbl
            // 
            this.m_Region_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_Region_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Region_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_Region_Lbl.Location = new System.Drawing.Point(16, 25);
            this.m_Region_Lbl.Name = "m_Region_Lbl";
            this.m_Region_Lbl.Size = new System.Drawing.Size(64, 18);
            this.m_Region_Lbl.TabIndex = 4;
            this.m_Region_Lbl.Text = "Region";
            this.m_Region_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_AvgPwr_Lbl
            // 
            this.m_AvgPwr_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_AvgPwr_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_AvgPwr_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_AvgPwr_Lbl.Location = new System.Drawing.Point(110, 25);
            this.m_AvgPwr_Lbl.Name = "m_AvgPwr_Lbl";
            this.m_AvgPwr_Lbl.Size = new System.Drawing.Size(72, 18);
            this.m_AvgPwr_Lbl.TabIndex = 5;
            this.m_AvgPwr_Lbl.Text = "Avg Pwr";
            this.m_AvgPwr_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_MaxPk_Lbl
            // 
            this.m_MaxPk_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_MaxPk_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MaxPk_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_MaxPk_Lbl.Location = new System.Drawing.Point(270, 25);
            this.m_MaxPk_Lbl.Name = "m_MaxPk_Lbl";
            this.m_MaxPk_Lbl.Size = new System.Drawing.Size(72, 18);
            this.m_MaxPk_Lbl.TabIndex = 14;
            this.m_MaxPk_Lbl.Text = "Max Pk";
            this.m_MaxPk_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_MinPk_Lbl
            // 
            this.m_MinPk_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_MinPk_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MinPk_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_MinPk_Lbl.Location = new System.Drawing.Point(430, 24);
            this.m_MinPk_Lbl.Name = "m_MinPk_Lbl";
            this.m_MinPk_Lbl.Size = new System.Drawing.Size(72, 18);
            this.m_MinPk_Lbl.TabIndex = 15;
            this.m_MinPk_Lbl.Text = "Min Pk";
            this.m_MinPk_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_DeltaFromUpperLimit_Lbl
            // 
            this.m_DeltaFromUpperLimit_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_DeltaFromUpperLimit_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_DeltaFromUpperLimit_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_DeltaFromUpperLimit_Lbl.Location = new System.Drawing.Point(530, 24);
            this.m_DeltaFromUpperLimit_Lbl.Name = "m_DeltaFromUpperLimit_Lbl";
            this.m_DeltaFromUpperLimit_Lbl.Size = new System.Drawing.Size(150, 18);
            this.m_DeltaFromUpperLimit_Lbl.TabIndex = 16;
            this.m_DeltaFromUpperLimit_Lbl.Text = "D from Upper Limit";
            this.m_DeltaFromUpperLimit_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_DeltaFromLowerLimit_Lbl
            // 
            this.m_DeltaFromLowerLimit_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_DeltaFromLowerLimit_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_DeltaFromLowerLimit_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_DeltaFromLowerLimit_Lbl.Location = new System.Drawing.Point(675, 24);
            this.m_DeltaFromLowerLimit_Lbl.Name = "m_DeltaFromLowerLimit_Lbl";
            this.m_DeltaFromLowerLimit_Lbl.Size = new System.Drawing.Size(150, 18);
            this.m_DeltaFromLowerLimit_Lbl.TabIndex = 17;
            this.m_DeltaFromLowerLimit_Lbl.Text = "D from Lower Limit";
            this.m_DeltaFromLowerLimit_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_DeltaFromLowerLimitDb_Lbl
            // 
            this.m_DeltaFromLowerLimitDb_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_DeltaFromLowerLimitDb_Lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_DeltaFromLowerLimitDb_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_DeltaFromLowerLimitDb_Lbl.Location = new System.Drawing.Point(695, 48);
            this.m_DeltaFromLowerLimitDb_Lbl.Name = "m_DeltaFromLowerLimitDb_Lbl";
            this.m_DeltaFromLowerLimitDb_Lbl.Size = new System.Drawing.Size(32, 14);
            this.m_DeltaFromLowerLimitDb_Lbl.TabIndex = 25;
            this.m_DeltaFromLowerLimitDb_Lbl.Text = "dB";
            this.m_DeltaFromLowerLimitDb_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_DeltaFromUpperLimitDb_Lbl
            // 
            this.m_DeltaFromUpperLimitDb_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_DeltaFromUpperLimitDb_Lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_DeltaFromUpperLimitDb_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_DeltaFromUpperLimitDb_Lbl.Location = new System.Drawing.Point(585, 48);
            this.m_DeltaFromUpperLimitDb_Lbl.Name = "m_DeltaFromUpperLimitDb_Lbl";
            this.m_DeltaFromUpperLimitDb_Lbl.Size = new System.Drawing.Size(32, 14);
            this.m_DeltaFromUpperLimitDb_Lbl.TabIndex = 24;
            this.m_DeltaFromUpperLimitDb_Lbl.Text = "dB";
            this.m_DeltaFromUpperLimitDb_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_MinPkDb_Lbl
            // 
            this.m_MinPkDb_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_MinPkDb_Lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MinPkDb_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_MinPkDb_Lbl.Location = new System.Drawing.Point(490, 48);
            this.m_MinPkDb_Lbl.Name = "m_MinPkDb_Lbl";
            this.m_MinPkDb_Lbl.Size = new System.Drawing.Size(32, 14);
            this.m_MinPkDb_Lbl.TabIndex = 23;
            this.m_MinPkDb_Lbl.Text = "dB";
            this.m_MinPkDb_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_MinPkDbm_Lbl
            // 
            this.m_MinPkDbm_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_MinPkDbm_Lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MinPkDbm_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_MinPkDbm_Lbl.Location = new System.Drawing.Point(410, 48);
            this.m_MinPkDbm_Lbl.Name = "m_MinPkDbm_Lbl";
            this.m_MinPkDbm_Lbl.Size = new System.Drawing.Size(32, 14);
            this.m_MinPkDbm_Lbl.TabIndex = 22;
            this.m_MinPkDbm_Lbl.Text = "dBm";
            this.m_MinPkDbm_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_MaxPkDb_Lbl
            // 
            this.m_MaxPkDb_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_MaxPkDb_Lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MaxPkDb_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_MaxPkDb_Lbl.Location = new System.Drawing.Point(330, 48);
            this.m_MaxPkDb_Lbl.Name = "m_MaxPkDb_Lbl";
            this.m_MaxPkDb_Lbl.Size = new System.Drawing.Size(32, 14);
            this.m_MaxPkDb_Lbl.TabIndex = 21;
            this.m_MaxPkDb_Lbl.Text = "dB";
            this.m_MaxPkDb_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_MaxPkDbm_Lbl
            // 
            this.m_MaxPkDbm_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_MaxPkDbm_Lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MaxPkDbm_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_MaxPkDbm_Lbl.Location = new System.Drawing.Point(250, 48);
            this.m_MaxPkDbm_Lbl.Name = "m_MaxPkDbm_Lbl";
            this.m_MaxPkDbm_Lbl.Size = new System.Drawing.Size(32, 14);
            this.m_MaxPkDbm_Lbl.TabIndex = 20;
            this.m_MaxPkDbm_Lbl.Text = "dBm";
            this.m_MaxPkDbm_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_AvgPwrDb_Lbl
            // 
            this.m_AvgPwrDb_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_AvgPwrDb_Lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_AvgPwrDb_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_AvgPwrDb_Lbl.Location = new System.Drawing.Point(170, 48);
            this.m_AvgPwrDb_Lbl.Name = "m_AvgPwrDb_Lbl";
            this.m_AvgPwrDb_Lbl.Size = new System.Drawing.Size(32, 14);
            this.m_AvgPwrDb_Lbl.TabIndex = 19;
            this.m_AvgPwrDb_Lbl.Text = "dB";
            this.m_AvgPwrDb_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_AvgPwrDbm_Lbl
            // 
            this.m_AvgPwrDbm_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_AvgPwrDbm_Lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_AvgPwrDbm_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_AvgPwrDbm_Lbl.Location = new System.Drawing.Point(90, 48);
            this.m_AvgPwrDbm_Lbl.Name = "m_AvgPwrDbm_Lbl";
            this.m_AvgPwrDbm_Lbl.Size = new System.Drawing.Size(32, 14);
            this.m_AvgPwrDbm_Lbl.TabIndex = 18;
            this.m_AvgPwrDbm_Lbl.Text = "dBm";
            this.m_AvgPwrDbm_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PvTNumericResultDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.m_DeltaFromLowerLimitDb_Lbl);
            this.Controls.Add(this.m_DeltaFromUpperLimitDb_Lbl);
            this.Controls.Add(this.m_MinPkDb_Lbl);
            this.Controls.Add(this.m_MinPkDbm_Lbl);
            this.Controls.Add(this.m_MaxPkDb_Lbl);
            this.Controls.Add(this.m_MaxPkDbm_Lbl);
            this.Controls.Add(this.m_AvgPwrDb_Lbl);
            this.Controls.Add(this.m_AvgPwrDbm_Lbl);
            this.Controls.Add(this.m_DeltaFromLowerLimit_Lbl);
            this.Controls.Add(this.m_DeltaFromUpperLimit_Lbl);
            this.Controls.Add(this.m_MinPk_Lbl);
            this.Controls.Add(this.m_MaxPk_Lbl);
            this.Controls.Add(this.m_AvgPwr_Lbl);
            this.Controls.Add(this.m_Region_Lbl);
            this.Controls.Add(this.m_1stErrorPoint_Lbl);
            this.Controls.Add(this.m_BurstLength_Lbl);
            this.Controls.Add(this.m_RegionPowerTable);
            this.Controls.Add(this.m_PowerRef_Lbl);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "PvTNumericResultDisplay";
            this.Size = new System.Drawing.Size(856, 250);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
