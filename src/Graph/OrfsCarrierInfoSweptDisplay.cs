/*
 * Shows a table of carrier measurements on a black panel, along with a title, a power control
 * level readout, a total power readout and the m_mcBtsClass label. Callers pass an array of
 * OrfsCarrierInfoTableMember rows to AddCarrierInfo, which hands them to
 * OrfsDisplayCommonHelper.SetCarrierInfoTable; that method grows the list view, overwrites its
 * rows and trims any extra ones. SelectItemInResultsTable and theme changes then recolor the rows,
 * painting the selected one yellow. The two numeric readouts are TextDisplay objects drawn in
 * OnPaint rather than child controls. The visibility setters and the table updates go through
 * ControlsHelper.SafeBeginInvoke, and OrfsDisplayCommonHelper also holds the shared coordinates
 * the designer code uses to place labels.
 */
namespace Agilent.SA.Graph
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	using Agilent.SA;
	using Agilent.SA.Vision;
	using Agilent.SA.Vision.Display;
	using Agilent.SA.Vision.Configuration;
	using Agilent.SA.Utils;
	using Agilent.SA.Vision.Data;
	using Agilent.SA.Vision.Measurements;
	using Agilent.SA.Application;
    using Agilent.SA.Application.ResourceCatalog;

	/// <summary>
	/// Holds one table row as preformatted strings; SetCarrierInfoTable copies the nine properties,
	/// in declaration order, into sub-items 0 through 8 of the matching list view row. A default
	/// instance has every string null, yet RefCarrierPwr2 and RefCarrierPwr3 must be non-null
	/// because SetCarrierInfoTable calls Equals on them.
	/// </summary>
	public struct OrfsCarrierInfoTableMember
	{
		private	string m_index;
		private	string m_carrierPwr;
		private	string m_refCarrierPwr;
		/// <summary>
		/// When this holds exactly "---", SetCarrierInfoTable centers column 3 instead of
		/// right-aligning it; m_refCarrierPwr3 does the same for column 4.
		/// </summary>
		private	string m_refCarrierPwr2;
		private	string m_refCarrierPwr3;
		private	string m_offsetFreq;
		private string m_carrierFreq;
		private string m_pwrPresent;
		private string m_carrierPwrRefType;

		public string Index
		{
			get
			{
				return m_index;
			}
			set
			{
				m_index = value;
			}
		}
		public string CarrierPwr
		{
			get
			{
				return m_carrierPwr;
			}
			set
			{
				m_carrierPwr = value;
			}
		}
		public string RefCarrierPwr
		{
			get
			{
				return m_refCarrierPwr;
			}
			set
			{
				m_refCarrierPwr = value;
			}
		}
		public string RefCarrierPwr2
		{
			get
			{
				return m_refCarrierPwr2;
			}
			set
			{
				m_refCarrierPwr2 = value;
			}
		}
		public string RefCarrierPwr3
		{
			get
			{
				return m_refCarrierPwr3;
			}
			set
			{
				m_refCarrierPwr3 = value;
			}
		}
		public string OffsetFreq
		{
			get
			{
				return m_offsetFreq;
			}
			set
			{
				m_offsetFreq = value;
			}
		}
		public string CarrierFreq
		{
			get
			{
				return m_carrierFreq;
			}
			set
			{
				m_carrierFreq = value;
			}
		}
		public string PwrPresent
		{
			get
			{
				return m_pwrPresent;
			}
			set
			{
				m_pwrPresent = value;
			}
		}
		public string CarrierPwrRefType
		{
			get
			{
				return m_carrierPwrRefType;
			}
			set
			{
				m_carrierPwrRefType = value;
			}
		}
	}

	public class OrfsCarrierInfoSweptDisplay :  MetricsDisplayBase
	{
		private delegate void SetPowerControlLevelVisibleDel(bool b);
		private TextDisplay m_totalPower;
		private TextDisplay m_powerControlLevel;
		/// <summary>
		/// Mirrors the value last applied by SetPowerControlLevelVisible; OnPaint draws the level
		/// only when this flag and AnnotationOn are both true.
		/// </summary>
		private bool m_powerControlLevelVisible;
		
		/// <summary>
		/// Number of "---" cells SetCarrierInfoTable appends to each new row, which leaves room for
		/// the nine cells, indices 0 to 8, that it writes.
		/// </summary>
		public const int m_numOfColumun = 10;
		/// <summary>
		/// Row painted yellow by UpdateTextColorsForResultsTable; it starts at 0, so the first row
		/// is highlighted on a theme change even before any selection, and an index outside the row
		/// range highlights no row.
		/// </summary>
		private int m_selectedItem;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label m_titleLabel;
		private System.Windows.Forms.Label m_powerControlLevelLabel;
		private System.Windows.Forms.Label m_powerControlLevelState;
		private System.Windows.Forms.Label m_carrierPowerLabel;
		private System.Windows.Forms.Label m_offsetFreqLabel;
		public FlickerFreeListView m_resultTable;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Label CarrFreq;
		private System.Windows.Forms.Label PwrPresent;
		private System.Windows.Forms.Label PwrRef;
		private System.Windows.Forms.Label m_refCarrierPowerLabel;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Label m_mcBtsClassLabel;
        private System.Windows.Forms.Label m_mcBtsClass;
        private Label m_totalPowerLabel;

		public OrfsCarrierInfoSweptDisplay() 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Replaces the designer's white with the base class's metrics color on these five
			// labels only; the column caption labels, total power label and m_mcBtsClass labels
			// keep white.
			this.m_titleLabel.ForeColor = this.MetricsTextColor;
			this.m_powerControlLevelState.ForeColor = this.MetricsTextColor;
			this.m_powerControlLevelLabel.ForeColor = this.MetricsTextColor;
			this.m_carrierPowerLabel.ForeColor = this.MetricsTextColor;
			this.m_offsetFreqLabel.ForeColor = this.MetricsTextColor;

			// Paints through a back buffer so the TextDisplay readouts drawn in OnPaint are
			// composed off screen before they appear.
			this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);

			// The readouts are placed relative to their labels once, here: with the helper's
			// initial values the level sits at X 505 + 68 = 573 and the total power at 280 + 186 =
			// 466, both at Y 10, and nothing moves them later.
			m_powerControlLevel = new TextDisplay("", "", m_powerControlLevelLabel.Location.X + 68, m_powerControlLevelLabel.Location.Y, 0, 0);
			m_powerControlLevel.TextAlign = StringAlignment.Far;
			m_totalPower = new TextDisplay("", "dBm", m_totalPowerLabel.Location.X + 186, m_totalPowerLabel.Location.Y, 0, 0);
			m_totalPower.TextAlign = StringAlignment.Far;
			// The handler recolors only the table rows; the labels recolored above are not touched
			// again on a theme change.
			this.OnThemeChanged += new ThemeChangedHandler(OrfsCarrierInfoSweptDisplay_OnThemeChanged);
			
		}

		// Force the ListView to be resized
		// Whenever the parent window is resized.
		protected override void OnSizeChanged(System.EventArgs e)
		{
			base.OnSizeChanged (e);
			// Setting Size inside InitializeComponent already raises this event, so the Created
			// check skips resizing until the control exists.
			if (this.Created)
			{
				// Keeps the table's top-left corner and stretches it to the control's right and
				// bottom edges: at the designer size 855 x 188 with the table at (8, 80) it
				// becomes 847 x 108.
				this.m_resultTable.SetBounds (this.m_resultTable.Location.X, this.m_resultTable.Location.Y, this.Size.Width - this.m_resultTable.Location.X, this.Size.Height - this.m_resultTable.Location.Y);
			}
		}

        /// <summary>
        /// Draws the power control level and the total power.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Created)
            {
                Font f = PenBrushFontFactory.GetFont("Arial",12,FontStyle.Bold);

                Font f1 = PenBrushFontFactory.GetFont("Arial",12,FontStyle.Regular);
                // The level uses the bold font and is drawn only when made visible and annotations
                // are on, while the total power is always passed true here.
                m_powerControlLevel.DrawString(e.Graphics, f, WhiteBrush, this.m_powerControlLevelVisible && this.AnnotationOn);
                m_totalPower.DrawString(e.Graphics, f1, WhiteBrush, true);
            }
        }
        #region Color change
        private void OrfsCarrierInfoSweptDisplay_OnThemeChanged(object sender, EventArgs e)
        {
            // Recoloring goes through ControlsHelper.SafeBeginInvoke, like the other table updates
            // in this class.
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                UpdateTextColorsForResultsTable();
            });
        }

        /// <summary>
        /// Walks every row and sets each sub-item's color, which works because SetCarrierInfoTable
        /// turns off UseItemStyleForSubItems; with three rows and m_selectedItem 1, row 1 turns
        /// yellow and rows 0 and 2 revert, so an old highlight clears in the same pass.
        /// </summary>
        private void UpdateTextColorsForResultsTable()
        {
            for (int i = 0; i < m_resultTable.Items.Count; i++)
            {
                if (i == m_selectedItem)
                {
                    for (int j = 0; j < m_resultTable.Items[i].SubItems.Count; j++)
                    {
                        m_resultTable.Items[i].SubItems[j].ForeColor = this.MetricsYellowColor;
                    }
                }
                else
                {
                    for (int j = 0; j < m_resultTable.Items[i].SubItems.Count; j++)
                    {
                        m_resultTable.Items[i].SubItems[j].ForeColor = this.MetricsTextColor;
                    }
                }
            }
        }

        #endregion
        #region method
        /// <summary>
        /// SetCarrierInfoTable resets every written cell to MetricsTextColor, so the yellow
        /// highlight is gone until SelectItemInResultsTable or a theme change runs again. The
        /// delegate captures the array reference, so edits to its elements before the delegate runs
        /// change what is shown, and a null array throws inside it.
        /// </summary>
        public void AddCarrierInfo(OrfsCarrierInfoTableMember[] ofvList)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                OrfsDisplayCommonHelper.SetCarrierInfoTable(this.m_resultTable, this.MetricsTextColor, m_numOfColumun, ofvList);
                return;
            });
        }
        
        /// <summary>
        /// Stores the index and recolors in the same delegate; an index past the last row leaves
        /// every row in MetricsTextColor.
        /// </summary>
        public void SelectItemInResultsTable(int index)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                m_selectedItem = index;
                this.UpdateTextColorsForResultsTable();
                return;
            });
        }

		/// <summary>
		/// Shows or hides the level's caption label, its state label and its TextDisplay together,
		/// and records the choice for OnPaint and the PowerControlLevelVisible getter.
		/// </summary>
		private void SetPowerControlLevelVisible(bool b)
		{
			ControlsHelper.SafeBeginInvoke(this, delegate
				{
					this.m_powerControlLevelState.Visible = b;
					this.m_powerControlLevelLabel.Visible = b;
					this.m_powerControlLevel.Visible = b;
					this.m_powerControlLevelVisible = b;
				}
            );
		}

        /// <summary>
        /// Toggles the total power readout and label together with the m_mcBtsClass pair;
        /// m_mcBtsClassLabel shares its designer position with m_powerControlLevelLabel, so showing
        /// both groups overlaps them.
        /// </summary>
        private void SetMCBtsClassVisible(bool b)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                this.m_totalPower.Visible = b;
                this.m_totalPowerLabel.Visible = b;
                this.m_mcBtsClass.Visible = b;
                this.m_mcBtsClassLabel.Visible = b;
            }
            );
        }

		public string TitleLabelText
		{
			set
			{
				m_titleLabel.Text = value;
			}
		}
		/// <summary>
		/// Writes the TextDisplay value directly rather than through SafeBeginInvoke; the new
		/// number appears when OnPaint next draws the readout.
		/// </summary>
		public int PowerControlLevel
		{
			set
			{
                m_powerControlLevel.Value = value;
			}
		}
		public string PowerControlLevelStateText
		{
			set
			{
				m_powerControlLevelState.Text = value;
			}
			get	
			{
				return m_powerControlLevelState.Text;
			}
		}
		public FlickerFreeListView ResultsTable
		{
			get
			{
				return m_resultTable;
			}
		}
		/// <summary>
		/// The getter returns the flag written inside the SafeBeginInvoke delegate, not a value
		/// stored by this setter itself.
		/// </summary>
		public bool PowerControlLevelVisible
		{
			set
			{
				this.SetPowerControlLevelVisible(value);
			}
			get
			{
				return m_powerControlLevelVisible;
			}
		}
		public string RefCarrierPowerLabelText
		{
			get
			{
				return m_refCarrierPowerLabel.Text;
			}
			set
			{
                m_refCarrierPowerLabel.Text = value;
			}
		}

        /// <summary>
        /// Like PowerControlLevel, this writes the TextDisplay value directly; the dBm unit is
        /// fixed in the constructor.
        /// </summary>
        public double TotalPower
        {
            set
            {
                this.m_totalPower.Value = value;
            }
        }

        public string MCBtsClassText
        {
            set
            {
                this.m_mcBtsClass.Text = value;
            }
        }

        public bool MCBtsClassVisible
        {
            set
            {
                this.SetMCBtsClassVisible(value);
            }
        }
		#endregion

		/// <summary>
		/// Disposes the designer container, then base.Dispose, which also disposes the child
		/// controls held in Controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
            this.m_titleLabel = new System.Windows.Forms.Label();
            this.m_powerControlLevelLabel = new System.Windows.Forms.Label();
            this.m_powerControlLevelState = new System.Windows.Forms.Label();
            this.m_carrierPowerLabel = new System.Windows.Forms.Label();
            this.m_offsetFreqLabel = new System.Windows.Forms.Label();
            this.m_resultTable = new Agilent.SA.Graph.FlickerFreeListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.CarrFreq = new System.Windows.Forms.Label();
            this.PwrPresent = new System.Windows.Forms.Label();
            this.PwrRef = new System.Windows.Forms.Label();
            this.m_refCarrierPowerLabel = new System.Windows.Forms.Label();
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.m_mcBtsClassLabel = new System.Windows.Forms.Label();
            this.m_mcBtsClass = new System.Windows.Forms.Label();
            this.m_totalPowerLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_titleLabel
            // 
            this.m_titleLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_titleLabel.ForeColor = System.Drawing.Color.White;
            this.m_titleLabel.Location = new System.Drawing.Point(8, 8);
            this.m_titleLabel.Name = "m_titleLabel";
            this.m_titleLabel.Size = new System.Drawing.Size(251, 24);
            this.m_titleLabel.TabIndex = 1;
            this.m_titleLabel.Text = SoftpanelResources.ModulationCarrierInfo;
            // 
            // m_powerControlLevelLabel
            // 
            this.m_powerControlLevelLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_powerControlLevelLabel.ForeColor = System.Drawing.Color.White;
            this.m_powerControlLevelLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_powerControlLevelLabel.Name = "m_powerControlLevelLabel";
            this.m_powerControlLevelLabel.Size = new System.Drawing.Size(45, 16);
            this.m_powerControlLevelLabel.TabIndex = 17;
            this.m_powerControlLevelLabel.Text = SoftpanelResources.PCL+": ";
            // 
            // m_powerControlLevelState
            // 
            this.m_powerControlLevelState.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_powerControlLevelState.ForeColor = System.Drawing.Color.White;
            this.m_powerControlLevelState.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX + 78, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_powerControlLevelState.Name = "m_powerControlLevelState";
            this.m_powerControlLevelState.Size = new System.Drawing.Size(100, 20);
            this.m_powerControlLevelState.TabIndex = 18;
            this.m_powerControlLevelState.Text = SoftpanelResources.AutoRangePascalCase;
            this.m_powerControlLevelState.Visible = false;
            // 
            // m_carrierPowerLabel
            // 
            this.m_carrierPowerLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_carrierPowerLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_carrierPowerLabel.ForeColor = System.Drawing.Color.White;
            this.m_carrierPowerLabel.Location = new System.Drawing.Point(70, 59);
            this.m_carrierPowerLabel.Name = "m_carrierPowerLabel";
            this.m_carrierPowerLabel.Size = new System.Drawing.Size(80, 18);
            this.m_carrierPowerLabel.TabIndex = 37;
            this.m_carrierPowerLabel.Text = SoftpanelResources.CarrPwr;
            this.m_carrierPowerLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // m_offsetFreqLabel
            // 
            this.m_offsetFreqLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_offsetFreqLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_offsetFreqLabel.ForeColor = System.Drawing.Color.White;
            this.m_offsetFreqLabel.Location = new System.Drawing.Point(474, 60);
            this.m_offsetFreqLabel.Name = "m_offsetFreqLabel";
            this.m_offsetFreqLabel.Size = new System.Drawing.Size(102, 18);
            this.m_offsetFreqLabel.TabIndex = 39;
            this.m_offsetFreqLabel.Text = SoftpanelResources.OffsetFreq;
            this.m_offsetFreqLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_resultTable
            // 
            this.m_resultTable.AutoArrange = false;
            this.m_resultTable.BackColor = System.Drawing.Color.Black;
            this.m_resultTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.m_resultTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_resultTable.ForeColor = System.Drawing.Color.White;
            this.m_resultTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_resultTable.LabelWrap = false;
            this.m_resultTable.Location = new System.Drawing.Point(8, 80);
            this.m_resultTable.Name = "m_resultTable";
            this.m_resultTable.Size = new System.Drawing.Size(832, 80);
            this.m_resultTable.TabIndex = 40;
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
            this.columnHeader3.Text = SoftpanelResources.RefCarrPwr;
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 105;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = SoftpanelResources.RefCarrPwr + " 2";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 105;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = SoftpanelResources.RefCarrPwr + " 3";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 105;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = SoftpanelResources.OffsetFreq;
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 110;
            // 
            // CarrFreq
            // 
            this.CarrFreq.BackColor = System.Drawing.Color.Transparent;
            this.CarrFreq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CarrFreq.ForeColor = System.Drawing.Color.White;
            this.CarrFreq.Location = new System.Drawing.Point(590, 60);
            this.CarrFreq.Name = "CarrFreq";
            this.CarrFreq.Size = new System.Drawing.Size(50, 18);
            this.CarrFreq.TabIndex = 41;
            this.CarrFreq.Text = SoftpanelResources.Freq;
            this.CarrFreq.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PwrPresent
            // 
            this.PwrPresent.BackColor = System.Drawing.Color.Transparent;
            this.PwrPresent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PwrPresent.ForeColor = System.Drawing.Color.White;
            this.PwrPresent.Location = new System.Drawing.Point(646, 59);
            this.PwrPresent.Name = "PwrPresent";
            this.PwrPresent.Size = new System.Drawing.Size(112, 18);
            this.PwrPresent.TabIndex = 42;
            this.PwrPresent.Text = SoftpanelResources.PwrPresent;
            this.PwrPresent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PwrRef
            // 
            this.PwrRef.BackColor = System.Drawing.Color.Transparent;
            this.PwrRef.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PwrRef.ForeColor = System.Drawing.Color.White;
            this.PwrRef.Location = new System.Drawing.Point(748, 60);
            this.PwrRef.Name = "PwrRef";
            this.PwrRef.Size = new System.Drawing.Size(92, 18);
            this.PwrRef.TabIndex = 43;
            this.PwrRef.Text = SoftpanelResources.PwrRef;
            this.PwrRef.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_refCarrierPowerLabel
            // 
            this.m_refCarrierPowerLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_refCarrierPowerLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_refCarrierPowerLabel.ForeColor = System.Drawing.Color.White;
            this.m_refCarrierPowerLabel.Location = new System.Drawing.Point(160, 59);
            this.m_refCarrierPowerLabel.Name = "m_refCarrierPowerLabel";
            this.m_refCarrierPowerLabel.Size = new System.Drawing.Size(314, 18);
            this.m_refCarrierPowerLabel.TabIndex = 55;
            this.m_refCarrierPowerLabel.Text = SoftpanelResources.RefPwrRBW + " 30kHz, 100kHz, 300kHz";
            this.m_refCarrierPowerLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Freq;
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = SoftpanelResources.PwrPresent;
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 65;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = SoftpanelResources.PwrRef;
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader9.Width = 80;
            // 
            // m_totalPowerLabel
            // 
            this.m_totalPowerLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_totalPowerLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_totalPowerLabel.ForeColor = System.Drawing.Color.White;
            this.m_totalPowerLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.TotalPowerLabelLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_totalPowerLabel.Name = "m_totalPowerLabel";
            this.m_totalPowerLabel.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.TotalPowerLabelLength, 18);
            this.m_totalPowerLabel.Text = SoftpanelResources.TotalPower+": ";
            // 
            // m_mcBtsClassLabel
            // 
            this.m_mcBtsClassLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_mcBtsClassLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_mcBtsClassLabel.ForeColor = System.Drawing.Color.White;
            this.m_mcBtsClassLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_mcBtsClassLabel.Name = "m_mcBtsClassLabel";
            this.m_mcBtsClassLabel.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.MCBtsClassLabelLength, 18);
            this.m_mcBtsClassLabel.Text = SoftpanelResources.MCBTSClass+": ";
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
            // OrfsCarrierInfoSweptDisplay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_refCarrierPowerLabel);
            this.Controls.Add(this.PwrRef);
            this.Controls.Add(this.PwrPresent);
            this.Controls.Add(this.CarrFreq);
            this.Controls.Add(this.m_resultTable);
            this.Controls.Add(this.m_offsetFreqLabel);
            this.Controls.Add(this.m_carrierPowerLabel);
            this.Controls.Add(this.m_powerControlLevelState);
            this.Controls.Add(this.m_powerControlLevelLabel);
            this.Controls.Add(this.m_titleLabel);
            this.Controls.Add(this.m_totalPowerLabel);
            this.Controls.Add(this.m_mcBtsClassLabel);
            this.Controls.Add(this.m_mcBtsClass);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "OrfsCarrierInfoSweptDisplay";
            this.Size = new System.Drawing.Size(855, 188);
            this.ResumeLayout(false);

        }
		#endregion
	}

	/// <summary>
	/// Holds static layout values and the table-filling routine used by
	/// OrfsCarrierInfoSweptDisplay. The fields are writable statics rather than constants and are
	/// read when InitializeComponent and the constructor run, so a change affects only displays
	/// created afterwards.
	/// </summary>
	public class OrfsDisplayCommonHelper
	{
		internal static int FirstLineLocationY = 10;
		internal static int SecondLineLocationY = 32;
        internal static int TotalPowerLabelLocationX = 280;
        internal static int TotalPowerLabelLocationY = 60;
        internal static int TotalPowerLabelLength = 110;
        internal static int MCBtsClassLabelLocationX = 505;
        internal static int MCBtsClassLabelLength = 118;
        internal static int MCBtsClassLocationX = 620;
        internal static int MCBtsClassLength = 230;
    
        /// <summary>
        /// Makes listView show exactly one row per ofvList element: rows are added as needed, each
        /// row is overwritten in place, and surplus rows are removed from the end. ofvList must not
        /// be null, and listView needs at least five columns because Columns[3] and Columns[4] are
        /// realigned.
        /// </summary>
        public static void SetCarrierInfoTable(FlickerFreeListView listView, Color color, int numOfColumun, OrfsCarrierInfoTableMember[] ofvList)
        {
            // Counts the rows written so far; it equals i at the top of each pass, so the growth
            // check adds at most one row per element.
            int itemCount = 0;				
            for (int i = 0; i < ofvList.Length; i++)
            {
                if (listView.Items.Count <= itemCount)
                {
                    for (int j = listView.Items.Count; j <= itemCount; j++)
                    {
                        ListViewItem lvItem = new ListViewItem();

                        for (int k = 0; k < numOfColumun; k++)
                        {
                            lvItem.SubItems.Add("---");
                        }
                        // Lets each cell keep its own ForeColor, which both the coloring here and
                        // UpdateTextColorsForResultsTable rely on.
                        lvItem.UseItemStyleForSubItems = false;
                        listView.Items.Add(lvItem);
                    }
                }
                listView.Items[i].SubItems[0].ForeColor = color;
                listView.Items[i].SubItems[1].ForeColor = color;
                listView.Items[i].SubItems[2].ForeColor = color;
                listView.Items[i].SubItems[3].ForeColor = color;
                listView.Items[i].SubItems[4].ForeColor = color;
                listView.Items[i].SubItems[5].ForeColor = color;
                listView.Items[i].SubItems[6].ForeColor = color;
                listView.Items[i].SubItems[7].ForeColor = color;
                listView.Items[i].SubItems[8].ForeColor = color;
                listView.Items[i].SubItems[0].Text = ofvList[i].Index;
                listView.Items[i].SubItems[1].Text = ofvList[i].CarrierPwr;
                listView.Items[i].SubItems[2].Text = ofvList[i].RefCarrierPwr;
                // Alignment applies to the whole column, so the last row decides it: with three
                // rows where only the last holds "---", column 3 ends up centered for all three.
                if (ofvList[i].RefCarrierPwr2.Equals("---"))
                {
                    listView.Columns[3].TextAlign = HorizontalAlignment.Center;
                }
                else
                {
                    listView.Columns[3].TextAlign = HorizontalAlignment.Right;
                }
                listView.Items[i].SubItems[3].Text = ofvList[i].RefCarrierPwr2;
                if (ofvList[i].RefCarrierPwr3.Equals("---"))
                {
                    listView.Columns[4].TextAlign = HorizontalAlignment.Center;
                }
                else
                {
                    listView.Columns[4].TextAlign = HorizontalAlignment.Right;
                }
                listView.Items[i].SubItems[4].Text = ofvList[i].RefCarrierPwr3;
                listView.Items[i].SubItems[5].Text = ofvList[i].OffsetFreq;
                listView.Items[i].SubItems[6].Text = ofvList[i].CarrierFreq;
                listView.Items[i].SubItems[7].Text = ofvList[i].PwrPresent;
                listView.Items[i].SubItems[8].Text = ofvList[i].CarrierPwrRefType;
                listView.UpdateItem(i);
                itemCount++;
            }
            // Trims the leftover rows: a table that held 5 rows and is given 3 elements loses its
            // last 2, and an empty array clears it.
            for (int j = listView.Items.Count - itemCount; j > 0; j--)
            {
                listView.Items.RemoveAt(listView.Items.Count - 1);
            }
        }
	}
}
