/*
 * A WinForms control that shows carrier results for several offset frequencies. It has a header of
 * labels, two values drawn by hand in OnPaint (total power and power control level), and a results
 * list. Callers fill the list through AddCarrierInfo and highlight one row through
 * SelectItemInResultsTable. Those calls, the theme handler and the two visibility setters all do
 * their work through ControlsHelper.SafeBeginInvoke. The selected row index is kept in
 * m_selectedItem, so a theme change recolors the rows and keeps the highlight on the same row.
 */
using System;
using System.Windows.Forms;
using Agilent.SA.DotNetUtil;
using Agilent.SA.Utils;
using System.Drawing;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Displays carrier information for multiple offset frequencies.
    /// </summary>
    public class OrfsCarrierInfoMultiOffsetDisplay : MetricsDisplayBase
    {
        #region GUI
        /// <summary>
        /// TextDisplay objects are not child controls. OnPaint draws them, at positions the
        /// constructor takes from the designer labels.
        /// </summary>
        private TextDisplay m_totalPower;      // display total power value
        private TextDisplay m_powerControlLevel; // display power control level value
        /// <summary>
        /// OnPaint and the PowerControlLevelVisible getter read this flag. It is only written
        /// inside SetPowerControlLevelVisible's posted action, and it starts false, so the value is
        /// not drawn until that setter has run with true.
        /// </summary>
        private Boolean m_powerControlLevelVisible = false;
        /// <summary>
        /// Passed to OrfsDisplayCommonHelper.SetCarrierInfoTable as the column count when rows are
        /// built.
        /// </summary>
        public const int m_numOfColumun = 10;
        /// <summary>
        /// selected item index
        /// </summary>
        int m_selectedItem = 0;

        #endregion

        #region Constructors

        /// <summary>
        /// constructor for modulation vs carrier frequency plot
        /// </summary>
        public OrfsCarrierInfoMultiOffsetDisplay()
        {
            //Required for Windows.Forms Class Composition Designer support
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Must follow InitializeComponent, because the position comes from
            // m_powerControlLevelLabel. The value sits on the label's row, 68 pixels to its right,
            // and is right-aligned by the next line.
            m_powerControlLevel = new TextDisplay("", "", m_powerControlLevelLabel.Location.X + 68, m_powerControlLevelLabel.Location.Y, 0, 0);
            m_powerControlLevel.TextAlign = StringAlignment.Far;
            // Drawn 186 pixels right of m_totalPowerLabel, on the same row, with a "dBm" unit.
            m_totalPower = new TextDisplay("", "dBm",
                                           m_totalPowerLabel.Location.X + 186, m_totalPowerLabel.Location.Y, 0, 0);
            m_totalPower.TextAlign = StringAlignment.Far;
            // Theme changes lead to UpdateTextColorsForResultsTable, which reapplies the row
            // colors in the new theme's palette.
            OnThemeChanged += new ThemeChangedHandler(OrfsCarrierInfoMultiOffsetDisplay_OnThemeChanged);
        }

        #endregion Constructors

        #region Other methods

        /// <summary>
        /// override paint event
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Skips drawing the TextDisplay values until the control's handle has been created.
            if (Created)
            {
                Font font = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Regular);
                // The TextDisplay objects are not child controls, so visibility is decided here
                // and passed to DrawString.
                m_powerControlLevel.DrawString(e.Graphics, font, WhiteBrush, m_powerControlLevelVisible);
                // The total power value uses its own Visible property, which SetMCBtsClassVisible
                // sets. The power control level uses the separate flag instead.
                m_totalPower.DrawString(e.Graphics, font, WhiteBrush, m_totalPower.Visible);
            }
        }

        /// <summary>
        /// task to execute on theme changed event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        void OrfsCarrierInfoMultiOffsetDisplay_OnThemeChanged(object sender, EventArgs e)
        {
            // The recolor goes through SafeBeginInvoke rather than running directly in the
            // handler.
            ControlsHelper.SafeBeginInvoke(this, UpdateTextColorsForResultsTable);
        }

        /// <summary>
        /// Walks every subitem of every row. The row whose index equals m_selectedItem gets
        /// MetricsYellowColor and every other row gets MetricsTextColor. For example, with 3 rows
        /// and a selection of 1, row 1 turns yellow and rows 0 and 2 take the text color. An index
        /// outside 0..Count-1, such as -1, leaves every row in the text color.
        /// </summary>
        void UpdateTextColorsForResultsTable()
        {
            for (int i = 0; i < m_resultTable.Items.Count; i++)
            {
                if ((int)(i) == this.m_selectedItem)
                {
                    for (int j = 0; j < m_resultTable.Items[i].SubItems.Count; j++)
                    {
                        m_resultTable.Items[i].SubItems[j].ForeColor = base.MetricsYellowColor;
                    }
                }
                else
                {
                    for (int j = 0; j < m_resultTable.Items[i].SubItems.Count; j++)
                    {
                        m_resultTable.Items[i].SubItems[j].ForeColor = base.MetricsTextColor;
                    }
                }
            }
        }

        /// <summary>
        /// Hands the whole array to OrfsDisplayCommonHelper with the base text color. The selection
        /// highlight is not reapplied here; only the theme handler or a later
        /// SelectItemInResultsTable call does that.
        /// </summary>
        public void AddCarrierInfo(OrfsCarrierInfoTableMember[] ofvList)
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                OrfsDisplayCommonHelper.SetCarrierInfoTable(m_resultTable, base.MetricsTextColor, m_numOfColumun, ofvList);
            });
        }

        /// <summary>
        /// Select item in results table.
        /// It will set the text color to yellow.
        /// </summary>
        /// <param name="index">index of item to select</param>
        public void SelectItemInResultsTable(int index)
        {
            // The index is stored and the rows are recolored inside one posted action, so the
            // recolor always sees the new index.
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                this.m_selectedItem = index;
                this.UpdateTextColorsForResultsTable();
            });
        }

        /// <summary>
        /// Toggles the state label, the caption label and the drawn value together, and records the
        /// flag that OnPaint reads.
        /// </summary>
        private void SetPowerControlLevelVisible(bool b)
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                m_powerControlLevelState.Visible = b;
                m_powerControlLevelLabel.Visible = b;
                m_powerControlLevel.Visible = b;
                m_powerControlLevelVisible = b;
            });
        }
        /// <summary>
        /// The total power value and label are shown or hidden along with the MC BTS class pair;
        /// this one setter drives all four.
        /// </summary>
        private void SetMCBtsClassVisible(bool b)
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                m_totalPower.Visible = b;
                m_totalPowerLabel.Visible = b;
                m_mcBtsClass.Visible = b;
                m_mcBtsClassLabel.Visible = b;
            });
        }
        #endregion Other methods

        #region Properties
        public string TitleLabelText
        {
            set { m_titleLabel.Text = value; }
        }

        public int PowerControlLevel
        {
            // Stores the number in the TextDisplay, which OnPaint draws on the next repaint.
            set { m_powerControlLevel.Value = value; }
        }

        public string PowerControlLevelStateText
        {
            set { m_powerControlLevelState.Text = value; }
            get { return m_powerControlLevelState.Text; }
        }

        public double TotalPower
        {
            // Stored in the TextDisplay, which OnPaint draws with its "dBm" unit.
            set { m_totalPower.Value = value; }
        }
        public string MCBtsClassText
        {
            set { m_mcBtsClass.Text = value; }
        }
        public bool MCBtsClassVisible
        {
            set { SetMCBtsClassVisible(value); }
        }



        public string OffsetFreqListText
        {
            set { m_offsetFreqList.Text = value; }
        }
        /// <summary>
        /// Exposes the same list that AddCarrierInfo fills and UpdateTextColorsForResultsTable
        /// recolors.
        /// </summary>
        public FlickerFreeListView ResultsTable { get { return m_resultTable; } }

        public bool PowerControlLevelVisible
        {
            // Returns the flag directly, while the setter changes it only inside a SafeBeginInvoke
            // action.
            get { return m_powerControlLevelVisible; }
            set { this.SetPowerControlLevelVisible(value); }
        }
        public string VbwRbwRatioLabelText {
            set { m_vbwRbwRatioLabel.Text = value; }
        }

        public string RefCarrierPowerLabelText {
            get { return m_refCarrierPowerLabel.Text; }
            set { m_refCarrierPowerLabel.Text = value; }
        }
        #endregion Properties

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label m_titleLabel;
        private System.Windows.Forms.Label m_offsetFreqListLabel;
        private System.Windows.Forms.Label m_offsetFreqList;
        private System.Windows.Forms.Label m_powerControlLevelLabel;
        private System.Windows.Forms.Label m_powerControlLevelState;
        private System.Windows.Forms.Label m_vbwRbwRatioLabel;
        private System.Windows.Forms.Label m_carrierPowerLabel;
        private System.Windows.Forms.Label m_offsetFreqLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        public FlickerFreeListView m_resultTable;
        private System.Windows.Forms.ColumnHeader ColumnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Label m_refCarrierPowerLabel;
        private System.Windows.Forms.Label m_mcBtsClassLabel;
        private System.Windows.Forms.Label m_mcBtsClass;
        private System.Windows.Forms.Label m_totalPowerLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here. The base class handles the child controls added in
            // InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows.Forms Class Composition Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_resultTable = new Agilent.SA.Graph.FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.m_titleLabel = new System.Windows.Forms.Label();
            this.m_offsetFreqListLabel = new System.Windows.Forms.Label();
            this.m_offsetFreqList = new System.Windows.Forms.Label();
            this.m_powerControlLevelLabel = new System.Windows.Forms.Label();
            this.m_powerControlLevelState = new System.Windows.Forms.Label();
            this.m_vbwRbwRatioLabel = new System.Windows.Forms.Label();
            this.m_carrierPowerLabel = new System.Windows.Forms.Label();
            this.m_offsetFreqLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.m_refCarrierPowerLabel = new System.Windows.Forms.Label();
            this.m_mcBtsClassLabel = new System.Windows.Forms.Label();
            this.m_mcBtsClass = new System.Windows.Forms.Label();
            this.m_totalPowerLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_resultTable
            // 
            this.m_resultTable.AutoArrange = false;
            this.m_resultTable.BackColor = System.Drawing.Color.Black;
            this.m_resultTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.ColumnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.m_resultTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_resultTable.ForeColor = System.Drawing.Color.White;
            this.m_resultTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_resultTable.LabelWrap = false;
            this.m_resultTable.Location = new System.Drawing.Point(8, 119);
            this.m_resultTable.Name = "m_resultTable";
            this.m_resultTable.Size = new System.Drawing.Size(832, 497);
            this.m_resultTable.TabIndex = 0;
            this.m_resultTable.UseCompatibleStateImageBehavior = false;
            this.m_resultTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "##";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 36;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.CarrierPower;
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 105;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = string.Format(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.RefCarrTitle, "30k");
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 105;
            // 
            // ColumnHeader4
            // 
            this.ColumnHeader4.Text = string.Format(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.RefCarrTitle, "100k");
            this.ColumnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ColumnHeader4.Width = 105;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = string.Format(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.RefCarrTitle, "300k");
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 105;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OffsetFreq;
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 110;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Freq;
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PwrPresent;
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 65;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PwrRef;
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader9.Width = 80;
            // 
            // m_titleLabel
            // 
            this.m_titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_titleLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_titleLabel.ForeColor = System.Drawing.Color.White;
            this.m_titleLabel.Location = new System.Drawing.Point(8, 8);
            this.m_titleLabel.Name = "m_titleLabel";
            this.m_titleLabel.Size = new System.Drawing.Size(256, 22);
            this.m_titleLabel.TabIndex = 12;
            this.m_titleLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.ModulationCarrierInfo;
            // 
            // m_offsetFreqListLabel
            // 
            this.m_offsetFreqListLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_offsetFreqListLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_offsetFreqListLabel.ForeColor = System.Drawing.Color.White;
            this.m_offsetFreqListLabel.Location = new System.Drawing.Point(280, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_offsetFreqListLabel.Name = "m_offsetFreqListLabel";
            this.m_offsetFreqListLabel.Size = new System.Drawing.Size(134, 18);
            this.m_offsetFreqListLabel.TabIndex = 13;
            this.m_offsetFreqListLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OffsetFreqList + ": ";
            this.m_offsetFreqListLabel.Visible = false;
            // 
            // m_offsetFreqList
            // 
            this.m_offsetFreqList.BackColor = System.Drawing.Color.Transparent;
            this.m_offsetFreqList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_offsetFreqList.ForeColor = System.Drawing.Color.White;
            this.m_offsetFreqList.Location = new System.Drawing.Point(416, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_offsetFreqList.Name = "m_offsetFreqList";
            this.m_offsetFreqList.Size = new System.Drawing.Size(84, 18);
            this.m_offsetFreqList.TabIndex = 17;
            this.m_offsetFreqList.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Standard;
            this.m_offsetFreqList.Visible = false;
            // 
            // m_powerControlLevelLabel
            // 
            this.m_powerControlLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_powerControlLevelLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_powerControlLevelLabel.ForeColor = System.Drawing.Color.White;
            this.m_powerControlLevelLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_powerControlLevelLabel.Name = "m_powerControlLevelLabel";
            this.m_powerControlLevelLabel.Size = new System.Drawing.Size(48, 20);
            this.m_powerControlLevelLabel.TabIndex = 18;
            this.m_powerControlLevelLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PCL + ": ";
            // 
            // m_powerControlLevelState
            // 
            this.m_powerControlLevelState.BackColor = System.Drawing.Color.Transparent;
            this.m_powerControlLevelState.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_powerControlLevelState.ForeColor = System.Drawing.Color.White;
            this.m_powerControlLevelState.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX + 78, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_powerControlLevelState.Name = "m_powerControlLevelState";
            this.m_powerControlLevelState.Size = new System.Drawing.Size(100, 20);
            this.m_powerControlLevelState.TabIndex = 19;
            this.m_powerControlLevelState.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.AutoRangePascalCase;
            this.m_powerControlLevelState.Visible = false;
            // 
            // m_vbwRbwRatioLabel
            // 
            this.m_vbwRbwRatioLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_vbwRbwRatioLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vbwRbwRatioLabel.ForeColor = System.Drawing.Color.White;
            this.m_vbwRbwRatioLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX, OrfsDisplayCommonHelper.SecondLineLocationY);
            this.m_vbwRbwRatioLabel.Name = "m_vbwRbwRatioLabel";
            this.m_vbwRbwRatioLabel.Size = new System.Drawing.Size(160, 18);
            this.m_vbwRbwRatioLabel.TabIndex = 35;
            this.m_vbwRbwRatioLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.VBWRBWRatioTitle + ": ";
            // 
            // m_carrierPowerLabel
            // 
            this.m_carrierPowerLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_carrierPowerLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_carrierPowerLabel.ForeColor = System.Drawing.Color.White;
            this.m_carrierPowerLabel.Location = new System.Drawing.Point(70, 98);
            this.m_carrierPowerLabel.Name = "m_carrierPowerLabel";
            this.m_carrierPowerLabel.Size = new System.Drawing.Size(80, 18);
            this.m_carrierPowerLabel.TabIndex = 36;
            this.m_carrierPowerLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.CarrPwr;
            this.m_carrierPowerLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // m_offsetFreqLabel
            // 
            this.m_offsetFreqLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_offsetFreqLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_offsetFreqLabel.ForeColor = System.Drawing.Color.White;
            this.m_offsetFreqLabel.Location = new System.Drawing.Point(474, 98);
            this.m_offsetFreqLabel.Name = "m_offsetFreqLabel";
            this.m_offsetFreqLabel.Size = new System.Drawing.Size(102, 18);
            this.m_offsetFreqLabel.TabIndex = 37;
            this.m_offsetFreqLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OffsetFreq;
            this.m_offsetFreqLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(590, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 18);
            this.label1.TabIndex = 38;
            this.label1.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Freq;
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(646, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 18);
            this.label2.TabIndex = 39;
            this.label2.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PwrPresent;
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(748, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 18);
            this.label3.TabIndex = 40;
            this.label3.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PwrRef;
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_refCarrierPowerLabel
            // 
            this.m_refCarrierPowerLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_refCarrierPowerLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_refCarrierPowerLabel.ForeColor = System.Drawing.Color.White;
            this.m_refCarrierPowerLabel.Location = new System.Drawing.Point(160, 98);
            this.m_refCarrierPowerLabel.Name = "m_refCarrierPowerLabel";
            this.m_refCarrierPowerLabel.Size = new System.Drawing.Size(314, 18);
            this.m_refCarrierPowerLabel.TabIndex = 41;
            this.m_refCarrierPowerLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.RefPwrRBW + " 30kHz, 100kHz, 300kHz";
            this.m_refCarrierPowerLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // m_totalPowerLabel
            // 
            this.m_totalPowerLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_totalPowerLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_totalPowerLabel.ForeColor = System.Drawing.Color.White;
            this.m_totalPowerLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.TotalPowerLabelLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_totalPowerLabel.Name = "m_totalPowerLabel";
            this.m_totalPowerLabel.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.TotalPowerLabelLength, 18);
            this.m_totalPowerLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.TotalPower + ": ";
            // 
            // m_mcBtsClassLabel
            // 
            this.m_mcBtsClassLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_mcBtsClassLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_mcBtsClassLabel.ForeColor = System.Drawing.Color.White;
            this.m_mcBtsClassLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_mcBtsClassLabel.Name = "m_mcBtsClassLabel";
            this.m_mcBtsClassLabel.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.MCBtsClassLabelLength, 18);
            this.m_mcBtsClassLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.MCBTSClass + ": ";
            // 
            // m_mcBtsClass
            // 
            this.m_mcBtsClass.BackColor = System.Drawing.Color.Transparent;
            this.m_mcBtsClass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_mcBtsClass.ForeColor = System.Drawing.Color.White;
            this.m_mcBtsClass.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_mcBtsClass.Name = "m_mcBtsClass";
            this.m_mcBtsClass.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.MCBtsClassLength, 18);
            this.m_mcBtsClass.Text = Agilent.SA.Application.ResourceCatalog.EnumDisplayNames.WideArea;
            // 
            // OrfsCarrierInfoMultiOffsetDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_refCarrierPowerLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_offsetFreqLabel);
            this.Controls.Add(this.m_carrierPowerLabel);
            this.Controls.Add(this.m_vbwRbwRatioLabel);
            this.Controls.Add(this.m_powerControlLevelState);
            this.Controls.Add(this.m_powerControlLevelLabel);
            this.Controls.Add(this.m_offsetFreqList);
            this.Controls.Add(this.m_offsetFreqListLabel);
            this.Controls.Add(this.m_titleLabel);
            this.Controls.Add(this.m_resultTable);
            this.Controls.Add(this.m_totalPowerLabel);
            this.Controls.Add(this.m_mcBtsClassLabel);
            this.Controls.Add(this.m_mcBtsClass);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "OrfsCarrierInfoMultiOffsetDisplay";
            this.Size = new System.Drawing.Size(992, 664);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
