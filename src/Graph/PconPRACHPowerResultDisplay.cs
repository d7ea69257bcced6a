/*
 * Shows PRACH power results as a fixed grid of list-view rows with separately placed label
 * headings. The constructor builds the child controls and then creates every row up front with
 * empty cells. AddPRACHPower can then overwrite cell text by index without adding or removing
 * items. Each update is queued to the UI thread; it fills rows from the passed array and blanks
 * the remaining rows. The struct carries one row of already formatted strings, so this code only
 * places text and never formats numbers.
 */
using Agilent.SA.DataObjects;
using Agilent.SA.ExportImport;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Agilent.SA.Dsp;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// One table row of display-ready text; its six properties map in order to subitems 0 through 5
    /// of a row.
    /// </summary>
    public struct PconPRACHPowerResultsTableMember
    {
        private string m_Preamble;
        private string m_PreBurstOffPower;
        private string m_BurstOnPowerAbs;
        private string m_BurstOnPowerRel;
        private string m_PostBurstOffPower;
        private string m_TimeOffsetChips;
        public string Preamble
        {
            get { return m_Preamble; }
            set { m_Preamble = value; }
        }

        public string PreBurstOffPower
        {
            get { return m_PreBurstOffPower; }
            set { m_PreBurstOffPower = value; }
        }

        public string BurstOnPowerAbs
        {
            get { return m_BurstOnPowerAbs; }
            set { m_BurstOnPowerAbs = value; }
        }

        public string BurstOnPowerRel
        {
            get { return m_BurstOnPowerRel; }
            set { m_BurstOnPowerRel = value; }
        }
        public string PostBurstOffPower
        {
            get { return m_PostBurstOffPower; }
            set { m_PostBurstOffPower = value; }
        }
        public string TimeOffsetChips
        {
            get { return m_TimeOffsetChips; }
            set { m_TimeOffsetChips = value; }
        }
	}
    public class PconPRACHPowerResultDisplay : MetricsDisplayBase
    {
        /// <summary>
        /// Rows are created only in the constructor, so this is the fixed capacity of the table.
        /// </summary>
        public const int m_NumOfLine = 21;

        private System.Windows.Forms.Label m_PreambleAnnot;
        private System.Windows.Forms.Label m_PreBurstOffPowerAnnot;
        private System.Windows.Forms.Label m_BurstOnPowerAnnot;
        private System.Windows.Forms.Label m_PostBurstOffPowerAnnot;
        private System.Windows.Forms.Label m_TimeOffsetChipsAnnot;

        /// <summary>
        /// Its column headers are hidden (HeaderStyle None), so the Annot labels placed above it
        /// act as the visible headings.
        /// </summary>
        private FlickerFreeListView m_prachPowerTable;

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;

        private System.ComponentModel.Container components = null;

        public PconPRACHPowerResultDisplay()
        {
            InitializeComponent();
            // Double buffering with all painting in WM_PAINT keeps the control from flickering
            // when rows are rewritten on every update.
            SetStyle(ControlStyles.UserPaint 
                | ControlStyles.AllPaintingInWmPaint 
                | ControlStyles.DoubleBuffer,
                true);

            // Each new item already has one subitem for its own text, so adding six more gives
            // seven cells per row. AddPRACHPower fills indexes 0 to 5, and its clear loop blanks
            // however many cells exist.
            for (int i = 0; i < m_NumOfLine; i++)
            {
                ListViewItem item = new ListViewItem();
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                m_prachPowerTable.Items.Add(item);
            }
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

        /// <summary>
        /// The label headings line up with the table only through their fixed pixel positions.
        /// Changing a column width (80, 120, 120, 120, 140, 140) means moving the labels by hand.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_prachPowerTable = new Agilent.SA.Graph.FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.m_PreambleAnnot = new System.Windows.Forms.Label();
            this.m_PreBurstOffPowerAnnot = new System.Windows.Forms.Label();
            this.m_BurstOnPowerAnnot = new System.Windows.Forms.Label();
            this.m_PostBurstOffPowerAnnot = new System.Windows.Forms.Label();
            this.m_TimeOffsetChipsAnnot = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_prachPowerTable
            // 
            this.m_prachPowerTable.AutoArrange = false;
            this.m_prachPowerTable.BackColor = this.MetricsBackColor;
            this.m_prachPowerTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.m_prachPowerTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_prachPowerTable.ForeColor = this.MetricsTextColor;
            this.m_prachPowerTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_prachPowerTable.LabelWrap = false;
            this.m_prachPowerTable.Location = new System.Drawing.Point(8, 48);
            this.m_prachPowerTable.Name = "m_PconPRACHPowerWindow";
            this.m_prachPowerTable.Size = new System.Drawing.Size(800, 200);
            this.m_prachPowerTable.TabIndex = 1;
            this.m_prachPowerTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Preamble";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Pre-Burst Off Power";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Burst On Power - Absolute";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Burst On Power - Relative";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Post-Burst Off Power";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 140;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Time Offset Chips";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 140;
            // 
            // m_PreambleAnnot
            // 
            this.m_PreambleAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_PreambleAnnot.ForeColor = this.MetricsTextColor;
            this.m_PreambleAnnot.Location = new System.Drawing.Point(1, 2);
            this.m_PreambleAnnot.Name = "m_PreambleAnnot";
            this.m_PreambleAnnot.Size = new System.Drawing.Size(80, 22);
            this.m_PreambleAnnot.TabIndex = 2;
            this.m_PreambleAnnot.Text = "Preamble";
            this.m_PreambleAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_PreBurstOffPowerAnnot
            // 
            this.m_PreBurstOffPowerAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_PreBurstOffPowerAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_PreBurstOffPowerAnnot.ForeColor = this.MetricsTextColor;
            this.m_PreBurstOffPowerAnnot.Location = new System.Drawing.Point(128, 4);
            this.m_PreBurstOffPowerAnnot.Name = "m_PreBurstOffPowerAnnot";
            this.m_PreBurstOffPowerAnnot.Size = new System.Drawing.Size(80, 38);
            this.m_PreBurstOffPowerAnnot.TabIndex = 3;
            this.m_PreBurstOffPowerAnnot.Text = "Pre-Burst Off Pwr";
            this.m_PreBurstOffPowerAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_BurstOnPowerAnnot
            // 
            this.m_BurstOnPowerAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_BurstOnPowerAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_BurstOnPowerAnnot.ForeColor = this.MetricsTextColor;
            this.m_BurstOnPowerAnnot.Location = new System.Drawing.Point(288, 2);
            this.m_BurstOnPowerAnnot.Name = "m_BurstOnPowerAnnot";
            this.m_BurstOnPowerAnnot.Size = new System.Drawing.Size(110, 22);
            this.m_BurstOnPowerAnnot.TabIndex = 4;
            this.m_BurstOnPowerAnnot.Text = "Burst On Pwr";
            this.m_BurstOnPowerAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_PostBurstOffPowerAnnot
            // 
            this.m_PostBurstOffPowerAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_PostBurstOffPowerAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_PostBurstOffPowerAnnot.ForeColor = this.MetricsTextColor;
            this.m_PostBurstOffPowerAnnot.Location = new System.Drawing.Point(488, 4);
            this.m_PostBurstOffPowerAnnot.Name = "m_PostBurstOffPowerAnnot";
            this.m_PostBurstOffPowerAnnot.Size = new System.Drawing.Size(90, 38);
            this.m_PostBurstOffPowerAnnot.TabIndex = 5;
            this.m_PostBurstOffPowerAnnot.Text = "Post-Burst Off Pwr";
            this.m_PostBurstOffPowerAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TimeOffsetChipsAnnot
            // 
            this.m_TimeOffsetChipsAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_TimeOffsetChipsAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_TimeOffsetChipsAnnot.ForeColor = this.MetricsTextColor;
            this.m_TimeOffsetChipsAnnot.Location = new System.Drawing.Point(640, 2);
            this.m_TimeOffsetChipsAnnot.Name = "m_TimeOffsetChipsAnnot";
            this.m_TimeOffsetChipsAnnot.Size = new System.Drawing.Size(140, 22);
            this.m_TimeOffsetChipsAnnot.TabIndex = 5;
            this.m_TimeOffsetChipsAnnot.Text = "Time Offset Chip";
            this.m_TimeOffsetChipsAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PconPRACHPowerResultDisplay
            // 
            this.BackColor = this.MetricsBackColor;
            this.CausesValidation = false;
            this.Controls.Add(this.m_TimeOffsetChipsAnnot);
            this.Controls.Add(this.m_PostBurstOffPowerAnnot);
            this.Controls.Add(this.m_BurstOnPowerAnnot);
            this.Controls.Add(this.m_PreBurstOffPowerAnnot);
            this.Controls.Add(this.m_PreambleAnnot);
            this.Controls.Add(this.m_prachPowerTable);
            this.Name = "PconPRACHPowerResultDisplay";
            this.Size = new System.Drawing.Size(872, 272);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Draws nothing of its own; the table and labels paint themselves.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Copies entry i into row i on the UI thread through SafeBeginInvoke, so callers need not
        /// be on that thread. The array must hold at most m_NumOfLine (21) entries. Rows beyond its
        /// length are blanked, so a shorter result clears older rows.
        /// </summary>
        public void AddPRACHPower(PconPRACHPowerResultsTableMember[] ofvList)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                for (int i = 0; i < ofvList.Length; i++)
                {
                    // Color is reset on every fill, so a row recolored elsewhere returns to the
                    // normal text color.
                    m_prachPowerTable.Items[i].ForeColor = MetricsTextColor;
                    m_prachPowerTable.Items[i].SubItems[0].Text = ofvList[i].Preamble;
                    m_prachPowerTable.Items[i].SubItems[1].Text = ofvList[i].PreBurstOffPower;
                    m_prachPowerTable.Items[i].SubItems[2].Text = ofvList[i].BurstOnPowerAbs;
                    m_prachPowerTable.Items[i].SubItems[3].Text = ofvList[i].BurstOnPowerRel;
                    m_prachPowerTable.Items[i].SubItems[4].Text = ofvList[i].PostBurstOffPower;
                    m_prachPowerTable.Items[i].SubItems[5].Text = ofvList[i].TimeOffsetChips;
                    m_prachPowerTable.UpdateItem(i);
                }
                // With 5 entries, rows 5 to 20 are blanked; an empty array blanks all 21.
                for (int i = ofvList.Length; i < m_NumOfLine; i++)
                {
                    for (int k = 0; k < m_prachPowerTable.Items[i].SubItems.Count; k++)
                        m_prachPowerTable.Items[i].SubItems[k].Text = "";
                    m_prachPowerTable.UpdateItem(i);
                }
            });
        }
        /// <summary>
        /// Gives outside code direct access to the list view, including the pre-built rows.
        /// </summary>
        public FlickerFreeListView PrachPowerTable
        {
            get { return m_prachPowerTable; }
        }
	}
}
