/*
 * Shows power-versus-time results as three readouts painted straight onto the control (a power
 * reference text, a burst width in milliseconds and a first error point) above a list view with
 * one row per enabled region, laid out by InitializeComponent. The public setters hand each update
 * to ControlsHelper.SafeBeginInvoke, change the readout object or the table rows inside that
 * callback and call Invalidate. OnPaint then draws the readouts from their current state. The -999
 * value and empty table input both show "---" placeholders.
 */
namespace Agilent.SA.Graph
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using Agilent.SA.Utils;

    using Agilent.SA.Graph;
    using Agilent.SA.Data;
    using Agilent.SA.CustomControls;

	public partial class PvTNumericResultDisplay : MetricsDisplayBase
	{
        #region User generated code for Designer to ignore...

        public PvTNumericResultDisplay()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // The designer text uses a plain "D", so the Greek delta is set here after
            // InitializeComponent; any later designer regeneration will not undo it.
            m_DeltaFromUpperLimit_Lbl.Text = "Δ from Upper Limit";
            m_DeltaFromLowerLimit_Lbl.Text = "Δ from Lower Limit";

			this.BackColor = this.MetricsBackColor;

			// this will cause the OnPaint event (which invokes the OnDraw) to
			// draw to an offscreen buffer and then draw that buffer to the screen.
			// This reduces (but does not eliminate) flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			
			// The integer arguments appear to place each readout; the x values 130, 450 and 750
			// sit to the right of the "Power Ref:", "Burst Length:" and "1st Error Point:" labels.
			m_PowerRef_SmplTxtDsply = new SimpleTextDisplay("", 130, 1, 0, 0);
            m_PowerRef_SmplTxtDsply.TextAlign = StringAlignment.Far;

			m_BurstWidthTime_TxtDsply = new TextDisplay("", "ms", 450, 1, 0, 0);
            m_BurstWidthTime_TxtDsply.TextAlign = StringAlignment.Far;
            // Each numeric readout starts in external-format mode so it shows "---" until a valid
            // value arrives through SetTextDisplayValue.
            m_BurstWidthTime_TxtDsply.UseExternalFormat = true;
            m_BurstWidthTime_TxtDsply.FormatedString = "---";
            m_BurstWidthTime_TxtDsply.FormatType = "F6"; // For Display of 0.000000

			m_1stErrorPoint_TxtDsply =  new TextDisplay("", "pt", 750, 1, 0, 0);
            m_1stErrorPoint_TxtDsply.TextAlign = StringAlignment.Far;
            m_1stErrorPoint_TxtDsply.UseExternalFormat = true;
            m_1stErrorPoint_TxtDsply.FormatedString = "---";
            m_1stErrorPoint_TxtDsply.FormatType = "F0"; // For Display of 1

            // Seeds one placeholder row so the table is never empty; SetRegionPowerTableValue
            // relies on row 0 existing when no region is enabled.
            ListViewItem item = new ListViewItem();
            for (int i = 0; i < m_NumOfColumns; i++)
            {
                item.SubItems.Add("---");
            }
            // With this false, WinForms uses each subitem's own ForeColor, which
            // SetRegionPowerTableValue sets per cell.
            item.UseItemStyleForSubItems = false;    // for dirty marker
            m_RegionPowerTable.Items.Add(item);

            m_SetSimpleTextDisplayValue_Delegate = new SetSimpleTextDisplayValue_Delegate(this.SetSimpleTextDisplayValue);
            m_SetTextDisplayValue_Delegate = new SetTextDisplayValue_Delegate(this.SetTextDisplayValue);
            m_SetRegionPowerTableValue_Delegate = new SetRegionPowerTableValue_Delegate(this.SetRegionPowerTableValue);
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer's component container is disposed only on an explicit Dispose, not on
            // finalization.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion

        private delegate void SetRegionPowerTableValue_Delegate(PvTNumericResultTableMember[] tableRows);
        private delegate void SetSimpleTextDisplayValue_Delegate(SimpleTextDisplay t, string s);
        private delegate void SetTextDisplayValue_Delegate(TextDisplay t, double d, bool valid);

		private SetTextDisplayValue_Delegate m_SetTextDisplayValue_Delegate;
        private SetSimpleTextDisplayValue_Delegate m_SetSimpleTextDisplayValue_Delegate;
        private SetRegionPowerTableValue_Delegate m_SetRegionPowerTableValue_Delegate;


        //--------------------------------------------------------------------
        // public dirty operations
        //--------------------------------------------------------------------

		public string PowerRefAnnotValue
		{
			set
			{
                SetSimpleTextDisplayValue(m_PowerRef_SmplTxtDsply, value);
			}
		}

		/// <summary>
		/// Takes seconds and stores milliseconds to match the "ms" suffix, e.g. 0.000577 becomes
		/// 0.577. The -999 sentinel is tested on the unscaled value.
		/// </summary>
		public double BurstWidthTimeAnnotValue
		{
			set
			{
                double burstWidth = value * 1000;
                SetTextDisplayValue(m_BurstWidthTime_TxtDsply, burstWidth, (value != -999));
			}
		}

		/// <summary>
		/// Same -999 sentinel as the burst width; the int is widened to double for the shared
		/// TextDisplay path.
		/// </summary>
		public int FirstErrorPointAnnotValue
		{
			set
			{
                SetTextDisplayValue(m_1stErrorPoint_TxtDsply, value, (value != -999));
			}
		}

        public FlickerFreeListView RegionPowerTable
        {
            get
            {
                return m_RegionPowerTable;
            }
        }

        //--------------------------------------------------------------------
        // protected operations
        //--------------------------------------------------------------------

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			// be sure not to draw anything until the handle has been created
			if (this.Created == false)
				return;

			Graphics g = e.Graphics;
            Font digitalReadoutFont = PenBrushFontFactory.GetFont("Arial", 14F, FontStyle.Regular);

            // All three readouts use the same 14 pt font and white brush. AnnotationOn is passed
            // through to each readout's DrawString.
            m_PowerRef_SmplTxtDsply.DrawString(g, digitalReadoutFont, WhiteBrush, AnnotationOn);
			m_BurstWidthTime_TxtDsply.DrawString(g, digitalReadoutFont, WhiteBrush, AnnotationOn);
			m_1stErrorPoint_TxtDsply.DrawString(g, digitalReadoutFont, WhiteBrush, AnnotationOn);
		}

        //--------------------------------------------------------------------
        // private operations
        //--------------------------------------------------------------------

		protected override void OnResize(EventArgs e)
		{
			// Keeps the designer width and stretches the table to 5 px above the bottom edge. For
			// a 250 px client height and a table Top of 64, the height becomes 181.
			int w = m_RegionPowerTable.Width;
			int h = ClientSize.Height - m_RegionPowerTable.Top - 5;
			m_RegionPowerTable.Size = new Size(w, h);
		}

        private void SetSimpleTextDisplayValue(SimpleTextDisplay t, string s)
        {
            // The readout is changed inside the marshalled callback, so callers on other threads
            // never touch it directly.
            ControlsHelper.SafeBeginInvoke(this, (System.Windows.Forms.MethodInvoker)delegate()
            {
                // Name holds the displayed text; an unchanged string skips the repaint.
                if (s == t.Name)
                    return;

                t.Name = s;
                Invalidate(false);
            });
        }

		private void SetTextDisplayValue(TextDisplay t, double d, bool valid)
		{
            ControlsHelper.SafeBeginInvoke(this, (System.Windows.Forms.MethodInvoker)delegate()
            {
                // The update is skipped only when the shown mode already matches (valid means
                // numeric, invalid means "---") and d equals the stored Value. An invalid d is
                // never stored, so an invalid update is skipped only if it equals the last valid
                // value.
                if (valid == (false == t.UseExternalFormat) && d == t.Value)
                    return;

                if (valid)
                {
                    t.UseExternalFormat = false;
                    t.Value = d;
                }
                else
                {
                    // Switching to external format with "---" hides the old number without
                    // clearing Value.
                    t.UseExternalFormat = true;
                    t.FormatedString = "---";
                }

                Invalidate(false);
            });
		}

        /// <summary>
        /// Writes the enabled regions into consecutive table rows, in input order, reusing existing
        /// ListViewItems. Disabled entries leave no gap.
        /// </summary>
        public void SetRegionPowerTableValue(PvTNumericResultTableMember[] tableRows)
        {
            ControlsHelper.SafeBeginInvoke(this, (System.Windows.Forms.MethodInvoker)delegate()
            {
                int itemsCount = 0;
                for (int i = 0; i < tableRows.Length; i++)
                {
                    if (tableRows[i].EnableState == false)
                        continue;

                    // Adds rows only when needed. Because the count grows one step at a time, at
                    // most one row is added per enabled region. For example, 3 existing rows and a
                    // 4th enabled region add exactly one row.
                    if (m_RegionPowerTable.Items.Count <= itemsCount)
                    {
                        for (int j = m_RegionPowerTable.Items.Count; j <= itemsCount; j++)
                        {
                            ListViewItem item = new ListViewItem();
                            for (int k = 0; k < m_NumOfColumns; k++)
                            {
                                item.SubItems.Add("---");
                            }
                            item.UseItemStyleForSubItems = false;    // for dirty marker
                            m_RegionPowerTable.Items.Add(item);
                        }
                    }

                    for (int m = 0; m < m_NumOfColumns; m++)
                    {
                        // Colours are reset on every refresh because each subitem keeps its own
                        // style.
                        m_RegionPowerTable.Items[itemsCount].SubItems[m].ForeColor = this.MetricsTextColor;
                    }
                    m_RegionPowerTable.Items[itemsCount].SubItems[0].Text = tableRows[i].RegionName;
                    // Each numeric cell uses two decimals, so -12.345 shows as "-12.35".
                    m_RegionPowerTable.Items[itemsCount].SubItems[1].Text = string.Format("{0:F2}", tableRows[i].AvgPwrAbs);
                    m_RegionPowerTable.Items[itemsCount].SubItems[2].Text = string.Format("{0:F2}", tableRows[i].AvgPwrRel);
                    m_RegionPowerTable.Items[itemsCount].SubItems[3].Text = string.Format("{0:F2}", tableRows[i].MaxPkPwrAbs);
                    m_RegionPowerTable.Items[itemsCount].SubItems[4].Text = string.Format("{0:F2}", tableRows[i].MaxPkPwrRel);
                    m_RegionPowerTable.Items[itemsCount].SubItems[5].Text = string.Format("{0:F2}", tableRows[i].MinPkPwrAbs);
                    m_RegionPowerTable.Items[itemsCount].SubItems[6].Text = string.Format("{0:F2}", tableRows[i].MinPkPwrRel);
                    m_RegionPowerTable.Items[itemsCount].SubItems[7].Text = string.Format("{0:F2}", tableRows[i].RelToUpperLimit);
                    m_RegionPowerTable.Items[itemsCount].SubItems[8].Text = string.Format("{0:F2}", tableRows[i].RelToLowerLimit);
                    m_RegionPowerTable.UpdateItem(itemsCount);

                    itemsCount++;
                }
                // With no enabled regions, row 0 (always present from the constructor) is reset to
                // placeholders, and itemsCount becomes 1 so the trim below keeps it.
                if (itemsCount == 0)
                {
                    for (int c = 0; c < m_NumOfColumns; c++)
                    {
                        m_RegionPowerTable.Items[itemsCount].SubItems[c].ForeColor = this.MetricsTextColor;
                        m_RegionPowerTable.Items[itemsCount].SubItems[c].Text = "---";
                    }
                    itemsCount++;
                }
                // Removes surplus rows from the end. With 3 rows and 2 enabled regions, one row is
                // removed.
                for (int l = m_RegionPowerTable.Items.Count - itemsCount; l > 0; l--)
                {
                    m_RegionPowerTable.Items.RemoveAt(m_RegionPowerTable.Items.Count - 1);
                }
            });
        }
    }
}
