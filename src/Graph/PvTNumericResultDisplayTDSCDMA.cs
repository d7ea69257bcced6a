/*
 * Shows measured power and timing results as eight drawn annotations plus a per-slot table. The
 * constructor creates each TextDisplay with a "---" placeholder, and OnPaint draws them over the
 * designer labels and the FlickerFreeListView. Timing results arrive through the setters, which
 * scale seconds to ms or µs and treat -999 as no value; slot rows arrive through
 * SetSlotTableValue. The four power displays are handed out by getters for callers to update
 * themselves. Every update is queued through ControlsHelper.SafeBeginInvoke, and annotation
 * updates repaint only when the shown state changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	#region PvTNumericResultTableMemberTddLte
	/// <summary>
	/// Holds a slot name, an absolute average power and a slot width, the same shape as the row
	/// type that SetSlotTableValue consumes.
	/// </summary>
	public struct PvTNumericResultTableMemberTddLte
	{
		private string m_SlotName;

		public string SlotName
		{
			get { return m_SlotName; }
			set { m_SlotName = value; }
		}

		private double m_AvgPwrAbs;

		public double AvgPwrAbs
		{
			get { return m_AvgPwrAbs; }
			set { m_AvgPwrAbs = value; }
		}

		private double m_SlotWidth;

		public double SlotWidth
		{
			get { return m_SlotWidth; }
			set { m_SlotWidth = value; }
		}
	}
	#endregion

	public class PvTNumericResultDisplayTDSCDMA : MetricsDisplayBase
	{
		private System.ComponentModel.IContainer components;

		//Annotations variables
		private TextDisplay m_MeanPower_TxtDsply;
		private TextDisplay m_OffPower_TxtDsply;
		private TextDisplay m_MaxPower_TxtDsply;
		private TextDisplay m_MinPower_TxtDsply;
		private TextDisplay m_BurstWidthTime_TxtDsply;
		private TextDisplay m_TriggerDiffTime_TxtDsply;
		private TextDisplay m_RampUpTime_TxtDsply;
		private TextDisplay m_RampDownTime_TxtDsply;

		private Font m_AnnotFontLarge;
		private Font m_AnnotFontSmall;
		
		//Table
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		/// <summary>
		/// Number of cells filled per table row; it matches the three column headers added in
		/// InitializeComponent.
		/// </summary>
		private const int m_NumOfColumns = 3;

		//Mesaurement Control variables
		private SetSimpleTextDisplayValue_Delegate m_SetSimpleTextDisplayValue_Delegate;
		private SetTextDisplayValue_Delegate m_SetTextDisplayValue_Delegate;

		private System.Windows.Forms.Label m_SlotWidth_Lbl;
		private System.Windows.Forms.Label m_MeanPower_Lbl;
		private FlickerFreeListView m_SlotTable;
		private System.Windows.Forms.Label m_BurstWidth_Lbl;
		private System.Windows.Forms.Label m_Slot_Lbl;
		private System.Windows.Forms.Label m_SlotAvgPwr_Lbl;
		private System.Windows.Forms.Label m_OffPower_Lbl;
		private System.Windows.Forms.Label m_RampUp_Lbl;
		private System.Windows.Forms.Label m_RampDown_Lbl;
		private System.Windows.Forms.Label m_TriggerDiff_Lbl;
		private System.Windows.Forms.Label m_MaxPower_Lbl;
		private System.Windows.Forms.Label m_MinPower_Lbl;
		private SetSlotTableValue_Delegate m_SetSlotTableValue_Delegate;

		public PvTNumericResultDisplayTDSCDMA()
		{
			InitializeComponent();

			this.BackColor = MetricsBackColor;

			// turn on flicker-free settings
			this.SetStyle(ControlStyles.UserPaint    |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.DoubleBuffer, true);

			//set fonts for units
			m_AnnotFontLarge = new Font("Arial", 14, FontStyle.Regular);
			m_AnnotFontSmall = new Font("Arial", 12, FontStyle.Regular);

			// With UseExternalFormat set, FormatedString is what is shown, so every annotation
			// reads "---" until SetTextDisplayValue receives a valid value and switches it to
			// numeric F3 formatting.
			m_MeanPower_TxtDsply = new TextDisplay("", "dBm", 140, 1, 140, 23);
			m_MeanPower_TxtDsply.TextAlign = StringAlignment.Far;
			m_MeanPower_TxtDsply.UseExternalFormat = true;
			m_MeanPower_TxtDsply.FormatedString = "---";
			m_MeanPower_TxtDsply.FormatType = "F3";

			m_OffPower_TxtDsply = new TextDisplay("", "dBm", 320, 56, 120, 23);
			m_OffPower_TxtDsply.TextAlign = StringAlignment.Far;
			m_OffPower_TxtDsply.UseExternalFormat = true;
			m_OffPower_TxtDsply.FormatedString = "---";
			m_OffPower_TxtDsply.FormatType = "F3";

			m_MaxPower_TxtDsply = new TextDisplay("", "dBm", 320, 112, 120, 23);
			m_MaxPower_TxtDsply.TextAlign = StringAlignment.Far;
			m_MaxPower_TxtDsply.UseExternalFormat = true;
			m_MaxPower_TxtDsply.FormatedString = "---";
			m_MaxPower_TxtDsply.FormatType = "F3";

			m_MinPower_TxtDsply = new TextDisplay("", "dBm", 320, 168, 120, 23);
			m_MinPower_TxtDsply.TextAlign = StringAlignment.Far;
			m_MinPower_TxtDsply.UseExternalFormat = true;
			m_MinPower_TxtDsply.FormatedString = "---";
			m_MinPower_TxtDsply.FormatType = "F3";

			m_BurstWidthTime_TxtDsply = new TextDisplay("", "ms", 590, 1, 140, 23);
			m_BurstWidthTime_TxtDsply.TextAlign = StringAlignment.Far;
			m_BurstWidthTime_TxtDsply.UseExternalFormat = true;
			m_BurstWidthTime_TxtDsply.FormatedString = "---";
			m_BurstWidthTime_TxtDsply.FormatType = "F3";

			m_TriggerDiffTime_TxtDsply = new TextDisplay("", "µs", 80, 56, 110, 23);
			m_TriggerDiffTime_TxtDsply.TextAlign = StringAlignment.Far;
			m_TriggerDiffTime_TxtDsply.UseExternalFormat = true;
			m_TriggerDiffTime_TxtDsply.FormatedString = "---";
			m_TriggerDiffTime_TxtDsply.FormatType = "F3";

			m_RampUpTime_TxtDsply = new TextDisplay("", "µs", 80, 112, 110, 23);
			m_RampUpTime_TxtDsply.TextAlign = StringAlignment.Far;
			m_RampUpTime_TxtDsply.UseExternalFormat = true;
			m_RampUpTime_TxtDsply.FormatedString = "---";
			m_RampUpTime_TxtDsply.FormatType = "F3";

			m_RampDownTime_TxtDsply = new TextDisplay("", "µs", 80, 168, 110, 23);
			m_RampDownTime_TxtDsply.TextAlign = StringAlignment.Far;
			m_RampDownTime_TxtDsply.UseExternalFormat = true;
			m_RampDownTime_TxtDsply.FormatedString = "---";
			m_RampDownTime_TxtDsply.FormatType = "F3";

			// Table setup
			ListViewItem newRow = new ListViewItem();
			for (int i = 0; i < m_NumOfColumns; i++)
			{
				newRow.SubItems.Add("---");
			}
			// Without this, the row's own style would override the per-cell ForeColor that
			// SetSlotTableValue assigns.
			newRow.UseItemStyleForSubItems = false;
			m_SlotTable.Items.Add(newRow);

			//Delegate initialization
			m_SetSimpleTextDisplayValue_Delegate = SetSimpleTextDisplayValue;
			m_SetTextDisplayValue_Delegate = SetTextDisplayValue;
			m_SetSlotTableValue_Delegate = SetSlotTableValue;
		}

		/// <summary>
		/// The two annotation fonts are created by this control, so it disposes them here along
		/// with the designer components.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (m_AnnotFontLarge != null)
                {
                    m_AnnotFontLarge.Dispose();
                }

                if (m_AnnotFontSmall != null)
                {
                    m_AnnotFontSmall.Dispose();
                }

                if( components != null )
					components.Dispose();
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
            this.m_MeanPower_Lbl = new System.Windows.Forms.Label();
            this.m_SlotTable = new Agilent.SA.Graph.FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.m_BurstWidth_Lbl = new System.Windows.Forms.Label();
            this.m_Slot_Lbl = new System.Windows.Forms.Label();
            this.m_SlotAvgPwr_Lbl = new System.Windows.Forms.Label();
            this.m_SlotWidth_Lbl = new System.Windows.Forms.Label();
            this.m_OffPower_Lbl = new System.Windows.Forms.Label();
            this.m_RampUp_Lbl = new System.Windows.Forms.Label();
            this.m_RampDown_Lbl = new System.Windows.Forms.Label();
            this.m_TriggerDiff_Lbl = new System.Windows.Forms.Label();
            this.m_MaxPower_Lbl = new System.Windows.Forms.Label();
            this.m_MinPower_Lbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_MeanPower_Lbl
            // 
            this.m_MeanPower_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_MeanPower_Lbl.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_MeanPower_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_MeanPower_Lbl.Location = new System.Drawing.Point(0, 1);
            this.m_MeanPower_Lbl.Name = "m_MeanPower_Lbl";
            this.m_MeanPower_Lbl.Size = new System.Drawing.Size(127, 23);
            this.m_MeanPower_Lbl.TabIndex = 0;
            this.m_MeanPower_Lbl.Text = "Mean Power:";
            // 
            // m_SlotTable
            // 
            this.m_SlotTable.AutoArrange = false;
            this.m_SlotTable.BackColor = System.Drawing.Color.Black;
            this.m_SlotTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.m_SlotTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SlotTable.ForeColor = System.Drawing.Color.White;
            this.m_SlotTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_SlotTable.LabelWrap = false;
            this.m_SlotTable.Location = new System.Drawing.Point(456, 72);
            this.m_SlotTable.Name = "m_SlotTable";
            this.m_SlotTable.Size = new System.Drawing.Size(376, 120);
            this.m_SlotTable.TabIndex = 1;
            this.m_SlotTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "SLOT";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "AVGPWR ABS";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "SLOT WIDTH";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 150;
            // 
            // m_BurstWidth_Lbl
            // 
            this.m_BurstWidth_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_BurstWidth_Lbl.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_BurstWidth_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_BurstWidth_Lbl.Location = new System.Drawing.Point(456, 1);
            this.m_BurstWidth_Lbl.Name = "m_BurstWidth_Lbl";
            this.m_BurstWidth_Lbl.Size = new System.Drawing.Size(128, 23);
            this.m_BurstWidth_Lbl.TabIndex = 2;
            this.m_BurstWidth_Lbl.Text = "Burst Width:";
            // 
            // m_Slot_Lbl
            // 
            this.m_Slot_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_Slot_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Slot_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_Slot_Lbl.Location = new System.Drawing.Point(472, 48);
            this.m_Slot_Lbl.Name = "m_Slot_Lbl";
            this.m_Slot_Lbl.Size = new System.Drawing.Size(40, 18);
            this.m_Slot_Lbl.TabIndex = 4;
            this.m_Slot_Lbl.Text = "Slot";
            this.m_Slot_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_SlotAvgPwr_Lbl
            // 
            this.m_SlotAvgPwr_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_SlotAvgPwr_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SlotAvgPwr_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_SlotAvgPwr_Lbl.Location = new System.Drawing.Point(560, 48);
            this.m_SlotAvgPwr_Lbl.Name = "m_SlotAvgPwr_Lbl";
            this.m_SlotAvgPwr_Lbl.Size = new System.Drawing.Size(112, 18);
            this.m_SlotAvgPwr_Lbl.TabIndex = 5;
            this.m_SlotAvgPwr_Lbl.Text = "Avg Pwr(dBm)";
            this.m_SlotAvgPwr_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_SlotWidth_Lbl
            // 
            this.m_SlotWidth_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_SlotWidth_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SlotWidth_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_SlotWidth_Lbl.Location = new System.Drawing.Point(696, 48);
            this.m_SlotWidth_Lbl.Name = "m_SlotWidth_Lbl";
            this.m_SlotWidth_Lbl.Size = new System.Drawing.Size(136, 18);
            this.m_SlotWidth_Lbl.TabIndex = 16;
            this.m_SlotWidth_Lbl.Text = "Slot Width(µs)";
            this.m_SlotWidth_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_OffPower_Lbl
            // 
            this.m_OffPower_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_OffPower_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_OffPower_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_OffPower_Lbl.Location = new System.Drawing.Point(224, 56);
            this.m_OffPower_Lbl.Name = "m_OffPower_Lbl";
            this.m_OffPower_Lbl.Size = new System.Drawing.Size(96, 23);
            this.m_OffPower_Lbl.TabIndex = 17;
            this.m_OffPower_Lbl.Text = "Off Power:";
            // 
            // m_RampUp_Lbl
            // 
            this.m_RampUp_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_RampUp_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_RampUp_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_RampUp_Lbl.Location = new System.Drawing.Point(0, 112);
            this.m_RampUp_Lbl.Name = "m_RampUp_Lbl";
            this.m_RampUp_Lbl.Size = new System.Drawing.Size(88, 23);
            this.m_RampUp_Lbl.TabIndex = 18;
            this.m_RampUp_Lbl.Text = "Ramp Up:";
            // 
            // m_RampDown_Lbl
            // 
            this.m_RampDown_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_RampDown_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_RampDown_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_RampDown_Lbl.Location = new System.Drawing.Point(0, 168);
            this.m_RampDown_Lbl.Name = "m_RampDown_Lbl";
            this.m_RampDown_Lbl.Size = new System.Drawing.Size(112, 23);
            this.m_RampDown_Lbl.TabIndex = 19;
            this.m_RampDown_Lbl.Text = "Ramp Down:";
            // 
            // m_TriggerDiff_Lbl
            // 
            this.m_TriggerDiff_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_TriggerDiff_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_TriggerDiff_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_TriggerDiff_Lbl.Location = new System.Drawing.Point(0, 56);
            this.m_TriggerDiff_Lbl.Name = "m_TriggerDiff_Lbl";
            this.m_TriggerDiff_Lbl.Size = new System.Drawing.Size(104, 23);
            this.m_TriggerDiff_Lbl.TabIndex = 20;
            this.m_TriggerDiff_Lbl.Text = "Trigger Diff:";
            // 
            // m_MaxPower_Lbl
            // 
            this.m_MaxPower_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_MaxPower_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_MaxPower_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_MaxPower_Lbl.Location = new System.Drawing.Point(224, 112);
            this.m_MaxPower_Lbl.Name = "m_MaxPower_Lbl";
            this.m_MaxPower_Lbl.Size = new System.Drawing.Size(104, 23);
            this.m_MaxPower_Lbl.TabIndex = 21;
            this.m_MaxPower_Lbl.Text = "Max Power:";
            // 
            // m_MinPower_Lbl
            // 
            this.m_MinPower_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_MinPower_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_MinPower_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_MinPower_Lbl.Location = new System.Drawing.Point(224, 168);
            this.m_MinPower_Lbl.Name = "m_MinPower_Lbl";
            this.m_MinPower_Lbl.Size = new System.Drawing.Size(96, 23);
            this.m_MinPower_Lbl.TabIndex = 22;
            this.m_MinPower_Lbl.Text = "Min Power:";
            // 
            // PvTNumericResultDisplayTDSCDMA
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.m_MinPower_Lbl);
            this.Controls.Add(this.m_MaxPower_Lbl);
            this.Controls.Add(this.m_TriggerDiff_Lbl);
            this.Controls.Add(this.m_RampDown_Lbl);
            this.Controls.Add(this.m_RampUp_Lbl);
            this.Controls.Add(this.m_OffPower_Lbl);
            this.Controls.Add(this.m_SlotWidth_Lbl);
            this.Controls.Add(this.m_SlotAvgPwr_Lbl);
            this.Controls.Add(this.m_Slot_Lbl);
            this.Controls.Add(this.m_BurstWidth_Lbl);
            this.Controls.Add(this.m_SlotTable);
            this.Controls.Add(this.m_MeanPower_Lbl);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "PvTNumericResultDisplayTDSCDMA";
            this.Size = new System.Drawing.Size(856, 208);
            this.ResumeLayout(false);

		}
		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			// Mean power and burst width use the 14-point font; the other six annotations use the
			// 12-point font.
			if (this.Created)
			{
				Graphics g = e.Graphics;

				//Annotations
				m_MeanPower_TxtDsply.DrawString(g, m_AnnotFontLarge, WhiteBrush, AnnotationOn);
				m_OffPower_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
				m_MaxPower_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
				m_MinPower_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
				m_BurstWidthTime_TxtDsply.DrawString(g, m_AnnotFontLarge, WhiteBrush, AnnotationOn);
				m_TriggerDiffTime_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
				m_RampUpTime_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
				m_RampDownTime_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
			}
		}

		#region Resize routine
		/// <summary>
		/// Keeps the table's width and stretches it to 5 pixels above the bottom of the client
		/// area; at the designer height of 208 with the table top at 72, the height becomes 131.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			int newWidth = m_SlotTable.Width;
			int newHeight = this.ClientSize.Height - m_SlotTable.Top - 5;

			m_SlotTable.Size = new Size(newWidth, newHeight);
		}
		#endregion

		#region Measurement access functions
		private delegate void SetSimpleTextDisplayValue_Delegate(SimpleTextDisplay t, string s);

		private void SetSimpleTextDisplayValue(SimpleTextDisplay t, string s)
		{
			// The comparison runs inside the queued action, so it sees the display's state at the
			// moment the update is applied and skips the repaint when the text is unchanged.
			Utils.ControlsHelper.SafeBeginInvoke(this, () =>
			{
				if (s == t.Name)
					return;
				t.Name = s;
				Invalidate(false);
			});
		}

		private delegate void SetTextDisplayValue_Delegate(TextDisplay t, double d, bool valid);
		
		private void SetTextDisplayValue(TextDisplay t, double d, bool valid)
		{
			Utils.ControlsHelper.SafeBeginInvoke(this, () =>
				{
					// Skips the update when the display already shows this state: a valid value
					// equal to the current numeric Value, or an invalid result while "---" is
					// already shown and d equals the stored Value.
					if (valid == !t.UseExternalFormat && d == t.Value)
						return;
					if (valid)
					{
						t.UseExternalFormat = false;
						t.Value = d;
					}
					else
					{
						t.UseExternalFormat = true;
						t.FormatedString = "---";
					}
					// Invalidate(false) repaints only this control's surface, where the
					// annotations are drawn, and leaves the child label and list controls alone.
					Invalidate(false);
				});
		}

		private delegate void SetSlotTableValue_Delegate(PvTNumericResultTableMemberTDSCDMA[] tableRows);
		public void SetSlotTableValue(PvTNumericResultTableMemberTDSCDMA[] tableRows)
		{
			Utils.ControlsHelper.SafeBeginInvoke(this, () =>
				{
					int listIndex = 0;

					// Rows are reused in order; listIndex tracks the next table row to fill and
					// ends as the number of rows that should remain.
					for (int i = 0; i < tableRows.Length; i++)
					{
						// make sure we have enough list items to fill
						if (m_SlotTable.Items.Count <= listIndex)
						{
							// Add a new set of rows
							for (int row = m_SlotTable.Items.Count; row <= listIndex; row++)
							{
								ListViewItem newRow = new ListViewItem();

								for (int j = 0; j < m_NumOfColumns; j++)
								{
									newRow.SubItems.Add("---");
								}

								newRow.UseItemStyleForSubItems = false;
								m_SlotTable.Items.Add(newRow);
							}
						}

						// set up color information for each cell of the table
						for (int cell = 0; cell < m_NumOfColumns; cell++)
						{
							m_SlotTable.Items[listIndex].SubItems[cell].ForeColor = MetricsTextColor;
						}

						// Set the actual value of each measurement into the list view (table)
						m_SlotTable.Items[listIndex].SubItems[0].Text = tableRows[i].SlotName;
						m_SlotTable.Items[listIndex].SubItems[1].Text = System.String.Format("{0:F2}", tableRows[i].AvgPwrAbs);
						// Slot width is multiplied by 1e6 for the µs column; a width of 0.000675
						// is shown as "675.00".
						m_SlotTable.Items[listIndex].SubItems[2].Text = System.String.Format("{0:F2}", tableRows[i].SlotWidth * 1000000.0);
						m_SlotTable.UpdateItem(listIndex);
						listIndex++;
					}

					// An empty input still leaves one visible row, row 0, reset to "---" in every
					// cell.
					if (listIndex == 0)
					{
						// no data was available in this slot, show it.
						for (int cell = 0; cell < m_NumOfColumns; cell++)
						{
							m_SlotTable.Items[listIndex].SubItems[cell].ForeColor = MetricsTextColor;
							m_SlotTable.Items[listIndex].SubItems[cell].Text = "---";
						}

						listIndex++;
					}

					// make sure we don't have more slot table items than we need
					for (int row = m_SlotTable.Items.Count - listIndex; row > 0; row--)
					{
						m_SlotTable.Items.RemoveAt(m_SlotTable.Items.Count - 1);
					}
				});
		}

		/// <summary>
		/// Returns the display object itself, so callers set its value and formatting directly and
		/// no repaint is queued here.
		/// </summary>
		public TextDisplay MeanPowerAnnotValue
		{
			get { return m_MeanPower_TxtDsply; }
		}

		public TextDisplay OffPowerAnnotValue
		{
			get { return m_OffPower_TxtDsply; }
		}

		public TextDisplay MaxPowerAnnotValue
		{
			get { return m_MaxPower_TxtDsply; }
		}

		public TextDisplay MinPowerAnnotValue
		{
			get { return m_MinPower_TxtDsply; }
		}

		/// <summary>
		/// The -999 check is made on the unscaled input; any other value is multiplied by 1000, so
		/// 0.000675 is shown as 0.675 ms.
		/// </summary>
		public double BurstWidthTimeAnnotValue
		{
			set
			{
				double timeInms = value * 1000;
				SetTextDisplayValue(m_BurstWidthTime_TxtDsply, timeInms, value != -999);
			}
		}

		/// <summary>
		/// Scales by 1e6 into µs, so 0.0000025 is shown as 2.500; an input of exactly -999 shows
		/// "---".
		/// </summary>
		public double TriggerDiffTimeAnnotValue
		{
			set
			{
				double timeInUs = value * 1000000;
				SetTextDisplayValue(m_TriggerDiffTime_TxtDsply, timeInUs, value != -999);
			}
		}

		/// <summary>
		/// Same conversion and -999 rule as TriggerDiffTimeAnnotValue.
		/// </summary>
		public double RampUpTimeAnnotValue
		{
			set
			{
				double timeInUs = value * 1000000;
				SetTextDisplayValue(m_RampUpTime_TxtDsply, timeInUs, value != -999);
			}
		}

		/// <summary>
		/// Same conversion and -999 rule as TriggerDiffTimeAnnotValue.
		/// </summary>
		public double RampDownTimeAnnotValue
		{
			set
			{
				double timeInUs = value * 1000000;
				SetTextDisplayValue(m_RampDownTime_TxtDsply, timeInUs, value != -999);
			}
		}

		/// <summary>
		/// Exposes the table control that SetSlotTableValue fills and OnResize sizes.
		/// </summary>
		public FlickerFreeListView SlotTable
		{
			get { return m_SlotTable; }
		}
		#endregion
	}
}
