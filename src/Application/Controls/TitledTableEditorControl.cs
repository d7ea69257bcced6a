/*
 * Extends the table editor with a title strip of up to three label lines above its data grid,
 * placed by hand rather than by docking. The constructor builds the strip and its labels with
 * empty text and sets the grid's Dock to None so the explicit Location and Size assignments take
 * effect. SetTableTitle fills the labels, adds or removes them from the strip, sets m_TitleHeight
 * to 20 pixels per line and places the grid under the strip. OnResize repeats that placement with
 * the stored height, so resizing keeps the layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Application.Controls
{
    public class TitledTableEditorControl : TableEditorControl
    {
        // UI members

        private System.Windows.Forms.Label m_Title;
        private System.Windows.Forms.Label m_SubTitle1;
        private System.Windows.Forms.Label m_SubTitle2;
        /// <summary>
        /// Strip height in pixels, 0 until SetTableTitle gets at least one title; the grid's top
        /// edge and reduced height follow from it.
        /// </summary>
        private int m_TitleHeight;
        /// <summary>
        /// Added to this control's Controls only on the first SetTableTitle call that has at least
        /// one title.
        /// </summary>
        private ResultControl m_TitleControl;

        // Constructor

        public TitledTableEditorControl(IMeasurement theMeas, Agilent.SA.InstInterfaces.IDataDictionary data)
            : base(theMeas, data)
        {
            m_TitleControl = new ResultControl();
            CreateTitles();
            // Clearing Dock lets the manual bounds set in SetTableTitle and OnResize decide where
            // the grid sits.
            m_tableEditorDataGrid.Dock = DockStyle.None;
        }

        // Create table's title

        private void CreateTitles()
        {
            // Both fonts are 10 point in this control's font family; only the title label is made
            // bold.
            Font titleFont = new Font(this.Font.FontFamily, 10);
            Font subtitleFont = new Font(this.Font.FontFamily, 10);

            this.m_Title = new System.Windows.Forms.Label();
            this.m_SubTitle1 = new System.Windows.Forms.Label();
            this.m_SubTitle2 = new System.Windows.Forms.Label();
            
            this.m_Title.BackColor = System.Drawing.SystemColors.Control;
            this.m_Title.Dock = System.Windows.Forms.DockStyle.None;
            this.m_Title.Font = new Font(titleFont, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.m_Title.ForeColor = System.Drawing.Color.Black;
            // The three labels are 20 pixels tall and stacked at y 0, 20 and 40, matching the
            // 20-pixel step used for m_TitleHeight.
            this.m_Title.Location = new System.Drawing.Point(0, 0);
            this.m_Title.Name = "HeaderInfo1";
            this.m_Title.Size = new System.Drawing.Size(600, 20);
            this.m_Title.Text = string.Empty;

            this.m_SubTitle1.BackColor = System.Drawing.SystemColors.Control;
            this.m_SubTitle1.Dock = System.Windows.Forms.DockStyle.None;
            this.m_SubTitle1.Font = new Font(subtitleFont, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)));
            this.m_SubTitle1.ForeColor = System.Drawing.Color.Black;
            this.m_SubTitle1.Location = new System.Drawing.Point(0, 20);
            this.m_SubTitle1.Name = "SubHeader1";
            this.m_SubTitle1.Size = new System.Drawing.Size(600, 20);
            this.m_SubTitle1.Text = string.Empty;

            this.m_SubTitle2.BackColor = System.Drawing.SystemColors.Control;
            this.m_SubTitle2.Dock = System.Windows.Forms.DockStyle.None;
            this.m_SubTitle2.Font = new Font(subtitleFont, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)));
            this.m_SubTitle2.ForeColor = System.Drawing.Color.Black;
            this.m_SubTitle2.Location = new System.Drawing.Point(0, 40);
            this.m_SubTitle2.Name = "SubHeader2";
            this.m_SubTitle2.Size = new System.Drawing.Size(600, 20);
            this.m_SubTitle2.Text = string.Empty;
        }

        // Set table's title

        public void SetTableTitle(string[] titles)
        {
            // A null or empty array returns before anything changes, so the previous titles and
            // layout stay as they were.
            if (titles == null)
            {
                return;
            }

            int count = titles.Length;

            if (count == 0)
            {
                return;
            }

            m_TitleHeight = 0;
            m_TitleControl.Clear();

            if (!Controls.Contains(m_TitleControl))
            {
                Controls.Add(m_TitleControl);
            }

            m_Title.Text = titles[0];

            if (!m_TitleControl.Controls.Contains(m_Title))
            {
                m_TitleControl.Controls.Add(m_Title);
            }
            // With more than three titles only the first is applied and the height stays 20.
            m_TitleHeight = 20;

            // One title removes both subtitle labels so only the bold line shows, and the height
            // stays 20.
            if (count == 1)
            {
                if (m_TitleControl.Controls.Contains(m_SubTitle1))
                {
                    m_TitleControl.Controls.Remove(m_SubTitle1);
                }
                if (m_TitleControl.Controls.Contains(m_SubTitle2))
                {
                    m_TitleControl.Controls.Remove(m_SubTitle2);
                }
            }
            if (count == 2)
            {
                m_SubTitle1.Text = titles[1];

                if (!m_TitleControl.Controls.Contains(m_SubTitle1))
                {
                    m_TitleControl.Controls.Add(m_SubTitle1);
                }

                if (m_TitleControl.Controls.Contains(m_SubTitle2))
                {
                    m_TitleControl.Controls.Remove(m_SubTitle2);
                }
                m_TitleHeight = 40;
            }
            else if (count == 3)
            {
                m_SubTitle1.Text = titles[1];
                m_SubTitle2.Text = titles[2];

                if (!m_TitleControl.Controls.Contains(m_SubTitle1))
                {
                    m_TitleControl.Controls.Add(m_SubTitle1);
                }

                if (!m_TitleControl.Controls.Contains(m_SubTitle2))
                {
                    m_TitleControl.Controls.Add(m_SubTitle2);
                }
                m_TitleHeight = 60;
            }

            // For a 400 by 300 client area and three titles, the strip becomes 400 by 60 at the
            // top and the grid sits at y 60 with size 400 by 240.
            m_TitleControl.Location = new System.Drawing.Point(0, 0);
            m_TitleControl.Size = new System.Drawing.Size(ClientSize.Width, m_TitleHeight);

            m_tableEditorDataGrid.Location = new Point(0, m_TitleHeight);
            m_tableEditorDataGrid.Size = new Size(ClientSize.Width, (ClientSize.Height - m_TitleHeight));
        }

        // Resize TitledTableEditor to fit available area

        override protected void OnResize(EventArgs e)
        {
            // The base resize runs first, then the grid and strip are placed again from the new
            // ClientSize and the height stored by SetTableTitle. Before any title is set that
            // height is 0, so the grid covers the whole client area.
            base.OnResize(e);
            m_tableEditorDataGrid.Location = new Point(0, m_TitleHeight);
            m_tableEditorDataGrid.Size = new Size(ClientSize.Width, (ClientSize.Height - m_TitleHeight));

            m_TitleControl.Location = new System.Drawing.Point(0, 0);
            m_TitleControl.Size = new System.Drawing.Size(ClientSize.Width, m_TitleHeight);
        }
    }
}
