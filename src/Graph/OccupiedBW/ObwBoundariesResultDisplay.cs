/*
 * A WinForms user control that shows occupied-bandwidth results in two stacked areas: a top panel
 * where power and bandwidth values are painted next to labels, and, below a splitter, a read-only
 * grid of lower and upper boundary frequencies and powers. Callers push numbers through the double
 * properties, which are marshalled through ControlsHelper.SafeBeginInvoke, or push ready-made
 * strings through the Text properties; the panel's Paint handler then draws whatever the
 * TextDisplay objects hold. The constructor builds four fixed grid rows that AddResults later
 * fills by index, and the CellPainting handler paints over the first two rows so they look like
 * merged headers. Theme and size events restyle and reposition the same labels and TextDisplay
 * objects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.SA.Graph;
using Agilent.SA.Graph.Util;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph.OccupiedBW
{
    public class ObwBoundariesResultDisplay : MetricsDisplayBase
    {
        /// <summary>
        /// TextDisplay objects are not child controls; they keep a value, unit and position and are
        /// drawn onto _textDisplayPanel in TextDisplayPanel_Paint. Their positions are set in
        /// InitializeTextDisplay and again in OnSizeChanged.
        /// </summary>
        private TextDisplay m_occupiedBW;
        private TextDisplay m_totalPower;
        private TextDisplay _xdB;
        private TextDisplay _xdBReferencePower;
        private TextDisplay _xdBAtFrequency;

        private Label m_OBWLabel;
        private Label m_totalPowerLabel;
        private Label _xdBLabel;
        private Label _xdBReferencePowerLabel;
        private Label _xdBAtFrequencyLabel;
        private IContainer components;
        private DataGridView _dataGridView;
        private DataGridViewTextBoxColumn _boundaryName;
        private DataGridViewTextBoxColumn _lowerFrequency;
        private DataGridViewTextBoxColumn _lowerAbsPower;
        private DataGridViewTextBoxColumn _lowerRelPower;
        private DataGridViewTextBoxColumn _upperFrequency;
        private DataGridViewTextBoxColumn _upperAbsPower;
        private DataGridViewTextBoxColumn _upperRelPower;
        private Panel _textDisplayPanel;
        private Splitter splitter1;
        private Panel _BoundaryTablePanel;

        /// <summary>
        /// Read on every paint of the top panel: when false, the four power and x dB labels are
        /// hidden and only the occupied bandwidth value is drawn.
        /// </summary>
        private bool m_flagDrawPowerResult = true;

        public ObwBoundariesResultDisplay()
        {
            // This call is required by the designer.
            InitializeComponent();

            // Must run after InitializeComponent and before Display_OnThemeChanged below, because
            // the theme handler sets TextColor on these TextDisplay objects and would hit null
            // fields otherwise.
            InitializeTextDisplay();

            // Exactly four rows are created and never added to later. Row 0 is left blank so
            // CellPainting can draw the merged "Lower Boundary" and "Upper Boundary" bands over
            // it. Row 1 holds the sub-headers, and rows 2 and 3 are the rows AddResults writes
            // into by index.
            _dataGridView.Rows.Add(new object[] { "", "", "", "", "", "", "" });
            _dataGridView.Rows.Add(new object[] { "", "Offset Freq", "Abs Power", "Rel Power", "Offset Freq", "Abs Power", "Rel Power" });
            _dataGridView.Rows.Add(new object[] { "Occupied Bandwidth", "", "", "", "", "", "" });
            _dataGridView.Rows.Add(new object[] { "x dB Bandwidth", "", "", "", "", "", "" });

            this.SizeChanged += new EventHandler(OnSizeChanged);
            this.OnThemeChanged += new ThemeChangedHandler(Display_OnThemeChanged);
            // Applies the current theme once straight away, because the event handler only runs on
            // later theme changes.
            Display_OnThemeChanged(this, EventArgs.Empty);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the window and its children bottom-to-top
                // with double buffering, which cuts flicker when the panel and grid repaint
                // together.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Copies the inherited MetricsBackColor and MetricsTextColor onto every label, TextDisplay
        /// and grid surface. The grid's DefaultCellStyle is set too, because it otherwise keeps the
        /// black and white colours from InitializeComponent.
        /// </summary>
        private void Display_OnThemeChanged(object sender, EventArgs e)
        {
            this.BackColor = MetricsBackColor;
            m_totalPowerLabel.ForeColor = MetricsTextColor;
            m_OBWLabel.ForeColor = MetricsTextColor;
            _xdBReferencePowerLabel.ForeColor = MetricsTextColor;
            _xdBAtFrequencyLabel.ForeColor = MetricsTextColor;
            _xdBLabel.ForeColor = MetricsTextColor;

            m_occupiedBW.TextColor = MetricsTextColor;
            m_totalPower.TextColor = MetricsTextColor;
            _xdBReferencePower.TextColor = MetricsTextColor;
            _xdBAtFrequency.TextColor = MetricsTextColor;
            _xdB.TextColor = MetricsTextColor;

            _dataGridView.BackgroundColor = MetricsBackColor;
            _dataGridView.BackColor = MetricsBackColor;
            _dataGridView.ForeColor = MetricsTextColor;
            _dataGridView.GridColor = MetricsTextColor;

            _dataGridView.DefaultCellStyle.BackColor = MetricsBackColor;
            _dataGridView.DefaultCellStyle.ForeColor = MetricsTextColor;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.m_OBWLabel = new System.Windows.Forms.Label();
            this.m_totalPowerLabel = new System.Windows.Forms.Label();
            this._xdBLabel = new System.Windows.Forms.Label();
            this._xdBReferencePowerLabel = new System.Windows.Forms.Label();
            this._xdBAtFrequencyLabel = new System.Windows.Forms.Label();
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this._boundaryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._lowerFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._lowerAbsPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._lowerRelPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._upperFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._upperAbsPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._upperRelPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._dataGridView = new System.Windows.Forms.DataGridView();
            this._textDisplayPanel = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this._BoundaryTablePanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).BeginInit();
            this._textDisplayPanel.SuspendLayout();
            this._BoundaryTablePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dataGridView
            // 
            this._dataGridView.AllowUserToAddRows = false;
            this._dataGridView.AllowUserToDeleteRows = false;
            this._dataGridView.BackgroundColor = System.Drawing.Color.Black;
            this._dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataGridView.ColumnHeadersVisible = false;
            this._dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._boundaryName,
            this._lowerFrequency,
            this._lowerAbsPower,
            this._lowerRelPower,
            this._upperFrequency,
            this._upperAbsPower,
            this._upperRelPower});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._dataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this._dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGridView.GridColor = System.Drawing.Color.White;
            this._dataGridView.Location = new System.Drawing.Point(2, 2);
            this._dataGridView.MultiSelect = false;
            this._dataGridView.Name = "_dataGridView";
            this._dataGridView.ReadOnly = true;
            this._dataGridView.RowHeadersVisible = false;
            this._dataGridView.ShowCellErrors = false;
            this._dataGridView.ShowCellToolTips = false;
            this._dataGridView.ShowEditingIcon = false;
            this._dataGridView.ShowRowErrors = false;
            this._dataGridView.Size = new System.Drawing.Size(1000, 310);
            this._dataGridView.TabIndex = 4;
            this._dataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView_CellPainting);
            this._dataGridView.AllowUserToResizeColumns = false;
            this._dataGridView.AllowUserToResizeRows = false;
            // 
            // _boundaryName
            // 
            this._boundaryName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this._boundaryName.DefaultCellStyle = dataGridViewCellStyle2;
            this._boundaryName.HeaderText = "";
            this._boundaryName.Name = "_boundaryName";
            this._boundaryName.ReadOnly = true;
            this._boundaryName.MinimumWidth = 150;
            // 
            // _lowerFrequency
            // 
            this._lowerFrequency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._lowerFrequency.DefaultCellStyle = dataGridViewCellStyle3;
            this._lowerFrequency.HeaderText = "";
            this._lowerFrequency.Name = "_lowerFrequency";
            this._lowerFrequency.ReadOnly = true;
            this._lowerFrequency.MinimumWidth = 130;
            // 
            // _lowerAbsPower
            // 
            this._lowerAbsPower.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._lowerAbsPower.DefaultCellStyle = dataGridViewCellStyle4;
            this._lowerAbsPower.HeaderText = "";
            this._lowerAbsPower.Name = "_lowerAbsPower";
            this._lowerAbsPower.ReadOnly = true;
            this._lowerAbsPower.MinimumWidth = 70;
            // 
            // _lowerRelPower
            // 
            this._lowerRelPower.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._lowerRelPower.DefaultCellStyle = dataGridViewCellStyle5;
            this._lowerRelPower.HeaderText = "";
            this._lowerRelPower.Name = "_lowerRelPower";
            this._lowerRelPower.ReadOnly = true;
            this._lowerRelPower.MinimumWidth = 70;
            // 
            // _upperFrequency
            // 
            this._upperFrequency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._upperFrequency.DefaultCellStyle = dataGridViewCellStyle6;
            this._upperFrequency.HeaderText = "";
            this._upperFrequency.Name = "_upperFrequency";
            this._upperFrequency.ReadOnly = true;
            this._upperFrequency.MinimumWidth = 130;
            // 
            // _upperAbsPower
            // 
            this._upperAbsPower.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._upperAbsPower.DefaultCellStyle = dataGridViewCellStyle7;
            this._upperAbsPower.HeaderText = "";
            this._upperAbsPower.Name = "_upperAbsPower";
            this._upperAbsPower.ReadOnly = true;
            this._upperAbsPower.MinimumWidth = 70;
            // 
            // _upperRelPower
            // 
            this._upperRelPower.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._upperRelPower.DefaultCellStyle = dataGridViewCellStyle8;
            this._upperRelPower.HeaderText = "";
            this._upperRelPower.Name = "_upperRelPower";
            this._upperRelPower.ReadOnly = true;
            this._upperRelPower.MinimumWidth = 70;
            // 
            // m_OBWLabel
            // 
            this.m_OBWLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_OBWLabel.ForeColor = this.MetricsTextColor;
            this.m_OBWLabel.Location = new System.Drawing.Point(20, 10);
            this.m_OBWLabel.Name = "m_OBWLabel";
            this.m_OBWLabel.Size = new System.Drawing.Size(260, 25);
            this.m_OBWLabel.TabIndex = 0;
            this.m_OBWLabel.Text = "Occupied Bandwidth";
            // 
            // m_totalPowerLabel
            // 
            this.m_totalPowerLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_totalPowerLabel.ForeColor = this.MetricsTextColor;
            this.m_totalPowerLabel.Location = new System.Drawing.Point(310, 10);
            this.m_totalPowerLabel.Name = "m_totalPowerLabel";
            this.m_totalPowerLabel.Size = new System.Drawing.Size(150, 25);
            this.m_totalPowerLabel.TabIndex = 1;
            this.m_totalPowerLabel.Text = "Total Power";
            // 
            // _xdBLabel
            // 
            this._xdBLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._xdBLabel.ForeColor = this.MetricsTextColor;
            this._xdBLabel.Location = new System.Drawing.Point(310, 40);
            this._xdBLabel.Name = "_xdBLabel";
            this._xdBLabel.Size = new System.Drawing.Size(150, 25);
            this._xdBLabel.TabIndex = 3;
            this._xdBLabel.Text = "x dB";
            // 
            // _xdBReferencePowerLabel
            // 
            this._xdBReferencePowerLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._xdBReferencePowerLabel.ForeColor = this.MetricsTextColor;
            this._xdBReferencePowerLabel.Location = new System.Drawing.Point(310, 70);
            this._xdBReferencePowerLabel.Name = "_xdBReferencePowerLabel";
            this._xdBReferencePowerLabel.Size = new System.Drawing.Size(150, 25);
            this._xdBReferencePowerLabel.TabIndex = 2;
            this._xdBReferencePowerLabel.Text = "x dB Ref Pwr";
            // 
            // _xdBAtFrequencyLabel
            // 
            this._xdBAtFrequencyLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._xdBAtFrequencyLabel.ForeColor = this.MetricsTextColor;
            this._xdBAtFrequencyLabel.Location = new System.Drawing.Point(600, 70);
            this._xdBAtFrequencyLabel.Name = "_xdBAtFrequencyLabel";
            this._xdBAtFrequencyLabel.Size = new System.Drawing.Size(50, 25);
            this._xdBAtFrequencyLabel.TabIndex = 3;
            this._xdBAtFrequencyLabel.Text = "at";
            // 
            // _textDisplayPanel
            // 
            this._textDisplayPanel.Controls.Add(this.m_totalPowerLabel);
            this._textDisplayPanel.Controls.Add(this.m_OBWLabel);
            this._textDisplayPanel.Controls.Add(this._xdBReferencePowerLabel);
            this._textDisplayPanel.Controls.Add(this._xdBAtFrequencyLabel);
            this._textDisplayPanel.Controls.Add(this._xdBLabel);
            this._textDisplayPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._textDisplayPanel.Location = new System.Drawing.Point(0, 0);
            this._textDisplayPanel.Name = "_textDisplayPanel";
            this._textDisplayPanel.Size = new System.Drawing.Size(1000, 110);
            this._textDisplayPanel.TabIndex = 5;
            this._textDisplayPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.TextDisplayPanel_Paint);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 110);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1000, 3);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // _BoundaryTablePanel
            // 
            this._BoundaryTablePanel.Controls.Add(this._dataGridView);
            this._BoundaryTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._BoundaryTablePanel.Location = new System.Drawing.Point(0, 113);
            this._BoundaryTablePanel.Name = "_BoundaryTablePanel";
            this._BoundaryTablePanel.Padding = new System.Windows.Forms.Padding(2);
            this._BoundaryTablePanel.Size = new System.Drawing.Size(1000, 314);
            this._BoundaryTablePanel.TabIndex = 7;
            // 
            // ObwBoundariesResultDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = this.MetricsBackColor;
            this.Controls.Add(this._BoundaryTablePanel);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this._textDisplayPanel);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "ObwBoundariesResultDisplay";
            this.Size = new System.Drawing.Size(1000, 427);
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).EndInit();
            this._textDisplayPanel.ResumeLayout(false);
            this._textDisplayPanel.PerformLayout();
            this._BoundaryTablePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Starting positions match the tall layout in OnSizeChanged, except that _xdBAtFrequency
        /// starts at X 790 and OnSizeChanged places it at 840. Occupied bandwidth uses N4 because
        /// its unit is rescaled by AdjustFrequencyUnit; the power and dB values use F2.
        /// </summary>
        private void InitializeTextDisplay()
        {
            m_occupiedBW = new TextDisplay("", "Hz", 260, 40, 0, 0);
            m_occupiedBW.TextAlign = StringAlignment.Far;
            m_occupiedBW.FormatType = "N4";
            m_totalPower = new TextDisplay("", "dBm", 580, 10, 0, 0);
            m_totalPower.TextAlign = StringAlignment.Far;
            m_totalPower.FormatType = "F2";
            _xdB = new TextDisplay("", "dB", 580, 40, 0, 0);
            _xdB.TextAlign = StringAlignment.Far;
            _xdB.FormatType = "F2";
            _xdBReferencePower = new TextDisplay("", "dBm", 580, 70, 0, 0);
            _xdBReferencePower.TextAlign = StringAlignment.Far;
            _xdBReferencePower.FormatType = "F2";
            _xdBAtFrequency = new TextDisplay("", "dBm", 790, 70, 0, 0);
            _xdBAtFrequency.TextAlign = StringAlignment.Far;
            _xdBAtFrequency.FormatType = "F2";
        }

        /// <summary>
        /// Label text is copied from PowerRefText and FrequencyAtText during each paint, and
        /// visibility is also switched here, so a change to those properties or to
        /// FlagDrawPowerResult appears only on the next repaint. Occupied bandwidth is drawn with
        /// the 24-point font in both branches; the other values use the 16-point font.
        /// </summary>
        private void TextDisplayPanel_Paint(object sender, PaintEventArgs e)
        {
            Font textFontLarge = PenBrushFontFactory.GetFont("Arial", 24, FontStyle.Bold);
            Font textFontMedium = PenBrushFontFactory.GetFont("Arial", 16, FontStyle.Bold);

            if (m_flagDrawPowerResult)
            {
                m_totalPowerLabel.Text = PowerRefText;
                m_totalPower.DrawString(e.Graphics, textFontMedium, WhiteBrush, AnnotationOn);
                m_totalPowerLabel.Visible = true;

                _xdBReferencePowerLabel.Visible = true;
                _xdBReferencePower.DrawString(e.Graphics, textFontMedium, WhiteBrush, AnnotationOn);
                _xdBAtFrequencyLabel.Text = FrequencyAtText;
                _xdBAtFrequencyLabel.Visible = true;
                _xdBAtFrequency.DrawString(e.Graphics, textFontMedium, WhiteBrush, AnnotationOn);
                _xdBLabel.Visible = true;
                _xdB.DrawString(e.Graphics, textFontMedium, WhiteBrush, AnnotationOn);
            }
            else
            {
                m_totalPowerLabel.Visible = false;
                _xdBReferencePowerLabel.Visible = false;
                _xdBAtFrequencyLabel.Visible = false;
                _xdBLabel.Visible = false;
            }
            m_occupiedBW.DrawString(e.Graphics, textFontLarge, WhiteBrush, AnnotationOn);

        }

        /// <summary>
        /// Runs for each cell paint in rows 0 and 1 and repaints whole merged areas every time, not
        /// just the cell being painted. Column 0 across rows 0 and 1 becomes one empty block, and
        /// columns 1–3 and 4–6 of row 0 each become a band with centred text.
        /// </summary>
        private void dataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 2)
            {
                Brush backgroundBrush = PenBrushFontFactory.GetSolidBrush(MetricsBackColor);
                Brush foregroundBrush = PenBrushFontFactory.GetSolidBrush(MetricsTextColor);

                Font normalFont = _dataGridView.DefaultCellStyle.Font;
                // Reuses the family and point size of the grid's default font, currently Arial 10,
                // with FontStyle.Regular.
                Font boldFont = PenBrushFontFactory.GetFont(normalFont.OriginalFontName, normalFont.SizeInPoints, FontStyle.Regular);

                // GetCellDisplayRectangle takes the column index first, then the row, so (0, 1) is
                // column 0 of row 1.
                Rectangle cellRect1 = _dataGridView.GetCellDisplayRectangle(0, 0, true);
                Rectangle cellRect2 = _dataGridView.GetCellDisplayRectangle(0, 1, true);

                FillRectangle(e.Graphics, backgroundBrush, cellRect1, cellRect2);

                cellRect1 = _dataGridView.GetCellDisplayRectangle(1, 0, true);
                cellRect2 = _dataGridView.GetCellDisplayRectangle(3, 0, true);

                FillRectangle(e.Graphics, backgroundBrush, cellRect1, cellRect2);
                DrawString(e.Graphics, foregroundBrush, boldFont, cellRect1, cellRect2, "Lower Boundary");

                cellRect1 = _dataGridView.GetCellDisplayRectangle(4, 0, true);
                cellRect2 = _dataGridView.GetCellDisplayRectangle(6, 0, true);

                FillRectangle(e.Graphics, backgroundBrush, cellRect1, cellRect2);
                DrawString(e.Graphics, foregroundBrush, boldFont, cellRect1, cellRect2, "Upper Boundary");
            }
        }

        /// <summary>
        /// Fills from the top-left of cellRect1 to the bottom-right of cellRect2, less one pixel,
        /// so the grid lines on the right and bottom stay visible. For example, cellRect1 at (0,0)
        /// and cellRect2 at (0,22) with size 150×22 give width 150 and height 44, so the filled
        /// area is 149×43.
        /// </summary>
        private static void FillRectangle(Graphics graphics, Brush backBrush, Rectangle cellRect1, Rectangle cellRect2, string text = "")
        {
            Int32 width = cellRect2.X + cellRect2.Width - cellRect1.X;
            Int32 height = cellRect2.Y + cellRect2.Height - cellRect1.Y;

            graphics.FillRectangle(backBrush, cellRect1.X, cellRect1.Y, width - 1, height - 1);
        }

        /// <summary>
        /// Uses the same span as FillRectangle but starts at cellRect1.X and cellRect2.Y. That is
        /// only correct when both rectangles are in the same row, which holds for both calls in
        /// CellPainting. The text is centred both horizontally and vertically.
        /// </summary>
        private static void DrawString(Graphics graphics, Brush foreBrush, Font font, Rectangle cellRect1, Rectangle cellRect2, string text)
        {
            Int32 width = cellRect2.X + cellRect2.Width - cellRect1.X;
            Int32 height = cellRect2.Y + cellRect2.Height - cellRect1.Y;

            Rectangle cellRect = new Rectangle(cellRect1.X, cellRect2.Y, width - 1, height - 1);
            StringFormat format = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            graphics.DrawString(text, font, foreBrush, cellRect, format);
        }

        /// <summary>
        /// Scales getVal in place and returns the matching unit. The test uses the absolute value,
        /// so negative values scale the same way. Example: 2.5e6 falls in [1e6, 1e9), so getVal
        /// becomes 2.5 and "MHz" is returned. Values under 1 kHz, and values of 1e12 or more, keep
        /// their value and the unit "Hz".
        /// </summary>
        private string AdjustFrequencyUnit(ref double getVal)
        {
            // set up some default nice display values
            string currentUnit = "Hz";
            if (Math.Abs(getVal) >= 1E3 && Math.Abs(getVal) < 1E6)
            {
                currentUnit = "kHz";
                getVal = getVal * 1E-3;
            }
            else if (Math.Abs(getVal) >= 1E6 && Math.Abs(getVal) < 1E9)
            {
                currentUnit = "MHz";
                getVal = getVal * 1.0E-6;
            }
            else if (Math.Abs(getVal) >= 1E9 && Math.Abs(getVal) < 1E12)
            {
                currentUnit = "GHz";
                getVal = getVal * 1E-9;
            }
            else
            {
                currentUnit = "Hz";
            }

            return currentUnit;
        }

        /// <summary>
        /// The assignment is wrapped in a MethodInvoker and passed to
        /// ControlsHelper.SafeBeginInvoke instead of being made directly. The lambda captures t and
        /// d, and a getter reading t.Value sees the new value only after that delegate has run.
        /// </summary>
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => t.Value = d));
        }

        #region Publisher Properties

        /// <summary>
        /// Getter/setter methods for Occupied BW
        /// </summary>		
        public double OccupiedBW
        {
            get { return m_occupiedBW.Value; }
            // The unit is set directly, while the scaled number goes through SetTextDisplayValue.
            // Because the getter returns m_occupiedBW.Value, setting 1.5e6 later reads back as 1.5
            // with Unit "MHz", not as 1.5e6.
            set
            {
                m_occupiedBW.UseExternalFormat = false;
                var unit = value;
                m_occupiedBW.Unit = AdjustFrequencyUnit(ref unit);
                SetTextDisplayValue(m_occupiedBW, unit);
            }
        }

        /// <summary>
        /// Getter/setter methods for Occupied BW
        /// </summary>		
        public string OccupiedBWText
        {
            get { return m_occupiedBW.FormatedString; }
            // Switches the display to caller-formatted text. Unlike the double setter, this writes
            // FormatedString directly on the calling thread and does not go through
            // SafeBeginInvoke.
            set
            {
                m_occupiedBW.UseExternalFormat = true;
                m_occupiedBW.FormatedString = value;
            }
        }

        /// <summary>
        /// Getter/setter methods for Total Power
        /// </summary>
        public double TotalPower
        {
            get { return m_totalPower.Value; }
            // Same pattern as OccupiedBW but with no unit scaling: the value keeps the dBm unit
            // fixed in InitializeTextDisplay and is formatted F2.
            set
            {
                m_totalPower.UseExternalFormat = false;
                SetTextDisplayValue(m_totalPower, value);
            }
        }

        /// <summary>
        /// Getter/setter methods for Total Power
        /// </summary>
        public string TotalPowerText
        {
            get { return m_totalPower.FormatedString; }
            set
            {
                m_totalPower.UseExternalFormat = true;
                m_totalPower.FormatedString = value;
            }
        }

        /// <summary>
        /// Getter/setter methods for xdB Value
        /// </summary>
        public double XdB
        {
            get { return _xdB.Value; }
            // Turns external formatting off so the numeric value is shown again after an earlier
            // XdBText assignment.
            set
            {
                _xdB.UseExternalFormat = false;
                SetTextDisplayValue(_xdB, value);
            }
        }

        /// <summary>
        /// Getter/setter methods for xdB Value
        /// </summary>
        public string XdBText
        {
            get { return _xdB.FormatedString; }
            set
            {
                _xdB.UseExternalFormat = true;
                _xdB.FormatedString = value;
            }
        }

        /// <summary>
        /// Getter/setter methods for xdB Reference Power
        /// </summary>		
        public double XdBReferencePower
        {
            get { return _xdBReferencePower.Value; }
            // Turns external formatting off and queues the value through SetTextDisplayValue.
            set
            {
                _xdBReferencePower.UseExternalFormat = false;
                SetTextDisplayValue(_xdBReferencePower, value);
            }
        }

        /// <summary>
        /// Getter/setter methods for xdB Reference Power
        /// </summary>		
        public string XdBReferencePowerText
        {
            get { return _xdBReferencePower.FormatedString; }
            set
            {
                _xdBReferencePower.UseExternalFormat = true;
                _xdBReferencePower.FormatedString = value;
            }
        }

        /// <summary>
        /// Getter/setter methods for xdB At Frequency
        /// </summary>
        public double XdBAtFrequency
        {
            get { return _xdBAtFrequency.Value; }
            // The value is stored as given. The unit is fixed as dBm in InitializeTextDisplay;
            // AdjustFrequencyUnit is not applied here.
            set
            {
                _xdBAtFrequency.UseExternalFormat = false;
                SetTextDisplayValue(_xdBAtFrequency, value);
            }
        }

        /// <summary>
        /// Getter/setter methods for xdB At Frequency
        /// </summary>
        public string XdBAtFrequencyText
        {
            get { return _xdBAtFrequency.FormatedString; }
            set
            {
                _xdBAtFrequency.UseExternalFormat = true;
                _xdBAtFrequency.FormatedString = value;
            }
        }

        /// <summary>
        /// Getter/setter for drawing the power results
        /// </summary>
        public bool FlagDrawPowerResult
        {
            // Changing this neither shows nor hides anything until the top panel is next painted.
            get { return m_flagDrawPowerResult; }
            set { m_flagDrawPowerResult = value; }
        }

        /// <summary>
        /// Replaces the "Total Power" label text on each paint while FlagDrawPowerResult is true.
        /// </summary>
        public string PowerRefText { get; set; }

        /// <summary>
        /// Replaces the "at" label text on each paint while FlagDrawPowerResult is true.
        /// </summary>
        public string FrequencyAtText { get; set;}

        /// <summary>
        /// When the control is taller than 184 px, the fixed design positions are used and width is
        /// ignored. At 184 px or less, every X is scaled by Width/904 and every Y by Height/184.
        /// Example: at 452×92 both factors are 0.5, so m_totalPowerLabel moves to (155, 5) and
        /// m_occupiedBW to (130, 20). Fonts are not scaled.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            double newHeight = this.Height;
            double newWidth = this.Width;
            if (newHeight > 184)
            {
                m_OBWLabel.Location = new System.Drawing.Point(20, 10);
                m_totalPowerLabel.Location = new System.Drawing.Point(310, 10);
                _xdBLabel.Location = new System.Drawing.Point(310, 40);
                _xdBReferencePowerLabel.Location = new System.Drawing.Point(310, 70);
                _xdBAtFrequencyLabel.Location = new System.Drawing.Point(600, 70);

                m_occupiedBW.X = 260;
                m_occupiedBW.Y = 40;
                m_totalPower.X = 580;
                m_totalPower.Y = 10;
                _xdB.X = 580;
                _xdB.Y = 40;
                _xdBReferencePower.X = 580;
                _xdBReferencePower.Y = 70;
                _xdBAtFrequency.X = 840;
                _xdBAtFrequency.Y = 70;
            }
            else
            {
                m_OBWLabel.Location = new System.Drawing.Point((int)((newWidth / 904.0) * 20), (int)((newHeight / 184.0) * 10));
                m_totalPowerLabel.Location = new System.Drawing.Point((int)((newWidth / 904.0) * 310), (int)((newHeight / 184.0) * 10));
                _xdBLabel.Location = new System.Drawing.Point((int)((newWidth / 904.0) * 310), (int)((newHeight / 184.0) * 40));
                _xdBReferencePowerLabel.Location = new System.Drawing.Point((int)((newWidth / 904.0) * 310), (int)((newHeight / 184.0) * 70));
                _xdBAtFrequencyLabel.Location = new System.Drawing.Point((int)((newWidth / 904.0) * 600), (int)((newHeight / 184.0) * 70));

                m_occupiedBW.X = (int)((newWidth / 904.0) * 260);
                m_occupiedBW.Y = (int)((newHeight / 184.0) * 40);
                m_totalPower.X = (int)((newWidth / 904.0) * 580);
                m_totalPower.Y = (int)((newHeight / 184.0) * 10);
                _xdB.X = (int)((newWidth / 904.0) * 580);
                _xdB.Y = (int)((newHeight / 184.0) * 40);
                _xdBReferencePower.X = (int)((newWidth / 904.0) * 580);
                _xdBReferencePower.Y = (int)((newHeight / 184.0) * 70);
                _xdBAtFrequency.X = (int)((newWidth / 904.0) * 840);
                _xdBAtFrequency.Y = (int)((newHeight / 184.0) * 70);
               
            }

        }

        #endregion Publisher Properties

        /// <summary>
        /// Writes strings straight into the four rows built by the constructor. It relies on those
        /// rows existing and runs on the calling thread without any invoke. frequencyLabel replaces
        /// the "Offset Freq" sub-header in columns 1 and 4 of row 1. Row 3 receives no relative
        /// power, so cells 3 and 6 keep their earlier contents.
        /// </summary>
        public void AddResults(string lowerObwFrequency, string lowerObwAbsPower, string lowerObwRelPower, string lowerXdBFrequency, string lowerXdBAbsPower, string upperObwFrequency, string upperObwAbsPower, string upperObwRelPower, string upperXdBFrequency, string upperXdBAbsPower, string frequencyLabel)
        {
            // Suspending layout lets the eleven cell writes be laid out once when ResumeLayout is
            // called.
            _dataGridView.SuspendLayout();

            _dataGridView.Rows[1].Cells[1].Value = frequencyLabel;
            _dataGridView.Rows[1].Cells[4].Value = frequencyLabel;

            _dataGridView.Rows[2].Cells[1].Value = lowerObwFrequency;
            _dataGridView.Rows[2].Cells[2].Value = lowerObwAbsPower;
            _dataGridView.Rows[2].Cells[3].Value = lowerObwRelPower;
            _dataGridView.Rows[3].Cells[1].Value = lowerXdBFrequency;
            _dataGridView.Rows[3].Cells[2].Value = lowerXdBAbsPower;

            _dataGridView.Rows[2].Cells[4].Value = upperObwFrequency;
            _dataGridView.Rows[2].Cells[5].Value = upperObwAbsPower;
            _dataGridView.Rows[2].Cells[6].Value = upperObwRelPower;
            _dataGridView.Rows[3].Cells[4].Value = upperXdBFrequency;
            _dataGridView.Rows[3].Cells[5].Value = upperXdBAbsPower;

            _dataGridView.ResumeLayout();
        }
    }

}
