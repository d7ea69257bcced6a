/*
 * Shows a spectrum-emission-mask result panel: a row of carrier reference values drawn by
 * TextDisplay objects in OnPaint, and an offset table in a nine-column FlickerFreeListView. The
 * table has one row for each line, and every row is created up front by the constructor.
 * AddOffsetPower fills the table and its header labels from an array of SemOffsetTableMember.
 * SetColors colors each row, and it turns a margin cell red when the matching entry in
 * Column4_MarginResult or Column6_MarginResult is false. Callers toggle the second row of carrier
 * values, the PSD/peak reference and the carrier labels through the public properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Agilent.SA.Utils;

#pragma warning disable 1591

namespace Agilent.SA.Graph
{
    public class SemResultDisplay : MetricsDisplayBase
    {
        private const string CARRIER_TEXT = "(Carrier #";
        private const string CARRIER_END_TEXT = ")";
        private const string LEFT_TEXT = ": Left)";
        private const string RIGHT_TEXT = ": Right)";

        private TextDisplay m_CarrierIntegBW;
        private TextDisplay m_CarrierIntegBWSecond;
        private TextDisplay m_CarrierTPRefPower;
        private TextDisplay m_CarrierTPRefPowerSecond;
        private TextDisplay m_CarrierPsdRefPower;
        private TextDisplay m_CarrierPsdRefPowerSecond;
        private TextDisplay m_CarrierPeakRefPower;
        private TextDisplay m_CarrierPeakRefPowerSecond;
        /// <summary>
        /// The PSD and peak reference values are built with the same position arguments, so they
        /// overlap on screen. By default PSD is drawn and peak is not.
        /// </summary>
        private bool m_CarrierPsdRefVisible = true;
        private bool m_CarrierPeakRefVisible;

        /// <summary>
        /// Its nine columns are, in AddRange order, start/stop frequency, measurement bandwidth,
        /// lower left, lower left margin, lower right, upper left, upper left margin and upper
        /// right. SubItem indexes 0 to 8 follow that order.
        /// </summary>
        public FlickerFreeListView m_SemOffsetPowerWindow;

        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private Label m_CarrierTPRefAnnot;
        private Label m_CarrierPsdRefAnnot;
        private Label m_CarrierPeakRefAnnot;
        private Label m_LowerAnnot;
        private Label m_UpperAnnot;
        private Label m_IntegPeakAnnot;

        private Label m_TableHeader4;
        private Label m_TableHeader5;
        private Label m_TableHeader6;
        private Label m_TableHeader7;
        /// <summary>
        /// This is the fixed number of table rows, set once by the constructor. AddOffsetPower
        /// cannot fill more rows than this.
        /// </summary>
        public readonly int m_NumOfLine;
        /// <summary>
        /// This is the number of subitems AddOffsetPower clears in each unused row. It matches the
        /// nine columns added in InitializeComponent.
        /// </summary>
        public const int m_NumOfColumun = 9;
        private Label m_StartFreqAnnot;
        private Label m_StopFreqAnnot;
        private Label m_IntegBWAnnot;
        private Label m_TableHeader4_Margin;
        private Label m_TableHeader6_Margin;
        private ColumnHeader columnHeader4_Margin;
        private ColumnHeader columnHeader6_Margin;
        /// <summary>
        /// There is one flag per row, and false paints that row's margin cell red. Callers change
        /// the flags through the arrays returned by Column4_MarginResult and Column6_MarginResult.
        /// The colors only change on the next SetColors call, which comes from AddOffsetPower or a
        /// theme change.
        /// </summary>
        private bool[] m_Column4_MarginResult;
        private bool[] m_Column6_MarginResult;
        private Label leftCarrierLabel;
        private Label rightCarrierLabel;
        private System.ComponentModel.Container components;

        private delegate void SetCarrierPsdRefVisibleDel(bool b);
        private delegate void SetCarrierPeakRefVisibleDel(bool b);

        /// <summary>
        /// InitializeComponent must run first, because the row loop below adds items to
        /// m_SemOffsetPowerWindow, which that method creates.
        /// </summary>
        public SemResultDisplay(int numOfLine)
        {
            InitializeComponent();
            m_NumOfLine = numOfLine;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Each Second display is built like its first-row twin, with 23 in place of 3. It
            // starts hidden until a matching property turns it on.
            m_CarrierTPRefPower = new TextDisplay("", "dBm /", 280, 3, 0, 0) { TextAlign = StringAlignment.Far, UseExternalFormat = true };
            m_CarrierTPRefPowerSecond = new TextDisplay("", "dBm /", 280, 23, 0, 0) { TextAlign = StringAlignment.Far, UseExternalFormat = true, Visible = false};
            m_CarrierIntegBW = new TextDisplay("", "MHz", 360, 3, 0, 0) { TextAlign = StringAlignment.Far };
            m_CarrierIntegBWSecond = new TextDisplay("", "MHz", 360, 23, 0, 0) { TextAlign = StringAlignment.Far, Visible = false };
            m_CarrierPsdRefPower = new TextDisplay("", "dBm/Hz", 850, 3, 0, 0) { TextAlign = StringAlignment.Far, UseExternalFormat = true };
            m_CarrierPsdRefPowerSecond = new TextDisplay("", "dBm/Hz", 850, 23, 0, 0) { TextAlign = StringAlignment.Far, UseExternalFormat = true, Visible = false};
            m_CarrierPeakRefPower = new TextDisplay("", "dBm", 850, 3, 0, 0) {TextAlign = StringAlignment.Far, UseExternalFormat = true};
            m_CarrierPeakRefPowerSecond = new TextDisplay("", "dBm", 850, 23, 0, 0) { TextAlign = StringAlignment.Far, UseExternalFormat = true, Visible = false };

            // Both flag arrays are sized to numOfLine, so SetColors can index them for any row the
            // list view holds.
            m_Column4_MarginResult = new bool[numOfLine];
            m_Column6_MarginResult = new bool[numOfLine];
            for (int i = 0; i < m_NumOfLine; i++)
            {
                ListViewItem listviewItem = new ListViewItem();
                listviewItem.SubItems.Add("");
                listviewItem.SubItems.Add("");
                listviewItem.SubItems.Add("");
                listviewItem.SubItems.Add("");
                listviewItem.SubItems.Add("");
                listviewItem.SubItems.Add("");
                listviewItem.SubItems.Add("");
                listviewItem.SubItems.Add("");
                listviewItem.SubItems.Add("");
                // Without this, the list view would ignore the per-subitem ForeColor that
                // SetColors assigns, and the margin cells could never show red.
                listviewItem.UseItemStyleForSubItems = false;
                m_SemOffsetPowerWindow.Items.Add(listviewItem);
                // Rows start as passing, so margin cells use the normal text color until a caller
                // clears a flag.
                m_Column4_MarginResult[i] = true;
                m_Column6_MarginResult[i] = true;
            }
            // Re-colors every row when the theme changes, because SetColors reads the theme colors
            // at the moment it is called.
            OnThemeChanged += new ThemeChangedHandler(SemResultDisplay_OnThemeChanged);
        }

        /// <summary>
        /// Frees the designer component container, when one exists, before handing off to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_SemOffsetPowerWindow = new FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4_Margin = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6_Margin = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.m_CarrierTPRefAnnot = new System.Windows.Forms.Label();
            this.m_CarrierPsdRefAnnot = new System.Windows.Forms.Label();
            this.m_CarrierPeakRefAnnot = new System.Windows.Forms.Label();
            this.m_LowerAnnot = new System.Windows.Forms.Label();
            this.m_UpperAnnot = new System.Windows.Forms.Label();
            this.m_IntegPeakAnnot = new System.Windows.Forms.Label();
            this.m_StartFreqAnnot = new System.Windows.Forms.Label();
            this.m_StopFreqAnnot = new System.Windows.Forms.Label();
            this.m_IntegBWAnnot = new System.Windows.Forms.Label();
            this.m_TableHeader4 = new System.Windows.Forms.Label();
            this.m_TableHeader5 = new System.Windows.Forms.Label();
            this.m_TableHeader6 = new System.Windows.Forms.Label();
            this.m_TableHeader7 = new System.Windows.Forms.Label();
            this.m_TableHeader4_Margin = new System.Windows.Forms.Label();
            this.m_TableHeader6_Margin = new System.Windows.Forms.Label();
            this.leftCarrierLabel = new System.Windows.Forms.Label();
            this.rightCarrierLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_SemOffsetPowerWindow
            // 
            this.m_SemOffsetPowerWindow.AutoArrange = false;
            this.m_SemOffsetPowerWindow.BackColor = System.Drawing.Color.Black;
            this.m_SemOffsetPowerWindow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader4_Margin,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader6_Margin,
            this.columnHeader7});
            this.m_SemOffsetPowerWindow.Font = new System.Drawing.Font("Arial", 12F);
            this.m_SemOffsetPowerWindow.ForeColor = System.Drawing.Color.White;
            this.m_SemOffsetPowerWindow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_SemOffsetPowerWindow.LabelWrap = false;
            this.m_SemOffsetPowerWindow.Location = new System.Drawing.Point(16, 87);
            this.m_SemOffsetPowerWindow.Name = "m_SemOffsetPowerWindow";
            this.m_SemOffsetPowerWindow.Size = new System.Drawing.Size(840, 102);
            this.m_SemOffsetPowerWindow.TabIndex = 1;
            this.m_SemOffsetPowerWindow.UseCompatibleStateImageBehavior = false;
            this.m_SemOffsetPowerWindow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "START FREQ";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "STOP FREQ";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "MEAS BW";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "LOWER LEFT";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 80;
            // 
            // columnHeader4_Margin
            // 
            this.columnHeader4_Margin.Text = "LOWER LEFT MARGIN";
            this.columnHeader4_Margin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4_Margin.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "LOWER RIGHT";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "UPPER LEFT";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 80;
            // 
            // columnHeader6_Margin
            // 
            this.columnHeader6_Margin.Text = "UPPER LEFT MARGIN";
            this.columnHeader6_Margin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6_Margin.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "UPPER RIGHT";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 100;
            // 
            // m_CarrierTPRefAnnot
            // 
            this.m_CarrierTPRefAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_CarrierTPRefAnnot.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_CarrierTPRefAnnot.ForeColor = System.Drawing.Color.White;
            this.m_CarrierTPRefAnnot.Location = new System.Drawing.Point(1, 0);
            this.m_CarrierTPRefAnnot.Name = "m_CarrierTPRefAnnot";
            this.m_CarrierTPRefAnnot.Size = new System.Drawing.Size(180, 22);
            this.m_CarrierTPRefAnnot.TabIndex = 11;
            this.m_CarrierTPRefAnnot.Text = "Total Pwr Ref";
            // 
            // m_CarrierPsdRefAnnot
            // 
            this.m_CarrierPsdRefAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_CarrierPsdRefAnnot.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_CarrierPsdRefAnnot.ForeColor = System.Drawing.Color.White;
            this.m_CarrierPsdRefAnnot.Location = new System.Drawing.Point(610, 0);
            this.m_CarrierPsdRefAnnot.Name = "m_CarrierPsdRefAnnot";
            this.m_CarrierPsdRefAnnot.Size = new System.Drawing.Size(100, 22);
            this.m_CarrierPsdRefAnnot.TabIndex = 12;
            this.m_CarrierPsdRefAnnot.Text = "PSD Ref";
            // 
            // m_CarrierPeakRefAnnot
            // 
            this.m_CarrierPeakRefAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_CarrierPeakRefAnnot.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_CarrierPeakRefAnnot.ForeColor = System.Drawing.Color.White;
            this.m_CarrierPeakRefAnnot.Location = new System.Drawing.Point(530, 0);
            this.m_CarrierPeakRefAnnot.Name = "m_CarrierPeakRefAnnot";
            this.m_CarrierPeakRefAnnot.Size = new System.Drawing.Size(200, 22);
            this.m_CarrierPeakRefAnnot.TabIndex = 12;
            this.m_CarrierPeakRefAnnot.Text = "Spectrum Peak Ref";
            // 
            // m_LowerAnnot
            // 
            this.m_LowerAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_LowerAnnot.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_LowerAnnot.ForeColor = System.Drawing.Color.White;
            this.m_LowerAnnot.Location = new System.Drawing.Point(415, 47);
            this.m_LowerAnnot.Name = "m_LowerAnnot";
            this.m_LowerAnnot.Size = new System.Drawing.Size(55, 18);
            this.m_LowerAnnot.TabIndex = 9;
            this.m_LowerAnnot.Text = "Lower";
            this.m_LowerAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_UpperAnnot
            // 
            this.m_UpperAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_UpperAnnot.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_UpperAnnot.ForeColor = System.Drawing.Color.White;
            this.m_UpperAnnot.Location = new System.Drawing.Point(680, 47);
            this.m_UpperAnnot.Name = "m_UpperAnnot";
            this.m_UpperAnnot.Size = new System.Drawing.Size(55, 18);
            this.m_UpperAnnot.TabIndex = 10;
            this.m_UpperAnnot.Text = "Upper";
            this.m_UpperAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_IntegPeakAnnot
            // 
            this.m_IntegPeakAnnot.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_IntegPeakAnnot.ForeColor = System.Drawing.Color.Aqua;
            this.m_IntegPeakAnnot.Location = new System.Drawing.Point(550, 47);
            this.m_IntegPeakAnnot.Name = "m_IntegPeakAnnot";
            this.m_IntegPeakAnnot.Size = new System.Drawing.Size(100, 18);
            this.m_IntegPeakAnnot.TabIndex = 13;
            this.m_IntegPeakAnnot.Text = "<- Peak ->";
            this.m_IntegPeakAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_StartFreqAnnot
            // 
            this.m_StartFreqAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_StartFreqAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_StartFreqAnnot.ForeColor = System.Drawing.Color.White;
            this.m_StartFreqAnnot.Location = new System.Drawing.Point(16, 67);
            this.m_StartFreqAnnot.Name = "m_StartFreqAnnot";
            this.m_StartFreqAnnot.Size = new System.Drawing.Size(80, 18);
            this.m_StartFreqAnnot.TabIndex = 2;
            this.m_StartFreqAnnot.Text = "Start Freq";
            this.m_StartFreqAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_StopFreqAnnot
            // 
            this.m_StopFreqAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_StopFreqAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_StopFreqAnnot.ForeColor = System.Drawing.Color.White;
            this.m_StopFreqAnnot.Location = new System.Drawing.Point(144, 67);
            this.m_StopFreqAnnot.Name = "m_StopFreqAnnot";
            this.m_StopFreqAnnot.Size = new System.Drawing.Size(80, 18);
            this.m_StopFreqAnnot.TabIndex = 3;
            this.m_StopFreqAnnot.Text = "Stop Freq";
            this.m_StopFreqAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_IntegBWAnnot
            // 
            this.m_IntegBWAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_IntegBWAnnot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_IntegBWAnnot.ForeColor = System.Drawing.Color.White;
            this.m_IntegBWAnnot.Location = new System.Drawing.Point(240, 67);
            this.m_IntegBWAnnot.Name = "m_IntegBWAnnot";
            this.m_IntegBWAnnot.Size = new System.Drawing.Size(80, 18);
            this.m_IntegBWAnnot.TabIndex = 4;
            this.m_IntegBWAnnot.Text = "Integ BW";
            this.m_IntegBWAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader4
            // 
            this.m_TableHeader4.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_TableHeader4.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader4.Location = new System.Drawing.Point(328, 67);
            this.m_TableHeader4.Name = "m_TableHeader4";
            this.m_TableHeader4.Size = new System.Drawing.Size(64, 18);
            this.m_TableHeader4.TabIndex = 5;
            this.m_TableHeader4.Text = "dBm";
            this.m_TableHeader4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader5
            // 
            this.m_TableHeader5.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_TableHeader5.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader5.Location = new System.Drawing.Point(492, 67);
            this.m_TableHeader5.Name = "m_TableHeader5";
            this.m_TableHeader5.Size = new System.Drawing.Size(80, 18);
            this.m_TableHeader5.TabIndex = 6;
            this.m_TableHeader5.Text = "Freq(Hz)";
            this.m_TableHeader5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader6
            // 
            this.m_TableHeader6.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_TableHeader6.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader6.Location = new System.Drawing.Point(592, 67);
            this.m_TableHeader6.Name = "m_TableHeader6";
            this.m_TableHeader6.Size = new System.Drawing.Size(64, 18);
            this.m_TableHeader6.TabIndex = 7;
            this.m_TableHeader6.Text = "dBm";
            this.m_TableHeader6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader7
            // 
            this.m_TableHeader7.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_TableHeader7.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader7.Location = new System.Drawing.Point(750, 67);
            this.m_TableHeader7.Name = "m_TableHeader7";
            this.m_TableHeader7.Size = new System.Drawing.Size(80, 18);
            this.m_TableHeader7.TabIndex = 8;
            this.m_TableHeader7.Text = "Freq(Hz)";
            this.m_TableHeader7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader4_Margin
            // 
            this.m_TableHeader4_Margin.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader4_Margin.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_TableHeader4_Margin.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader4_Margin.Location = new System.Drawing.Point(408, 67);
            this.m_TableHeader4_Margin.Name = "m_TableHeader4_Margin";
            this.m_TableHeader4_Margin.Size = new System.Drawing.Size(80, 18);
            this.m_TableHeader4_Margin.TabIndex = 14;
            this.m_TableHeader4_Margin.Text = "∆Lim(dB)";
            this.m_TableHeader4_Margin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader6_Margin
            // 
            this.m_TableHeader6_Margin.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader6_Margin.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_TableHeader6_Margin.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader6_Margin.Location = new System.Drawing.Point(660, 67);
            this.m_TableHeader6_Margin.Name = "m_TableHeader6_Margin";
            this.m_TableHeader6_Margin.Size = new System.Drawing.Size(80, 18);
            this.m_TableHeader6_Margin.TabIndex = 15;
            this.m_TableHeader6_Margin.Text = "∆Lim(dB)";
            this.m_TableHeader6_Margin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // leftCarrierLabel
            // 
            this.leftCarrierLabel.AutoSize = true;
            this.leftCarrierLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.leftCarrierLabel.ForeColor = System.Drawing.Color.White;
            this.leftCarrierLabel.Location = new System.Drawing.Point(370, 2);
            this.leftCarrierLabel.Name = "leftCarrierLabel";
            this.leftCarrierLabel.Size = new System.Drawing.Size(123, 18);
            this.leftCarrierLabel.TabIndex = 16;
            this.leftCarrierLabel.Text = "(Carrier #1: Left)";
            this.leftCarrierLabel.Visible = false;
            // 
            // rightCarrierLabel
            // 
            this.rightCarrierLabel.AutoSize = true;
            this.rightCarrierLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.rightCarrierLabel.ForeColor = System.Drawing.Color.White;
            this.rightCarrierLabel.Location = new System.Drawing.Point(370, 23);
            this.rightCarrierLabel.Name = "rightCarrierLabel";
            this.rightCarrierLabel.Size = new System.Drawing.Size(133, 18);
            this.rightCarrierLabel.TabIndex = 17;
            this.rightCarrierLabel.Text = "(Carrier #1: Right)";
            this.rightCarrierLabel.Visible = false;
            // 
            // SemResultDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.rightCarrierLabel);
            this.Controls.Add(this.leftCarrierLabel);
            this.Controls.Add(this.m_TableHeader6_Margin);
            this.Controls.Add(this.m_TableHeader4_Margin);
            this.Controls.Add(this.m_IntegPeakAnnot);
            this.Controls.Add(this.m_CarrierPeakRefAnnot);
            this.Controls.Add(this.m_CarrierPsdRefAnnot);
            this.Controls.Add(this.m_CarrierTPRefAnnot);
            this.Controls.Add(this.m_UpperAnnot);
            this.Controls.Add(this.m_LowerAnnot);
            this.Controls.Add(this.m_TableHeader7);
            this.Controls.Add(this.m_TableHeader6);
            this.Controls.Add(this.m_TableHeader5);
            this.Controls.Add(this.m_TableHeader4);
            this.Controls.Add(this.m_IntegBWAnnot);
            this.Controls.Add(this.m_StopFreqAnnot);
            this.Controls.Add(this.m_StartFreqAnnot);
            this.Controls.Add(this.m_SemOffsetPowerWindow);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "SemResultDisplay";
            this.Size = new System.Drawing.Size(872, 200);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The carrier values are drawn by hand, not by child controls. Each TextDisplay gets the
        /// same 12 pt Arial font and a white brush, plus a flag for whether to show.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Skips drawing until the control's window handle exists.
            if (Created)
            {
                Font font = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Regular);
                m_CarrierTPRefPower.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                m_CarrierTPRefPowerSecond.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                m_CarrierIntegBW.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                m_CarrierIntegBWSecond.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                // The first-row PSD and peak values follow the visibility flags set through the
                // properties. The second-row versions pass their own Visible, which
                // CarrierPsdRefSecondVisible and CarrierPeakRefSecondVisible set.
                m_CarrierPsdRefPower.DrawString(e.Graphics, font, WhiteBrush, m_CarrierPsdRefVisible);
                m_CarrierPsdRefPowerSecond.DrawString(e.Graphics, font, WhiteBrush, m_CarrierPsdRefPowerSecond.Visible);
                m_CarrierPeakRefPower.DrawString(e.Graphics, font, WhiteBrush, m_CarrierPeakRefVisible);
                m_CarrierPeakRefPowerSecond.DrawString(e.Graphics, font, WhiteBrush, m_CarrierPeakRefPowerSecond.Visible);
            }
        }

        /// <summary>
        /// The delegate is passed to ControlsHelper.SafeBeginInvoke and captures ofvList. The array
        /// must hold at least five entries, because entries 0 to 4 supply header captions. It must
        /// also hold no more than m_NumOfLine entries, because each entry writes into an existing
        /// list row.
        /// </summary>
        public void AddOffsetPower(SemOffsetTableMember[] ofvList)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
            {
                m_IntegPeakAnnot.ForeColor = MetricsAquaColor;
                // Header text comes from the ColumnHeader of the first five entries: entry 0 goes
                // to the peak caption and entries 1 to 4 go to table headers 4 to 7.
                m_IntegPeakAnnot.Text = ofvList[0].ColumnHeader;
                m_TableHeader4.Text = ofvList[1].ColumnHeader;
                m_TableHeader5.Text = ofvList[2].ColumnHeader;
                m_TableHeader6.Text = ofvList[3].ColumnHeader;
                m_TableHeader7.Text = ofvList[4].ColumnHeader;
                // SetColors runs before the text is written, and UpdateItem then redraws that
                // single row.
                for (int i = 0; i < ofvList.Length; i++)
                {
                    SetColors(i);

                    m_SemOffsetPowerWindow.Items[i].SubItems[0].Text = ofvList[i].StartFreq;
                    m_SemOffsetPowerWindow.Items[i].SubItems[1].Text = ofvList[i].StopFreq;
                    m_SemOffsetPowerWindow.Items[i].SubItems[2].Text = ofvList[i].IntegBW;
                    m_SemOffsetPowerWindow.Items[i].SubItems[3].Text = ofvList[i].Column4;
                    m_SemOffsetPowerWindow.Items[i].SubItems[4].Text = ofvList[i].Column4_Margin;
                    m_SemOffsetPowerWindow.Items[i].SubItems[5].Text = ofvList[i].Column5;
                    m_SemOffsetPowerWindow.Items[i].SubItems[6].Text = ofvList[i].Column6;
                    m_SemOffsetPowerWindow.Items[i].SubItems[7].Text = ofvList[i].Column6_Margin;
                    m_SemOffsetPowerWindow.Items[i].SubItems[8].Text = ofvList[i].Column7;
                    m_SemOffsetPowerWindow.UpdateItem(i);
                }
                // Rows past the supplied data are blanked in all nine columns. For example, with 6
                // lines and 4 entries, rows 0 to 3 get data and rows 4 and 5 become empty. Without
                // this step, rows left over from an earlier, longer result would still show.
                for (int i = ofvList.Length; i < m_NumOfLine; i++)
                {
                    for (int k = 0; k < m_NumOfColumun; k++)
                        m_SemOffsetPowerWindow.Items[i].SubItems[k].Text = "";
                    m_SemOffsetPowerWindow.UpdateItem(i);
                }
            }));
        }

        private void SemResultDisplay_OnThemeChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
            {
                for (int i = 0; i < m_SemOffsetPowerWindow.Items.Count; i++)
                {
                    SetColors(i);
                }
            }));
        }

        /// <summary>
        /// Every cell gets MetricsTextColor, except subitem 4 and subitem 7. Those two take
        /// MetricsRedColor when their row's flag in m_Column4_MarginResult or
        /// m_Column6_MarginResult is false. The index i must be below m_NumOfLine.
        /// </summary>
        private void SetColors(int i)
        {
            m_SemOffsetPowerWindow.Items[i].SubItems[0].ForeColor = MetricsTextColor;
            m_SemOffsetPowerWindow.Items[i].SubItems[1].ForeColor = MetricsTextColor;
            m_SemOffsetPowerWindow.Items[i].SubItems[2].ForeColor = MetricsTextColor;
            m_SemOffsetPowerWindow.Items[i].SubItems[3].ForeColor = MetricsTextColor;

            if (m_Column4_MarginResult[i])
            {
                m_SemOffsetPowerWindow.Items[i].SubItems[4].ForeColor = MetricsTextColor;
            }
            else
            {
                m_SemOffsetPowerWindow.Items[i].SubItems[4].ForeColor = MetricsRedColor;
            }

            m_SemOffsetPowerWindow.Items[i].SubItems[5].ForeColor = MetricsTextColor;
            m_SemOffsetPowerWindow.Items[i].SubItems[6].ForeColor = MetricsTextColor;

            if (m_Column6_MarginResult[i])
            {
                m_SemOffsetPowerWindow.Items[i].SubItems[7].ForeColor = MetricsTextColor;
            }
            else
            {
                m_SemOffsetPowerWindow.Items[i].SubItems[7].ForeColor = MetricsRedColor;
            }
            m_SemOffsetPowerWindow.Items[i].SubItems[8].ForeColor = MetricsTextColor;
        }

        /// <summary>
        /// Updates the annotation label and the flag that OnPaint reads inside the same delegate,
        /// so the two stay in step. CarrierPsdRefVisible returns whatever that delegate has most
        /// recently stored.
        /// </summary>
        private void SetCarrierPsdRefVisible(bool b)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
            {
                m_CarrierPsdRefAnnot.Visible = b;
                m_CarrierPsdRefVisible = b;
            }));
        }

        private void SetCarrierPeakRefVisible(bool b)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
            {
                m_CarrierPeakRefAnnot.Visible = b;
                m_CarrierPeakRefVisible = b;
            }));
        }

        public Label CarrierTPRefPowerAnnot
        {
            get { return m_CarrierTPRefAnnot; }
            set { m_CarrierTPRefAnnot = value; }
        }

        public TextDisplay CarrierTPRefPower
        {
            get { return m_CarrierTPRefPower; }
        }

        public TextDisplay CarrierTPRefPowerSecond
        {
            get { return m_CarrierTPRefPowerSecond; }
        }

        public double CarrierIntegBW
        {
            get { return m_CarrierIntegBW.Value; }
            set { m_CarrierIntegBW.Value = value; }
        }

        public bool CarrierIntegBWVisible
        {
            get { return m_CarrierIntegBW.Visible; }
            set { m_CarrierIntegBW.Visible = value; }
        }

        public double CarrierIntegBWSecond
        {
            get { return m_CarrierIntegBWSecond.Value; }
            set { m_CarrierIntegBWSecond.Value = value; }
        }

        /// <summary>
        /// One switch shows or hides both second-row values, total power and integration bandwidth,
        /// together. The getter reports only the total power display.
        /// </summary>
        public bool CarrierPowSecondVisible
        {
            get { return m_CarrierTPRefPowerSecond.Visible; }
            set { m_CarrierTPRefPowerSecond.Visible = value; m_CarrierIntegBWSecond.Visible = value; }
        }

        public Label CarrierPSDRefPowerAnnot
        {
            get { return m_CarrierPsdRefAnnot; }
            set { m_CarrierPsdRefAnnot = value; }
        }

        public TextDisplay CarrierPsdRefPower
        {
            get { return m_CarrierPsdRefPower; }
        }

        public TextDisplay CarrierPsdRefPowerSecond
        {
            get { return m_CarrierPsdRefPowerSecond; }
        }

        public bool CarrierPsdRefVisible
        {
            get { return m_CarrierPsdRefVisible; }
            set { SetCarrierPsdRefVisible(value); }
        }

        public bool CarrierPsdRefSecondVisible
        {
            get { return m_CarrierPsdRefPowerSecond.Visible; }
            set { m_CarrierPsdRefPowerSecond.Visible = value; }
        }

        public Label CarrierPeakRefPowerAnnot
        {
            get { return m_CarrierPeakRefAnnot; }
            set { m_CarrierPeakRefAnnot = value; }
        }

        public TextDisplay CarrierPeakRefPower
        {
            get { return m_CarrierPeakRefPower; }
        }

        public TextDisplay CarrierPeakRefPowerSecond
        {
            get { return m_CarrierPeakRefPowerSecond; }
        }

        public bool CarrierPeakRefVisible
        {
            get { return m_CarrierPeakRefVisible; }
            set { SetCarrierPeakRefVisible(value); }
        }

        public bool CarrierPeakRefSecondVisible
        {
            get { return m_CarrierPeakRefPowerSecond.Visible; }
            set { m_CarrierPeakRefPowerSecond.Visible = value; }
        }

        /// <summary>
        /// Returns the live array, not a copy, so writes to its elements change what SetColors
        /// reads.
        /// </summary>
        public bool[] Column4_MarginResult
        {
            get
            {
                return m_Column4_MarginResult;
            }
        }

        public bool[] Column6_MarginResult
        {
            get
            {
                return m_Column6_MarginResult;
            }
        }


        public FlickerFreeListView SemOffsetPowerWindow
        {
            get { return m_SemOffsetPowerWindow; }
        }

        public bool RightCarrierVisible
        {
            get { return this.rightCarrierLabel.Visible; }
            set { rightCarrierLabel.Visible= value; }
        }

        public bool LeftCarrierVisible
        {
            get { return this.leftCarrierLabel.Visible;}
            set { leftCarrierLabel.Visible = value;}
        }

        /// <summary>
        /// The label is written only when the new text differs, so setting the same string again
        /// leaves it untouched.
        /// </summary>
        public string RightCarrierLabel
        {
            get { return rightCarrierLabel.Text; }
            set
            {
                if (rightCarrierLabel.Text != value)
                {
                    rightCarrierLabel.Text = value;
                }
            }
        }

        public string LeftCarrierLabel
        {
            get { return leftCarrierLabel.Text; }
            set
            {
                if (leftCarrierLabel.Text != value)
                {
                    leftCarrierLabel.Text = value;
                }
            }
        }

        /// <summary>
        /// This is set-only. Whatever value is passed, both labels are overwritten with the fixed
        /// captions "(Seg #1)" and "(Seg #2)", which replaces any text set through LeftCarrierLabel
        /// or RightCarrierLabel.
        /// </summary>
        public bool CarrierLableVisible
        {
            set
            {
                leftCarrierLabel.Visible = value;
                rightCarrierLabel.Visible = value;
                leftCarrierLabel.Text = "(Seg #1)";
                rightCarrierLabel.Text = "(Seg #2)";
            }
        }
    }
}
