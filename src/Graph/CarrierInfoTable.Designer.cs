using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    public class CarrierInfoTable : UserControl
    {
        public event EventHandler SelectionChanged;
        private const string OFFSET_TEXT = "Offset Freq";
        private const string ABSOLUTE_TEXT = "Frequency";

        public bool ParamSetVisible
        {
            private get;
            set;
        }

        public bool CarrierPSDVisible
        {
            private get;
            set;
        }

        public CarrierInfoTable()
        {
            ParamSetVisible = true; // Default to be visible
            CarrierPSDVisible = false;  // Default to be invisible
            InitializeComponent();
            _infoItemList = new List<CarrierInfoItem>();
            _selectedIndex = -1;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            AdjustCarrierInfoTableColumn();
        }

        private void AdjustCarrierInfoTableColumn()
        {
            SetParameterSetColumnVisibility(ParamSetVisible);
            SetCarrierPSDColumnVisibility(CarrierPSDVisible);
        }

        // Controls the visibility of the parameter set column.
        private void SetParameterSetColumnVisibility(bool visible)
        {
            dataGridView1.Columns["parameterSetColumn"].Visible = visible;
        }

        // Controls the visibility of the Carrier PSD column.
        private void SetCarrierPSDColumnVisibility(bool visible)
        {
            dataGridView1.Columns["carrierPSDColumn"].Visible = visible;

            // If the Carrier PSD column is visible, re-order the columns and adjust the attributes of the Measure column.
            if(visible)
            {
                // Re-order the columns.
                dataGridView1.Columns["carrierPSDColumn"].DisplayIndex = 2;
                dataGridView1.Columns["integBwColumn"].DisplayIndex = 3;
                dataGridView1.Columns["filterColumn"].DisplayIndex = 4;
                dataGridView1.Columns["offsetFreqColumn"].DisplayIndex = 5;
                dataGridView1.Columns["subBlockIndex"].DisplayIndex = 6;
                dataGridView1.Columns["measureCarrierColumn"].DisplayIndex = 7;
                dataGridView1.Columns["parameterSetColumn"].DisplayIndex = 8;

                // Adjust the attributes of the Measure column.
                DataGridViewCellStyle cellStyleCenter = new DataGridViewCellStyle();
                cellStyleCenter.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dataGridView1.Columns["measureCarrierColumn"].DefaultCellStyle = cellStyleCenter;
                dataGridView1.Columns["measureCarrierColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void Add(string carrierPow, string integBW, string filter, string offset, string subBlockIndex, string pwrPresent, string paramSetName, string carrierPSD = null)
        {
            dataGridView1.Rows.Add(dataGridView1.Rows.Count + 1, carrierPow, integBW, filter, offset, subBlockIndex, pwrPresent, paramSetName, carrierPSD);
            _infoItemList.Add(new CarrierInfoItem(dataGridView1.Rows[dataGridView1.Rows.Count - 1]));
            if (_selectedIndex == -1)
            {
                this.SelectedIndex = 0;
            }
        }

        private void RemoveRange(int index, int count)
        {
            for (int i = index + count - 1; i >= index; i--)
            {
                dataGridView1.Rows.RemoveAt(i);
            }
            _infoItemList.RemoveRange(index, count);
        }

        public CarrierInfoItem this[int index]
        {
            get
            {
                return _infoItemList[index];
            }
        }

        private List<CarrierInfoItem> _infoItemList;
        private int _selectedIndex;
        private CarrierFreqAnnotType _carrFreqAnnotType;
        public enum CarrierFreqAnnotType { Offset, Absolute };

        public CarrierFreqAnnotType CarrierFreqType
        {
            get { return _carrFreqAnnotType; }
            set
            {
                _carrFreqAnnotType = value;
                switch (_carrFreqAnnotType)
                {
                    case CarrierFreqAnnotType.Offset:
                        dataGridView1.Columns[4].HeaderCell.Value = OFFSET_TEXT;
                        break;
                    case CarrierFreqAnnotType.Absolute:
                        dataGridView1.Columns[4].HeaderCell.Value = ABSOLUTE_TEXT;
                        break;
                }
            }
        }

        public int Count
        {
            get { return _infoItemList.Count; }
            set
            {
                if (value > _infoItemList.Count)
                {
                    int num = value - _infoItemList.Count;
                    for (int i = 0; i < num; i++)
                    {
                        Add("---", "5.0MHz", "OFF", "0 Hz", "---", "Yes", "ParamSet1", "---");
                    }
                }
                else if(value < _infoItemList.Count)
                {
                    RemoveRange(value, _infoItemList.Count - value);
                }
            }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (dataGridView1.Rows.Count == 0)
                {
                    return;
                }

                if (value < 0)
                {
                    _selectedIndex = 0;
                }
                else if (value > (dataGridView1.Rows.Count - 1))
                {
                    _selectedIndex = dataGridView1.Rows.Count - 1;
                }
                else
                {
                    _selectedIndex = value;
                }

                int displayedCount = dataGridView1.DisplayedRowCount(false) - 1;

                // Scroll to make the selected row visible
                // Scroll down
                if (displayedCount != -1 &&
                    _selectedIndex > (dataGridView1.FirstDisplayedScrollingRowIndex + displayedCount))
                {
                    dataGridView1.FirstDisplayedScrollingRowIndex = _selectedIndex - displayedCount;
                }
                // Scroll up
                else if (_selectedIndex < dataGridView1.FirstDisplayedScrollingRowIndex)
                {
                    dataGridView1.FirstDisplayedScrollingRowIndex = _selectedIndex;
                }
                // No scrolling is necessary, because the row is already visible.

                dataGridView1.Rows[_selectedIndex].Selected = true;
            }
        }

        public bool ColumnVisibleSubBlockIndex
        {
            get { return dataGridView1.Columns[5].Visible; }
            set { dataGridView1.Columns[5].Visible = value; }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                _selectedIndex = dataGridView1.Rows.IndexOf(dataGridView1.SelectedRows[0]);
                if (SelectionChanged != null)
                {
                    this.SelectionChanged(sender, e);
                }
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dataGridView1 = new MouseDisabledDataGridView();
            this.carrierNumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carrierPwrColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.integBwColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filterColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.offsetFreqColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subBlockIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.measureCarrierColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parameterSetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carrierPSDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            cellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = cellStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.carrierNumColumn,
            this.carrierPwrColumn,
            this.integBwColumn,
            this.filterColumn,
            this.offsetFreqColumn,
            this.subBlockIndex,
            this.measureCarrierColumn,
            this.parameterSetColumn,
            this.carrierPSDColumn});
            cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle1.BackColor = System.Drawing.SystemColors.Window;
            cellStyle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle1.SelectionBackColor = System.Drawing.Color.Lime;
            cellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = cellStyle1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(695, 238);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // carrierNumColumn
            // 
            this.carrierNumColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.carrierNumColumn.HeaderText = "";
            this.carrierNumColumn.Name = "carrierNumColumn";
            this.carrierNumColumn.ReadOnly = true;
            this.carrierNumColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carrierNumColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.carrierNumColumn.Width = 5;
            // 
            // carrierPwrColumn
            // 
            this.carrierPwrColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.carrierPwrColumn.HeaderText = "Carrier Pwr";
            this.carrierPwrColumn.Name = "carrierPwrColumn";
            this.carrierPwrColumn.ReadOnly = true;
            this.carrierPwrColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carrierPwrColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.carrierPwrColumn.Width = 101;
            // 
            // integBwColumn
            // 
            this.integBwColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.integBwColumn.HeaderText = "Integ BW";
            this.integBwColumn.Name = "integBwColumn";
            this.integBwColumn.ReadOnly = true;
            this.integBwColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.integBwColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.integBwColumn.Width = 84;
            // 
            // filterColumn
            // 
            this.filterColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.filterColumn.HeaderText = "Filter";
            this.filterColumn.Name = "filterColumn";
            this.filterColumn.ReadOnly = true;
            this.filterColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.filterColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.filterColumn.Width = 53;
            // 
            // offsetFreqColumn
            // 
            this.offsetFreqColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.offsetFreqColumn.HeaderText = OFFSET_TEXT;
            this.offsetFreqColumn.Name = "offsetFreqColumn";
            this.offsetFreqColumn.ReadOnly = true;
            this.offsetFreqColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.offsetFreqColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.offsetFreqColumn.Width = 99;
            // 
            // subBlockIndex
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.subBlockIndex.DefaultCellStyle = dataGridViewCellStyle1;
            this.subBlockIndex.HeaderText = "Sub-block";
            this.subBlockIndex.Name = "subBlockIndex";
            this.subBlockIndex.ReadOnly = true;
            this.subBlockIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.subBlockIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // measureCarrierColumn
            // 
            this.measureCarrierColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.measureCarrierColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.measureCarrierColumn.HeaderText = "Measure";
            this.measureCarrierColumn.Name = "measureCarrierColumn";
            this.measureCarrierColumn.ReadOnly = true;
            this.measureCarrierColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.measureCarrierColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.measureCarrierColumn.Width = 80;
            // 
            // parameterSetColumn
            // 
            this.parameterSetColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.parameterSetColumn.HeaderText = "Parameter Set";
            this.parameterSetColumn.Name = "parameterSetColumn";
            this.parameterSetColumn.ReadOnly = true;
            this.parameterSetColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.parameterSetColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // carrierPSDColumn
            // 
            this.carrierPSDColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.carrierPSDColumn.HeaderText = "Carrier PSD";
            this.carrierPSDColumn.Name = "carrierPSDColumn";
            this.carrierPSDColumn.ReadOnly = true;
            this.carrierPSDColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carrierPSDColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.carrierPSDColumn.Width = 110;
            this.carrierPSDColumn.Visible = false;  // Hide in default.
            // 
            // CarrierInfoTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Name = "CarrierInfoTable";
            this.Size = new System.Drawing.Size(695, 238);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private MouseDisabledDataGridView dataGridView1;
        private DataGridViewTextBoxColumn carrierNumColumn;
        private DataGridViewTextBoxColumn carrierPwrColumn;
        private DataGridViewTextBoxColumn integBwColumn;
        private DataGridViewTextBoxColumn filterColumn;
        private DataGridViewTextBoxColumn offsetFreqColumn;
        private DataGridViewTextBoxColumn subBlockIndex;
        private DataGridViewTextBoxColumn measureCarrierColumn;
        private DataGridViewTextBoxColumn parameterSetColumn;
        private DataGridViewTextBoxColumn carrierPSDColumn;

    }
}
