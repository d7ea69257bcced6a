/*
 * A WinForms control that shows power-versus-time numeric results for TDD LTE and related signals.
 * Fixed captions are Label controls built in InitializeComponent, the numeric values are
 * TextDisplay objects drawn by hand in OnPaint, and per-slot results go into a list view. The
 * value setters, SetSignalUnderTest and SetSlotTableValue queue their work onto the control's
 * thread through ControlsHelper.SafeBeginInvoke, then call Invalidate so the next OnPaint draws
 * the new state. SetSignalUnderTest changes captions, which fields are visible and where the power
 * column sits, based on the chosen DisplayPattern. Each value field shows "---" until a non-NaN
 * value arrives.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
  /// <summary>
  /// PvT measurement numeric result for TDD LTE measurement.
  /// </summary>
	public class PvTNumericResultDisplayTddLte : MetricsDisplayBase
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// These TextDisplay fields are not child controls; they are painted by OnPaint at the
		/// pixel positions given in the constructor, and ShiftPowerColumn can change their X later.
		/// </summary>
		private TextDisplay m_MeanPower_TxtDsply;
    private TextDisplay m_OffPower_TxtDsply;
    private TextDisplay m_MaxPower_TxtDsply;
    private TextDisplay m_MinPower_TxtDsply;
    private TextDisplay m_BurstWidthTime_TxtDsply;
    private TextDisplay m_TriggerDiffTime_TxtDsply;
    private TextDisplay m_RampUpTime_TxtDsply;
    private TextDisplay m_RampDownTime_TxtDsply;
    /// <summary>
    /// Shows plain text with no number; the text is kept in its Name and set through the
    /// OffPowerUnit_TxtDsply property.
    /// </summary>
    private SimpleTextDisplay m_OffPowerUnit_TxtDsply;
    private TextDisplay m_MeanPowerSecond_TxtDsply;
    private TextDisplay m_OffPowerAfter_TxtDsply;
    private TextDisplay m_OffPowerTime_TxtDsply;

    /// <summary>
    /// Both fonts are created in the constructor and disposed in Dispose. The large one is for mean
    /// power, second mean power and burst width; the small one is for all other values.
    /// </summary>
    private Font m_AnnotFontLarge;
    private Font m_AnnotFontSmall;

    private ColumnHeader m_columnHeader1;
		private ColumnHeader m_columnHeader2;
		private ColumnHeader m_columnHeader3;
    /// <summary>
    /// Number of "---" subitems added to the placeholder row. A new ListViewItem already holds its
    /// own text as subitem 0, so the row ends up with an empty first cell followed by these three.
    /// </summary>
    private const int m_NumOfColumns = 3;

    private Label m_SlotWidth_Lbl;
		private Label m_MeanPower_Lbl;
		private FlickerFreeListView m_SlotTable;
		private Label m_BurstWidth_Lbl;
		private Label m_Slot_Lbl;
		private Label m_SlotAvgPwr_Lbl;
    private Label m_OffPower_Lbl;
		private Label m_OffPower_F_Lbl;
		private Label m_RampUp_Lbl;
		private Label m_RampUp_F_Lbl;
    private Label m_RampDown_Lbl;
		private Label m_RampDown_F_Lbl;
		private Label m_TriggerDiff_Lbl;
		private Label m_MaxPower_Lbl;
		private Label m_MinPower_Lbl;
		private Label m_TransientPeriod_Lbl;
    private Label m_OffPowerTime_Lbl;
    private Label m_MeanPowerSecond_Lbl;
    private Label m_OffPowerAfter_Lbl;

    delegate void SetSimpleTextDisplayValue_Delegate(SimpleTextDisplay t, string s);
    delegate void SetTextDisplayValue_Delegate(TextDisplay t, double d, bool valid);
    delegate void SetSlotTableValue_Delegate(PvTNumericResultTableMemberTddLte[] tableRows);
    delegate void SetTransientPeriodLbl_Delegate(bool isShown);
    delegate void SetOffPowerTime_Delegate(bool isShown);

    /// <summary>
    /// InitializeComponent runs first, because m_SlotTable must exist before the placeholder row is
    /// added at the end of this constructor.
    /// </summary>
    public PvTNumericResultDisplayTddLte()
		{
			InitializeComponent();

			// Replaces the black background set inside InitializeComponent, since this line runs
			// after it.
			BackColor = MetricsBackColor;
			// UserPaint with double buffering lets OnPaint draw the value strings over the labels
			// without flicker.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
      
      // Create custom fonts.
      m_AnnotFontLarge = new Font("Arial", 13, FontStyle.Regular);
      m_AnnotFontSmall = new Font("Arial", 12, FontStyle.Regular);

      // Set up the positions and fonts of the TextDisplays.
      m_MeanPower_TxtDsply = new TextDisplay("", "dBm", 140, 2, 140, 23);
      m_MeanPower_TxtDsply.TextAlign = StringAlignment.Far;
      // While UseExternalFormat is true, the display shows FormatedString ("---") instead of a
      // number. SetTextDisplayValue reads this flag as "currently invalid".
      m_MeanPower_TxtDsply.UseExternalFormat = true;
      m_MeanPower_TxtDsply.FormatedString = "---";
      // When a valid value is shown, it uses the .NET fixed-point pattern with three decimals.
      m_MeanPower_TxtDsply.FormatType = "F3";

		  m_OffPower_TxtDsply = new TextDisplay("", "dBm", 350, 60, 120, 23);
      m_OffPower_TxtDsply.TextAlign = StringAlignment.Far;
		  m_OffPower_TxtDsply.UseExternalFormat = true;
      m_OffPower_TxtDsply.FormatedString = "---";
      m_OffPower_TxtDsply.FormatType = "F3";

      // Placed just right of the off-power value at X 417. Its text starts empty.
      m_OffPowerUnit_TxtDsply = new SimpleTextDisplay("", 417, 60, 120, 23);
      m_OffPowerUnit_TxtDsply.TextAlign = StringAlignment.Near;

      m_OffPowerTime_TxtDsply = new TextDisplay("", "µs", 298, 93, 120, 23);
      m_OffPowerTime_TxtDsply.TextAlign = StringAlignment.Far;
      m_OffPowerTime_TxtDsply.UseExternalFormat = true;
      m_OffPowerTime_TxtDsply.FormatedString = "---";
      m_OffPowerTime_TxtDsply.FormatType = "F3";
      // Hidden along with its "at " label until DisplayOffPowerTime(true) is called.
      m_OffPowerTime_TxtDsply.Visible = false;

      m_MaxPower_TxtDsply = new TextDisplay("", "dBm", 350, 131, 120, 23);
      m_MaxPower_TxtDsply.TextAlign = StringAlignment.Far;
      m_MaxPower_TxtDsply.UseExternalFormat = true;
      m_MaxPower_TxtDsply.FormatedString = "---";
      m_MaxPower_TxtDsply.FormatType = "F3";

      m_MinPower_TxtDsply = new TextDisplay("", "dBm", 350, 173, 120, 23);
      m_MinPower_TxtDsply.TextAlign = StringAlignment.Far;
      m_MinPower_TxtDsply.UseExternalFormat = true;
      m_MinPower_TxtDsply.FormatedString = "---";
      m_MinPower_TxtDsply.FormatType = "F3";

      m_BurstWidthTime_TxtDsply = new TextDisplay("", "ms", 590, 1, 140, 23);
      m_BurstWidthTime_TxtDsply.TextAlign = StringAlignment.Far;
      m_BurstWidthTime_TxtDsply.UseExternalFormat = true;
      m_BurstWidthTime_TxtDsply.FormatedString = "---";
      m_BurstWidthTime_TxtDsply.FormatType = "F3";

      m_TriggerDiffTime_TxtDsply = new TextDisplay("", "µs", 60, 60, 110, 23);
      m_TriggerDiffTime_TxtDsply.TextAlign = StringAlignment.Far;
      m_TriggerDiffTime_TxtDsply.UseExternalFormat = true;
      m_TriggerDiffTime_TxtDsply.FormatedString = "---";
      m_TriggerDiffTime_TxtDsply.FormatType = "F3";

      m_RampUpTime_TxtDsply = new TextDisplay("", "µs", 60, 131, 110, 23);
      m_RampUpTime_TxtDsply.TextAlign = StringAlignment.Far;
      m_RampUpTime_TxtDsply.UseExternalFormat = true;
      m_RampUpTime_TxtDsply.FormatedString = "---";
      m_RampUpTime_TxtDsply.FormatType = "F3";
      
      m_RampDownTime_TxtDsply = new TextDisplay("", "µs", 60, 173, 110, 23);
      m_RampDownTime_TxtDsply.TextAlign = StringAlignment.Far;
      m_RampDownTime_TxtDsply.UseExternalFormat = true;
      m_RampDownTime_TxtDsply.FormatedString = "---";
      m_RampDownTime_TxtDsply.FormatType = "F3";

      // Sits 26 px below the first mean power. SetSignalUnderTest makes it visible only for DSRS.
      m_MeanPowerSecond_TxtDsply = new TextDisplay("", "dBm", 140, 28, 140, 23);
      m_MeanPowerSecond_TxtDsply.TextAlign = StringAlignment.Far;
      m_MeanPowerSecond_TxtDsply.UseExternalFormat = true;
      m_MeanPowerSecond_TxtDsply.FormatedString = "---";
      m_MeanPowerSecond_TxtDsply.FormatType = "F3";

      m_OffPowerAfter_TxtDsply = new TextDisplay("", "dBm", 350, 93, 120, 23);
      m_OffPowerAfter_TxtDsply.TextAlign = StringAlignment.Far;
      m_OffPowerAfter_TxtDsply.UseExternalFormat = true;
      m_OffPowerAfter_TxtDsply.FormatedString = "---";
      m_OffPowerAfter_TxtDsply.FormatType = "F3";

      // Set the table columns to default state.
      ListViewItem Item = new ListViewItem();
      // This placeholder row guarantees Items[0] exists; SetSlotTableValue relies on that when it
      // is given an empty array.
      for (int ii = 0; ii < m_NumOfColumns; ii++)
        Item.SubItems.Add("---");

      // Without this, the per-cell ForeColor set in SetSlotTableValue would be ignored in favour
      // of the item's style.
      Item.UseItemStyleForSubItems = false;

      m_SlotTable.Items.Add(Item);

    }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The fonts are owned by this control, so they are freed only on an explicit dispose.
			if (disposing)
      {
        if (!(m_AnnotFontLarge == null))
        {
          m_AnnotFontLarge.Dispose();
        }
        if (!(m_AnnotFontSmall == null))
        {
          m_AnnotFontSmall.Dispose();
        }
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
			this.m_MeanPower_Lbl = new System.Windows.Forms.Label();
			this.m_SlotTable = new FlickerFreeListView();
			this.m_columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.m_columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.m_columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.m_BurstWidth_Lbl = new System.Windows.Forms.Label();
			this.m_Slot_Lbl = new System.Windows.Forms.Label();
			this.m_SlotAvgPwr_Lbl = new System.Windows.Forms.Label();
			this.m_SlotWidth_Lbl = new System.Windows.Forms.Label();
			this.m_OffPower_Lbl = new System.Windows.Forms.Label();
			this.m_OffPower_F_Lbl = new System.Windows.Forms.Label();
      this.m_OffPowerTime_Lbl = new System.Windows.Forms.Label();
			this.m_RampUp_Lbl = new System.Windows.Forms.Label();
			this.m_RampUp_F_Lbl = new System.Windows.Forms.Label();
			this.m_RampDown_Lbl = new System.Windows.Forms.Label();
			this.m_RampDown_F_Lbl = new System.Windows.Forms.Label();
			this.m_TriggerDiff_Lbl = new System.Windows.Forms.Label();
			this.m_MaxPower_Lbl = new System.Windows.Forms.Label();
			this.m_MinPower_Lbl = new System.Windows.Forms.Label();
      this.m_MeanPowerSecond_Lbl = new System.Windows.Forms.Label();
		  this.m_OffPowerAfter_Lbl = new System.Windows.Forms.Label();
			this.m_TransientPeriod_Lbl = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_MeanPower_Lbl
			// 
			this.m_MeanPower_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_MeanPower_Lbl.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.m_MeanPower_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_MeanPower_Lbl.Location = new System.Drawing.Point(0, 2);
			this.m_MeanPower_Lbl.Name = "m_MeanPower_Lbl";
			this.m_MeanPower_Lbl.Size = new System.Drawing.Size(195, 23);
			this.m_MeanPower_Lbl.TabIndex = 0;
			this.m_MeanPower_Lbl.Text = "On Power:";
			// 
			// m_SlotTable
			// 
			this.m_SlotTable.AutoArrange = false;
			this.m_SlotTable.BackColor = System.Drawing.Color.Black;
			this.m_SlotTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			m_columnHeader1,
			m_columnHeader2,
			m_columnHeader3});
			this.m_SlotTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_SlotTable.ForeColor = System.Drawing.Color.White;
			this.m_SlotTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.m_SlotTable.LabelWrap = false;
			this.m_SlotTable.Location = new System.Drawing.Point(492, 72);
			this.m_SlotTable.Name = "m_SlotTable";
			this.m_SlotTable.Size = new System.Drawing.Size(340, 120);
			this.m_SlotTable.TabIndex = 1;
			this.m_SlotTable.UseCompatibleStateImageBehavior = false;
			this.m_SlotTable.View = System.Windows.Forms.View.Details;
			// 
			// m_columnHeader1
			// 
			this.m_columnHeader1.Text = "SLOT";
			this.m_columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.m_columnHeader1.Width = 100;
			// 
			// m_columnHeader2
			// 
			this.m_columnHeader2.Text = "AVGPWR ABS";
			this.m_columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_columnHeader2.Width = 100;
			// 
			// m_columnHeader3
			// 
			this.m_columnHeader3.Text = "SLOT WIDTH";
			this.m_columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_columnHeader3.Width = 120;
			// 
			// m_BurstWidth_Lbl
			// 
			this.m_BurstWidth_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_BurstWidth_Lbl.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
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
			this.m_Slot_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_Slot_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_Slot_Lbl.Location = new System.Drawing.Point(489, 48);
			this.m_Slot_Lbl.Name = "m_Slot_Lbl";
			this.m_Slot_Lbl.Size = new System.Drawing.Size(90, 18);
			this.m_Slot_Lbl.TabIndex = 4;
			this.m_Slot_Lbl.Text = "Slot";
			this.m_Slot_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// m_SlotAvgPwr_Lbl
			// 
			this.m_SlotAvgPwr_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_SlotAvgPwr_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_SlotAvgPwr_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_SlotAvgPwr_Lbl.Location = new System.Drawing.Point(589, 48);
			this.m_SlotAvgPwr_Lbl.Name = "m_SlotAvgPwr_Lbl";
			this.m_SlotAvgPwr_Lbl.Size = new System.Drawing.Size(112, 18);
			this.m_SlotAvgPwr_Lbl.TabIndex = 5;
			this.m_SlotAvgPwr_Lbl.Text = "Avg Pwr(dBm)";
			this.m_SlotAvgPwr_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// m_SlotWidth_Lbl
			// 
			this.m_SlotWidth_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_SlotWidth_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_SlotWidth_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_SlotWidth_Lbl.Location = new System.Drawing.Point(700, 48);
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
			this.m_OffPower_Lbl.Location = new System.Drawing.Point(224, 60);
			this.m_OffPower_Lbl.Name = "m_OffPower_Lbl";
			this.m_OffPower_Lbl.Size = new System.Drawing.Size(177, 23);
			this.m_OffPower_Lbl.TabIndex = 17;
			this.m_OffPower_Lbl.Text = "Off Power:";
			// 
			// m_OffPower_F_Lbl
			// 
			this.m_OffPower_F_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_OffPower_F_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.m_OffPower_F_Lbl.ForeColor = MetricsBackColor;
			this.m_OffPower_F_Lbl.Location = new System.Drawing.Point(470, 60);
			this.m_OffPower_F_Lbl.Name = "m_OffPower_F_Lbl";
			this.m_OffPower_F_Lbl.Size = new System.Drawing.Size(16, 23);
			this.m_OffPower_F_Lbl.TabIndex = 25;
			this.m_OffPower_F_Lbl.Text = "F";
			this.m_OffPower_F_Lbl.Visible = false;
      // 
      // m_OffPowerTime_Lbl
      // 
      this.m_OffPowerTime_Lbl.BackColor = System.Drawing.Color.Transparent;
      this.m_OffPowerTime_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.m_OffPowerTime_Lbl.ForeColor = System.Drawing.Color.White;
      this.m_OffPowerTime_Lbl.Location = new System.Drawing.Point(295, 93);
      this.m_OffPowerTime_Lbl.Name = "m_OffPowerTime_Lbl";
      this.m_OffPowerTime_Lbl.Size = new System.Drawing.Size(177, 23);
      this.m_OffPowerTime_Lbl.TabIndex = 28;
      this.m_OffPowerTime_Lbl.Text = "at ";
      this.m_OffPowerTime_Lbl.Visible = false;
      // 
      // m_TransientPeriod_Lbl
      // 
      this.m_TransientPeriod_Lbl.BackColor = System.Drawing.Color.Transparent;
      this.m_TransientPeriod_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.m_TransientPeriod_Lbl.ForeColor = System.Drawing.Color.White;
      this.m_TransientPeriod_Lbl.Location = new System.Drawing.Point(0, 110);
      this.m_TransientPeriod_Lbl.Name = "m_TriggerDiff_Lbl";
      this.m_TransientPeriod_Lbl.Size = new System.Drawing.Size(204, 23);
      this.m_TransientPeriod_Lbl.TabStop = false;
      this.m_TransientPeriod_Lbl.Text = "Transient Period";
      this.m_TransientPeriod_Lbl.Visible = false;
			// 
			// m_RampUp_Lbl
			// 
			this.m_RampUp_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_RampUp_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.m_RampUp_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_RampUp_Lbl.Location = new System.Drawing.Point(0, 131);
			this.m_RampUp_Lbl.Name = "m_RampUp_Lbl";
			this.m_RampUp_Lbl.Size = new System.Drawing.Size(88, 23);
			this.m_RampUp_Lbl.TabIndex = 18;
			this.m_RampUp_Lbl.Text = "Ramp Up:";
			// 
			// m_RampUp_F_Lbl
			// 
			this.m_RampUp_F_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_RampUp_F_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.m_RampUp_F_Lbl.ForeColor = MetricsBackColor;
			this.m_RampUp_F_Lbl.Location = new System.Drawing.Point(180, 131);
			this.m_RampUp_F_Lbl.Name = "m_RampUp_F_Lbl";
			this.m_RampUp_F_Lbl.Size = new System.Drawing.Size(16, 23);
			this.m_RampUp_F_Lbl.TabIndex = 26;
			this.m_RampUp_F_Lbl.Text = "F";
			this.m_RampUp_F_Lbl.Visible = false;
			// 
			// m_RampDown_Lbl
			// 
			this.m_RampDown_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_RampDown_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.m_RampDown_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_RampDown_Lbl.Location = new System.Drawing.Point(0, 173);
			this.m_RampDown_Lbl.Name = "m_RampDown_Lbl";
			this.m_RampDown_Lbl.Size = new System.Drawing.Size(112, 23);
			this.m_RampDown_Lbl.TabIndex = 19;
			this.m_RampDown_Lbl.Text = "Ramp Down:";
			// 
			// m_RampDown_F_Lbl
			// 
			this.m_RampDown_F_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_RampDown_F_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.m_RampDown_F_Lbl.ForeColor = MetricsBackColor;
			this.m_RampDown_F_Lbl.Location = new System.Drawing.Point(180, 173);
			this.m_RampDown_F_Lbl.Name = "m_RampDown_F_Lbl";
			this.m_RampDown_F_Lbl.Size = new System.Drawing.Size(16, 23);
			this.m_RampDown_F_Lbl.TabIndex = 27;
			this.m_RampDown_F_Lbl.Text = "F";
			this.m_RampDown_F_Lbl.Visible = false;
			// 
			// m_TriggerDiff_Lbl
			// 
			this.m_TriggerDiff_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_TriggerDiff_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.m_TriggerDiff_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_TriggerDiff_Lbl.Location = new System.Drawing.Point(0, 60);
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
			this.m_MaxPower_Lbl.Location = new System.Drawing.Point(224, 131);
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
			this.m_MinPower_Lbl.Location = new System.Drawing.Point(224, 173);
			this.m_MinPower_Lbl.Name = "m_MinPower_Lbl";
			this.m_MinPower_Lbl.Size = new System.Drawing.Size(96, 23);
			this.m_MinPower_Lbl.TabIndex = 22;
			this.m_MinPower_Lbl.Text = "Min Power:";
      // 
      // m_MeanPowerSecond_Lbl
      // 
      this.m_MeanPowerSecond_Lbl.BackColor = System.Drawing.Color.Transparent;
      this.m_MeanPowerSecond_Lbl.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
      this.m_MeanPowerSecond_Lbl.ForeColor = System.Drawing.Color.White;
      this.m_MeanPowerSecond_Lbl.Location = new System.Drawing.Point(0, 28);
      this.m_MeanPowerSecond_Lbl.Name = "m_MeanPowerSecond_Lbl";
      this.m_MeanPowerSecond_Lbl.Size = new System.Drawing.Size(183, 23);
      this.m_MeanPowerSecond_Lbl.TabIndex = 23;
      this.m_MeanPowerSecond_Lbl.Text = "Mean Power (SRS2):";
      // 
      // m_OffPowerAfter_Lbl
      // 
      this.m_OffPowerAfter_Lbl.BackColor = System.Drawing.Color.Transparent;
      this.m_OffPowerAfter_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.m_OffPowerAfter_Lbl.ForeColor = System.Drawing.Color.White;
      this.m_OffPowerAfter_Lbl.Location = new System.Drawing.Point(224, 93);
      this.m_OffPowerAfter_Lbl.Name = "m_OffPowerAfter_Lbl";
      this.m_OffPowerAfter_Lbl.Size = new System.Drawing.Size(177, 23);
      this.m_OffPowerAfter_Lbl.TabIndex = 24;
      this.m_OffPowerAfter_Lbl.Text = "Off Power After:";
			// 
			// PvTNumericResultDisplayTddLte
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.CausesValidation = false;
      this.Controls.Add(this.m_OffPowerAfter_Lbl);
      this.Controls.Add(this.m_MeanPowerSecond_Lbl);
			this.Controls.Add(this.m_MinPower_Lbl);
			this.Controls.Add(this.m_MaxPower_Lbl);
			this.Controls.Add(this.m_TriggerDiff_Lbl);
			this.Controls.Add(this.m_RampDown_Lbl);
			this.Controls.Add(this.m_RampDown_F_Lbl);
			this.Controls.Add(this.m_RampUp_Lbl);
			this.Controls.Add(this.m_RampUp_F_Lbl);
			this.Controls.Add(this.m_OffPower_Lbl);
      this.Controls.Add(this.m_OffPowerTime_Lbl);
			this.Controls.Add(this.m_OffPower_F_Lbl);
			this.Controls.Add(this.m_SlotWidth_Lbl);
			this.Controls.Add(this.m_SlotAvgPwr_Lbl);
			this.Controls.Add(this.m_Slot_Lbl);
			this.Controls.Add(this.m_BurstWidth_Lbl);
			this.Controls.Add(this.m_SlotTable);
			this.Controls.Add(this.m_MeanPower_Lbl);
			this.Controls.Add(this.m_TransientPeriod_Lbl);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "PvTNumericResultDisplayTDDLTE";
			this.Size = new System.Drawing.Size(856, 208);
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// Paint needed to show display strings (and graticule).
    /// </summary>
    /// <param name="e">Arguements from PaintEvent.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
      // Lets the base class paint first, so the value strings are drawn on top of it.
      base.OnPaint(e);

      // Skips drawing until the window handle has been created.
      if (Created)
      {
        Graphics g = e.Graphics;

        // Each display is drawn in the order listed; hidden displays are passed the same call.
        m_MeanPower_TxtDsply.DrawString(g, m_AnnotFontLarge, WhiteBrush, AnnotationOn);
        m_OffPower_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
        m_OffPowerUnit_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
        m_OffPowerTime_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
        m_MaxPower_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
        m_MinPower_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
        m_BurstWidthTime_TxtDsply.DrawString(g, m_AnnotFontLarge, WhiteBrush, AnnotationOn);
        m_TriggerDiffTime_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
        m_RampUpTime_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
        m_RampDownTime_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
        m_MeanPowerSecond_TxtDsply.DrawString(g, m_AnnotFontLarge, WhiteBrush, AnnotationOn);
        m_OffPowerAfter_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
      }
    }

    /// <summary>
    /// Stretches the slot table down to the bottom of the control.
    /// </summary>
    /// <param name="e">Arguements from ResizeEvent.</param>
    protected override void OnResize(EventArgs e)
    {
      // Keeps the width and stretches the table to 5 px above the bottom edge. For example, a
      // height of 208 with Top at 72 gives 208 - 72 - 5 = 131.
      int width = m_SlotTable.Width;
      int height = ClientSize.Height - m_SlotTable.Top - 5;
      m_SlotTable.Size = new Size(width, height);
    }

    /// <summary>
    /// Runs on the control's thread and repaints only when the text actually changes.
    /// </summary>
    private void SetSimpleTextDisplayValue(SimpleTextDisplay t, string s)
    {
      ControlsHelper.SafeBeginInvoke(this,
      () =>
      {
        if (s == t.Name)
          return;

        t.Name = s;
        Invalidate(false);
      });
    }

    private void SetTextDisplayValue(TextDisplay t, double d, bool valid)
    {
      ControlsHelper.SafeBeginInvoke(this,
      () =>
      {
        // Returns early when both the valid/invalid state and the value are unchanged. NaN never
        // compares equal, so repeated invalid inputs still reset "---" and repaint.
        if (valid == !t.UseExternalFormat/*result doesn't change to invalid*/
         && d == t.Value/*value doesn't change*/)
          return;

        if (valid)
        {
          // Clearing the flag makes the display format Value with its FormatType instead of
          // showing the placeholder.
          t.UseExternalFormat = false;
          t.Value = d;
        }
        else
        {
          t.UseExternalFormat = true;
          t.FormatedString = "---";
        }

        // Passing false repaints this control without invalidating its child labels.
        Invalidate(false);
      });
    }

    /// <summary>
    /// DownlinkLte moves the power values left and hides the second mean power and off-after
    /// fields. UplinkNbIot and UplinkLte show off-after; DSRS also shows the second mean power and
    /// renames the first one. Any pattern without its own case is handled like UplinkLte.
    /// </summary>
    public void SetSignalUnderTest(DisplayPattern pattern)
    {
      ControlsHelper.SafeBeginInvoke(this,
      () =>
      {
        switch (pattern)
        {
          // This is the only pattern that calls ShiftPowerColumn(true), putting the power values
          // at X 300 and the Slot caption at X 468.
          case DisplayPattern.DownlinkLte:
          {
            // Mean power.
            m_MeanPower_Lbl.Text = "On Power:";

            // Mean power2.
            m_MeanPowerSecond_Lbl.Visible = false;
            m_MeanPowerSecond_TxtDsply.Visible = false;

            // Off power2.
            m_OffPowerAfter_TxtDsply.Visible = false;
            m_OffPowerAfter_Lbl.Visible = false;

            // Off power.
            m_OffPower_Lbl.Text = "Off Power:";

            // Result table.
            m_Slot_Lbl.Text = "Slot";
            m_SlotAvgPwr_Lbl.Text = "Avg Pwr(dBm)";
            m_SlotWidth_Lbl.Text = "Slot Width(µs)";

            // Shifting verticaly column of AVGPWR.
            ShiftPowerColumn(true);

            break;
          }

          case DisplayPattern.UplinkNbIot:
          {
            // Mean power.
            m_MeanPower_Lbl.Text = "On Power:";

            // Mean power2.
            m_MeanPowerSecond_Lbl.Visible = false;
            m_MeanPowerSecond_TxtDsply.Visible = false;

            // Off power2.
            m_OffPowerAfter_TxtDsply.Visible = true;
            m_OffPowerAfter_Lbl.Visible = true;

            // Off power.
            m_OffPower_Lbl.Text = "Off Power Before:";

            // Shifting verticaly column of AVGPWR.
            ShiftPowerColumn(false);

            // Result table.
            m_Slot_Lbl.Text = "Slot";
            m_SlotAvgPwr_Lbl.Text = "Avg Pwr(dBm)";
            m_SlotWidth_Lbl.Text = "Slot Width(µs)";

            break;
          }

          // DSRS and UplinkLte label the table rows "Subframe" and the third column "Burst
          // Width(µs)". DownlinkLte and UplinkNbIot label them "Slot" and "Slot Width(µs)".
          case DisplayPattern.DSRS:
          {
            // Mean power.
            m_MeanPower_Lbl.Text = "Mean Power(SRS1):";

            // Mean power2.
            m_MeanPowerSecond_Lbl.Visible = true;
            m_MeanPowerSecond_TxtDsply.Visible = true;
            m_MeanPowerSecond_Lbl.Text = "Mean Power(SRS2):";

            // Off power2.
            m_OffPowerAfter_TxtDsply.Visible = true;
            m_OffPowerAfter_Lbl.Visible = true;

            // Off power.
            m_OffPower_Lbl.Text = "Off Power Before:";

            // Shifting verticaly column of AVGPWR.
            ShiftPowerColumn(false);

            // Result table.
            m_Slot_Lbl.Text = "Subframe";
            m_SlotAvgPwr_Lbl.Text = "Avg Pwr(dBm)";
            m_SlotWidth_Lbl.Text = "Burst Width(µs)";

            break;
          }

          case DisplayPattern.UplinkLte:
          default:
          {
            // Mean power.
            m_MeanPower_Lbl.Text = "On Power:";

            // Mean power2.
            m_MeanPowerSecond_Lbl.Visible = false;
            m_MeanPowerSecond_TxtDsply.Visible = false;

            // Off power2.
            m_OffPowerAfter_TxtDsply.Visible = true;
            m_OffPowerAfter_Lbl.Visible = true;

            // Off power.
            m_OffPower_Lbl.Text = "Off Power Before:";

            // Shifting verticaly column of AVGPWR.
            ShiftPowerColumn(false);

            // Result table.
            m_Slot_Lbl.Text = "Subframe";
            m_SlotAvgPwr_Lbl.Text = "Avg Pwr(dBm)";
            m_SlotWidth_Lbl.Text = "Burst Width(µs)";
            break;
          }
        }

        // A single repaint covers every branch, because visibility and X changes to TextDisplays
        // appear only when OnPaint runs again.
        Invalidate(false);
      });
    }
    
    // (x, y) coordinates of values' left upper corner are set in pixels.
    private void ShiftPowerColumn(bool isMovingLeft)
    {
      // It is called only from inside SetSignalUnderTest's invoked lambda, so it already runs on
      // the control's thread. Column widths are the same in both branches; only the value X and
      // the Slot caption position differ.
      int coordinateIfMovingLeft = 300;
      int coordinateIfMovingRight = 350;

      if (isMovingLeft)
      {
        m_OffPower_TxtDsply.X = coordinateIfMovingLeft;
        m_MaxPower_TxtDsply.X = coordinateIfMovingLeft;
        m_MinPower_TxtDsply.X = coordinateIfMovingLeft;
        m_OffPowerAfter_TxtDsply.X = coordinateIfMovingLeft;

        m_columnHeader1.Width = 100;
        m_columnHeader2.Width = 100;
        m_columnHeader3.Width = 120;

        m_Slot_Lbl.Location = new Point(468, 48);
      }
      else
      {
        m_OffPower_TxtDsply.X = coordinateIfMovingRight;
        m_MaxPower_TxtDsply.X = coordinateIfMovingRight;
        m_MinPower_TxtDsply.X = coordinateIfMovingRight;
        m_OffPowerAfter_TxtDsply.X = coordinateIfMovingRight;

        m_columnHeader1.Width = 100;
        m_columnHeader2.Width = 100;
        m_columnHeader3.Width = 120;

        m_Slot_Lbl.Location = new Point(489, 48);
      }
    }

    /// <summary>
    /// Puts one table row per array entry, adding placeholder rows when needed and then trimming
    /// extra rows from the end. For example, with 5 existing rows and 2 entries, rows 0 and 1 are
    /// written, rows reaches 2, and the last 3 rows are removed.
    /// </summary>
    public void SetSlotTableValue(PvTNumericResultTableMemberTddLte[] tableRows)
    {
      ControlsHelper.SafeBeginInvoke(this,
      () =>
      {
        int rows = 0;
        for (int ii = 0; ii < tableRows.Length; ii++)
        {
          // Adds new rows from the current count up to index rows, so exactly one row is added
          // when the table is one row short.
          if (m_SlotTable.Items.Count <= rows)
          {
            for (int i = m_SlotTable.Items.Count; i <= rows; i++)
            {
              ListViewItem Item = new ListViewItem();

              for (int j = 0; j < 3; j++)
                Item.SubItems.Add("---");

              Item.UseItemStyleForSubItems = false;

              m_SlotTable.Items.Add(Item);
            }
          }

          // Sets the cell colours back to MetricsTextColor on every update.
          for (int jj = 0; jj < 3; jj++)
            m_SlotTable.Items[rows].SubItems[jj].ForeColor = MetricsTextColor;

          m_SlotTable.Items[rows].SubItems[0].Text = tableRows[ii].SlotName;
          // Average power uses two decimals, so -3.456 becomes "-3.46".
          m_SlotTable.Items[rows].SubItems[1].Text = string.Format("{0:F2}", tableRows[ii].AvgPwrAbs);

          // Slot width is multiplied by 1e6 to show µs: 0.0005 becomes "500.00". A NaN width shows
          // "---".
          if(!double.IsNaN(tableRows[ii].SlotWidth))
            m_SlotTable.Items[rows].SubItems[2].Text = string.Format("{0:F2}", tableRows[ii].SlotWidth* 1e6); 
          else
            m_SlotTable.Items[rows].SubItems[2].Text = "---";

          m_SlotTable.UpdateItem(rows);
          rows++;
        }

        // With an empty array, the first row (kept by the constructor's placeholder) is reset to
        // "---", and rows becomes 1 so that one row survives the trim.
        if (rows == 0)
        {
          for (int ii = 0; ii < 3; ii++)
          {
            m_SlotTable.Items[rows].SubItems[ii].ForeColor = MetricsTextColor;
            m_SlotTable.Items[rows].SubItems[ii].Text = "---";
          }
          rows++;
        }

        // Runs Count - rows times, each time removing the last item.
        for (int jj = m_SlotTable.Items.Count - rows; jj > 0; jj--)
          m_SlotTable.Items.RemoveAt(m_SlotTable.Items.Count - 1);
      });
    }

    public void DisplayTransientPeriodLabel(bool isShown)
    {
      // Only changes visibility; the caption text is fixed in InitializeComponent.
      ControlsHelper.SafeBeginInvoke(this,
      () =>
      {
        m_TransientPeriod_Lbl.Visible = isShown;
      });
    }

    public void DisplayOffPowerTime(bool isShown)
    {
      // Shows or hides the "at " label and its µs value together.
      ControlsHelper.SafeBeginInvoke(this,
      () =>
      {
        m_OffPowerTime_Lbl.Visible = isShown;
        m_OffPowerTime_TxtDsply.Visible = isShown;
      });
    }

    public double MeanPowerAnnotValue
    {
      // NaN marks a value as invalid, which shows "---" instead of a number.
      set { SetTextDisplayValue(m_MeanPower_TxtDsply, value, !double.IsNaN(value)); }
    }
    public double OffPowerAnnotValue
    {
      set { SetTextDisplayValue(m_OffPower_TxtDsply, value, !double.IsNaN(value)); }
    }
    public double OffPowerTimeAnnotValue
    {
      set 
      { 
        // Seconds are converted to µs: 2.5e-6 becomes 2.5, shown as "2.500". Validity is checked
        // on the raw input.
        double time = value * 1e6;
        SetTextDisplayValue(m_OffPowerTime_TxtDsply, time, !double.IsNaN(value));
      }
    }
    public double MeanPowerSecondAnnotValue
    {
      set { SetTextDisplayValue(m_MeanPowerSecond_TxtDsply, value, !double.IsNaN(value)); }
    }
    public double OffPowerAfterAnnotValue
    {
      set { SetTextDisplayValue(m_OffPowerAfter_TxtDsply, value, !double.IsNaN(value)); }
    }
    public double MaxPowerAnnotValue
    {
      set { SetTextDisplayValue(m_MaxPower_TxtDsply, value, !double.IsNaN(value)); }
    }
    public double MinPowerAnnotValue
    {
      set { SetTextDisplayValue(m_MinPower_TxtDsply, value, !double.IsNaN(value)); }
    }
    public double BurstWidthTimeAnnotValue
    {
      set 
      { 
        // Converted to milliseconds to match the "ms" unit: 0.0015 becomes 1.5, shown as "1.500".
        SetTextDisplayValue(m_BurstWidthTime_TxtDsply, (value*1000), !double.IsNaN(value));
      }
    }
    public double TriggerDiffTimeAnnotValue
    {
      set 
      { 
        // Multiplied by 1e6 to match the "µs" unit, the same as for the ramp and off-power times.
        double time = value * 1e6;
        SetTextDisplayValue(m_TriggerDiffTime_TxtDsply, time, !double.IsNaN(value)); 
      }
    }
    public double RampUpTimeAnnotValue
    {
      set 
      { 
        double time = value * 1e6;
        SetTextDisplayValue(m_RampUpTime_TxtDsply, time, !double.IsNaN(value));
      }
    }
    public double RampDownTimeAnnotValue
    {
      set
      {
        double time = value * 1e6;
        SetTextDisplayValue(m_RampDownTime_TxtDsply, time, !double.IsNaN(value));
      }
    }
    public FlickerFreeListView SlotTable
    {
      // Returns the list view itself, so callers can change it outside SetSlotTableValue.
      get { return m_SlotTable; }
    }
    public String OffPowerUnit_TxtDsply
    {
      // Sets the text shown right of the off-power value; identical text causes no repaint.
      set { SetSimpleTextDisplayValue(m_OffPowerUnit_TxtDsply, value); }
    }

    /// <summary>
    /// The Ramp Up Time fail indicator.
    /// </summary>
    public bool RampUpTimeFail
    {
      // Unlike the value setters, this assigns the label directly without SafeBeginInvoke. The
      // label starts in MetricsBackColor, turns red when set to true, and is only hidden when set
      // to false.
      set
      {
        m_RampUp_F_Lbl.Visible = value;
        if (value)
        {
          m_RampUp_F_Lbl.ForeColor = System.Drawing.Color.Red;
        }
      }
    }

    /// <summary>
    /// The Ramp Down Time fail indicator.
    /// </summary>
    public bool RampDownTimeFail
    {
      set
      {
        // Same pattern as RampUpTimeFail: true shows the red "F", and false only hides it.
        m_RampDown_F_Lbl.Visible = value;
        if (value)
        {
          m_RampDown_F_Lbl.ForeColor = System.Drawing.Color.Red;
        }
      }
    }

    /// <summary>
    /// The Off Power fail indicator.
    /// </summary>
    public bool OffPowerFail
    {
      set
      {
        // Same pattern as the ramp fail setters, for the "F" next to the off-power value.
        m_OffPower_F_Lbl.Visible = value;
        if (value)
        {
          m_OffPower_F_Lbl.ForeColor = System.Drawing.Color.Red;
        }
      }
    }
  }
}
