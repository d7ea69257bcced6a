/*
 * Shows an ISDB-Tmm configuration screen: labels for mode, guard interval and segment counts, two
 * strip panels that draw segment blocks from a top and a bottom Frame, and a five-column list of
 * per-segment values. Callers assign Frame and Frame_Bottom and write into the public labels. The
 * two panel Paint handlers turn each Segment's Position, Num, Active, Selected, ColorIndex and
 * Index into hatched rectangles with index numbers. Both are scaled by a cell size that DoResize
 * derives from the bottom panel. OnLoad must run before the strips draw at the right scale,
 * because it sizes the cells and attaches the paint, timer and resize handlers. SetTypeBTableValue
 * reuses, adds and trims list rows so the list matches the array it is given, and the static
 * DiagonalHatchBrush is shared by both paint handlers and every instance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Agilent.SA.InstInterfaces;
using Agilent.SA.SAcCommonPhysicsData;
using Agilent.SA.SystemInternal;
using Agilent.SA.Controls;
using Agilent.SA.Utils;
using Agilent.SA.Types;
using Agilent.SA.Graph;
using Agilent.SA.Graph.ISDBTUtilities;
using Keysight.Ccl.Api;
using Agilent.TMFramework.InstrumentIntf;
using Agilent.SA.Graph.SAcCommon86141;
using Keysight.SA.Data;
using Agilent.SA.InstConfiguration;
using System.Reflection;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// This class contains all of the methods that interact with the Map for the TV Standards. 
    /// It also contains the metrics controls that diaplay the information regarding the Map.
    /// </summary>
    public class ISDBTmmConfig : MetricsDisplayBase
    {
        /// <summary>
        /// Ticks every 500 ms once started; each tick flips m_Highlight and repaints. It is created
        /// inside components, so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.Timer m_FlashTimer;
        private System.ComponentModel.IContainer components;
        private const string ZeroStr = "0";
        /// <summary>
        /// Kept as a field so OnLoad attaches one fixed delegate instance to Resize.
        /// </summary>
        private EventHandler m_OnMapResize;


        /// <summary>
        /// Segments for the upper strip (m_PictureInvis). The setter only stores the value and does
        /// not repaint; the new frame shows at that panel's next Paint.
        /// </summary>
        private Frame m_Frame;
        public Frame Frame
        {
            get { return m_Frame; } set { m_Frame = value; }

        }

        private Frame m_Frame_Bottom;
        /// <summary>
        /// Segments for the lower strip (m_PictureInvis_Bottom), one cell per segment. Like Frame,
        /// setting it does not trigger a redraw.
        /// </summary>
        public Frame Frame_Bottom
        {
            get { return m_Frame_Bottom; } set { m_Frame_Bottom = value; }

        }
        /// <summary>
        /// Flipped by Timer on each tick.
        /// </summary>
        private bool m_Highlight=true;

        /// <summary>
        /// Pixel size of one cell in the strips. These starting values apply only until DoResize
        /// overwrites both from the bottom panel's size.
        /// </summary>
        private float m_CellHeight = 8.0f;
        private float m_CellWidth = 10.0f;

        public System.Windows.Forms.Label Mode;
        public System.Windows.Forms.Label Mode_Label;

         
        /// <summary>
        /// Lower drawing surface; its Paint event is handled by PictureInvisBottomPaint, and its
        /// size also sets the cell size for both strips.
        /// </summary>
        private Panel m_PictureInvis_Bottom;

        /// <summary>
        /// Upper drawing surface, painted by PictureInvisPaint.
        /// </summary>
        private Panel m_PictureInvis;

        private Label Title;
        private Label GI_Label;
        public Label GI;

        public Label TotalSegNum_Label;
        public Label TotalSegNum;
        public Label SuperSegNum_Label;
        public Label SuperSegNum;

        public Label SuperSegIndex_Label;
        public Label SuperSegIndex;

        public Label CurrSuperSegInfo_Title;
        public Label SuperSegType_Label;
        public Label SuperSegType;
        public Label SegNum_Label;
        public Label SegNum;

        public Label CenterFreq_Label;
        public Label CenterFreq;

        public Label PartialRecep_Label;
        public Label PartialReception;

        public Label LASegs_Label;
        public Label LAModFormat_Label;
        public Label LA_Label;
        public Label LASegs;
        public Label LAModFormat;

        public Label LBModFormat;
        public Label LBSegs;
        public Label LB_Label;
        public Label LBModFormat_Label;
        public Label LBSegs_Label;

        public Label LCModFormat;
        public Label LCSegs;
        public Label LC_Label;
        public Label LCModFormat_Label;
        public Label LCSegs_Label;

        /// <summary>
        /// Table filled by SetTypeBTableValue; it always starts with one placeholder row added in
        /// the constructor.
        /// </summary>
        private FlickerFreeListView m_typeBInfo;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        /// <summary>
        /// Number of cells written per row, matching the five column headers and the five
        /// TypeBTableMember fields copied into each row.
        /// </summary>
        private const int m_NumOfColumns = 5;


        /// <summary>
        /// Builds the child controls, turns on double-buffered user painting, seeds the table with
        /// one "---" row and creates the setter delegates.
        /// </summary>
        public ISDBTmmConfig()
            : base()
        {


            InitializeComponent();

            m_OnMapResize = new EventHandler(Map_Resize);


            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // A new ListViewItem already holds one subitem (its own text), so adding five more
            // gives six; only indices 0 to 4 are written later.
            ListViewItem item = new ListViewItem();
            for (int i = 0; i < m_NumOfColumns; i++)
                item.SubItems.Add("---");
            // Needed so the per-subitem ForeColor set in SetTypeBTableValue takes effect instead
            // of the item's colour.
            item.UseItemStyleForSubItems = false;
            m_typeBInfo.Items.Add(item);
            m_SetSimpleTextDisplayValue_Delegate = new SetSimpleTextDisplayValue_Delegate(SetSimpleTextDisplayValue);
            m_SetTypeBTableValue_Delegate = new SetTypeBTableValue_Delegate(SetTypeBTableValue);

            m_SetTextDisplayValue_Delegate = new SetTextDisplayValue_Delegate(SetTextDisplayValue);
        }
        /// <summary>
        /// Handlers are attached here rather than in the constructor, after the base load logic has
        /// run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);     // base class first

            // Sizes the cells before any strip paints, so the first draw uses the real panel width
            // instead of the defaults. The Resize hookup below keeps the cell size in step with
            // later size changes.
            DoResize();
            m_FlashTimer.Tick += new System.EventHandler(this.Timer);
            this.m_PictureInvis.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureInvisPaint);
            this.m_PictureInvis_Bottom.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureInvisBottomPaint);

            // track control resize
            this.Resize += m_OnMapResize;
        }

        /// <summary>
        /// Disposing components also disposes m_FlashTimer, which was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);

        }

        /// <summary>
        /// Creates and lays out every child control at fixed pixel positions on an 860 x 640
        /// surface. The two strip panels are anchored left and right, so only their width follows
        /// the control; that width drives DoResize.
        /// </summary>
        private void InitializeComponent()
        {


            this.components = new System.ComponentModel.Container();
            this.m_FlashTimer = new System.Windows.Forms.Timer(this.components);
            this.m_PictureInvis_Bottom = new System.Windows.Forms.Panel();
            this.m_PictureInvis = new System.Windows.Forms.Panel();
            this.Mode = new System.Windows.Forms.Label();
            this.Mode_Label = new System.Windows.Forms.Label();
            this.Title = new System.Windows.Forms.Label();
            this.GI_Label = new System.Windows.Forms.Label();
            this.GI = new System.Windows.Forms.Label();
            this.TotalSegNum_Label = new System.Windows.Forms.Label();
            this.TotalSegNum = new System.Windows.Forms.Label();
            this.SuperSegNum_Label = new System.Windows.Forms.Label();
            this.SuperSegNum = new System.Windows.Forms.Label();
            this.SuperSegIndex_Label = new System.Windows.Forms.Label();
            this.SuperSegIndex = new System.Windows.Forms.Label();
            this.CurrSuperSegInfo_Title = new System.Windows.Forms.Label();
            this.SuperSegType_Label = new System.Windows.Forms.Label();
            this.SuperSegType = new System.Windows.Forms.Label();
            this.SegNum_Label = new System.Windows.Forms.Label();
            this.SegNum = new System.Windows.Forms.Label();
            this.CenterFreq_Label = new System.Windows.Forms.Label();
            this.CenterFreq = new System.Windows.Forms.Label();
            this.PartialRecep_Label = new System.Windows.Forms.Label();
            this.PartialReception = new System.Windows.Forms.Label();
            this.LASegs_Label = new System.Windows.Forms.Label();
            this.LAModFormat_Label = new System.Windows.Forms.Label();
            this.LA_Label = new System.Windows.Forms.Label();
            this.LASegs = new System.Windows.Forms.Label();
            this.LAModFormat = new System.Windows.Forms.Label();
            this.LBModFormat = new System.Windows.Forms.Label();
            this.LBSegs = new System.Windows.Forms.Label();
            this.LB_Label = new System.Windows.Forms.Label();
            this.LBModFormat_Label = new System.Windows.Forms.Label();
            this.LBSegs_Label = new System.Windows.Forms.Label();
            this.LCModFormat = new System.Windows.Forms.Label();
            this.LCSegs = new System.Windows.Forms.Label();
            this.LC_Label = new System.Windows.Forms.Label();
            this.LCModFormat_Label = new System.Windows.Forms.Label();
            this.LCSegs_Label = new System.Windows.Forms.Label();
            this.m_typeBInfo = new Agilent.SA.Graph.FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // m_FlashTimer
            // 
            this.m_FlashTimer.Interval = 500;
            // 
            // m_PictureInvis_Bottom
            // 
            this.m_PictureInvis_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_PictureInvis_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.m_PictureInvis_Bottom.Location = new System.Drawing.Point(20, 130);
            this.m_PictureInvis_Bottom.Name = "m_PictureInvis_Bottom";
            this.m_PictureInvis_Bottom.Size = new System.Drawing.Size(800, 100);
            this.m_PictureInvis_Bottom.TabIndex = 8;
            // 
            // m_PictureInvis
            // 
            this.m_PictureInvis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_PictureInvis.BackColor = System.Drawing.SystemColors.Control;
            this.m_PictureInvis.Location = new System.Drawing.Point(20, 80);
            this.m_PictureInvis.Name = "m_PictureInvis";
            this.m_PictureInvis.Size = new System.Drawing.Size(800, 50);
            this.m_PictureInvis.TabIndex = 7;
            // 
            // Mode
            // 
            this.Mode.BackColor = System.Drawing.Color.Transparent;
            this.Mode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mode.ForeColor = System.Drawing.Color.White;
            this.Mode.Location = new System.Drawing.Point(95, 50);
            this.Mode.Name = "Mode";
            this.Mode.Size = new System.Drawing.Size(50, 20);
            this.Mode.TabIndex = 175;
            this.Mode.Text = "---";
            this.Mode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Mode_Label
            // 
            this.Mode_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mode_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Mode_Label.Location = new System.Drawing.Point(20, 50);
            this.Mode_Label.Name = "Mode_Label";
            this.Mode_Label.Size = new System.Drawing.Size(65, 20);
            this.Mode_Label.TabIndex = 174;
            this.Mode_Label.Text = "Mode:";
            this.Mode_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Title
            // 
            this.Title.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title.ForeColor = System.Drawing.Color.White;
            this.Title.Location = new System.Drawing.Point(235, 10);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(370, 30);
            this.Title.TabIndex = 176;
            this.Title.Text = "ISDB-Tmm Configuration";
            this.Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GI_Label
            // 
            this.GI_Label.BackColor = System.Drawing.Color.Transparent;
            this.GI_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GI_Label.ForeColor = System.Drawing.Color.White;
            this.GI_Label.Location = new System.Drawing.Point(160, 50);
            this.GI_Label.Name = "GI_Label";
            this.GI_Label.Size = new System.Drawing.Size(40, 20);
            this.GI_Label.TabIndex = 187;
            this.GI_Label.Text = "GI:";
            this.GI_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GI
            // 
            this.GI.BackColor = System.Drawing.Color.Transparent;
            this.GI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GI.ForeColor = System.Drawing.Color.White;
            this.GI.Location = new System.Drawing.Point(210, 50);
            this.GI.Name = "GI";
            this.GI.Size = new System.Drawing.Size(70, 20);
            this.GI.TabIndex = 188;
            this.GI.Text = "---";
            this.GI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TotalSegNum_Label
            // 
            this.TotalSegNum_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalSegNum_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.TotalSegNum_Label.Location = new System.Drawing.Point(295, 50);
            this.TotalSegNum_Label.Name = "TotalSegNum_Label";
            this.TotalSegNum_Label.Size = new System.Drawing.Size(160, 20);
            this.TotalSegNum_Label.TabIndex = 215;
            this.TotalSegNum_Label.Text = "Segment Number:";
            this.TotalSegNum_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TotalSegNum
            // 
            this.TotalSegNum.BackColor = System.Drawing.Color.Transparent;
            this.TotalSegNum.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalSegNum.ForeColor = System.Drawing.Color.White;
            this.TotalSegNum.Location = new System.Drawing.Point(465, 50);
            this.TotalSegNum.Name = "TotalSegNum";
            this.TotalSegNum.Size = new System.Drawing.Size(50, 20);
            this.TotalSegNum.TabIndex = 216;
            this.TotalSegNum.Text = "---";
            this.TotalSegNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SuperSegNum_Label
            // 
            this.SuperSegNum_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperSegNum_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.SuperSegNum_Label.Location = new System.Drawing.Point(530, 50);
            this.SuperSegNum_Label.Name = "SuperSegNum_Label";
            this.SuperSegNum_Label.Size = new System.Drawing.Size(215, 20);
            this.SuperSegNum_Label.TabIndex = 217;
            this.SuperSegNum_Label.Text = "Super Segment Number:";
            this.SuperSegNum_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SuperSegNum
            // 
            this.SuperSegNum.BackColor = System.Drawing.Color.Transparent;
            this.SuperSegNum.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperSegNum.ForeColor = System.Drawing.Color.White;
            this.SuperSegNum.Location = new System.Drawing.Point(755, 50);
            this.SuperSegNum.Name = "SuperSegNum";
            this.SuperSegNum.Size = new System.Drawing.Size(50, 20);
            this.SuperSegNum.TabIndex = 218;
            this.SuperSegNum.Text = "---";
            this.SuperSegNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SuperSegIndex_Label
            // 
            this.SuperSegIndex_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperSegIndex_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.SuperSegIndex_Label.Location = new System.Drawing.Point(15, 290);
            this.SuperSegIndex_Label.Name = "SuperSegIndex_Label";
            this.SuperSegIndex_Label.Size = new System.Drawing.Size(65, 20);
            this.SuperSegIndex_Label.TabIndex = 219;
            this.SuperSegIndex_Label.Text = "Index:";
            this.SuperSegIndex_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SuperSegIndex
            // 
            this.SuperSegIndex.BackColor = System.Drawing.Color.Transparent;
            this.SuperSegIndex.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperSegIndex.ForeColor = System.Drawing.Color.White;
            this.SuperSegIndex.Location = new System.Drawing.Point(90, 290);
            this.SuperSegIndex.Name = "SuperSegIndex";
            this.SuperSegIndex.Size = new System.Drawing.Size(50, 20);
            this.SuperSegIndex.TabIndex = 220;
            this.SuperSegIndex.Text = "---";
            this.SuperSegIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CurrSuperSegInfo_Title
            // 
            this.CurrSuperSegInfo_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrSuperSegInfo_Title.ForeColor = System.Drawing.Color.Aqua;
            this.CurrSuperSegInfo_Title.Location = new System.Drawing.Point(5, 255);
            this.CurrSuperSegInfo_Title.Name = "CurrSuperSegInfo_Title";
            this.CurrSuperSegInfo_Title.Size = new System.Drawing.Size(345, 25);
            this.CurrSuperSegInfo_Title.TabIndex = 222;
            this.CurrSuperSegInfo_Title.Text = "Current Super Segment Information";
            // 
            // SuperSegType_Label
            // 
            this.SuperSegType_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperSegType_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.SuperSegType_Label.Location = new System.Drawing.Point(15, 315);
            this.SuperSegType_Label.Name = "SuperSegType_Label";
            this.SuperSegType_Label.Size = new System.Drawing.Size(65, 20);
            this.SuperSegType_Label.TabIndex = 223;
            this.SuperSegType_Label.Text = "Type:";
            this.SuperSegType_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SuperSegType
            // 
            this.SuperSegType.BackColor = System.Drawing.Color.Transparent;
            this.SuperSegType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperSegType.ForeColor = System.Drawing.Color.White;
            this.SuperSegType.Location = new System.Drawing.Point(90, 315);
            this.SuperSegType.Name = "SuperSegType";
            this.SuperSegType.Size = new System.Drawing.Size(50, 20);
            this.SuperSegType.TabIndex = 224;
            this.SuperSegType.Text = "---";
            this.SuperSegType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SegNum_Label
            // 
            this.SegNum_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SegNum_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.SegNum_Label.Location = new System.Drawing.Point(15, 340);
            this.SegNum_Label.Name = "SegNum_Label";
            this.SegNum_Label.Size = new System.Drawing.Size(65, 20);
            this.SegNum_Label.TabIndex = 225;
            this.SegNum_Label.Text = "Segs:";
            this.SegNum_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SegNum
            // 
            this.SegNum.BackColor = System.Drawing.Color.Transparent;
            this.SegNum.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SegNum.ForeColor = System.Drawing.Color.White;
            this.SegNum.Location = new System.Drawing.Point(90, 340);
            this.SegNum.Name = "SegNum";
            this.SegNum.Size = new System.Drawing.Size(50, 20);
            this.SegNum.TabIndex = 226;
            this.SegNum.Text = "---";
            this.SegNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CenterFreq_Label
            // 
            this.CenterFreq_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CenterFreq_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CenterFreq_Label.Location = new System.Drawing.Point(15, 390);
            this.CenterFreq_Label.Name = "CenterFreq_Label";
            this.CenterFreq_Label.Size = new System.Drawing.Size(170, 20);
            this.CenterFreq_Label.TabIndex = 227;
            this.CenterFreq_Label.Text = "Center Freq (MHz):";
            this.CenterFreq_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CenterFreq
            // 
            this.CenterFreq.BackColor = System.Drawing.Color.Transparent;
            this.CenterFreq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CenterFreq.ForeColor = System.Drawing.Color.White;
            this.CenterFreq.Location = new System.Drawing.Point(195, 390);
            this.CenterFreq.Name = "CenterFreq";
            this.CenterFreq.Size = new System.Drawing.Size(150, 20);
            this.CenterFreq.TabIndex = 228;
            this.CenterFreq.Text = "---";
            // 
            // PartialRecep_Label
            // 
            this.PartialRecep_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PartialRecep_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PartialRecep_Label.Location = new System.Drawing.Point(15, 365);
            this.PartialRecep_Label.Name = "PartialRecep_Label";
            this.PartialRecep_Label.Size = new System.Drawing.Size(170, 20);
            this.PartialRecep_Label.TabIndex = 231;
            this.PartialRecep_Label.Text = "Partial Reception:";
            this.PartialRecep_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PartialReception
            // 
            this.PartialReception.BackColor = System.Drawing.Color.Transparent;
            this.PartialReception.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PartialReception.ForeColor = System.Drawing.Color.White;
            this.PartialReception.Location = new System.Drawing.Point(195, 365);
            this.PartialReception.Name = "PartialReception";
            this.PartialReception.Size = new System.Drawing.Size(70, 20);
            this.PartialReception.TabIndex = 232;
            this.PartialReception.Text = "---";
            this.PartialReception.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LASegs_Label
            // 
            this.LASegs_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LASegs_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LASegs_Label.Location = new System.Drawing.Point(100, 415);
            this.LASegs_Label.Name = "LASegs_Label";
            this.LASegs_Label.Size = new System.Drawing.Size(115, 20);
            this.LASegs_Label.TabIndex = 233;
            this.LASegs_Label.Text = "Seg Count:";
            this.LASegs_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LAModFormat_Label
            // 
            this.LAModFormat_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAModFormat_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LAModFormat_Label.Location = new System.Drawing.Point(100, 440);
            this.LAModFormat_Label.Name = "LAModFormat_Label";
            this.LAModFormat_Label.Size = new System.Drawing.Size(115, 20);
            this.LAModFormat_Label.TabIndex = 234;
            this.LAModFormat_Label.Text = "Mod Format:";
            this.LAModFormat_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LA_Label
            // 
            this.LA_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LA_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LA_Label.Location = new System.Drawing.Point(15, 415);
            this.LA_Label.Name = "LA_Label";
            this.LA_Label.Size = new System.Drawing.Size(75, 20);
            this.LA_Label.TabIndex = 236;
            this.LA_Label.Text = "Layer A";
            this.LA_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LASegs
            // 
            this.LASegs.BackColor = System.Drawing.Color.Transparent;
            this.LASegs.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LASegs.ForeColor = System.Drawing.Color.White;
            this.LASegs.Location = new System.Drawing.Point(225, 415);
            this.LASegs.Name = "LASegs";
            this.LASegs.Size = new System.Drawing.Size(70, 20);
            this.LASegs.TabIndex = 237;
            this.LASegs.Text = "---";
            this.LASegs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LAModFormat
            // 
            this.LAModFormat.BackColor = System.Drawing.Color.Transparent;
            this.LAModFormat.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAModFormat.ForeColor = System.Drawing.Color.White;
            this.LAModFormat.Location = new System.Drawing.Point(225, 440);
            this.LAModFormat.Name = "LAModFormat";
            this.LAModFormat.Size = new System.Drawing.Size(70, 20);
            this.LAModFormat.TabIndex = 238;
            this.LAModFormat.Text = "---";
            this.LAModFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBModFormat
            // 
            this.LBModFormat.BackColor = System.Drawing.Color.Transparent;
            this.LBModFormat.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBModFormat.ForeColor = System.Drawing.Color.White;
            this.LBModFormat.Location = new System.Drawing.Point(225, 490);
            this.LBModFormat.Name = "LBModFormat";
            this.LBModFormat.Size = new System.Drawing.Size(70, 20);
            this.LBModFormat.TabIndex = 243;
            this.LBModFormat.Text = "---";
            this.LBModFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBSegs
            // 
            this.LBSegs.BackColor = System.Drawing.Color.Transparent;
            this.LBSegs.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBSegs.ForeColor = System.Drawing.Color.White;
            this.LBSegs.Location = new System.Drawing.Point(225, 465);
            this.LBSegs.Name = "LBSegs";
            this.LBSegs.Size = new System.Drawing.Size(70, 20);
            this.LBSegs.TabIndex = 242;
            this.LBSegs.Text = "---";
            this.LBSegs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LB_Label
            // 
            this.LB_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LB_Label.Location = new System.Drawing.Point(15, 465);
            this.LB_Label.Name = "LB_Label";
            this.LB_Label.Size = new System.Drawing.Size(75, 20);
            this.LB_Label.TabIndex = 241;
            this.LB_Label.Text = "Layer B";
            this.LB_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBModFormat_Label
            // 
            this.LBModFormat_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBModFormat_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBModFormat_Label.Location = new System.Drawing.Point(100, 490);
            this.LBModFormat_Label.Name = "LBModFormat_Label";
            this.LBModFormat_Label.Size = new System.Drawing.Size(115, 20);
            this.LBModFormat_Label.TabIndex = 240;
            this.LBModFormat_Label.Text = "Mod Format:";
            this.LBModFormat_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBSegs_Label
            // 
            this.LBSegs_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBSegs_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBSegs_Label.Location = new System.Drawing.Point(100, 465);
            this.LBSegs_Label.Name = "LBSegs_Label";
            this.LBSegs_Label.Size = new System.Drawing.Size(115, 20);
            this.LBSegs_Label.TabIndex = 239;
            this.LBSegs_Label.Text = "Seg Count:";
            this.LBSegs_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LCModFormat
            // 
            this.LCModFormat.BackColor = System.Drawing.Color.Transparent;
            this.LCModFormat.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCModFormat.ForeColor = System.Drawing.Color.White;
            this.LCModFormat.Location = new System.Drawing.Point(226, 538);
            this.LCModFormat.Name = "LCModFormat";
            this.LCModFormat.Size = new System.Drawing.Size(70, 20);
            this.LCModFormat.TabIndex = 248;
            this.LCModFormat.Text = "---";
            this.LCModFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LCSegs
            // 
            this.LCSegs.BackColor = System.Drawing.Color.Transparent;
            this.LCSegs.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCSegs.ForeColor = System.Drawing.Color.White;
            this.LCSegs.Location = new System.Drawing.Point(226, 513);
            this.LCSegs.Name = "LCSegs";
            this.LCSegs.Size = new System.Drawing.Size(70, 20);
            this.LCSegs.TabIndex = 247;
            this.LCSegs.Text = "---";
            this.LCSegs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LC_Label
            // 
            this.LC_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LC_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LC_Label.Location = new System.Drawing.Point(16, 513);
            this.LC_Label.Name = "LC_Label";
            this.LC_Label.Size = new System.Drawing.Size(75, 20);
            this.LC_Label.TabIndex = 246;
            this.LC_Label.Text = "Layer C";
            this.LC_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LCModFormat_Label
            // 
            this.LCModFormat_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCModFormat_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCModFormat_Label.Location = new System.Drawing.Point(101, 538);
            this.LCModFormat_Label.Name = "LCModFormat_Label";
            this.LCModFormat_Label.Size = new System.Drawing.Size(115, 20);
            this.LCModFormat_Label.TabIndex = 245;
            this.LCModFormat_Label.Text = "Mod Format:";
            this.LCModFormat_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LCSegs_Label
            // 
            this.LCSegs_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCSegs_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCSegs_Label.Location = new System.Drawing.Point(101, 513);
            this.LCSegs_Label.Name = "LCSegs_Label";
            this.LCSegs_Label.Size = new System.Drawing.Size(115, 20);
            this.LCSegs_Label.TabIndex = 244;
            this.LCSegs_Label.Text = "Seg Count:";
            this.LCSegs_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_typeBInfo
            // 
            this.m_typeBInfo.AutoArrange = false;
            this.m_typeBInfo.BackColor = System.Drawing.Color.Black;
            this.m_typeBInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.m_typeBInfo.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_typeBInfo.ForeColor = System.Drawing.Color.White;
            this.m_typeBInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_typeBInfo.LabelWrap = false;
            this.m_typeBInfo.Location = new System.Drawing.Point(155, 290);
            this.m_typeBInfo.Name = "m_typeBInfo";
            this.m_typeBInfo.Size = new System.Drawing.Size(680, 330);
            this.m_typeBInfo.TabIndex = 249;
            this.m_typeBInfo.UseCompatibleStateImageBehavior = false;
            this.m_typeBInfo.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Seg Index";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Center Sub-Channel";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 160;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Center Freq Diff";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 160;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Center Freq";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 160;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Modulation";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 100;
            // 
            // ISDBTmmConfig
            // 
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.Controls.Add(this.m_typeBInfo);
            this.Controls.Add(this.LCModFormat);
            this.Controls.Add(this.LCSegs);
            this.Controls.Add(this.LC_Label);
            this.Controls.Add(this.LCModFormat_Label);
            this.Controls.Add(this.LCSegs_Label);
            this.Controls.Add(this.LBModFormat);
            this.Controls.Add(this.LBSegs);
            this.Controls.Add(this.LB_Label);
            this.Controls.Add(this.LBModFormat_Label);
            this.Controls.Add(this.LBSegs_Label);
            this.Controls.Add(this.LAModFormat);
            this.Controls.Add(this.LASegs);
            this.Controls.Add(this.LA_Label);
            this.Controls.Add(this.LAModFormat_Label);
            this.Controls.Add(this.LASegs_Label);
            this.Controls.Add(this.PartialReception);
            this.Controls.Add(this.PartialRecep_Label);
            this.Controls.Add(this.CenterFreq);
            this.Controls.Add(this.CenterFreq_Label);
            this.Controls.Add(this.SegNum);
            this.Controls.Add(this.SegNum_Label);
            this.Controls.Add(this.SuperSegType);
            this.Controls.Add(this.SuperSegType_Label);
            this.Controls.Add(this.CurrSuperSegInfo_Title);
            this.Controls.Add(this.SuperSegIndex);
            this.Controls.Add(this.SuperSegIndex_Label);
            this.Controls.Add(this.SuperSegNum);
            this.Controls.Add(this.SuperSegNum_Label);
            this.Controls.Add(this.TotalSegNum);
            this.Controls.Add(this.TotalSegNum_Label);
            this.Controls.Add(this.GI);
            this.Controls.Add(this.GI_Label);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.Mode);
            this.Controls.Add(this.Mode_Label);
            this.Controls.Add(this.m_PictureInvis_Bottom);
            this.Controls.Add(this.m_PictureInvis);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "ISDBTmmConfig";
            this.Size = new System.Drawing.Size(860, 640);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Only calls the base; the strips draw in their own panel Paint handlers.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }



        /// <summary>
        /// Blink tick. It returns early while no window handle exists, because Refresh needs one.
        /// Otherwise it inverts m_Highlight and repaints synchronously.
        /// </summary>
        private void Timer(object sender, EventArgs e)
        {

            if (!IsHandleCreated)
                return;

            m_Highlight = !m_Highlight;

            Refresh();
        }

        /// <summary>
        /// These brushes are created once per process and shared by all instances.
        /// </summary>
        private static readonly HatchBrush CrossHatchBrush = new HatchBrush(

            HatchStyle.DiagonalCross,
            Color.Black,
            Color.Transparent);
        private static readonly HatchBrush CollidedBurstBrush = new HatchBrush(
            HatchStyle.BackwardDiagonal,
            Color.Black,
            Color.Transparent);



        private static readonly HatchBrush OverrangeBrush = new HatchBrush(
            HatchStyle.BackwardDiagonal,
            Color.Black,
            Color.Transparent);


        /// <summary>
        /// Not readonly: each paint handler disposes this brush and replaces it for every active
        /// segment it draws. The brush last created stays here for the next call.
        /// </summary>
        private static HatchBrush DiagonalHatchBrush = new HatchBrush(
            HatchStyle.BackwardDiagonal,
            Color.Black,
            Color.Transparent);

        /// <summary>
        /// Paints the upper strip. Each segment in m_Frame is a rectangle starting at Position
        /// cells and spanning Num cells. Inactive segments get an outline only. Active ones are
        /// filled, outlined, and labelled with their Index near the middle of the block.
        /// </summary>
        private void PictureInvisPaint(object sender, PaintEventArgs pe)
        {
            try
            {
                // Nothing is drawn, not even a clear, until a top frame has been assigned.
                if (m_Frame == null)
                {
                    return;
                }

                Control ctrl = (Control)sender;
                Graphics g = pe.Graphics;
                // A failure to clear the background is ignored so that the segments are still
                // drawn.
                try
                {
                    g.Clear(ctrl.BackColor);
                }
                catch { }

                // The pen comes from the shared factory and is not disposed here.
                Pen BlackPen = PenBrushFontFactory.GetPen(Color.Black);

                foreach (Segment segment in m_Frame.Segs)
                {
                    if (segment != null)
                    {
                        if (!segment.Active)
                        {
                            // Example: Position 4, Num 3 on an 800-pixel panel (cell width about
                            // 24.24) gives an outline from x about 97 that is about 73 pixels
                            // wide.
                            g.DrawRectangle(BlackPen, segment.Position * m_CellWidth, 0 * m_CellHeight, m_CellWidth * segment.Num, 1 * m_CellHeight);
                        }
                        else
                        {
                            // Selected segments use a Horizontal hatch with the same colour in
                            // front and behind, which fills them solidly. Unselected ones mix the
                            // two GetColor variants in a backward-diagonal hatch.
                            if (segment.Selected)
                            {
                                // The previous brush is disposed before being replaced, so only
                                // one HatchBrush per shared field is alive at a time.
                                DiagonalHatchBrush.Dispose();
                                DiagonalHatchBrush = new HatchBrush(
                                   HatchStyle.Horizontal,
                                   ISDBTColorUtilities.GetColor(segment.ColorIndex, false),
                                   ISDBTColorUtilities.GetColor(segment.ColorIndex, false));
                                g.FillRectangle(DiagonalHatchBrush, segment.Position * m_CellWidth, 0 * m_CellHeight, m_CellWidth * segment.Num, 1 * m_CellHeight);
                                g.DrawRectangle(BlackPen, segment.Position * m_CellWidth, 0 * m_CellHeight, m_CellWidth * segment.Num, 1 * m_CellHeight);


                                var MyFont = new Font("Arial", 7, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                var myBrush = new SolidBrush(Color.Black);

                                float lbl1_xPos;
                                // Two-digit indexes start almost at the cell's left edge (0.01 of
                                // a cell), and single digits are shifted right by 0.2 of a cell,
                                // so both look roughly centred.
                                if (segment.Index >= 10)
                                {
                                    lbl1_xPos = (segment.Position + segment.Num / 2 + 0.01f) * m_CellWidth;
                                }
                                else
                                {
                                    lbl1_xPos = (segment.Position + segment.Num / 2 + 0.2f) * m_CellWidth;
                                }
                                // The label sits 20 pixels down, inside the filled block.
                                float lbl1_yPos = 20;

                                var lbl1_Pos = new PointF(lbl1_xPos, lbl1_yPos);
                                g.DrawString(segment.Index.ToString(), MyFont, myBrush, lbl1_Pos);
                                MyFont.Dispose(); myBrush.Dispose();

                            }
                            else
                            {
                                DiagonalHatchBrush.Dispose();
                                DiagonalHatchBrush = new HatchBrush(
                                      HatchStyle.BackwardDiagonal,
                                      ISDBTColorUtilities.GetColor(segment.ColorIndex, true),
                                      ISDBTColorUtilities.GetColor(segment.ColorIndex, false));
                                g.FillRectangle(DiagonalHatchBrush, segment.Position * m_CellWidth, 0 * m_CellHeight, m_CellWidth * segment.Num, 1 * m_CellHeight);
                                g.DrawRectangle(BlackPen, segment.Position * m_CellWidth, 0 * m_CellHeight, m_CellWidth * segment.Num, 1 * m_CellHeight);

                                var MyFont = new Font("Arial", 7, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                var myBrush = new SolidBrush(Color.Black);

                                float lbl1_xPos;
                                if (segment.Index >= 10)
                                {
                                    lbl1_xPos = (segment.Position + segment.Num / 2 + 0.01f) * m_CellWidth;
                                }
                                else
                                {
                                    lbl1_xPos = (segment.Position + segment.Num / 2 + 0.2f) * m_CellWidth;
                                }
                                float lbl1_yPos = 20;

                                var lbl1_Pos = new PointF(lbl1_xPos, lbl1_yPos);
                                g.DrawString(segment.Index.ToString(), MyFont, myBrush, lbl1_Pos);
                                MyFont.Dispose(); myBrush.Dispose();
                            }
                        }

                    }
                }
            }
            catch (System.Runtime.InteropServices.ExternalException exception)
            {

                // Reached only for ExternalException, which covers GDI+ drawing failures; other
                // exception types pass out of the handler.
                IMessageService msgSvc = InstrumentServiceProvider.GetService<IMessageService>();
                MessageLogger.Instance.PublishException("MeasurementBase::EnterProcessResults", exception);


                // The error is always logged, but the status message is posted only when a message
                // service is registered.
                if (msgSvc != null)
                    msgSvc.PostErrorMsg(ScpiStatusNumber.ExecutionError, "Execution Error; See details in Windows Event Log under SA");

            }
        }

        /// <summary>
        /// Paints the lower strip in the same way as PictureInvisPaint, except that each segment is
        /// exactly one cell wide at its Position regardless of Num. The index label is also drawn
        /// lower, at y = 45.
        /// </summary>
        private void PictureInvisBottomPaint(object sender, PaintEventArgs pe)
        {
            try
            {
                if (m_Frame_Bottom == null)
                {
                    return;
                }

                Control ctrl = (Control)sender;
                Graphics g = pe.Graphics;
                try
                {
                    g.Clear(ctrl.BackColor);
                }
                catch { }

                Pen BlackPen = PenBrushFontFactory.GetPen(Color.Black);

                // Null entries in Segs are skipped, so gaps in the array leave blank cells.
                foreach (Segment segment in m_Frame_Bottom.Segs)
                {
                    if (segment != null)
                    {
                        if (!segment.Active)
                        {
                            // Example: Position 10 on an 800-pixel panel draws a one-cell outline
                            // from x about 242.4 to about 266.7.
                            g.DrawRectangle(BlackPen, segment.Position * m_CellWidth, 0 * m_CellHeight, m_CellWidth, 1 * m_CellHeight);
                        }
                        else
                        {
                            if (segment.Selected)
                            {
                                DiagonalHatchBrush.Dispose();
                                DiagonalHatchBrush = new HatchBrush(
                                   HatchStyle.Horizontal,
                                   ISDBTColorUtilities.GetColor(segment.ColorIndex, false),
                                   ISDBTColorUtilities.GetColor(segment.ColorIndex, false));
                                g.FillRectangle(DiagonalHatchBrush, segment.Position * m_CellWidth, 0 * m_CellHeight, m_CellWidth, 1 * m_CellHeight);
                                g.DrawRectangle(BlackPen, segment.Position * m_CellWidth, 0 * m_CellHeight, m_CellWidth, 1 * m_CellHeight);


                                var MyFont = new Font("Arial", 7, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                var myBrush = new SolidBrush(Color.Black);

                                // Example: Index 7 at Position 5 with cell width about 24.24 puts
                                // the label at x = 5.2 * 24.24, about 126.05. Index 12 at the same
                                // Position gives 5.01 * 24.24, about 121.45.
                                float lbl1_xPos;
                                if (segment.Index >= 10)
                                {
                                    lbl1_xPos = (segment.Position + 0.01f) * m_CellWidth;
                                }
                                else
                                {
                                    lbl1_xPos = (segment.Position + 0.2f) * m_CellWidth;
                                }
                                float lbl1_yPos = 45;

                                var lbl1_Pos = new PointF(lbl1_xPos, lbl1_yPos);
                                g.DrawString(segment.Index.ToString(), MyFont, myBrush, lbl1_Pos);
                                MyFont.Dispose(); myBrush.Dispose();

                            }
                            else
                            {
                                DiagonalHatchBrush.Dispose();
                                DiagonalHatchBrush = new HatchBrush(
                                      HatchStyle.BackwardDiagonal,
                                      ISDBTColorUtilities.GetColor(segment.ColorIndex, true),
                                      ISDBTColorUtilities.GetColor(segment.ColorIndex, false));
                                g.FillRectangle(DiagonalHatchBrush, segment.Position * m_CellWidth, 0 * m_CellHeight, m_CellWidth, 1 * m_CellHeight);
                                g.DrawRectangle(BlackPen, segment.Position * m_CellWidth, 0 * m_CellHeight, m_CellWidth, 1 * m_CellHeight);

                                var MyFont = new Font("Arial", 7, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                var myBrush = new SolidBrush(Color.Black);

                                float lbl1_xPos;
                                if (segment.Index >= 10)
                                {
                                    lbl1_xPos = (segment.Position + 0.01f) * m_CellWidth;
                                }
                                else
                                {
                                    lbl1_xPos = (segment.Position + 0.2f) * m_CellWidth;
                                }
                                float lbl1_yPos = 45;

                                var lbl1_Pos = new PointF(lbl1_xPos, lbl1_yPos);
                                g.DrawString(segment.Index.ToString(), MyFont, myBrush, lbl1_Pos);
                                MyFont.Dispose(); myBrush.Dispose();
                            }
                        }
                    }
                }
            }
            catch (System.Runtime.InteropServices.ExternalException exception)
            {

                IMessageService msgSvc = InstrumentServiceProvider.GetService<IMessageService>();
                MessageLogger.Instance.PublishException("MeasurementBase::EnterProcessResults", exception);


                if (msgSvc != null)
                    msgSvc.PostErrorMsg(ScpiStatusNumber.ExecutionError, "Execution Error; See details in Windows Event Log under SA");

            }
        }

        /// <summary>
        /// Draws a polygon whose vertexes are given in cell units. Null or empty input draws
        /// nothing.
        /// </summary>
        private void DrawHighlight(Graphics g, Pen pen, Point[] vertexes)
        {

            if (vertexes == null || vertexes.Length == 0)
                return;

            // Each vertex is scaled separately on each axis. Example: (3, 1) with cells 24.24 by
            // 100 becomes (72.73, 100).
            PointF[] pts = new PointF[vertexes.Length];
            for (int i = 0; i < vertexes.Length; ++i)
            {
                pts[i].X = vertexes[i].X * m_CellWidth;
                pts[i].Y = vertexes[i].Y * m_CellHeight;
            }

            g.DrawPolygon(pen, pts);

        }

        /// <summary>
        /// Derives the cell grid from the bottom panel: one cell is the panel's full height, and
        /// its width is the panel width split into 33 equal columns (800 / 33 = about 24.24
        /// pixels).
        /// </summary>
        void DoResize()
        {

            m_CellHeight = this.m_PictureInvis_Bottom.Height;
            // Floating-point division keeps the fraction, so 33 cells fill the panel width without
            // a rounding gap.
            m_CellWidth = m_PictureInvis_Bottom.Width / (33.0f);

        }

        /// <summary>
        /// Resize handler attached in OnLoad.
        /// </summary>
        void Map_Resize(object sender, EventArgs e)
        {

            // The cell size is recomputed first, so the repaint below already uses the new scale.
            // Invalidate(true) also reaches both strip panels.
            DoResize();

            // force redraw
            Invalidate(true);
        }

        /// <summary>
        /// Signature matching SetSimpleTextDisplayValue, stored in a field by the constructor.
        /// </summary>
        delegate void SetSimpleTextDisplayValue_Delegate(SimpleTextDisplay t, string s);
        private SetSimpleTextDisplayValue_Delegate m_SetSimpleTextDisplayValue_Delegate = null;

        /// <summary>
        /// Writes s into t.Name through a MethodInvoker passed to ControlsHelper.SafeBeginInvoke,
        /// so the comparison and the write both run inside that callback.
        /// </summary>
        private void SetSimpleTextDisplayValue(SimpleTextDisplay t, string s)
        {

            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
            {

                // An unchanged value returns without invalidating, which avoids redundant
                // repaints.
                if (s == t.Name)
                    return;

                t.Name = s;

                Invalidate(false);
            }));
        }

        /// <summary>
        /// Signature matching SetTextDisplayValue, stored in a field by the constructor.
        /// </summary>
        delegate void SetTextDisplayValue_Delegate(TextDisplay t, double d, bool valid);
        private SetTextDisplayValue_Delegate m_SetTextDisplayValue_Delegate = null;

        /// <summary>
        /// Shows either a numeric value or "---" in t, depending on valid, through the same
        /// SafeBeginInvoke callback pattern.
        /// </summary>
        private void SetTextDisplayValue(TextDisplay t, double d, bool valid)
        {

            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
            {
                // Skips only when the display mode already matches and the value is equal.
                // Example: valid true, UseExternalFormat false and d equal to t.Value returns
                // here. The same d with valid false falls through and switches to "---".
                if ((valid == !t.UseExternalFormat) && (d == t.Value))
                    return;

                // A valid reading clears the external format so that t formats Value itself.
                if (valid)
                {
                    t.UseExternalFormat = false;
                    t.Value = d;
                }
                else
                {
                    // An invalid reading keeps the last Value but shows the literal "---" through
                    // the external format string.
                    t.UseExternalFormat = true;
                    t.FormatedString = "---";
                }

                Invalidate(false);
            }));
        }

        /// <summary>
        /// Signature matching SetTypeBTableValue, stored in a field by the constructor.
        /// </summary>
        delegate void SetTypeBTableValue_Delegate(TypeBTableMember[] tableRows);
        private SetTypeBTableValue_Delegate m_SetTypeBTableValue_Delegate = null;

        /// <summary>
        /// Copies tableRows into the list, one row per element, reusing existing rows and adding
        /// blank rows as needed. It then trims trailing rows so the count matches. tableRows must
        /// not be null. The code relies on the list holding at least one row when the array is
        /// empty.
        /// </summary>
        public void SetTypeBTableValue(TypeBTableMember[] tableRows)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
            {
                // Counts rows written so far, which is also the index of the next list row to
                // fill.
                int rowsDisplayed = 0;

                for (int i = 0; i < tableRows.Length; i++)
                {
                    // When the list is short, the loop adds rows until index rowsDisplayed exists.
                    // Example: with one row and rowsDisplayed 1, it adds exactly one row.
                    if (m_typeBInfo.Items.Count <= rowsDisplayed)
                    {
                        for (int j = m_typeBInfo.Items.Count; j <= rowsDisplayed; j++)
                        {
                            var item = new ListViewItem();
                            for (int k = 0; k < m_NumOfColumns; k++)
                                item.SubItems.Add("---");
                            item.UseItemStyleForSubItems = false;
                            m_typeBInfo.Items.Add(item);
                        }
                    }

                    // Colours are reset on every reuse so that rows written earlier pick up the
                    // current MetricsTextColor.
                    for (int k = 0; k < m_NumOfColumns; k++)
                        m_typeBInfo.Items[rowsDisplayed].SubItems[k].ForeColor = MetricsTextColor;
                    m_typeBInfo.Items[rowsDisplayed].SubItems[0].Text = tableRows[i].SegIndex;
                    m_typeBInfo.Items[rowsDisplayed].SubItems[1].Text = tableRows[i].CtrSubChan;
                    m_typeBInfo.Items[rowsDisplayed].SubItems[2].Text = tableRows[i].CFDiff;
                    m_typeBInfo.Items[rowsDisplayed].SubItems[3].Text = tableRows[i].CF;
                    m_typeBInfo.Items[rowsDisplayed].SubItems[4].Text = tableRows[i].ModFormat;

                    // Redraws only this row instead of the whole list.
                    m_typeBInfo.UpdateItem(rowsDisplayed);
                    rowsDisplayed++;

                }

                // An empty array still leaves one placeholder row of "---" and never removes the
                // last row. This matches the constructor's starting state.
                if (rowsDisplayed == 0)
                {
                    for (int k = 0; k < m_NumOfColumns; k++)
                    {
                        m_typeBInfo.Items[rowsDisplayed].SubItems[k].ForeColor = MetricsTextColor;
                        m_typeBInfo.Items[rowsDisplayed].SubItems[k].Text = "---";
                    }
                    rowsDisplayed++;
                }

                // Removes surplus rows from the end. Example: five rows in the list and three
                // written gives two RemoveAt calls.
                for (int i = m_typeBInfo.Items.Count - rowsDisplayed; i > 0; i--)
                    m_typeBInfo.Items.RemoveAt(m_typeBInfo.Items.Count - 1);

            }));

        }

        /// <summary>
        /// Gives outside code the table itself. Changes made to its Items through this property
        /// affect which rows SetTypeBTableValue reuses or trims.
        /// </summary>
        public FlickerFreeListView TmmConfig_TypeBTable
        {
            get { return m_typeBInfo; }
        }
    }
}
