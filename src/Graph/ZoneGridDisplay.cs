/*
 * Shows a "Zone List" label above a grid with the columns Zone, Type, Symbol Offset, Symbol Length
 * and STC, in white text on black. InitializeComponent builds the grid, and ZoneGridView exposes
 * it. No rows are added here, so the caller fills them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Agilent.SA.Graph.OfdmaUtilities;
using Agilent.SA.Dsp;

namespace Agilent.SA.Graph
{
    public class ZoneGridDisplay : MetricsDisplayBase
    {
        #region Member Data
        private DataGridView m_ZoneGridView;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label m_ZoneList_Label;
        private DataGridViewTextBoxColumn zone;
        private DataGridViewTextBoxColumn type;
        private DataGridViewTextBoxColumn offset;
        private DataGridViewTextBoxColumn symbolLen;
        private DataGridViewTextBoxColumn stc;
        #endregion

        #region Constructors/Destructors

        public ZoneGridDisplay()
        {
            InitializeComponent();

            // Stores the first DataGridView among the direct child controls. Here that is the grid
            // InitializeComponent has just added.
            foreach (Control c in this.Controls)
            {
                DataGridView dg = c as DataGridView;
                if (null != dg)
                {
                    m_ZoneGridView = dg;
                    break;
                }
            }
        }

        /// <summary>
        /// The ZoneGrid
        /// </summary>
        public DataGridView ZoneGridView
        {
            get { return m_ZoneGridView; }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.m_ZoneList_Label = new System.Windows.Forms.Label();
            this.zone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.symbolLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_ZoneGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.m_ZoneGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ZoneGridView
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_ZoneGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.m_ZoneGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_ZoneGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zone,
            this.type,
            this.offset,
            this.symbolLen,
            this.stc});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_ZoneGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.m_ZoneGridView.Location = new System.Drawing.Point(20, 52);
            this.m_ZoneGridView.Name = "m_ZoneGridView";
            this.m_ZoneGridView.Size = new System.Drawing.Size(519, 249);
            this.m_ZoneGridView.TabIndex = 0;
            // 
            // m_ZoneList_Label
            // 
            this.m_ZoneList_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_ZoneList_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ZoneList_Label.ForeColor = System.Drawing.Color.White;
            this.m_ZoneList_Label.Location = new System.Drawing.Point(16, 11);
            this.m_ZoneList_Label.Name = "m_ZoneList_Label";
            this.m_ZoneList_Label.Size = new System.Drawing.Size(101, 24);
            this.m_ZoneList_Label.TabIndex = 2;
            this.m_ZoneList_Label.Text = "Zone List";
            // 
            // zone
            // 
            this.zone.HeaderText = "Zone";
            this.zone.Name = "zone";
            this.zone.Width = 50;
            // 
            // type
            // 
            this.type.HeaderText = "Type";
            this.type.Name = "type";
            this.type.Width = 60;
            // 
            // offset
            // 
            this.offset.HeaderText = "Symbol Offset";
            this.offset.Name = "offset";
            // 
            // symbolLen
            // 
            this.symbolLen.HeaderText = "Symbol Length";
            this.symbolLen.Name = "symbolLen";
            // 
            // stc
            // 
            this.stc.HeaderText = "STC";
            this.stc.Name = "stc";
            this.stc.Width = 50;
            // 
            // ZoneGridDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_ZoneList_Label);
            this.Controls.Add(this.m_ZoneGridView);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "ZoneGridDisplay";
            this.Size = new System.Drawing.Size(568, 330);
            ((System.ComponentModel.ISupportInitialize)(this.m_ZoneGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
