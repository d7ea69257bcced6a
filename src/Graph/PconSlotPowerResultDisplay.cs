/*
 * Displays P-CON slot power results as a fixed table of 400 reusable rows with four columns, plus
 * a slot count that is painted rather than held in a Label. The constructor builds the controls
 * and pre-creates every row. AddSlotPower later only rewrites cell text on the UI thread.
 * NumberOfSlots stores the value that OnPaint draws through the TextDisplay.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Slot power result for P-CON.
    /// </summary>
    public class PconSlotPowerResultDisplay : MetricsDisplayBase
    {
        private System.Windows.Forms.Label m_SlotPowerTableAnnot;
		private System.Windows.Forms.Label m_NumberOfSlotsAnnot;
        private TextDisplay m_NumberOfSlots;
        /// <summary>
        /// Row count of the table. Every row is created up front and reused, so the table never
        /// grows or shrinks after construction.
        /// </summary>
        public const int m_NumOfLine = 400;
        /// <summary>
        /// Number of cells checked per row when AddSlotPower blanks leftover rows. The cell at
        /// index 0 is the item's own text, so these are the four visible columns.
        /// </summary>
        public const int m_NumOfColumun = 4;
        
        private System.Windows.Forms.Label m_SlotAnnot;
        private System.Windows.Forms.Label m_ResultAnnot;
        private System.Windows.Forms.Label m_DeltaAdjPwrAnnot;
        private System.Windows.Forms.Label m_RelPwrAnnot;
        
        private FlickerFreeListView m_slotPowerTable;
        
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.ComponentModel.Container components = null;

        public PconSlotPowerResultDisplay() : base()
		{
			InitializeComponent();
            // User painting with double buffering lets OnPaint draw the slot count straight onto
            // the control without flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            m_NumberOfSlots = new TextDisplay("","",590,0,0,0);
            m_NumberOfSlots.TextAlign = System.Drawing.StringAlignment.Far;
            m_NumberOfSlots.FormatedString = "{0:D3}";

            // Rows exist before any results arrive. This lets AddSlotPower edit text and call
            // UpdateItem by index instead of adding or removing items.
            for (int i = 0; i < m_NumOfLine; i++)
            {
                ListViewItem newItem = new ListViewItem();
                newItem.SubItems.Add("");
                newItem.SubItems.Add("");
                newItem.SubItems.Add("");
                newItem.SubItems.Add("");
                m_slotPowerTable.Items.Add(newItem);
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_slotPowerTable = new FlickerFreeListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.m_SlotPowerTableAnnot = new System.Windows.Forms.Label();
			this.m_NumberOfSlotsAnnot = new System.Windows.Forms.Label();
			this.m_SlotAnnot = new System.Windows.Forms.Label();
			this.m_ResultAnnot = new System.Windows.Forms.Label();
			this.m_DeltaAdjPwrAnnot = new System.Windows.Forms.Label();
			this.m_RelPwrAnnot = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_slotPowerTable
			// 
			this.m_slotPowerTable.AutoArrange = false;
			this.m_slotPowerTable.BackColor = this.MetricsBackColor;
			this.m_slotPowerTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							   this.columnHeader1,
																							   this.columnHeader2,
																							   this.columnHeader3,
																							   this.columnHeader4});
			this.m_slotPowerTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_slotPowerTable.ForeColor = this.MetricsTextColor;
			this.m_slotPowerTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.m_slotPowerTable.LabelWrap = false;
			this.m_slotPowerTable.Location = new System.Drawing.Point(8, 45);
			this.m_slotPowerTable.Name = "m_PconSlotPowerWindow";
			this.m_slotPowerTable.Size = new System.Drawing.Size(600, 203);
			this.m_slotPowerTable.TabIndex = 1;
			this.m_slotPowerTable.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "SLOT";
			this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader1.Width = 40;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "RESULT";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader2.Width = 160;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "DELTA ADJACENT POWER";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader3.Width = 150;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "RELATIVE POWER";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader4.Width = 150;
			// 
			// m_SlotPowerTableAnnot
			// 
			this.m_SlotPowerTableAnnot.BackColor = System.Drawing.Color.Transparent;
			this.m_SlotPowerTableAnnot.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.m_SlotPowerTableAnnot.ForeColor = this.MetricsTextColor;
			this.m_SlotPowerTableAnnot.Location = new System.Drawing.Point(1, 1);
			this.m_SlotPowerTableAnnot.Name = "m_SlotPowerTableAnnot";
			this.m_SlotPowerTableAnnot.Size = new System.Drawing.Size(165, 18);
			this.m_SlotPowerTableAnnot.TabIndex = 11;
			this.m_SlotPowerTableAnnot.Text = "Slot Power Table";
			// 
			// m_NumberOfSlotsAnnot
			// 
			this.m_NumberOfSlotsAnnot.BackColor = System.Drawing.Color.Transparent;
			this.m_NumberOfSlotsAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.m_NumberOfSlotsAnnot.ForeColor = this.MetricsTextColor;
			this.m_NumberOfSlotsAnnot.Location = new System.Drawing.Point(400, 1);
			this.m_NumberOfSlotsAnnot.Name = "m_NumberOfSlotsAnnot";
			this.m_NumberOfSlotsAnnot.Size = new System.Drawing.Size(130, 18);
			this.m_NumberOfSlotsAnnot.TabIndex = 12;
			this.m_NumberOfSlotsAnnot.Text = "Number of slots: ";
			// 
			// m_SlotAnnot
			// 
			this.m_SlotAnnot.BackColor = System.Drawing.Color.Transparent;
			this.m_SlotAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.m_SlotAnnot.ForeColor = this.MetricsTextColor;
			this.m_SlotAnnot.Location = new System.Drawing.Point(1, 25);
			this.m_SlotAnnot.Name = "m_SlotAnnot";
			this.m_SlotAnnot.Size = new System.Drawing.Size(60, 18);
			this.m_SlotAnnot.TabIndex = 2;
			this.m_SlotAnnot.Text = "Slot";
			this.m_SlotAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// m_ResultAnnot
			// 
			this.m_ResultAnnot.BackColor = System.Drawing.Color.Transparent;
			this.m_ResultAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.m_ResultAnnot.ForeColor = this.MetricsTextColor;
			this.m_ResultAnnot.Location = new System.Drawing.Point(120, 25);
			this.m_ResultAnnot.Name = "m_ResultAnnot";
			this.m_ResultAnnot.Size = new System.Drawing.Size(80, 18);
			this.m_ResultAnnot.TabIndex = 3;
			this.m_ResultAnnot.Text = "Result";
			this.m_ResultAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// m_DeltaAdjPwrAnnot
			// 
			this.m_DeltaAdjPwrAnnot.BackColor = System.Drawing.Color.Transparent;
			this.m_DeltaAdjPwrAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.m_DeltaAdjPwrAnnot.ForeColor = this.MetricsTextColor;
			this.m_DeltaAdjPwrAnnot.Location = new System.Drawing.Point(265, 25);
			this.m_DeltaAdjPwrAnnot.Name = "m_DeltaAdjPwrAnnot";
			this.m_DeltaAdjPwrAnnot.Size = new System.Drawing.Size(110, 18);
			this.m_DeltaAdjPwrAnnot.TabIndex = 4;
			this.m_DeltaAdjPwrAnnot.Text = "Delta Adj Pwr";
			this.m_DeltaAdjPwrAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// m_RelPwrAnnot
			// 
			this.m_RelPwrAnnot.BackColor = System.Drawing.Color.Transparent;
			this.m_RelPwrAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.m_RelPwrAnnot.ForeColor = this.MetricsTextColor;
			this.m_RelPwrAnnot.Location = new System.Drawing.Point(430, 25);
			this.m_RelPwrAnnot.Name = "m_RelPwrAnnot";
			this.m_RelPwrAnnot.Size = new System.Drawing.Size(80, 18);
			this.m_RelPwrAnnot.TabIndex = 5;
			this.m_RelPwrAnnot.Text = "Rel Pwr";
			this.m_RelPwrAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

			// 
			// This Control
			// 
			this.BackColor = this.MetricsBackColor;
            this.CausesValidation = false;
            this.Controls.Add(this.m_NumberOfSlotsAnnot);
            this.Controls.Add(this.m_RelPwrAnnot);
            this.Controls.Add(this.m_DeltaAdjPwrAnnot);
            this.Controls.Add(this.m_ResultAnnot);
            this.Controls.Add(this.m_SlotAnnot);			
			this.Controls.Add(this.m_SlotPowerTableAnnot);
			this.Controls.Add(this.m_slotPowerTable);
			this.Name = "PconSlotPowerResultDisplay";
			this.Size = new System.Drawing.Size(872, 272);
			this.ResumeLayout(false);
		}
		#endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint (e);

            // Skips drawing the slot count until the control's window handle exists.
            if (this.Created)
            {
                Font tFont = PenBrushFontFactory.GetFont("Arial", 12f, System.Drawing.FontStyle.Regular);
                m_NumberOfSlots.DrawString(e.Graphics, tFont, WhiteBrush, AnnotationOn);
            }
        }

        /// <summary>
        /// Writes each entry into the matching pre-created row, marshalled onto the UI thread.
        /// Entry i always goes to row i. More than m_NumOfLine entries makes Items[i] throw. Rows
        /// past the list's length are blanked, so a shorter list clears older rows.
        /// </summary>
        public void AddSlotPower(PconSlotPowerResultsTableMember[] ofvList)
		{
			// InvokeRequired required 
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
            {
                for (int i = 0; i < ofvList.Length; i++)
                {
                    // The colour is reset on every write, so any colour set on a row elsewhere is
                    // overwritten by the next update.
                    this.m_slotPowerTable.Items[i].ForeColor = MetricsTextColor;
                    this.m_slotPowerTable.Items[i].SubItems[0].Text = ofvList[i].SlotNumber;
                    this.m_slotPowerTable.Items[i].SubItems[1].Text = ofvList[i].SlotPowerResult;
                    m_slotPowerTable.Items[i].SubItems[2].Text = ofvList[i].DeltaAdjPower;
                    m_slotPowerTable.Items[i].SubItems[3].Text = ofvList[i].RelativePower;
                    m_slotPowerTable.UpdateItem(i);
                }
                // With 3 entries, rows 0 to 2 are written above and this loop checks rows 3 to
                // 399.
                for (int i = ofvList.Length; i < m_NumOfLine; i++)
                {
                    bool changed = false;
                    for (int j = 0; j < m_NumOfColumun; j++)
                    {
                        // Only non-empty cells are cleared. Rows that are already blank then get
                        // no UpdateItem call, so repeated short lists cause no extra redraws.
                        if (m_slotPowerTable.Items[i].SubItems[j].Text.Length != 0)
                        {
                            m_slotPowerTable.Items[i].SubItems[j].Text = "";
                            changed = true;
                        }
                    }
                    if (changed)
                        m_slotPowerTable.UpdateItem(i);
                }
            }));
		}

        public double NumberOfSlots
        {
            set
            {
                // This setter does not invalidate the control, so the new count appears on the
                // next paint.
                m_NumberOfSlots.Value = value;
            }

            get
			{
				return m_NumberOfSlots.Value;
			}
        }

        /// <summary>
        /// Callers get the live list view. Adding or removing its items would break the fixed row
        /// indexing that AddSlotPower relies on.
        /// </summary>
        public FlickerFreeListView SlotPowerTable
        {
            get
            {
                return m_slotPowerTable;
            }
        }
    }
}
