/*
 * Shows a slot phase table of 400 pre-built list-view rows and eight columns, plus a "Number of
 * slots" value painted by hand. The constructor creates all rows once. AddSlotPhase then rewrites
 * cell text in place on the UI thread and blanks rows past the supplied data. The slot count is
 * not a child control: the NumberOfSlots setter stores it in a TextDisplay, and OnPaint draws it
 * from there.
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
    public class PconSlotPhaseResultDisplay : MetricsDisplayBase
    {
        private System.Windows.Forms.Label m_SlotPhaseTableAnnot;
        private System.Windows.Forms.Label m_NumberOfSlotsAnnot;
        /// <summary>
        /// This object is drawn in OnPaint rather than added to Controls. It is created in the
        /// constructor, so it is null while InitializeComponent runs.
        /// </summary>
        private TextDisplay m_NumberOfSlots;
        /// <summary>
        /// Fixed row capacity; AddSlotPhase indexes rows directly and never adds more.
        /// </summary>
        public const int m_NumOfLine = 400;
        public const int m_NumOfColumun = 4;

        private System.Windows.Forms.Label m_SlotAnnot;
        private System.Windows.Forms.Label m_PhaseAnnot;
        private System.Windows.Forms.Label m_PhaseDiscAnnot;
        private System.Windows.Forms.Label m_EVMAnnot;
        private System.Windows.Forms.Label m_PhaseErrAnnot;
        private System.Windows.Forms.Label m_FreqErrAnnot;
        private System.Windows.Forms.Label m_MagErrAnnot;
        private System.Windows.Forms.Label m_IQOffsetAnnot;

        private FlickerFreeListView m_slotPhaseTable;

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;

        private System.ComponentModel.Container components = null;

        public PconSlotPhaseResultDisplay()
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer,
                        true);

            m_NumberOfSlots = new Agilent.SA.Graph.TextDisplay("", "", 600, 0, 0, 0);
            // StringAlignment.Far right-aligns the drawn slot count.
            m_NumberOfSlots.TextAlign = StringAlignment.Far;

            // A new item starts with one subitem, and eight are added, so each row has nine cells.
            // AddSlotPhase fills indexes 0 to 7, and its clear loop blanks all nine.
            for (int i = 0; i < m_NumOfLine; i++)
            {
                ListViewItem item = new ListViewItem();
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                m_slotPhaseTable.Items.Add(item);
            }
        }

        /// <summary>
        /// Disposes the container only when called from Dispose, not from a finalizer, then lets
        /// the base release the rest.
        /// </summary>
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

        private void InitializeComponent()
        {
            this.m_slotPhaseTable = new Agilent.SA.Graph.FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.m_SlotPhaseTableAnnot = new System.Windows.Forms.Label();
            this.m_NumberOfSlotsAnnot = new System.Windows.Forms.Label();
            this.m_SlotAnnot = new System.Windows.Forms.Label();
            this.m_PhaseAnnot = new System.Windows.Forms.Label();
            this.m_PhaseDiscAnnot = new System.Windows.Forms.Label();
            this.m_EVMAnnot = new System.Windows.Forms.Label();
            this.m_PhaseErrAnnot = new System.Windows.Forms.Label();
            this.m_FreqErrAnnot = new System.Windows.Forms.Label();
            this.m_MagErrAnnot = new System.Windows.Forms.Label();
            this.m_IQOffsetAnnot = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_slotPhaseTable
            // 
            this.m_slotPhaseTable.AutoArrange = false;
            this.m_slotPhaseTable.BackColor = this.MetricsBackColor;
            this.m_slotPhaseTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.m_slotPhaseTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_slotPhaseTable.ForeColor = this.MetricsTextColor;
            this.m_slotPhaseTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_slotPhaseTable.LabelWrap = false;
            this.m_slotPhaseTable.Location = new System.Drawing.Point(8, 45);
            this.m_slotPhaseTable.Name = "m_slotPhaseTable";
            this.m_slotPhaseTable.Size = new System.Drawing.Size(832, 203);
            this.m_slotPhaseTable.TabIndex = 1;
            this.m_slotPhaseTable.UseCompatibleStateImageBehavior = false;
            this.m_slotPhaseTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "SLOT";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "PHASE";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 110;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "PHASE DISC";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "EVM";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 110;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "PHASE ERR";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 110;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Mag ERR";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 110;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Freq Err";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 110;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "IQ Offset";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 110;
            // 
            // m_SlotPhaseTableAnnot
            // 
            this.m_SlotPhaseTableAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_SlotPhaseTableAnnot.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_SlotPhaseTableAnnot.ForeColor = this.MetricsTextColor;
            this.m_SlotPhaseTableAnnot.Location = new System.Drawing.Point(1, 1);
            this.m_SlotPhaseTableAnnot.Name = "m_SlotPhaseTableAnnot";
            this.m_SlotPhaseTableAnnot.Size = new System.Drawing.Size(165, 18);
            this.m_SlotPhaseTableAnnot.TabIndex = 11;
            this.m_SlotPhaseTableAnnot.Text = "Slot Phase Table";
            //
            // m_NumberOfSlotsAnnot
            //
            this.m_NumberOfSlotsAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_NumberOfSlotsAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_NumberOfSlotsAnnot.ForeColor = this.MetricsTextColor;
            this.m_NumberOfSlotsAnnot.Location = new System.Drawing.Point(m_NumOfLine, 1);
            this.m_NumberOfSlotsAnnot.Name = "m_NumberOfSlotsAnnot";
            this.m_NumberOfSlotsAnnot.Size = new System.Drawing.Size(130, 18);
            this.m_NumberOfSlotsAnnot.TabIndex = 12;
            this.m_NumberOfSlotsAnnot.Text = "Number of slots: ";
            //
            // m_SlotAnnot
            //
            this.m_SlotAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_SlotAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_SlotAnnot.ForeColor = this.MetricsTextColor;
            this.m_SlotAnnot.Location = new System.Drawing.Point(1, 25);
            this.m_SlotAnnot.Name = "m_SlotAnnot";
            this.m_SlotAnnot.Size = new System.Drawing.Size(60, 18);
            this.m_SlotAnnot.TabIndex = 2;
            this.m_SlotAnnot.Text = "Slot";
            this.m_SlotAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_PhaseAnnot
            // 
            this.m_PhaseAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_PhaseAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_PhaseAnnot.ForeColor = this.MetricsTextColor;
            this.m_PhaseAnnot.Location = new System.Drawing.Point(83, 25);
            this.m_PhaseAnnot.Name = "m_PhaseAnnot";
            this.m_PhaseAnnot.Size = new System.Drawing.Size(80, 18);
            this.m_PhaseAnnot.TabIndex = 3;
            this.m_PhaseAnnot.Text = "Phase";
            this.m_PhaseAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_PhaseDiscAnnot
            // 
            this.m_PhaseDiscAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_PhaseDiscAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_PhaseDiscAnnot.ForeColor = this.MetricsTextColor;
            this.m_PhaseDiscAnnot.Location = new System.Drawing.Point(185, 24);
            this.m_PhaseDiscAnnot.Name = "m_PhaseDiscAnnot";
            this.m_PhaseDiscAnnot.Size = new System.Drawing.Size(110, 18);
            this.m_PhaseDiscAnnot.TabIndex = 4;
            this.m_PhaseDiscAnnot.Text = "Phase Discontinuity";
            this.m_PhaseDiscAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_EVMAnnot
            // 
            this.m_EVMAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_EVMAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_EVMAnnot.ForeColor = this.MetricsTextColor;
            this.m_EVMAnnot.Location = new System.Drawing.Point(317, 25);
            this.m_EVMAnnot.Name = "m_EVMAnnot";
            this.m_EVMAnnot.Size = new System.Drawing.Size(80, 18);
            this.m_EVMAnnot.TabIndex = 5;
            this.m_EVMAnnot.Text = "EVM";
            this.m_EVMAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_PhaseErrAnnot
            // 
            this.m_PhaseErrAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_PhaseErrAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_PhaseErrAnnot.ForeColor = this.MetricsTextColor;
            this.m_PhaseErrAnnot.Location = new System.Drawing.Point(419, 25);
            this.m_PhaseErrAnnot.Name = "m_PhaseErrAnnot";
            this.m_PhaseErrAnnot.Size = new System.Drawing.Size(80, 18);
            this.m_PhaseErrAnnot.TabIndex = 5;
            this.m_PhaseErrAnnot.Text = "Phase Err";
            this.m_PhaseErrAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            //
            // m_FreqErrAnnot
            //
            this.m_FreqErrAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_FreqErrAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_FreqErrAnnot.ForeColor = this.MetricsTextColor;
            this.m_FreqErrAnnot.Location = new System.Drawing.Point(623, 24);
            this.m_FreqErrAnnot.Name = "m_FreqErrAnnot";
            this.m_FreqErrAnnot.Size = new System.Drawing.Size(80, 18);
            this.m_FreqErrAnnot.TabIndex = 5;
            this.m_FreqErrAnnot.Text = "Freq Err";
            this.m_FreqErrAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_MagErrAnnot
            // 
            this.m_MagErrAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_MagErrAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_MagErrAnnot.ForeColor = this.MetricsTextColor;
            this.m_MagErrAnnot.Location = new System.Drawing.Point(521, 25);
            this.m_MagErrAnnot.Name = "m_MagErrAnnot";
            this.m_MagErrAnnot.Size = new System.Drawing.Size(80, 18);
            this.m_MagErrAnnot.TabIndex = 13;
            this.m_MagErrAnnot.Text = "Mag Err";
            this.m_MagErrAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            //
            // m_IQOffsetAnnot
            //
            this.m_IQOffsetAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_IQOffsetAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_IQOffsetAnnot.ForeColor = this.MetricsTextColor;
            this.m_IQOffsetAnnot.Location = new System.Drawing.Point(725, 25);
            this.m_IQOffsetAnnot.Name = "m_IQOffsetAnnot";
            this.m_IQOffsetAnnot.Size = new System.Drawing.Size(80, 18);
            this.m_IQOffsetAnnot.TabIndex = 14;
            this.m_IQOffsetAnnot.Text = "IQ Offset";
            this.m_IQOffsetAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PconSlotPhaseResultDisplay
            // 
            this.BackColor = this.MetricsBackColor;
            this.CausesValidation = false;
            this.Controls.Add(this.m_IQOffsetAnnot);
            this.Controls.Add(this.m_MagErrAnnot);
            this.Controls.Add(this.m_NumberOfSlotsAnnot);
            this.Controls.Add(this.m_FreqErrAnnot);
            this.Controls.Add(this.m_PhaseErrAnnot);
            this.Controls.Add(this.m_EVMAnnot);
            this.Controls.Add(this.m_PhaseDiscAnnot);
            this.Controls.Add(this.m_PhaseAnnot);
            this.Controls.Add(this.m_SlotAnnot);
            this.Controls.Add(this.m_SlotPhaseTableAnnot);
            this.Controls.Add(this.m_slotPhaseTable);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "PconSlotPhaseResultDisplay";
            this.Size = new System.Drawing.Size(872, 272);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The table and labels paint themselves; only the slot count is drawn here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Drawing is skipped until the control's window has been created.
            if (Created)
            {
                // The font comes from the shared factory on each paint instead of being held in a
                // field.
                Font font = PenBrushFontFactory.GetFont("Arial", 12f, FontStyle.Regular);

                m_NumberOfSlots.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
            }
        }

        /// <summary>
        /// Fills the pre-built rows in place on the UI thread through SafeBeginInvoke, so it may be
        /// called from any thread. Entry i goes into row i, so the array must not be longer than
        /// m_NumOfLine (400). Rows past the array's length are blanked.
        /// </summary>
        public void AddSlotPhase(PconSlotPhaseResultsTableMember[] ofvList)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                for (int i = 0; i < ofvList.Length; i++)
                {
                    // Color is reset on every fill, so a row recolored elsewhere shows in the
                    // normal text color again.
                    m_slotPhaseTable.Items[i].ForeColor = MetricsTextColor;
                    m_slotPhaseTable.Items[i].SubItems[0].Text = ofvList[i].SlotNumber;
                    m_slotPhaseTable.Items[i].SubItems[1].Text = ofvList[i].SlotPhase;
                    m_slotPhaseTable.Items[i].SubItems[2].Text = ofvList[i].PhaseDiscon;
                    m_slotPhaseTable.Items[i].SubItems[3].Text = ofvList[i].EVM;
                    m_slotPhaseTable.Items[i].SubItems[4].Text = ofvList[i].PhaseError;
                    m_slotPhaseTable.Items[i].SubItems[5].Text = ofvList[i].MagError;
                    m_slotPhaseTable.Items[i].SubItems[6].Text = ofvList[i].FrequencyError;
                    m_slotPhaseTable.Items[i].SubItems[7].Text = ofvList[i].IQOffset;
                    m_slotPhaseTable.UpdateItem(i);
                }
                // With 12 slots, rows 12 to 399 are blanked; an empty array blanks every row.
                for (int i = ofvList.Length; i < m_NumOfLine; i++)
                {
                    for (int k = 0; k < m_slotPhaseTable.Items[i].SubItems.Count; k++)
                        m_slotPhaseTable.Items[i].SubItems[k].Text = "";
                    m_slotPhaseTable.UpdateItem(i);
                }
            });
        }
        /// <summary>
        /// Reads and writes the value held by the TextDisplay. OnPaint shows it, and this setter
        /// does not itself trigger a repaint.
        /// </summary>
        public double NumberOfSlots
        {
            get { return m_NumberOfSlots.Value; }
            set { m_NumberOfSlots.Value = value; }
        }

        public FlickerFreeListView SlotPhaseTable
        {
            get { return m_slotPhaseTable; }
        }
    }
}
