/*
 * Shows a four-column table of rows together with a title and a frames label on a double-buffered
 * control. The constructor seeds the list view with one placeholder row of dashes.
 * SetPLPTableValue runs its work through ControlsHelper.SafeBeginInvoke on this control. It grows
 * the list view to match the incoming rows, overwrites their text and colour, and trims any
 * surplus rows, so at least one row stays. OnResize stretches the table down to the bottom of the
 * client area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
    public class DVBT2MERvsPLP : MetricsDisplayBase
    {
        private FlickerFreeListView m_PLPTable;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Label Title_label;
        private const int m_NumOfColumns = 4;

        //Delegates
        private SetSimpleTextDisplayValue_Delegate m_SetSimpleTextDisplayValue_Delegate;
        private SetTextDisplayValue_Delegate m_SetTextDisplayValue_Delegate;
        public System.Windows.Forms.Label TotalCapturedFrames_label;
        public System.Windows.Forms.Label TotalCapturedFrames;
        private SetLCHTableValue_Delegate m_SetLCHTableValue_Delegate;

        public DVBT2MERvsPLP()
        {
            InitializeComponent();
            this.BackColor = MetricsBackColor;

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);


            // A new ListViewItem already holds one subitem for its own text, so adding
            // m_NumOfColumns more gives five; only indices 0 to 3 are written later, and index 0
            // is the item text under the first column.
            ListViewItem item0 = new ListViewItem();
            for (int i = 0; i < m_NumOfColumns; i++)
            {
                item0.SubItems.Add("---");
            }
            // Turning this off lets the per-subitem ForeColor set in SetPLPTableValue take effect
            // instead of the item's own style.
            item0.UseItemStyleForSubItems = false;
            // This row must exist, because the empty-input branch of SetPLPTableValue writes to
            // Items[0] without adding a row.
            m_PLPTable.Items.Add(item0);

            m_SetSimpleTextDisplayValue_Delegate = new SetSimpleTextDisplayValue_Delegate(SetSimpleTextDisplayValue);
            m_SetTextDisplayValue_Delegate = new SetTextDisplayValue_Delegate(SetTextDisplayValue);
            m_SetLCHTableValue_Delegate = new SetLCHTableValue_Delegate(SetPLPTableValue);
        }

        private void InitializeComponent()
        {
            this.Title_label = new System.Windows.Forms.Label();
            this.m_PLPTable = new Agilent.SA.Graph.FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.TotalCapturedFrames_label = new System.Windows.Forms.Label();
            this.TotalCapturedFrames = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Title_label
            // 
            this.Title_label.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title_label.ForeColor = System.Drawing.Color.White;
            this.Title_label.Location = new System.Drawing.Point(290, 20);
            this.Title_label.Name = "Title_label";
            this.Title_label.Size = new System.Drawing.Size(220, 30);
            this.Title_label.TabIndex = 149;
            this.Title_label.Text = "MER vs. PLP";
            this.Title_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_PLPTable
            // 
            this.m_PLPTable.AutoArrange = false;
            this.m_PLPTable.BackColor = System.Drawing.Color.Black;
            this.m_PLPTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.m_PLPTable.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_PLPTable.ForeColor = System.Drawing.Color.White;
            this.m_PLPTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_PLPTable.LabelWrap = false;
            this.m_PLPTable.Location = new System.Drawing.Point(40, 105);
            this.m_PLPTable.Name = "m_PLPTable";
            this.m_PLPTable.Size = new System.Drawing.Size(760, 470);
            this.m_PLPTable.TabIndex = 219;
            this.m_PLPTable.UseCompatibleStateImageBehavior = false;
            this.m_PLPTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "PLP ID";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Avg MER (dB)";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 180;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Peak MER (dB)";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 180;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Avg Num";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 300;
            // 
            // TotalCapturedFrames_label
            // 
            this.TotalCapturedFrames_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalCapturedFrames_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.TotalCapturedFrames_label.Location = new System.Drawing.Point(35, 65);
            this.TotalCapturedFrames_label.Name = "TotalCapturedFrames_label";
            this.TotalCapturedFrames_label.Size = new System.Drawing.Size(240, 23);
            this.TotalCapturedFrames_label.TabIndex = 276;
            this.TotalCapturedFrames_label.Text = "Total Captured Frames:";
            // 
            // TotalCapturedFrames
            // 
            this.TotalCapturedFrames.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalCapturedFrames.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.TotalCapturedFrames.Location = new System.Drawing.Point(285, 65);
            this.TotalCapturedFrames.Name = "TotalCapturedFrames";
            this.TotalCapturedFrames.Size = new System.Drawing.Size(300, 23);
            this.TotalCapturedFrames.TabIndex = 279;
            this.TotalCapturedFrames.Text = "---";
            this.TotalCapturedFrames.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DVBT2MERvsPLP
            // 
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.Controls.Add(this.TotalCapturedFrames);
            this.Controls.Add(this.TotalCapturedFrames_label);
            this.Controls.Add(this.m_PLPTable);
            this.Controls.Add(this.Title_label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "DVBT2MERvsPLP";
            this.Size = new System.Drawing.Size(840, 640);
            this.ResumeLayout(false);

        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Created)
            {
                Graphics g = e.Graphics;
            }
        }

        /// <summary>
        /// Only the height changes, so the table keeps its width and ends 5 pixels above the bottom
        /// edge; for example, a client height of 640 with the table top at 105 gives a height of
        /// 530.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            int width = m_PLPTable.Width;
            int height = ClientSize.Height - m_PLPTable.Top - 5;

            m_PLPTable.Size = new Size(width, height);
        }

        private delegate void SetSimpleTextDisplayValue_Delegate(SimpleTextDisplay t, string s);
        private void SetSimpleTextDisplayValue(SimpleTextDisplay t, string s)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                // Skips both the update and the repaint when the name already matches.
                if (s == t.Name)
                    return;
                t.Name = s;
                this.Invalidate(false);
            });
        }

        private delegate void SetTextDisplayValue_Delegate(TextDisplay t, double d, bool valid);
        private void SetTextDisplayValue(TextDisplay t, double d, bool valid)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                // Returns early for valid input equal to the stored value while external format is
                // off; a repeated invalid call returns early only if d also equals the stored
                // Value.
                if (valid == !t.UseExternalFormat && d == t.Value)
                    return;
                if (valid)
                {
                    t.UseExternalFormat = false;
                    t.Value = d;
                }
                else
                {
                    // Invalid input shows dashes through the external format string, and Value is
                    // left as it was.
                    t.UseExternalFormat = true;
                    t.FormatedString = "---";
                }
                this.Invalidate(false);
            });
        }
        private delegate void SetLCHTableValue_Delegate(DVBT2MERvsPLPTableMember[] tableRows);
        public void SetPLPTableValue(DVBT2MERvsPLPTableMember[] tableRows)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                // listViewRows counts the rows written so far and equals i on every pass, since
                // each input row fills exactly one list view row.
                int listViewRows = 0;
                for (int i = 0; i < tableRows.Length; i++)
                {
                    // Adds placeholder rows until index listViewRows exists; for example, with 1
                    // existing row and 3 input rows, the second and third passes each add one row.
                    if (m_PLPTable.Items.Count <= listViewRows)
                    {
                        for (int j = m_PLPTable.Items.Count; j <= listViewRows; j++)
                        {
                            ListViewItem item0 = new ListViewItem();
                            for (int k = 0; k < m_NumOfColumns; k++)
                            {
                                item0.SubItems.Add("---");
                            }
                            item0.UseItemStyleForSubItems = false;
                            m_PLPTable.Items.Add(item0);
                        }
                    }

                    // Colour is reapplied on every write, so a change to MetricsTextColor shows up
                    // on the next update.
                    for (int k = 0; k < m_NumOfColumns; k++)
                    {
                        m_PLPTable.Items[listViewRows].SubItems[k].ForeColor = MetricsTextColor;
                    }
                    m_PLPTable.Items[listViewRows].SubItems[0].Text = tableRows[i].ID;
                    m_PLPTable.Items[listViewRows].SubItems[1].Text = tableRows[i].AvgMER;
                    m_PLPTable.Items[listViewRows].SubItems[2].Text = tableRows[i].PeakMER;
                    m_PLPTable.Items[listViewRows].SubItems[3].Text = tableRows[i].AvgNum;
                    m_PLPTable.UpdateItem(listViewRows);
                    listViewRows++;
                }

                // Empty input resets the first row to dashes and counts it, so the trim below
                // keeps one row instead of emptying the table.
                if (listViewRows == 0)
                {
                    for (int k = 0; k < m_NumOfColumns; k++)
                    {
                        m_PLPTable.Items[listViewRows].SubItems[k].ForeColor = MetricsTextColor;
                        m_PLPTable.Items[listViewRows].SubItems[k].Text = "---";
                    }
                    listViewRows++;
                }
                // Removes surplus rows from the end; for example, 5 rows shown and 2 input rows
                // run k from 3 down to 1, removing three rows.
                for (int k = m_PLPTable.Items.Count - listViewRows; k > 0; k--)
                {
                    m_PLPTable.Items.RemoveAt(m_PLPTable.Items.Count - 1);
                }
            });
        }

        /// <summary>
        /// Exposes the list view itself, so callers can change its rows outside SetPLPTableValue.
        /// </summary>
        public FlickerFreeListView MERvsPLPTable
        {
            get { return m_PLPTable; }
        }
    }

    /// <summary>
    /// One row for SetPLPTableValue: ID, AvgMER, PeakMER and AvgNum go to columns 0 to 3 unchanged,
    /// with no formatting.
    /// </summary>
    public struct DVBT2MERvsPLPTableMember
    {
        private string m_ID;
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        private string m_AvgMER;
        public string AvgMER
        {
            get { return m_AvgMER; }
            set { m_AvgMER = value; }
        }
        private string m_PeakMER;
        public string PeakMER
        {
            get { return m_PeakMER; }
            set { m_PeakMER = value; }
        }
        private string m_AvgNum;
        public string AvgNum
        {
            get { return m_AvgNum; }
            set { m_AvgNum = value; }
        }
    }  //end struct DVBT2MERvsPLPTableMember
}
