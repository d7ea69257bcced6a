/*
 * A Windows Forms control that draws one downlink zone as a grid, with symbols as columns and
 * subchannels as rows. It fills each burst's cells in the burst's color, hatches collided and
 * out-of-frame cells, and outlines active bursts with a thick pen. Setting DownlinkZone subscribes
 * to the zone's ResizeRequested event. OnLoad sizes the cells and hooks the inner panel's Paint
 * and this control's Resize events. DoResize derives the pixel size of one cell from the inner
 * panel and the zone's dimensions. PictureInvisPaint and DrawHighlight multiply cell indices by
 * that size, and OnPaint refreshes the axis labels from the zone.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Agilent.SA.Dsp;
using Agilent.SA.Graph.OfdmaUtilities;
using Agilent.SA.InstInterfaces;
using Agilent.SA.SystemInternal;
using Keysight.Ccl.Api;
using Agilent.SA.Types;

namespace Agilent.SA.Graph
{
    public class DownlinkZoneMap : MetricsDisplayBase
    {
        /// <summary>
        /// Gates the thick outline drawn around active bursts at the end of PictureInvisPaint.
        /// </summary>
        private bool m_Highlight = true;
        /// <summary>
        /// Pixel size of one grid cell; these defaults hold only until DoResize recomputes them
        /// from the drawing panel and the zone.
        /// </summary>
        private float m_CellHeight = 8;
        private float m_CellWidth = 10;
        /// <summary>
        /// When false, PictureInvisPaint cross-hatches the whole grid and skips the grid lines and
        /// burst outlines.
        /// </summary>
        private bool m_BurstAnalysis = true;

        #region Drawing resources
        // a hatch pattern applied to zone overrange/collided portions
        private static readonly HatchBrush CollidedBurstBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
        /// <summary>
        /// Same pattern as above; the paint routine fills the zone's collided cells with this
        /// brush, and fills the cells past the frame or beyond NumSubchannels with
        /// CollidedBurstBrush.
        /// </summary>
        private static readonly HatchBrush OverrangeBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
        #endregion


        #region Win Forms Controls Declarations
        private Panel m_SubchIndicator;
        private Panel m_SymbolIndicator;
        private Label m_SymbolTitle;
        private Label m_MinSymbol;
        private Label m_MaxSymbol;
        private Label m_MinSubch;
        private Label m_MaxSubch;
        private Label m_SubchTitle;
        private Panel m_PictureFoundation;
        /// <summary>
        /// The surface the grid is painted on, docked to fill m_PictureFoundation; its size drives
        /// the cell size in DoResize.
        /// </summary>
        private Panel m_PictureInvis;

        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructions and Declarations
        public DownlinkZoneMap()
        {
            // Required for Win Form Designer support
            InitializeComponent();

            // The handler is kept in a field so the same delegate can be removed from a previous
            // zone in the DownlinkZone setter and also attached to Resize in OnLoad.
            m_OnDownlinkZoneMapResize = new EventHandler(DownlinkZoneMap_Resize);
        }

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
        #endregion

        #region Implementation

        private const string ZeroStr = "0";
        private DownlinkZone m_Zone;

        /// <summary>
        /// Get/Set current DownlinkZone
        /// </summary>
        public DownlinkZone DownlinkZone
        {
            get { return m_Zone; }
            set
            {
                // Detach from the old zone first so a replaced zone no longer triggers resizes of
                // this control; null is accepted and simply leaves the map unsubscribed.
                if (m_Zone != null)
                {
                    m_Zone.ResizeRequested -= m_OnDownlinkZoneMapResize;
                }
                // Assigning a zone does not itself recompute cell sizes or repaint; that happens
                // on the next resize request, control resize or paint.
                m_Zone = value;
                if (m_Zone != null)
                {
                    m_Zone.ResizeRequested += m_OnDownlinkZoneMapResize;
                }

            }
        }


        public bool BurstAnalysis
        {
            get { return m_BurstAnalysis; }
            set { m_BurstAnalysis = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Sizing here, before the handlers are attached, lets the first paint use cells
            // derived from the laid-out panel instead of the 10 by 8 defaults.
            DoResize();

            // hook callbacks
            m_PictureInvis.Paint += this.PictureInvisPaint;
            // Resizes that occur before load do not recompute cells, because this subscription
            // only starts here.
            Resize += m_OnDownlinkZoneMapResize;
        }

        /// <summary>
        /// Builds the layout: a 24-pixel symbol strip docked top, a 60-pixel subchannel strip
        /// docked left, and a foundation whose 60-left and 32-top padding keeps the drawing panel
        /// clear of both strips.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            
            this.m_PictureInvis = new Panel();
            this.m_SubchIndicator = new Panel();
            this.m_MinSubch = new Label();
            this.m_MaxSubch = new Label();
            this.m_SubchTitle = new Label();
            this.m_SymbolIndicator = new Panel();
            this.m_SymbolTitle = new Label();
            this.m_MinSymbol = new Label();
            this.m_MaxSymbol = new Label();
            this.m_PictureFoundation = new Panel();

            this.m_SubchIndicator.SuspendLayout();
            this.m_SymbolIndicator.SuspendLayout();
            this.m_PictureFoundation.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_PictureInvis
            // 
            this.m_PictureInvis.BackColor = System.Drawing.SystemColors.Control;
            this.m_PictureInvis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PictureInvis.Location = new System.Drawing.Point(60, 32);
            this.m_PictureInvis.Name = "m_PictureInvis";
            this.m_PictureInvis.Size = new System.Drawing.Size(416, 332);
            this.m_PictureInvis.TabIndex = 4;
            //
            // m_SubchIndicator
            //
            this.m_SubchIndicator.Controls.Add(this.m_MinSubch);
            this.m_SubchIndicator.Controls.Add(this.m_MaxSubch);
            this.m_SubchIndicator.Controls.Add(this.m_SubchTitle);
            this.m_SubchIndicator.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_SubchIndicator.DockPadding.Top = 32;
            this.m_SubchIndicator.Location = new System.Drawing.Point(2, 2);
            this.m_SubchIndicator.Name = "m_SubchIndicator";
            this.m_SubchIndicator.Size = new System.Drawing.Size(60, 364);
            this.m_SubchIndicator.TabIndex = 2;
            //
            // m_MinSubch
            //
            this.m_MinSubch.BackColor = System.Drawing.Color.Transparent;
            this.m_MinSubch.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_MinSubch.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_MinSubch.ForeColor = System.Drawing.Color.White;
            this.m_MinSubch.Location = new System.Drawing.Point(0, 32);
            this.m_MinSubch.Name = "m_MinSubch";
            this.m_MinSubch.Size = new System.Drawing.Size(60, 20);
            this.m_MinSubch.TabIndex = 0;
            this.m_MinSubch.Text = "0";
            this.m_MinSubch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // m_MaxSubch
            //
            this.m_MaxSubch.BackColor = System.Drawing.Color.Transparent;
            this.m_MaxSubch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_MaxSubch.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_MaxSubch.ForeColor = System.Drawing.Color.White;
            this.m_MaxSubch.Location = new System.Drawing.Point(0, 344);
            this.m_MaxSubch.Name = "m_MaxSubch";
            this.m_MaxSubch.Size = new System.Drawing.Size(60, 20);
            this.m_MaxSubch.TabIndex = 0;
            this.m_MaxSubch.Text = "29";
            this.m_MaxSubch.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            //
            // m_SubchTitle
            //
            this.m_SubchTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_SubchTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_SubchTitle.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SubchTitle.ForeColor = System.Drawing.Color.White;
            this.m_SubchTitle.Location = new System.Drawing.Point(0, 32);
            this.m_SubchTitle.Name = "m_SubchTitle";
            this.m_SubchTitle.Size = new System.Drawing.Size(60, 332);
            this.m_SubchTitle.TabIndex = 0;
            this.m_SubchTitle.Text = "Subch";
            this.m_SubchTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // m_SymbolIndicator
            //
            this.m_SymbolIndicator.Controls.Add(this.m_SymbolTitle);
            this.m_SymbolIndicator.Controls.Add(this.m_MinSymbol);
            this.m_SymbolIndicator.Controls.Add(this.m_MaxSymbol);
            this.m_SymbolIndicator.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_SymbolIndicator.Location = new System.Drawing.Point(62, 2);
            this.m_SymbolIndicator.Name = "m_SymbolIndicator";
            this.m_SymbolIndicator.Size = new System.Drawing.Size(416, 24);
            this.m_SymbolIndicator.TabIndex = 3;
            //
            // m_SymbolTitle
            //
            this.m_SymbolTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_SymbolTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_SymbolTitle.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SymbolTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_SymbolTitle.Location = new System.Drawing.Point(30, 0);
            this.m_SymbolTitle.Name = "m_SymbolTitle";
            this.m_SymbolTitle.Size = new System.Drawing.Size(356, 24);
            this.m_SymbolTitle.TabIndex = 0;
            this.m_SymbolTitle.Text = "Symbol";
            this.m_SymbolTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // m_MinSymbol
            //
            this.m_MinSymbol.BackColor = System.Drawing.Color.Transparent;
            this.m_MinSymbol.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_MinSymbol.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_MinSymbol.ForeColor = System.Drawing.Color.White;
            this.m_MinSymbol.Location = new System.Drawing.Point(0, 0);
            this.m_MinSymbol.Name = "m_MinSymbol";
            this.m_MinSymbol.Size = new System.Drawing.Size(30, 24);
            this.m_MinSymbol.TabIndex = 0;
            this.m_MinSymbol.Text = "0";
            this.m_MinSymbol.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            // m_MaxSymbol
            //
            this.m_MaxSymbol.BackColor = System.Drawing.Color.Transparent;
            this.m_MaxSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_MaxSymbol.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_MaxSymbol.ForeColor = System.Drawing.Color.White;
            this.m_MaxSymbol.Location = new System.Drawing.Point(386, 0);
            this.m_MaxSymbol.Name = "m_MaxSymbol";
            this.m_MaxSymbol.Size = new System.Drawing.Size(30, 24);
            this.m_MaxSymbol.TabIndex = 0;
            this.m_MaxSymbol.Text = "20";
            this.m_MaxSymbol.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            //
            // m_PictureFoundation
            //
            this.m_PictureFoundation.BackColor = System.Drawing.Color.Transparent;
            this.m_PictureFoundation.Controls.Add(this.m_PictureInvis);
            this.m_PictureFoundation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PictureFoundation.DockPadding.Left = 60;
            this.m_PictureFoundation.DockPadding.Top = 32;
            this.m_PictureFoundation.Location = new System.Drawing.Point(2, 2);
            this.m_PictureFoundation.Name = "m_PictureFoundation";
            this.m_PictureFoundation.Size = new System.Drawing.Size(476, 364);
            this.m_PictureFoundation.TabIndex = 0;

            // 
            // DownlinkZoneMap
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_SymbolIndicator);
            this.Controls.Add(this.m_SubchIndicator);
            this.Controls.Add(this.m_PictureFoundation);
            this.DockPadding.All = 2;
            this.Name = "DownlinkZoneMap";
            this.Size = new System.Drawing.Size(480, 368);

            this.m_SubchIndicator.ResumeLayout(false);
            this.m_SymbolIndicator.ResumeLayout(false);
            this.m_PictureFoundation.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Updates the axis labels from the zone before the base paint; for example, SymbolOffset 4
        /// and SymbolLength 10 give a symbol range of 4 to 13, and MaxOccupiedSubch 30 shows 29 as
        /// the last subchannel.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_Zone != null)
            {
                m_MinSymbol.Text = m_Zone.SymbolOffset.ToString();
                int tmp = (int)(m_Zone.SymbolOffset + m_Zone.SymbolLength - 1);
                m_MaxSymbol.Text = (tmp).ToString();
                tmp = (int)m_Zone.MaxOccupiedSubch - 1;
                m_MaxSubch.Text = tmp.ToString();
            }
            base.OnPaint(e);
        }
        
        /// <summary>
        /// Paint handler for the drawing panel; it draws in layers: burst cells, collided cells,
        /// out-of-frame hatching, the optional whole-grid hatch, border, grid lines, then
        /// active-burst outlines.
        /// </summary>
        private void PictureInvisPaint(object sender, PaintEventArgs pe)
        {
            try
            {
                if (m_Zone == null)
                    return;

                Panel invis = (Panel)sender;
                Graphics graphics = pe.Graphics;
                // A failing Clear is ignored so the rest of the drawing still runs.
                try
                {
                    graphics.Clear(invis.BackColor);
                }
                catch (ExternalException)
                {
                }

                // Grid extent in cells: rows are occupied subchannels, columns are the zone's
                // symbols.
                int maxSubch = m_Zone.MaxOccupiedSubch; //in cells
                int maxSymb = m_Zone.SymbolLength;
                int NumRows = maxSubch; //in cells
                int NumCols = maxSymb; //in cells
                int CollidedBurstStartIndex = m_Zone.GapSymbols;
                Pen pen = PenBrushFontFactory.GetPen(Color.Black, 1.0f);

                foreach (object obj in m_Zone.Bursts)
                {
                    // A non-DownlinkBurst raises a plain Exception, which the ExternalException
                    // handler below does not catch, so it leaves the paint handler.
                    if (obj is DownlinkBurst == false)
                        throw new Exception("Invalid Burst Type in DownlinkZoneMap");

                    DownlinkBurst burst = (DownlinkBurst)obj;

                    // Bursts without symbol or subchannel lists are skipped; otherwise the two
                    // arrays are read as parallel, so cell j sits at column syms[j] and row
                    // subchs[j].
                    if (burst.Symbols != null && burst.Subchannels != null && burst.Symbols.Length != 0 && burst.Subchannels.Length != 0)
                    {
                        int SymMin = MathUtilities.Min(burst.Symbols);
                        int SymMax = MathUtilities.Max(burst.Symbols);
                        // Symbol span of the burst, for example symbols 1 to 4 give 4; the
                        // Diversity branch uses it as the index of the last element.
                        int numCElls = SymMax - SymMin + 1;
                        bool drawCell = true;
                        System.Drawing.Brush brush = PenBrushFontFactory.GetSolidBrush(OfdmaColorUtilities.GetColor(burst.ColorIndex));

                        int[] syms = burst.Symbols, subchs = burst.Subchannels;
                        for (int j = 0; j < burst.Symbols.Length; j++)
                        {
                            // Each element starts as a full cell unless the half-cell case below
                            // takes it over.
                            drawCell = true;
                            //special case for AMC 43 due to its irregular shape
                            if (m_Zone.ZoneType == WiMaxOfdmaEnums.DownlinkZoneType.AMC
                                && m_Zone.AmcType == WiMaxOfdmaEnums.AmcType.Type4_2
                                && (syms[j] - 1) % 3 == 0)
                            {
                                // The irregular case applies only to symbols 1, 4, 7 and so on,
                                // where (sym - 1) % 3 is 0.
                                if (burst.AllocType == DownlinkAllocType.Normal)
                                {
                                    // For Normal allocation, the burst's first symbol draws only
                                    // the lower half of the cell and its last symbol only the
                                    // upper half.
                                    if (syms[j] == SymMin)
                                    {
                                        drawCell = false;
                                        graphics.DrawRectangle(pen, syms[j] * m_CellWidth, (subchs[j] + .5f) * m_CellHeight, m_CellWidth, .5f * m_CellHeight);
                                        graphics.FillRectangle(brush, syms[j] * m_CellWidth, (subchs[j] + .5f) * m_CellHeight, m_CellWidth, .5f * m_CellHeight);
                                    }
                                    else if (syms[j] == SymMax)
                                    {
                                        drawCell = false;
                                        graphics.DrawRectangle(pen, syms[j] * m_CellWidth, subchs[j] * m_CellHeight, m_CellWidth, .5f * m_CellHeight);
                                        graphics.FillRectangle(brush, syms[j] * m_CellWidth, subchs[j] * m_CellHeight, m_CellWidth, .5f * m_CellHeight);
                                    }
                                }
                                else //Diversity...same as burst plot.  Just draw top and bottom non-square cells
                                {
                                    // For other allocation types the choice is by position in the
                                    // list: element 0 gets the lower half, element numCElls - 1
                                    // the upper half.
                                    if (j == 0) //very first element is a top section
                                    {
                                        drawCell = false;
                                        graphics.DrawRectangle(pen, syms[j] * m_CellWidth, (subchs[j] + .5f) * m_CellHeight, m_CellWidth, .5f * m_CellHeight);
                                        graphics.FillRectangle(brush, syms[j] * m_CellWidth, (subchs[j] + .5f) * m_CellHeight, m_CellWidth, .5f * m_CellHeight);
                                    }
                                    else if (j == (numCElls - 1)) //very last element is a bottom secton
                                    {
                                        drawCell = false;
                                        graphics.DrawRectangle(pen, syms[j] * m_CellWidth, subchs[j] * m_CellHeight, m_CellWidth, .5f * m_CellHeight);
                                        graphics.FillRectangle(brush, syms[j] * m_CellWidth, subchs[j] * m_CellHeight, m_CellWidth, .5f * m_CellHeight);
                                    }
                                }
                            }
                            if (drawCell)
                            {
                                graphics.DrawRectangle(pen, syms[j] * m_CellWidth, subchs[j] * m_CellHeight, m_CellWidth, m_CellHeight);
                                graphics.FillRectangle(brush, syms[j] * m_CellWidth, subchs[j] * m_CellHeight, m_CellWidth, m_CellHeight);
                            }
                        }
                    }
                }

                // Collided cells are hatched only when both coordinate arrays exist and have equal
                // length.
                int[] collidedSyms = m_Zone.CollidedSymbols, collidedSubchs = m_Zone.CollidedSubchannels;
                if (collidedSyms != null && collidedSubchs != null && collidedSyms.Length == collidedSubchs.Length)
                    for (int j = 0; j < collidedSyms.Length; j++)
                    {
                        graphics.FillRectangle(OverrangeBrush, collidedSyms[j] * m_CellWidth, collidedSubchs[j] * m_CellHeight, m_CellWidth, m_CellHeight);
                    }


                // Hatches every row of the columns after LastSymInFrame up to the zone's end; for
                // example offset 0, length 20 and LastSymInFrame 15 hatch columns 16 to 19.
                for (int j = m_Zone.LastSymInFrame + 1; j < m_Zone.SymbolOffset + m_Zone.SymbolLength; j++)
                {
                    for (int i = 0; i < m_Zone.MaxOccupiedSubch; i++)
                    {
                        graphics.FillRectangle(CollidedBurstBrush, j * m_CellWidth, i * m_CellHeight, m_CellWidth, m_CellHeight);
                    }
                }

                // Hatches rows from NumSubchannels up to MaxOccupiedSubch in columns 0 to
                // LastSymInFrame - 1; for example 30 and 32 hatch rows 30 and 31.
                for (int j = 0; j < m_Zone.LastSymInFrame; j++)
                {
                    for (int i = m_Zone.NumSubchannels; i < m_Zone.MaxOccupiedSubch; i++)
                    {
                        graphics.FillRectangle(CollidedBurstBrush, j * m_CellWidth, i * m_CellHeight, m_CellWidth, m_CellHeight);
                    }
                }

                if (!m_BurstAnalysis)
                {
                    // The brush is created for each paint and disposed right after use.
                    Brush hatch = new HatchBrush(HatchStyle.DiagonalCross, pen.Color, Color.Transparent);
                    graphics.FillRectangle(hatch, 0, 0, maxSymb * m_CellWidth, maxSubch * m_CellHeight);
                    hatch.Dispose();
                }

                graphics.DrawRectangle(pen, 0, 0, maxSymb * m_CellWidth, maxSubch * m_CellHeight);

                if (m_BurstAnalysis)
                {
                    // lines denote boundaries of cells
                    int gridMaxRowBound = NumRows - 1;
                    // Vertical lines are drawn only between columns (1 to NumCols - 1), while
                    // horizontal lines run from row 1 through the bottom edge at row NumRows.
                    int gridMaxColBound = NumCols;
                    for (int j = 1; j < gridMaxColBound; j++)
                        graphics.DrawLine(pen, j * m_CellWidth, 0, j * m_CellWidth, ((gridMaxRowBound + 1) * m_CellHeight));

                    for (int i = 1; i <= gridMaxRowBound + 1; i++)
                        graphics.DrawLine(pen, 0, i * m_CellHeight, gridMaxColBound * m_CellWidth, i * m_CellHeight);
                }
                // burst outline
                if (m_BurstAnalysis)
                {
                    foreach (object obj in m_Zone.Bursts)
                    {

                        // The first loop has already thrown on any element that is not a
                        // DownlinkBurst, including null, so this cast yields a burst here.
                        DownlinkBurst downlinkBurst = obj as DownlinkBurst;
                        if (m_Highlight && downlinkBurst.Active)
                        {
                            // Active bursts are outlined with a 3-pixel pen in the burst's
                            // highlight color variant.
                            Pen colorPen = PenBrushFontFactory.GetPen(OfdmaColorUtilities.GetColor(downlinkBurst.ColorIndex, true), 3);
                            DrawHighlight(graphics, colorPen, downlinkBurst);
                        }
                    }
                }
                // Requests a repaint of the outer control, which runs OnPaint and refreshes the
                // axis labels; this overload does not invalidate child controls.
                Invalidate();
            }
            catch (ExternalException eEx)
            {
                // On a GDI ExternalException the rest of the drawing is abandoned, the exception
                // is logged, and an execution error is posted if a message service is available.
                IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
                MessageLogger.Instance.PublishException("MeasurementBase::EnterProcessResults", eEx);
                if (messageService != null)
                    messageService.PostErrorMsg(Keysight.Ccl.Api.ScpiStatusNumber.ExecutionError, "Execution Error; See details in Windows Event Log under SA");
            }
        }


        /// <summary>
        /// Shared by the control's Resize and the zone's ResizeRequested; Invalidate(true) also
        /// repaints the child panel so it is redrawn with the new cell size.
        /// </summary>
        private void DownlinkZoneMap_Resize(object sender, EventArgs e)
        {
            DoResize();
            Invalidate(true);
        }

        /// <summary>
        /// Row count falls back from MaxOccupiedSubch to NumSubchannels to 10, and column count
        /// from SymbolLength to 8; for example, a 416 by 332 panel with 30 rows and 20 columns
        /// gives cells of about 20.8 by 11.07 pixels.
        /// </summary>
        private void DoResize()
        {
            // NB - these need overriding when working with invis control, it will always think its bigger than it actually is
            if (m_Zone != null)
            {
                if (m_Zone.MaxOccupiedSubch != 0)
                    m_CellHeight = m_PictureInvis.Height / (float)(m_Zone.MaxOccupiedSubch);
                else if (m_Zone.NumSubchannels != 0)
                    m_CellHeight = m_PictureInvis.Height / (float)(m_Zone.NumSubchannels);
                else
                    m_CellHeight = m_PictureInvis.Height / 10f;

                //want to distribute based on capability, but zone doesn't really store that
                if (m_Zone.SymbolLength != 0)
                    m_CellWidth = m_PictureInvis.Width / (float)(m_Zone.SymbolLength);
                else
                    m_CellWidth = m_PictureInvis.Width / 8f;
            }
            else
            {
                m_CellHeight = m_PictureInvis.Height / 10f;
                m_CellWidth = m_PictureInvis.Width / 8f;
            }
        }

        /// <summary>
        ///   Highlights cells included in burst
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pen"></param>
        /// <param name="burst"></param>
        private void DrawHighlight(Graphics g, Pen pen, DownlinkBurst burst)
        {
            //see if there is a highlighted area and draw with a special pen
            Point[] points = burst.Vertexes;
            // Vertexes are in cell units and are scaled to pixels with the current cell size, the
            // same scaling used for the burst cells.
            if (points == null || points.Length == 0)
                return;

            PointF[] floats = new PointF[points.Length];
            for (int j = 0; j < points.Length; j++)
            {
                floats[j].X = points[j].X * m_CellWidth;
                floats[j].Y = points[j].Y * m_CellHeight;
            }


            // A separated burst needs at least eight vertexes: one rectangle spans vertex 0 to
            // vertex 3 in width and to vertex 1 in height, the other spans vertex 6 to vertex 5 in
            // width and to vertex 7 in height.
            if (burst.IsSeparated) //seperate polys
            {
                g.DrawRectangle(pen, floats[0].X, floats[0].Y, floats[3].X - floats[0].X, floats[1].Y - floats[0].Y);
                g.DrawRectangle(pen, floats[6].X, floats[6].Y, floats[5].X - floats[6].X, floats[7].Y - floats[6].Y);
            }
            else
                g.DrawPolygon(pen, floats);
        }

        #endregion

        #region Test Interface
        /// <summary>
        /// Read-only accessors that expose the child controls.
        /// </summary>
        public Panel SubchIndicator
        {
            get { return m_SubchIndicator; }
        }

        public Panel SymbolIndicator
        {
            get { return m_SymbolIndicator; }
        }

        public Label SymbolTitle
        {
            get { return m_SymbolTitle; }
        }

        public Label MinSymbol
        {
            get { return m_MinSymbol; }
        }

        public Label MaxSymbol
        {
            get { return m_MaxSymbol; }
        }

        public Label MinSubch
        {
            get { return m_MinSubch; }
        }

        public Label MaxSubch
        {
            get { return m_MaxSubch; }
        }

        public Label SubchTitle
        {
            get { return m_SubchTitle; }
        }

        public Panel PictureFoundation
        {
            get { return m_PictureFoundation; }
        }

        /// <summary>
        /// Created in the constructor and reused for subscribing and unsubscribing the resize
        /// handler.
        /// </summary>
        private EventHandler m_OnDownlinkZoneMapResize;
        #endregion

    }
}
