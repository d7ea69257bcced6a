/*
 * Draws a results panel for a two-offset adjacent-channel measurement: a carrier-power table,
 * total-power and PSD-reference readouts, relative and absolute values for each offset row, and
 * pass/fail labels. Setters and the Add methods store values either in TextDisplay and
 * SimpleTextDisplay objects or in list items. OnPaint draws the stored readouts and a frame around
 * the offset rows each time the control paints. Most label and list changes go through
 * SafeBeginInvoke, while AddOffsetPower and the value properties only change stored fields that
 * appear on the next paint. The measurement-type and filter-state labels are always written as a
 * pair from two cached strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using WindowsAPI;
using Agilent.SA.Utils.Log;
using Agilent.SA.WindowsAPI;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph.CvoApps
{
    public class DTMBAcprResultDisplay : MetricsDisplayBase
    {
        /// <summary>
        /// Sets the number of offset rows. It sizes both text arrays and bounds the loops in the
        /// constructor, OnPaint and AddOffsetPower.
        /// </summary>
        const int NUM_OF_OFFSETS = 2;
        private TextDisplay m_CarrierPowerHz;
        private TextDisplay m_CarrierPowerDBm;
        private TextDisplay m_PsdRef;
        /// <summary>
        /// Holds one entry per offset row for the relative column. m_offsetDBmTexts holds the
        /// absolute column for the same row index.
        /// </summary>
        SimpleTextDisplay[] m_offsetDBcTexts;
        SimpleTextDisplay[] m_offsetDBmTexts;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private FlickerFreeListView m_CarrierPowerView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;

        private Label label1;
        private Label label10;
        private Label m_ACPLabel;
        private Label m_PsdRefAnnot;
        private Label m_MeasTypeText;
        private Label m_FilterStateText;
        private Label m_firstAcprLabel;
        private Label m_firstAcpPassFailLabel;
        private Label m_secondAcprLabel;
        private Label m_secondAcpPassFailLabel;
        private Label relativeLabel;
        private Label absoluteLabel;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Mirrors m_PsdRefAnnot.Visible and decides whether OnPaint draws m_PsdRef. It starts
        /// true, matching the annotation's designer state.
        /// </summary>
        private bool m_PsdRefVisible = true;
        /// <summary>
        /// Unit shown in absoluteLabel while the PSD reference is visible. The PsdUnit setter also
        /// pushes it into the m_PsdRef readout.
        /// </summary>
        private string m_PsdUnit = "dBm/Hz";
        /// <summary>
        /// Hold the last values given to MeasType and FilterState. UpdateStateText always receives
        /// both, so setting one does not wipe the other label.
        /// </summary>
        private string m_MeasType;
        private string m_FilterState;

        public DTMBAcprResultDisplay()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Seeding from the designer texts means the first MeasType set keeps the designer
            // filter text, and the first FilterState set keeps the designer measurement text.
            m_MeasType = m_MeasTypeText.Text;
            m_FilterState = m_FilterStateText.Text;

            // UserPaint with double buffering lets OnPaint draw the readouts itself into an
            // off-screen buffer, avoiding visible flicker on each repaint.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            m_CarrierPowerDBm = new TextDisplay("", "dBm/", 300, 5, 0, 0);
            m_CarrierPowerDBm.TextAlign = StringAlignment.Far;
            m_CarrierPowerDBm.FormatType = "N3";

            m_CarrierPowerHz = new TextDisplay("", "MHz", 293, 5, 0, 0);
            m_CarrierPowerHz.TextAlign = StringAlignment.Near;
            m_CarrierPowerHz.FormatType = "N2";

            m_PsdRef = new TextDisplay("", "dBm/Hz", 293, 30, 0, 0);
            m_PsdRef.TextAlign = StringAlignment.Far;
            m_PsdRef.FormatType = "N3";


            m_offsetDBcTexts = new SimpleTextDisplay[NUM_OF_OFFSETS];
            m_offsetDBmTexts = new SimpleTextDisplay[NUM_OF_OFFSETS];

            for (int i = 0; i < NUM_OF_OFFSETS; i++)
            {
                // The second number, 116 + i*34, gives 116 for row 0 and 150 for row 1. These are
                // the same Y values as the Inside/Outside and pass/fail label locations, so each
                // pair shares a row.
                m_offsetDBcTexts[i] = new SimpleTextDisplay("---", 555, 116 + i*34, 0, 0);
                m_offsetDBcTexts[i].TextAlign = StringAlignment.Near;

                m_offsetDBmTexts[i] = new SimpleTextDisplay("---", 660, 116 + i * 34, 0, 0);
                m_offsetDBmTexts[i].TextAlign = StringAlignment.Near;
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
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
            this.m_CarrierPowerView = new FlickerFreeListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.relativeLabel = new System.Windows.Forms.Label();
            this.absoluteLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.m_PsdRefAnnot = new System.Windows.Forms.Label();
            this.m_MeasTypeText = new System.Windows.Forms.Label();
            this.m_FilterStateText = new System.Windows.Forms.Label();
            this.m_ACPLabel = new System.Windows.Forms.Label();
            this.m_secondAcprLabel = new System.Windows.Forms.Label();
            this.m_firstAcprLabel = new System.Windows.Forms.Label();
            this.m_firstAcpPassFailLabel = new System.Windows.Forms.Label();
            this.m_secondAcpPassFailLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_CarrierPowerView
            // 
            this.m_CarrierPowerView.AutoArrange = false;
            this.m_CarrierPowerView.BackColor = System.Drawing.Color.Black;
            this.m_CarrierPowerView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader4});
            this.m_CarrierPowerView.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_CarrierPowerView.ForeColor = System.Drawing.Color.White;
            this.m_CarrierPowerView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_CarrierPowerView.LabelWrap = false;
            this.m_CarrierPowerView.Location = new System.Drawing.Point(5, 80);
            this.m_CarrierPowerView.Name = "m_CarrierPowerView";
            this.m_CarrierPowerView.Size = new System.Drawing.Size(287, 145);
            this.m_CarrierPowerView.TabIndex = 0;
            this.m_CarrierPowerView.UseCompatibleStateImageBehavior = false;
            this.m_CarrierPowerView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Carrier Num.";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 35;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 122;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 110;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "Carrier Power";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // relativeLabel
            // 
            this.relativeLabel.BackColor = System.Drawing.Color.Transparent;
            this.relativeLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.relativeLabel.ForeColor = System.Drawing.Color.White;
            this.relativeLabel.Location = new System.Drawing.Point(564, 79);
            this.relativeLabel.Name = "relativeLabel";
            this.relativeLabel.Size = new System.Drawing.Size(50, 23);
            this.relativeLabel.TabIndex = 6;
            this.relativeLabel.Text = "dBc";
            this.relativeLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // absoluteLabel
            // 
            this.absoluteLabel.BackColor = System.Drawing.Color.Transparent;
            this.absoluteLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.absoluteLabel.ForeColor = System.Drawing.Color.White;
            this.absoluteLabel.Location = new System.Drawing.Point(638, 79);
            this.absoluteLabel.Name = "absoluteLabel";
            this.absoluteLabel.Size = new System.Drawing.Size(112, 23);
            this.absoluteLabel.TabIndex = 8;
            this.absoluteLabel.Text = "dBm";
            this.absoluteLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_firstAcpPassFailLabel
            // 
            this.m_firstAcpPassFailLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_firstAcpPassFailLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_firstAcpPassFailLabel.ForeColor = System.Drawing.Color.Red;
            this.m_firstAcpPassFailLabel.Location = new System.Drawing.Point(725, 116);
            this.m_firstAcpPassFailLabel.Name = "m_firstAcpPassFailLabel";
            this.m_firstAcpPassFailLabel.Size = new System.Drawing.Size(112, 23);
            this.m_firstAcpPassFailLabel.TabIndex = 8;
            this.m_firstAcpPassFailLabel.Text = "F";
            this.m_firstAcpPassFailLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_secondAcpPassFailLabel
            // 
            this.m_secondAcpPassFailLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_secondAcpPassFailLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_secondAcpPassFailLabel.ForeColor = System.Drawing.Color.Red;
            this.m_secondAcpPassFailLabel.Location = new System.Drawing.Point(725, 150);
            this.m_secondAcpPassFailLabel.Name = "m_secondAcpPassFailLabel";
            this.m_secondAcpPassFailLabel.Size = new System.Drawing.Size(112, 23);
            this.m_secondAcpPassFailLabel.TabIndex = 8;
            this.m_secondAcpPassFailLabel.Text = "F";
            this.m_secondAcpPassFailLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(5, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(176, 18);
            this.label10.TabIndex = 11;
            this.label10.Text = "Total Carrier Power";
            // 
            // m_PsdRefAnnot
            // 
            this.m_PsdRefAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_PsdRefAnnot.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PsdRefAnnot.ForeColor = System.Drawing.Color.White;
            this.m_PsdRefAnnot.Location = new System.Drawing.Point(5, 30);
            this.m_PsdRefAnnot.Name = "m_PsdRefAnnot";
            this.m_PsdRefAnnot.Size = new System.Drawing.Size(84, 19);
            this.m_PsdRefAnnot.TabIndex = 12;
            this.m_PsdRefAnnot.Text = "PSD Ref";
            // 
            // m_MeasTypeText
            // 
            this.m_MeasTypeText.BackColor = System.Drawing.Color.Transparent;
            this.m_MeasTypeText.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_MeasTypeText.ForeColor = System.Drawing.Color.White;
            this.m_MeasTypeText.Location = new System.Drawing.Point(475, 5);
            this.m_MeasTypeText.Name = "m_MeasTypeText";
            this.m_MeasTypeText.Size = new System.Drawing.Size(169, 19);
            this.m_MeasTypeText.TabIndex = 14;
            this.m_MeasTypeText.Text = "ACP-IBW(Filtered)";
            // 
            // m_FilterStateText
            // 
            this.m_FilterStateText.BackColor = System.Drawing.Color.Transparent;
            this.m_FilterStateText.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_FilterStateText.ForeColor = System.Drawing.Color.White;
            this.m_FilterStateText.Location = new System.Drawing.Point(700, 5);
            this.m_FilterStateText.Name = "m_FilterStateText";
            this.m_FilterStateText.Size = new System.Drawing.Size(155, 19);
            this.m_FilterStateText.TabIndex = 15;
            this.m_FilterStateText.Text = "RRC Filter : Off#";
            // 
            // m_ACPLabel
            // 
            this.m_ACPLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_ACPLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_ACPLabel.ForeColor = System.Drawing.Color.White;
            this.m_ACPLabel.Location = new System.Drawing.Point(336, 80);
            this.m_ACPLabel.Name = "m_ACPLabel";
            this.m_ACPLabel.Size = new System.Drawing.Size(189, 23);
            this.m_ACPLabel.TabIndex = 2;
            this.m_ACPLabel.Text = "Adjacent Channel";
            this.m_ACPLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            
            // 
            // m_secondAcprLabel
            // 
            this.m_secondAcprLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_secondAcprLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_secondAcprLabel.ForeColor = System.Drawing.Color.White;
            this.m_secondAcprLabel.Location = new System.Drawing.Point(376, 150);
            this.m_secondAcprLabel.Name = "m_secondAcprLabel";
            this.m_secondAcprLabel.Size = new System.Drawing.Size(118, 23);
            this.m_secondAcprLabel.TabIndex = 2;
            this.m_secondAcprLabel.Text = "Outside";
            this.m_secondAcprLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_firstAcprLabel
            // 
            this.m_firstAcprLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_firstAcprLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_firstAcprLabel.ForeColor = System.Drawing.Color.White;
            this.m_firstAcprLabel.Location = new System.Drawing.Point(376, 116);
            this.m_firstAcprLabel.Name = "m_firstAcprLabel";
            this.m_firstAcprLabel.Size = new System.Drawing.Size(118, 23);
            this.m_firstAcprLabel.TabIndex = 19;
            this.m_firstAcprLabel.Text = "Inside";
            this.m_firstAcprLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

            // 
            // DTMBAcprResultDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.m_firstAcprLabel);
            this.Controls.Add(this.m_FilterStateText);
            this.Controls.Add(this.m_MeasTypeText);
            this.Controls.Add(this.m_PsdRefAnnot);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.relativeLabel);
            this.Controls.Add(this.absoluteLabel);
            this.Controls.Add(this.m_firstAcpPassFailLabel);
            this.Controls.Add(this.m_secondAcpPassFailLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_CarrierPowerView);
            this.Controls.Add(this.m_ACPLabel);
            this.Controls.Add(this.m_secondAcprLabel);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "DTMBAcprResultDisplay";
            this.Size = new System.Drawing.Size(860, 286);
            this.ResumeLayout(false);
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Created is false until the window handle exists, so nothing is drawn before then.
            if (Created)
            {
                Font font = PenBrushFontFactory.GetFont("Arial", 12f);
                // The carrier readouts follow AnnotationOn, while the PSD reference follows its
                // own m_PsdRefVisible flag.
                m_CarrierPowerDBm.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                m_CarrierPowerHz.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                m_PsdRef.DrawString(e.Graphics, font, WhiteBrush, m_PsdRefVisible);

                Pen whitepen = PenBrushFontFactory.GetPen(MetricsWhiteColor, 2);
                // Frames the Inside and Outside rows; their labels at Y 116 and 150 lie within its
                // 106 to 179 span.
                e.Graphics.DrawRectangle(whitepen, new Rectangle(341, 106, 475, 73));

                Font font2 = PenBrushFontFactory.GetFont("Arial", 16f);
                for (int i = 0; i < NUM_OF_OFFSETS; i++)
                {
                    m_offsetDBcTexts[i].DrawString(e.Graphics, font2, WhiteBrush, AnnotationOn);
                    m_offsetDBmTexts[i].DrawString(e.Graphics, font2, WhiteBrush, AnnotationOn);
                }

                if (DirtyMarker.Visible)
                {
                    // Falls back to a font if DirtyMarkerFont has been cleared; the designer
                    // already sets the same 30-point Arial.
                    if (DirtyMarkerFont == null)
                    {
                        DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30f);
                    }

                    // Places the marker at 95% of the current width, so it follows resizing: a
                    // width of 860 gives X = 817.
                    DirtyMarker.X = (int)(this.Width * 0.95);
                    DirtyMarker.Y = 20;
                    DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
                }
            }
        }

        private delegate void AddCarrierPowerDel(CarrierPowerValue[] cpList, int selectedIndex);
        public void AddCarrierPower(CarrierPowerValue[] cpList, int selectedIndex)
        {
            this.SafeBeginInvoke(
                new MethodInvoker(delegate
                {
                    // A changed row count forces a full rebuild, while an equal count updates the
                    // existing rows in place. This avoids clearing and re-adding items on every
                    // update.
                    if (m_CarrierPowerView.Items.Count != cpList.Length)
                    {
                        m_CarrierPowerView.Items.Clear();
                        for (int i = 0; i < cpList.Length; i++)
                        {
                            ListViewItem item = new ListViewItem();
                            // The item's own text fills the zero-width first column, so the added
                            // sub-items land at index 1 (carrier number), 2 (CarrierPower) and 3
                            // (IntegBW). The in-place branch writes to the same indices.
                            item.SubItems.Add((i + 1).ToString());
                            item.SubItems.Add(cpList[i].CarrierPower);
                            item.SubItems.Add(cpList[i].IntegBW);
                            m_CarrierPowerView.Items.Add(item);
                            // selectedIndex is one-based: a value of 3 highlights row index 2,
                            // shown as carrier 3. A value of 0, or one past the list, leaves every
                            // row in MetricsTextColor.
                            if (i == selectedIndex - 1)
                            {
                                m_CarrierPowerView.Items[i].ForeColor = MetricsYellowColor;
                                m_CarrierPowerView.Items[i].EnsureVisible();
                            }
                            else
                            {
                                m_CarrierPowerView.Items[i].ForeColor = MetricsTextColor;
                            }
                        }

                        m_CarrierPowerView.Update();
                    }
                    else
                    {
                        for (int i = 0; i < cpList.Length; i++)
                        {
                            m_CarrierPowerView.Items[i].SubItems[2].Text = cpList[i].CarrierPower;
                            m_CarrierPowerView.Items[i].SubItems[3].Text = cpList[i].IntegBW;

                            if (i == selectedIndex - 1)
                            {
                                m_CarrierPowerView.Items[i].ForeColor = MetricsYellowColor;
                                m_CarrierPowerView.Items[i].EnsureVisible();
                            }
                            else
                            {
                                m_CarrierPowerView.Items[i].ForeColor = MetricsTextColor;
                            }
                            // Redraws only this row, since only its sub-item text and color
                            // changed.
                            m_CarrierPowerView.UpdateItem(i);
                        }
                    }
                }));
        }

        private delegate void AddOffsetPowerDel(DTMBOffsetPowerValue[] ofvList);
        public void AddOffsetPower(DTMBOffsetPowerValue[] ofvList)
        {
            // Only sets the stored text and does not invalidate the control, so the new values
            // appear on the next paint.
            for (int i = 0; i < ofvList.Length; i++)
            {
                m_offsetDBcTexts[i].Name = ofvList[i].RelPowerDBc;
                m_offsetDBmTexts[i].Name = ofvList[i].AbsPowerDBm;
            }
            // Blanks the rows beyond the supplied list. For example, a one-entry list empties row
            // 1 instead of leaving the previous measurement's text there.
            for (int i = ofvList.Length; i < NUM_OF_OFFSETS; i++)
            {
                m_offsetDBcTexts[i].Name = "";
                m_offsetDBmTexts[i].Name = "";
            }
        }

        public double CarrierPowerDBm
        {
            get
            {
                return m_CarrierPowerDBm.Value;
            }
            set
            {
                m_CarrierPowerDBm.Value = value;
            }
        }

        public double CarrierPowerHz
        {
            get
            {
                return m_CarrierPowerHz.Value;
            }
            set
            {
                m_CarrierPowerHz.Value = value;
            }
        }

        public string CarrierPowerHzUnit
        {
            get
            {
                return m_CarrierPowerHz.Unit;
            }
            set
            {
                // Assigns only when the unit actually changes.
                if (m_CarrierPowerHz.Unit != value)
                {
                    m_CarrierPowerHz.Unit = value;
                }
            }
        }

        public double PsdRef
        {
            get
            {
                return m_PsdRef.Value;
            }
            set
            {
                m_PsdRef.Value = value;
            }
        }

        public bool PsdRefVisible
        {
            get
            {
                return m_PsdRefVisible;
            }
            set
            {
                SetPsdRefVisible(value);
            }
        }

        private delegate void SetPsdRefVisibleDel(bool b);
        /// <summary>
        /// Switches the offset column headings between dBc/dBm and dB/m_PsdUnit, and shows or hides
        /// the PSD Ref annotation to match.
        /// </summary>
        private void SetPsdRefVisible(bool b)
        {
            this.SafeBeginInvoke(new MethodInvoker(delegate
            {
                m_PsdRefAnnot.Visible = b;
                m_PsdRefVisible = b;
                if (b)
                {
                    relativeLabel.Text = "dB";
                    // absoluteLabel copies m_PsdUnit only here, so a later PsdUnit change reaches
                    // this label only when PsdRefVisible is set to true again.
                    absoluteLabel.Text = m_PsdUnit;
                }
                else
                {
                    relativeLabel.Text = "dBc";
                    absoluteLabel.Text = "dBm";
                }
            }));
           
        }

        public string PsdUnit
        {
            get 
            {
                return m_PsdUnit;
            }
            set
            {
                // Changes the PSD readout unit at once, but absoluteLabel is refreshed only
                // through SetPsdRefVisible.
                m_PsdUnit = value;
                m_PsdRef.Unit = m_PsdUnit;
            }
        }

        public string MeasType
        {
            get
            {
                // Reads the label rather than m_MeasType, so it returns whatever text the label
                // currently holds.
                return m_MeasTypeText.Text;
            }
            set
            {
                // Both texts are always written together, pairing the new value with the last
                // value set for the other label.
                m_MeasType = value;
                UpdateStateText(m_MeasType, m_FilterState);
            }
        }

        public string FilterState
        {
            get
            {
                return m_FilterStateText.Text;
            }
            set
            {
                m_FilterState = value;
                UpdateStateText(m_MeasType, m_FilterState);
            }
        }

        public void FilterStateVisible(bool isOn)
        {
            m_FilterStateText.Visible = isOn;
        }

        private delegate void UpdateStateTextDel(string measType, string filterState);
        private void UpdateStateText(string measType, string filterState)
        {
            this.SafeBeginInvoke(new MethodInvoker(delegate
            {
                m_MeasTypeText.Text = measType;
                m_FilterStateText.Text = filterState;
            }));
        }

        public FlickerFreeListView CarrierPowerTable
        {
            get { return m_CarrierPowerView; }
        }

        /// <summary>
        /// true shows a green "Pass" and false a red "Fail", replacing the designer placeholder
        /// "F". SetPassFail_2ndACP does the same for the Outside row.
        /// </summary>
        private void SetPassFail_1stACP(bool b)
        {
            this.SafeBeginInvoke(new MethodInvoker(delegate
            {
                if (b)
                {
                    m_firstAcpPassFailLabel.Text = "Pass";
                    m_firstAcpPassFailLabel.ForeColor = Color.Green;
                }
                else
                {
                    m_firstAcpPassFailLabel.Text = "Fail";
                    m_firstAcpPassFailLabel.ForeColor = Color.Red;
                }
            }));
            
        }

        private void SetPassFail_2ndACP(bool b)
        {
            this.SafeBeginInvoke(new MethodInvoker(delegate
            {
                if (b)
                {
                    m_secondAcpPassFailLabel.Text = "Pass";
                    m_secondAcpPassFailLabel.ForeColor = Color.Green;
                }
                else
                {
                    m_secondAcpPassFailLabel.Text = "Fail";
                    m_secondAcpPassFailLabel.ForeColor = Color.Red;
                }
            }));
        }

        /// <summary>
        /// These properties are write-only: no pass/fail state is kept apart from the label's text
        /// and color.
        /// </summary>
        public bool FirstAcpPassFail
        {
            set { SetPassFail_1stACP(value); }
        }

        public bool SecondAcpPassFail
        {
            set { SetPassFail_2ndACP(value); }
        }
    }
}
