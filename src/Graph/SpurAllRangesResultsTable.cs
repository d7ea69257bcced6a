/*
 * Shows the GSM transmit spur list in a read-only, full-row-select grid that fills the control,
 * with nine fixed columns running from spur number to delta limit. The grid is exposed through
 * DataGrid so that other code can fill its rows; users cannot add, delete or resize anything. The
 * designer's black, white and red styles are replaced, at construction and on each theme change,
 * by the base class's Metrics colours, and the unlabeled pass/fail column is kept in red.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// This table displays the Spur result list for GSM Tx 
    /// </summary>
    public class SpurAllRangesResultsTable : MetricsDisplayBase
    {
        private IContainer components = null;

        private MouseDisabledDataGridView mouseDisabledDataGridView1;
        private DataGridViewTextBoxColumn spurNumColumn;
        private DataGridViewTextBoxColumn rangeColumn;
        private DataGridViewTextBoxColumn startFreqColumn;
        private DataGridViewTextBoxColumn stopFreqColumn;
        private DataGridViewTextBoxColumn rbwColumn;
        private DataGridViewTextBoxColumn frequencyColumn;
        private DataGridViewTextBoxColumn amplitudeColumn;
        private DataGridViewTextBoxColumn passFailColumn;
        private DataGridViewTextBoxColumn deltaLimitColumn;

        public SpurAllRangesResultsTable()
        {
            // This must run before the handler below, which dereferences the grid and
            // passFailColumn fields; those fields are null until this call.
            InitializeComponent();

            //we want to call our theme changed method as well so subscribe
            OnThemeChanged += SpurAllRangesResultsTable_OnThemeChanged;
            //call the method manually to start it
            SpurAllRangesResultsTable_OnThemeChanged(null, EventArgs.Empty);
        }

        //turn on and off the colors of our controls
        //when dark mode is hit
        void SpurAllRangesResultsTable_OnThemeChanged(object sender, EventArgs e)
        {
            mouseDisabledDataGridView1.ColumnHeadersDefaultCellStyle.BackColor = MetricsBackColor;
            mouseDisabledDataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = MetricsTextColor;
            mouseDisabledDataGridView1.DefaultCellStyle.BackColor = MetricsBackColor;
            mouseDisabledDataGridView1.DefaultCellStyle.ForeColor = MetricsTextColor;
            mouseDisabledDataGridView1.DefaultCellStyle.SelectionForeColor = MetricsYellowColor;
            // The selection background matches the normal background, so a selected row shows only
            // as yellow text and not as a highlight bar.
            mouseDisabledDataGridView1.DefaultCellStyle.SelectionBackColor = MetricsBackColor;

            passFailColumn.DefaultCellStyle.ForeColor = MetricsRedColor;
            passFailColumn.DefaultCellStyle.BackColor = MetricsBackColor;
            // Pass/fail cells stay red whether or not their row is selected.
            passFailColumn.DefaultCellStyle.SelectionForeColor = MetricsRedColor;
            passFailColumn.DefaultCellStyle.SelectionBackColor = MetricsBackColor;
        }


        /// <summary>
        /// The data grid this table uses to draw itself
        /// </summary>
        public MouseDisabledDataGridView DataGrid
        {
            get
            {
                // Cells map to columns in AddRange order: spur, range, start, stop, RBW,
                // frequency, amplitude, pass/fail, delta limit. Because user row adding is off,
                // rows only appear through code that uses this grid.
                return mouseDisabledDataGridView1;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mouseDisabledDataGridView1 = new MouseDisabledDataGridView();
            this.spurNumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rangeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startFreqColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stopFreqColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rbwColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frequencyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amplitudeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.passFailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deltaLimitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mouseDisabledDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // mouseDisabledDataGridView1
            // 
            this.mouseDisabledDataGridView1.AllowUserToAddRows = false;
            this.mouseDisabledDataGridView1.AllowUserToDeleteRows = false;
            this.mouseDisabledDataGridView1.AllowUserToResizeColumns = false;
            this.mouseDisabledDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mouseDisabledDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.mouseDisabledDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mouseDisabledDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.spurNumColumn,
            this.rangeColumn,
            this.startFreqColumn,
            this.stopFreqColumn,
            this.rbwColumn,
            this.frequencyColumn,
            this.amplitudeColumn,
            this.passFailColumn,
            this.deltaLimitColumn});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mouseDisabledDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.mouseDisabledDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mouseDisabledDataGridView1.EnableHeadersVisualStyles = false;
            this.mouseDisabledDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.mouseDisabledDataGridView1.MultiSelect = false;
            this.mouseDisabledDataGridView1.Name = "mouseDisabledDataGridView1";
            this.mouseDisabledDataGridView1.ReadOnly = true;
            this.mouseDisabledDataGridView1.RowHeadersVisible = false;
            this.mouseDisabledDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.mouseDisabledDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mouseDisabledDataGridView1.ShowCellErrors = false;
            this.mouseDisabledDataGridView1.ShowCellToolTips = false;
            this.mouseDisabledDataGridView1.ShowEditingIcon = false;
            this.mouseDisabledDataGridView1.ShowRowErrors = false;
            this.mouseDisabledDataGridView1.Size = new System.Drawing.Size(860, 368);
            this.mouseDisabledDataGridView1.TabIndex = 0;
            // 
            // spurNumColumn
            // 
            this.spurNumColumn.HeaderText = "Spur";
            this.spurNumColumn.Name = "spurNumColumn";
            this.spurNumColumn.ReadOnly = true;
            this.spurNumColumn.Width = 55;
            // 
            // rangeColumn
            // 
            this.rangeColumn.HeaderText = "Range";
            this.rangeColumn.Name = "rangeColumn";
            this.rangeColumn.ReadOnly = true;
            this.rangeColumn.Width = 65;
            // 
            // startFreqColumn
            // 
            this.startFreqColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.startFreqColumn.HeaderText = "Start Freq";
            this.startFreqColumn.Name = "startFreqColumn";
            this.startFreqColumn.ReadOnly = true;
            this.startFreqColumn.Width = 109;
            // 
            // stopFreqColumn
            // 
            this.stopFreqColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.stopFreqColumn.HeaderText = "Stop Freq";
            this.stopFreqColumn.Name = "stopFreqColumn";
            this.stopFreqColumn.ReadOnly = true;
            this.stopFreqColumn.Width = 109;
            // 
            // rbwColumn
            // 
            this.rbwColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.rbwColumn.HeaderText = "RBW";
            this.rbwColumn.Name = "rbwColumn";
            this.rbwColumn.ReadOnly = true;
            this.rbwColumn.Width = 73;
            // 
            // frequencyColumn
            // 
            this.frequencyColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.frequencyColumn.HeaderText = "Frequency";
            this.frequencyColumn.Name = "frequencyColumn";
            this.frequencyColumn.ReadOnly = true;
            this.frequencyColumn.Width = 116;
            // 
            // amplitudeColumn
            // 
            this.amplitudeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.amplitudeColumn.HeaderText = "Amplitude";
            this.amplitudeColumn.Name = "amplitudeColumn";
            this.amplitudeColumn.ReadOnly = true;
            this.amplitudeColumn.Width = 111;
            // 
            // passFailColumn
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Red;
            this.passFailColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.passFailColumn.HeaderText = "";
            this.passFailColumn.Name = "passFailColumn";
            this.passFailColumn.ReadOnly = true;
            this.passFailColumn.Width = 30;
            // 
            // deltaLimitColumn
            // 
            this.deltaLimitColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.deltaLimitColumn.HeaderText = "∆ Limit";
            this.deltaLimitColumn.Name = "deltaLimitColumn";
            this.deltaLimitColumn.ReadOnly = true;
            // 
            // SpurAllRangesResultsTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mouseDisabledDataGridView1);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "SpurAllRangesResultsTable";
            this.Size = new System.Drawing.Size(860, 368);
            ((System.ComponentModel.ISupportInitialize)(this.mouseDisabledDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
