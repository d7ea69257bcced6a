/*
 * A WinForms metrics panel that shows channel power, integration bandwidth, power spectral density
 * and a table of spec-mask failed points. The constructor builds the designer controls and then
 * creates owner-drawn text annotations, which OnPaint draws with fonts that this control owns and
 * disposes. The value setters queue their work through ControlsHelper.SafeBeginInvoke and repaint
 * only when something visible changed. After each update the failed-point table holds one row per
 * failed point, or a single "---" row when there are none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.SA.Utils;

namespace Agilent.SA.Graph.ChannelPower
{
	/// <summary>
	/// One table row, held as strings that the caller has already formatted.
	/// </summary>
	public struct FailedPointResultTableMember
	{
		private string m_FailedPointFreq;
		private string m_FailedPointPwr;
		private string m_FailedPointRelToMask;

		public string FailedPointFreq
		{
			get { return m_FailedPointFreq; }
			set { m_FailedPointFreq = value; }
		}
		public string FailedPointPwr
		{
			get { return m_FailedPointPwr; }
			set { m_FailedPointPwr = value; }
		}
		public string FailedPointRelToMask
		{
			get { return m_FailedPointRelToMask; }
			set { m_FailedPointRelToMask = value; }
		}
	}

	public class ChpSpecMaskResultDisplay : MetricsDisplayBase
	{
		
		private IContainer components;
		
		private TextDisplay m_ChPwr_TxtDsply;
		private TextDisplay m_IntegBW;

		private TextDisplay m_ChPSD_TxtDsply;

		private SimpleTextDisplay m_PsdUnit;

		private Font m_AnnotFontLarge;
		private Font m_AnnotFontSmall;
		private Font m_AnnotFontMiddle;

		/// <summary>
		/// Each row gets this many subitems on top of its own first subitem, and indices 0 to 2 are
		/// the ones written.
		/// </summary>
		private const int m_NumOfColumns = 3;

		private delegate void SetSimpleTextDisplayValue_Delegate(SimpleTextDisplay t, string s);
		private SetSimpleTextDisplayValue_Delegate m_SetSimpleTextDisplayValue_Delegate;

		private delegate void SetTextDisplayValue_Delegate(TextDisplay t, double d, bool valid);
		private SetTextDisplayValue_Delegate m_SetTextDisplayValue_Delegate;
	
		private Label m_ChPwr_Lbl;
		private Label m_ChPSD_Lbl;
		private FlickerFreeListView m_FailedPointTable;
		private Label m_Freq_Lbl;
		private Label m_FailedPointPwr_Lbl;
		private Label m_RelativeToMask_Lbl;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private Label label1;

		private delegate void SetFailedPointTableValue_Delegate(FailedPointResultTableMember[] tableRows);
		private SetFailedPointTableValue_Delegate m_SetFailedPointTableValue_Delegate; 

		public ChpSpecMaskResultDisplay() : base()
		{			
			InitializeComponent();
		
			BackColor = this.MetricsBackColor;

			// Double buffering cuts flicker for the annotations painted in OnPaint.
			SetStyle(ControlStyles.UserPaint
				| ControlStyles.AllPaintingInWmPaint
				| ControlStyles.DoubleBuffer,
				true
				);

			m_AnnotFontLarge = new Font("Arial", 18, FontStyle.Bold);
			m_AnnotFontSmall = new Font("Arial", 12, FontStyle.Regular);
			m_AnnotFontMiddle = new Font("Arial", 16, FontStyle.Bold);

			m_ChPwr_TxtDsply = new TextDisplay("", "", 200, 55);
			m_ChPwr_TxtDsply.TextAlign = StringAlignment.Far;
			// SetTextDisplayValue reads UseExternalFormat as "currently invalid", so starting with
			// "---" makes the first valid value always repaint.
			m_ChPwr_TxtDsply.UseExternalFormat = true;
			m_ChPwr_TxtDsply.FormatedString = "---";
			m_ChPwr_TxtDsply.FormatType = "F2";

			m_IntegBW = new TextDisplay("/", "Hz", 200, 57);
			m_IntegBW.TextAlign = StringAlignment.Near;

			m_ChPSD_TxtDsply = new TextDisplay("", "", 200, 132);
			m_ChPSD_TxtDsply.TextAlign = StringAlignment.Far;
			m_ChPSD_TxtDsply.UseExternalFormat = true;
			m_ChPSD_TxtDsply.FormatedString = "---";
			m_ChPSD_TxtDsply.FormatType = "F2";
		
			m_PsdUnit = new SimpleTextDisplay("/Hz", 200, 136);
			m_PsdUnit.TextAlign = StringAlignment.Near;

			// This placeholder row must exist, because the empty-input branch of
			// SetFailedPointTableValue writes to Items[0] without adding a row.
			ListViewItem item = new ListViewItem();
			for (int i = 0; i < m_NumOfColumns; i++)
			{
				item.SubItems.Add("---");
			}
			// Without this, ListView ignores per-subitem ForeColor, and the colours set in
			// SetFailedPointTableValue would not show.
			item.UseItemStyleForSubItems = false;
			m_FailedPointTable.Items.Add(item);

			m_SetSimpleTextDisplayValue_Delegate = SetSimpleTextDisplayValue;
			m_SetTextDisplayValue_Delegate = SetTextDisplayValue;
			m_SetFailedPointTableValue_Delegate = SetFailedPointTableValue;
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_ChPwr_Lbl = new System.Windows.Forms.Label();
            this.m_ChPSD_Lbl = new System.Windows.Forms.Label();
            this.m_FailedPointTable = new FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.m_Freq_Lbl = new System.Windows.Forms.Label();
            this.m_FailedPointPwr_Lbl = new System.Windows.Forms.Label();
            this.m_RelativeToMask_Lbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_ChPwr_Lbl
            // 
            this.m_ChPwr_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_ChPwr_Lbl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.m_ChPwr_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_ChPwr_Lbl.Location = new System.Drawing.Point(35, 20);
            this.m_ChPwr_Lbl.Name = "m_ChPwr_Lbl";
            this.m_ChPwr_Lbl.Size = new System.Drawing.Size(180, 30);
            this.m_ChPwr_Lbl.TabIndex = 0;
            this.m_ChPwr_Lbl.Text = "Channel Power:";
            // 
            // m_ChPSD_Lbl
            // 
            this.m_ChPSD_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_ChPSD_Lbl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.m_ChPSD_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_ChPSD_Lbl.Location = new System.Drawing.Point(35, 98);
            this.m_ChPSD_Lbl.Name = "m_ChPSD_Lbl";
            this.m_ChPSD_Lbl.Size = new System.Drawing.Size(271, 30);
            this.m_ChPSD_Lbl.TabIndex = 2;
            this.m_ChPSD_Lbl.Text = "Power Spectral Density:";
            // 
            // m_FailedPointTable
            // 
            this.m_FailedPointTable.AutoArrange = false;
            this.m_FailedPointTable.BackColor = System.Drawing.Color.Black;
            this.m_FailedPointTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.m_FailedPointTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_FailedPointTable.ForeColor = System.Drawing.Color.White;
            this.m_FailedPointTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_FailedPointTable.LabelWrap = false;
            this.m_FailedPointTable.Location = new System.Drawing.Point(389, 63);
            this.m_FailedPointTable.Name = "m_FailedPointTable";
            this.m_FailedPointTable.Size = new System.Drawing.Size(425, 100);
            this.m_FailedPointTable.TabIndex = 1;
            this.m_FailedPointTable.UseCompatibleStateImageBehavior = false;
            this.m_FailedPointTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Freq";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "PWR LEVEL";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "REL TO MASK";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 150;
            // 
            // m_Freq_Lbl
            // 
            this.m_Freq_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_Freq_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Freq_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_Freq_Lbl.Location = new System.Drawing.Point(390, 43);
            this.m_Freq_Lbl.Name = "m_Freq_Lbl";
            this.m_Freq_Lbl.Size = new System.Drawing.Size(87, 18);
            this.m_Freq_Lbl.TabIndex = 4;
            this.m_Freq_Lbl.Text = "Freq(MHz)";
            this.m_Freq_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_FailedPointPwr_Lbl
            // 
            this.m_FailedPointPwr_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_FailedPointPwr_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_FailedPointPwr_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_FailedPointPwr_Lbl.Location = new System.Drawing.Point(490, 43);
            this.m_FailedPointPwr_Lbl.Name = "m_FailedPointPwr_Lbl";
            this.m_FailedPointPwr_Lbl.Size = new System.Drawing.Size(160, 18);
            this.m_FailedPointPwr_Lbl.TabIndex = 5;
            this.m_FailedPointPwr_Lbl.Text = "Power Level(dBm)";
            this.m_FailedPointPwr_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_RelativeToMask_Lbl
            // 
            this.m_RelativeToMask_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_RelativeToMask_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_RelativeToMask_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_RelativeToMask_Lbl.Location = new System.Drawing.Point(652, 43);
            this.m_RelativeToMask_Lbl.Name = "m_RelativeToMask_Lbl";
            this.m_RelativeToMask_Lbl.Size = new System.Drawing.Size(174, 18);
            this.m_RelativeToMask_Lbl.TabIndex = 16;
            this.m_RelativeToMask_Lbl.Text = "Relative to Mask(dB)";
            this.m_RelativeToMask_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(385, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 23);
            this.label1.TabIndex = 17;
            this.label1.Text = "Failed Points List";
            // 
            // ChpSpecMaskResultDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_ChPwr_Lbl);
            this.Controls.Add(this.m_ChPSD_Lbl);
            this.Controls.Add(this.m_FailedPointTable);
            this.Controls.Add(this.m_Freq_Lbl);
            this.Controls.Add(this.m_FailedPointPwr_Lbl);
            this.Controls.Add(this.m_RelativeToMask_Lbl);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "ChpSpecMaskResultDisplay";
            this.Size = new System.Drawing.Size(856, 207);
            this.ResumeLayout(false);
        }
		#endregion

		//Clean up resources
		protected override void Dispose(bool disposing)
		{
			// The three annotation fonts are created in the constructor and belong to this
			// control, so they are released here.
			if(disposing)
			{
				if(m_AnnotFontLarge != null)
				{
					m_AnnotFontLarge.Dispose();
				}
				if(m_AnnotFontSmall != null)
				{
					m_AnnotFontSmall.Dispose();
				}
				if(m_AnnotFontMiddle != null)
				{
					m_AnnotFontMiddle.Dispose();
				}
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		//Draw controls
		protected override void OnPaint(PaintEventArgs e) 
		{         
			base.OnPaint(e);
			// Created is false until the window handle exists, which skips drawing in the
			// designer.
			if(this.Created) // Avoid being invoked in design mode
			{
				Graphics g = e.Graphics;
				m_ChPwr_TxtDsply.DrawString(g, m_AnnotFontLarge, WhiteBrush, AnnotationOn);
				m_IntegBW.DrawString(g, m_AnnotFontMiddle, WhiteBrush, AnnotationOn);
				m_ChPSD_TxtDsply.DrawString(g, m_AnnotFontLarge, WhiteBrush, AnnotationOn);
				m_PsdUnit.DrawString(g, m_AnnotFontMiddle, WhiteBrush, AnnotationOn);
			}
		}

		//This function is fired when metrics size is changed to adjust the failed point table height
		protected override void OnResize(EventArgs e) 
		{   
			// The width stays the same and the height stretches to the bottom of the client area
			// with a 5 px margin; for example, 207 - 63 - 5 gives 139.
			int left = m_FailedPointTable.Width;
			int height = this.ClientSize.Height - m_FailedPointTable.Top - 5;

			m_FailedPointTable.Size = new Size(left, height);
		}

		private void SetSimpleTextDisplayValue(SimpleTextDisplay t, string s)
		{
			// The change is queued through SafeBeginInvoke rather than applied inline, so the
			// caller may be on any thread.
			ControlsHelper.SafeBeginInvoke(this, delegate
			{
				if (s != t.Name)
				{
					t.Name = s;
					this.Invalidate(false);
				}
			});
		}

		private void SetTextDisplayValue(TextDisplay t, double d, bool valid)
		{
			ControlsHelper.SafeBeginInvoke(this, delegate
			{
				//Don't need to invalidate if the value didn't change
				// NOTE: This is an optimization, and it is important because the invalidate
				// calls cause flickering.
				bool oldInvalid = t.UseExternalFormat;
				// Returns early only when both validity and value match what is shown; an invalid
				// call still repaints unless d equals the stored Value.
				if ((valid == !oldInvalid) && (d == t.Value)) return;

				//Assign to dsply
				if (valid)
				{
					// Turning external format off makes the display show the numeric Value in
					// place of the "---" string.
					t.UseExternalFormat = false;
					t.Value = d;
				}
				else
				{
					t.UseExternalFormat = true;
					t.FormatedString = "---";
				}
				this.Invalidate(false);
			});
		}

		public void SetFailedPointTableValue(FailedPointResultTableMember[] tableRows)
		{
			ControlsHelper.SafeBeginInvoke(this, delegate
			{ 
				int i;
				// Existing rows are reused in place, and a row is only added when index i runs
				// past the current item count.
				for (i = 0; i < tableRows.Length; i++)
				{
					// Check if we need to create a new row (item)
					if (m_FailedPointTable.Items.Count <= i)
					{
						// Add new row need for the new data
						for (int k = m_FailedPointTable.Items.Count; k <= i; k++)
						{
							ListViewItem newItem = new ListViewItem();
							for (int j = 0; j < m_NumOfColumns; j++)
							{
								newItem.SubItems.Add("---");
							}
							newItem.UseItemStyleForSubItems = false;
							m_FailedPointTable.Items.Add(newItem);
						}
					}

					// Set foreground color
					for (int j = 0; j < m_NumOfColumns; j++)
					{
						// The colour is reapplied on every update, so a row reused from the
						// placeholder picks up MetricsTextColor.
						m_FailedPointTable.Items[i].SubItems[j].ForeColor = MetricsTextColor;
					}

					// set the strings
					m_FailedPointTable.Items[i].SubItems[0].Text = String.Format("{0:F2}", tableRows[i].FailedPointFreq);
					// The F2 specifier has no effect on string arguments, so each cell shows the
					// caller's string unchanged.
					m_FailedPointTable.Items[i].SubItems[1].Text = String.Format("{0:F2}", tableRows[i].FailedPointPwr);
					m_FailedPointTable.Items[i].SubItems[2].Text = String.Format("{0:F2}", tableRows[i].FailedPointRelToMask);

					// Update this row so the redraw is kept minimal.
					m_FailedPointTable.UpdateItem(i);
				}
				// If there was no failed points, we simply display ---
				if (i == 0)
				{
					// No rows were written, so row 0, which the constructor guarantees, is reset
					// to "---".
					for (int j = 0; j < m_NumOfColumns; j++)
					{
						m_FailedPointTable.Items[i].SubItems[j].ForeColor = MetricsTextColor;
						m_FailedPointTable.Items[i].SubItems[j].Text = "---";
					}
					// Counting the placeholder as one used row keeps the trim below from deleting
					// it.
					i++;
				}
				// Trim off the extra rows
				// This is easy, since we are doing a list, we can only
				// remove at the end of the list
				for (int j = m_FailedPointTable.Items.Count - i; j > 0; j--)
				{
					// Count - i rows are removed from the end; for example, 5 rows with 2 new
					// points removes 3.
					m_FailedPointTable.Items.RemoveAt(m_FailedPointTable.Items.Count - 1);
				}
			});
		}

		/// <summary>
		/// Returns the display object itself, so changes made through it skip SetTextDisplayValue's
		/// change check and invalidation.
		/// </summary>
		public TextDisplay ChannelPower
		{
			get { return m_ChPwr_TxtDsply; }
		}
		
		public double IntegBw
		{
			get { return m_IntegBW.Value; }
			// -999 is treated as "no value" and shows "---" in place of a number.
			set { SetTextDisplayValue(m_IntegBW, value, value != -999d); }
		}

		public string IntegBwUnit
		{
			get { return m_IntegBW.Unit; }
			set { m_IntegBW.Unit = value; }
		}

		public TextDisplay PowerSpectralDensity
		{
			get { return m_ChPSD_TxtDsply; }
		}
		
		public string PsdUnit
		{
			get { return m_PsdUnit.Name; }
			// The unit is assigned directly without invalidating, so it appears at the next paint.
			set { m_PsdUnit.Name = value; }
		}
		
		public FlickerFreeListView FailedPointTable
		{
			get { return m_FailedPointTable; }
		}

		/// <summary>
		/// These label setters are write-only and change the column captions above the table.
		/// </summary>
		public string FailedPointFreq_LabelText
		{
			set { m_Freq_Lbl.Text = value; }
		}
		
		public string FailedPointAbsPwr_LabelText
		{
			set { m_FailedPointPwr_Lbl.Text = value; }
		}

		public string FailedPointRelPwr_LabelText
		{
			set { m_RelativeToMask_Lbl.Text = value; }
		}

	}
}
