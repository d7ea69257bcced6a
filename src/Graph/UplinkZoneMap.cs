/*
 * Draws an uplink zone as a grid with one column per symbol and one row per subchannel, and labels
 * the symbol and subchannel ranges along the edges. Setting the UplinkZone property subscribes to
 * the zone's ResizeRequested event. OnLoad sizes the cells and hooks the paint handler of the
 * inner m_PictureInvis panel and this control's Resize event. DoResize turns the panel size and
 * the zone's dimensions into m_CellWidth and m_CellHeight, and every drawing step multiplies
 * symbol and subchannel indices by these two values. OnPaint updates the labels, and
 * PictureInvisPaint fills burst cells, hatches collided and overrange cells, then draws the
 * border, the grid lines and the outlines of active bursts.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.Dsp;
using Agilent.SA.Graph.OfdmaUtilities;
using Agilent.SA.InstInterfaces;
using Keysight.Ccl.Api;


namespace Agilent.SA.Graph
{
    /// <summary>Controls for displaying a zone map</summary>
    public class UplinkZoneMap : MetricsDisplayBase
    {
        private Panel m_SubchIndicator;
        private Panel m_SymbolIndicator;
        private Label m_SymbolTitle;
        /// <summary>
        /// Gates the outline of active bursts. Nothing in this class sets it to anything other than
        /// true.
        /// </summary>
        private bool m_Highlight = true;
        /// <summary>
        /// Pixel height of one subchannel row. The 8 is only used until DoResize replaces it.
        /// </summary>
        private float m_CellHeight = 8;
        /// <summary>
        /// Pixel width of one symbol column. The 10 is only used until DoResize replaces it.
        /// </summary>
        private float m_CellWidth = 10;
        private Label m_MinSymbol;
        private Label m_MaxSymbol;
        private Label m_MinSubch;
        private Label m_MaxSubch;
        private Label m_SubchTitle;
        private Panel m_PictureFoundation;
        private System.ComponentModel.IContainer components;
        private const string ZeroStr = "0";
        /// <summary>
        /// When false, the whole zone is cross-hatched, and neither grid lines nor highlights are
        /// drawn.
        /// </summary>
        private bool m_BurstAnalysis = true;
        private Agilent.SA.Graph.OfdmaUtilities.UplinkZone m_Zone;
        /// <summary>
        /// This brush is static and not readonly, because PictureInvisPaint disposes it and builds
        /// a new one for each hatched burst. All instances therefore share whichever colours were
        /// set last.
        /// </summary>
        private static HatchBrush DiagonalHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
        private static readonly HatchBrush CrossHatchBrush = new HatchBrush(HatchStyle.DiagonalCross, Color.Black, Color.Transparent);
        /// <summary>
        /// Used both for collided cells and for overrange cells.
        /// </summary>
        private static readonly HatchBrush CollidedBurstBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
        private static readonly HatchBrush OverrangeBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
        private Panel m_PictureInvis;
        /// <summary>
        /// One delegate instance is kept so that the same object can be added to and removed from
        /// the zone's ResizeRequested event and this control's Resize event.
        /// </summary>
        private EventHandler m_OnUplinkZoneMapResize;

        public UplinkZone UplinkZone
        {
            get { return m_Zone; }
            // The handler is removed from the previous zone first, so an old zone can no longer
            // resize this map. Assigning null only unhooks, and assigning the same zone again
            // removes the handler and adds it back without leaving a duplicate.
            set
            {
                if (m_Zone != null)
                {
                    m_Zone.ResizeRequested -= m_OnUplinkZoneMapResize;
                }

                m_Zone = value;

                if (m_Zone != null)
                {
                    m_Zone.ResizeRequested += m_OnUplinkZoneMapResize;
                }
            }
        }
        public bool BurstAnalysis
        {
            get { return m_BurstAnalysis; }
            // Does not invalidate, so a change only appears on the next repaint.
            set { m_BurstAnalysis = value; }
        }
        public UplinkZoneMap()
        {
            InitializeComponent();

            //Set up the delegates for drawing

            m_OnUplinkZoneMapResize = new EventHandler(this.UplinkZoneMap_Resize);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs before the handlers are attached, so the first paint already uses cell sizes
            // derived from the current zone, or the defaults if there is none.
            DoResize();

            m_PictureInvis.Paint += new System.Windows.Forms.PaintEventHandler(PictureInvisPaint);

            this.Resize += m_OnUplinkZoneMapResize;
         }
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_PictureInvis = new System.Windows.Forms.Panel();
            this.m_SubchIndicator = new System.Windows.Forms.Panel();
            this.m_MinSubch = new System.Windows.Forms.Label();
            this.m_MaxSubch = new System.Windows.Forms.Label();
            this.m_SubchTitle = new System.Windows.Forms.Label();
            this.m_SymbolIndicator = new System.Windows.Forms.Panel();
            this.m_SymbolTitle = new System.Windows.Forms.Label();
            this.m_MinSymbol = new System.Windows.Forms.Label();
            this.m_MaxSymbol = new System.Windows.Forms.Label();
            this.m_PictureFoundation = new System.Windows.Forms.Panel();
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
            this.m_MinSubch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            this.m_MaxSubch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            this.m_SubchTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            this.m_SymbolTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            this.m_MinSymbol.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            this.m_MaxSymbol.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            // UplinkZoneMap
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_SymbolIndicator);
            this.Controls.Add(this.m_SubchIndicator);
            this.Controls.Add(this.m_PictureFoundation);
            this.DockPadding.All = 2;
            this.Name = "UplinkZoneMap";
            this.Size = new System.Drawing.Size(480, 368);
            this.m_SubchIndicator.ResumeLayout(false);
            this.m_SymbolIndicator.ResumeLayout(false);
            this.m_PictureFoundation.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        protected override void OnPaint(PaintEventArgs e)
        {
            // Without a zone, the labels keep the designer texts "0", "20", "0" and "29".
            if (m_Zone != null)
            {
                m_MinSymbol.Text = m_Zone.SymbolOffset.ToString();

                // The last symbol is inclusive. For example, offset 4 and length 12 give the label
                // 15.
                int maxSymbol = m_Zone.SymbolOffset + m_Zone.SymbolLength - 1;
                m_MaxSymbol.Text = maxSymbol.ToString();

                // The label shows the last row index. For example, MaxOccupiedSubch 30 shows "29".
                int maxSubch = m_Zone.MaxOccupiedSubch - 1;
                m_MaxSubch.Text = maxSubch.ToString();

            }
            base.OnPaint(e);
        }
        #region Delegates
        /// <summary>
        /// Paints the panel in layers, each over the previous one: burst cells, collided cells,
        /// overrange hatching, then the border, the grid lines and the highlights.
        /// </summary>
        private void PictureInvisPaint(Object sender, System.Windows.Forms.PaintEventArgs pe)
        {
            try
            {
                // With no zone, the panel is not even cleared.
                if (m_Zone == null)
                {
                    return;
                }

                Panel pictureInvis = (Panel)sender;
                Graphics g = pe.Graphics;

                //Setting background
                try
                {
                    // A failure while clearing is ignored, and drawing continues on top of the old
                    // content.
                    g.Clear(pictureInvis.BackColor);
                }
                catch
                {
                }

                //get number of subch and symbols
                int subChs = m_Zone.MaxOccupiedSubch;
                // These totals set the border size and the extent of the grid.
                int symbols = m_Zone.SymbolLength;

                int numSubChsInZone = subChs;
                int numSymbolsInZone = symbols;

                int gapSymbols = m_Zone.GapSymbols;
                Pen pen = PenBrushFontFactory.GetPen(Color.Black);

                foreach (object burst in m_Zone.Bursts)
                {
                    if (!(burst is UplinkBurst))
                    {
                        // This exception is not an ExternalException, so the catch below does not
                        // handle it, and it leaves the paint handler.
                        throw new Exception("Invalid Burst Type in UplinkZoneMap");
                    }
                    UplinkBurst uplinkBurst = (UplinkBurst)burst;
                    //only draw the burst if it has been filled
                    if (uplinkBurst.Symbols != null && uplinkBurst.Symbols.Length != 0 &&
                        uplinkBurst.Subchannels != null && uplinkBurst.Subchannels.Length != 0)
                    {
                        // The span of the burst's symbols, which the AMC branch uses. For example,
                        // Symbols {3, 4, 5} gives minSymbol 3, maxSymbol 5 and numSymbols 3.
                        int minSymbol = MathUtilities.Min(uplinkBurst.Symbols);
                        int maxSymbol = MathUtilities.Max(uplinkBurst.Symbols);
                        int numSymbols = maxSymbol - minSymbol + 1;
                        bool draw;
                        // For burst types drawn with the hatch brush, this brush stays
                        // transparent.
                        Brush solidBrush = PenBrushFontFactory.GetSolidBrush (Color.Transparent);

                        // DL, SM and STTD bursts are filled with one solid colour taken from
                        // ColorIndex. All other types get a backward-diagonal hatch in the two
                        // shades that ColorIndex gives.
                        if ((uplinkBurst.BurstType == WiMaxOfdmaEnums.UplinkBurstType.DL) ||
                            (uplinkBurst.BurstType == WiMaxOfdmaEnums.UplinkBurstType.SM) ||
                            (uplinkBurst.BurstType == WiMaxOfdmaEnums.UplinkBurstType.STTD))
                        {
                            solidBrush = PenBrushFontFactory.GetSolidBrush(OfdmaColorUtilities.GetColor(uplinkBurst.ColorIndex));
                        }
                        else
                        {
                            DiagonalHatchBrush.Dispose();
                            DiagonalHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, OfdmaColorUtilities.GetColor(uplinkBurst.ColorIndex, true),
                                                                    OfdmaColorUtilities.GetColor(uplinkBurst.ColorIndex, false));
                        }

                        int[] symbols1 = uplinkBurst.Symbols;
                        int[] subchannels = uplinkBurst.Subchannels;
                        // Symbols and Subchannels are parallel arrays, and entry index is one cell
                        // at (symbol column, subchannel row). The loop is bounded by the length of
                        // Symbols, so Subchannels must be at least as long.
                        for (int index = 0; index < uplinkBurst.Symbols.Length; index++)
                        {

                            draw = true;

                            // Only AMC zones of Type4_2 split some cells into half-height pieces.
                            // Every other case draws whole cells.
                            if (m_Zone.ZoneType == WiMaxOfdmaEnums.UplinkZoneType.AMC && m_Zone.AmcType == WiMaxOfdmaEnums.AmcType.Type4_2)
                            {
                                // Selects symbols 1, 4, 7 and so on. For example, symbol 4 gives 3
                                // % 3 = 0 and is selected, while symbol 5 gives 1 and is not.
                                // Symbol 0 gives -1 in C#, so it is not selected.
                                if (((symbols1[index] - 1) % 3) == 0)
                                {
                                    if ((int)uplinkBurst.AllocType == (int)WiMaxOfdmaEnums.AmcMode.Mode4)
                                    {
                                        // In Mode4, the cell is chosen by its symbol value: the
                                        // burst's first symbol draws the lower half of the row,
                                        // and its last symbol draws the upper half.
                                        if (symbols1[index] == minSymbol) //draw it as the first half of the subch allocation
                                        {
                                            draw = false;
                                            // Lower half: y is moved down by half a cell. For
                                            // example, subchannel 2 with a cell height of 8 draws
                                            // at y = 20 with height 4.
                                            g.DrawRectangle(pen, symbols1[index] * m_CellWidth, (subchannels[index] + 0.5f) * m_CellHeight, m_CellWidth, 0.5f * m_CellHeight);
                                            g.FillRectangle(solidBrush, symbols1[index] * m_CellWidth, (subchannels[index] + 0.5f) * m_CellHeight, m_CellWidth, 0.5f * m_CellHeight);
                                        }
                                        else if (symbols1[index] == maxSymbol)
                                        {
                                            draw = false;
                                            g.DrawRectangle(pen, symbols1[index] * m_CellWidth, subchannels[index] * m_CellHeight, m_CellWidth, 0.5f * m_CellHeight);
                                            g.FillRectangle(solidBrush, symbols1[index] * m_CellWidth, subchannels[index] * m_CellHeight, m_CellWidth, 0.5f * m_CellHeight);
                                        }

                                    }
                                    else
                                    {
                                        // In other modes, the cell is chosen by its position in
                                        // the array instead: entry 0 draws the lower half, and
                                        // entry numSymbols - 1 draws the upper half.
                                        if (index == 0) //draw it as the first half of the subch allocation
                                        {
                                            draw = false;
                                            g.DrawRectangle(pen, symbols1[index] * m_CellWidth, (subchannels[index] + 0.5f) * m_CellHeight, m_CellWidth, 0.5f * m_CellHeight);
                                            g.FillRectangle(solidBrush, symbols1[index] * m_CellWidth, (subchannels[index] + 0.5f) * m_CellHeight, m_CellWidth, 0.5f * m_CellHeight);
                                        }
                                        else if (index == (numSymbols - 1))
                                        {
                                            draw = false;
                                            g.DrawRectangle(pen, symbols1[index] * m_CellWidth, subchannels[index] * m_CellHeight, m_CellWidth, 0.5f * m_CellHeight);
                                            g.FillRectangle(solidBrush, symbols1[index] * m_CellWidth, subchannels[index] * m_CellHeight, m_CellWidth, 0.5f * m_CellHeight);
                                        }
                                    }
                                }
                            }

                            // A full cell. For example, symbol 3 and subchannel 2 with 10 x 8
                            // cells give a rectangle at (30, 16) of size 10 x 8.
                            if (draw)
                            {
                                g.DrawRectangle(pen, symbols1[index] * m_CellWidth, subchannels[index] * m_CellHeight, m_CellWidth, m_CellHeight);

                                if ((uplinkBurst.BurstType == WiMaxOfdmaEnums.UplinkBurstType.DL) ||
                                (uplinkBurst.BurstType == WiMaxOfdmaEnums.UplinkBurstType.SM) ||
                                (uplinkBurst.BurstType == WiMaxOfdmaEnums.UplinkBurstType.STTD))
                                {
                                    g.FillRectangle(solidBrush, symbols1[index] * m_CellWidth, subchannels[index] * m_CellHeight, m_CellWidth, m_CellHeight);
                                }
                                else
                                {
                                    g.FillRectangle(DiagonalHatchBrush, symbols1[index] * m_CellWidth, subchannels[index] * m_CellHeight, m_CellWidth, m_CellHeight);
                                }
                            }
                        }
                    }
                }
                //Collided Burst
                int[] collidedSymbols = m_Zone.CollidedSymbols;
                int[] collidedSubchannels = m_Zone.CollidedSubchannels;

                // Collided cells are drawn only when both arrays exist and have equal length. A
                // mismatch skips all of them.
                if (collidedSymbols != null && collidedSubchannels != null && collidedSymbols.Length == collidedSubchannels.Length)
                {
                    for (int i = 0; i < collidedSymbols.Length; i++)
                    {
                        g.FillRectangle(CollidedBurstBrush, collidedSymbols[i] * m_CellWidth, collidedSubchannels[i] * m_CellHeight, m_CellWidth, m_CellHeight);
                    }
                }

                //Burst Overrange - draw an old-school hash in the zone for extra frame symbols
                for (int i = m_Zone.LastSymInFrame + 1; i < m_Zone.SymbolOffset + m_Zone.SymbolLength; i++)
                {
                    // Every column after LastSymInFrame, up to SymbolOffset + SymbolLength - 1, is
                    // hatched across all occupied rows. For example, LastSymInFrame 17 with offset
                    // 0 and length 20 hatches columns 18 and 19.
                    for (int j = 0; j < m_Zone.MaxOccupiedSubch; j++)
                    {
                        g.FillRectangle(CollidedBurstBrush, i * m_CellWidth, j * m_CellHeight, m_CellWidth, m_CellHeight);
                    }
                }

                //Burst Overrange - draw an old-school hash in the zone for extra frame subch's
                for (int i = 0; i < m_Zone.LastSymInFrame; i++)
                {
                    // Rows from NumSubchannels to MaxOccupiedSubch - 1 are hatched for the symbols
                    // before LastSymInFrame. For example, 30 and 32 hatch rows 30 and 31, and
                    // nothing is drawn if MaxOccupiedSubch is not larger than NumSubchannels.
                    for (int j = m_Zone.NumSubchannels; j < m_Zone.MaxOccupiedSubch; j++)
                    {
                        g.FillRectangle(CollidedBurstBrush, i * m_CellWidth, j * m_CellHeight, m_CellWidth, m_CellHeight);
                    }
                }



                //draw border
                if (!m_BurstAnalysis)
                {
                    // With burst analysis off, the whole zone is covered by the cross-hatch over
                    // anything drawn before.
                    g.FillRectangle(CrossHatchBrush, 0, 0, symbols * m_CellWidth, subChs * m_CellHeight);
                }
                
                g.DrawRectangle(pen, 0, 0, symbols * m_CellWidth, subChs * m_CellHeight);

                //draw the lines..
                if (m_BurstAnalysis)
                {
                    // numSubCh + 1 equals subChs, so the last horizontal line lies on the bottom
                    // border.
                    int numSubCh = numSubChsInZone - 1;
                    int numSymbol = numSymbolsInZone;

                    // Only interior vertical lines are drawn, because the border supplies the two
                    // edges. For example, 21 symbols give 20 lines.
                    for (int symCount = 1; symCount < numSymbol; symCount++)
                    {
                        g.DrawLine(pen, symCount * m_CellWidth,
                            0,
                            symCount * m_CellWidth,
                                  (numSubCh + 1) * m_CellHeight);
                    }
                    for (int subChCount = 1; subChCount <= numSubCh + 1; subChCount++)
                    {
                        g.DrawLine(pen, 0, subChCount * m_CellHeight,
                            numSymbol * m_CellWidth,
                            subChCount * m_CellHeight);
                    }
                }

                //Zone highlight
                if (m_BurstAnalysis)
                {
                    foreach (object burst in m_Zone.Bursts)
                    {
                        // Items that are not UplinkBurst have already made the first loop throw,
                        // so this cast is not expected to yield null.
                        UplinkBurst uplinkBurst = burst as UplinkBurst;
                        if (m_Highlight && uplinkBurst.Active)
                        {
                            // A 3-pixel pen in the burst's first shade, the same one used for the
                            // foreground of its hatch.
                            Pen highlightPen = PenBrushFontFactory.GetPen(OfdmaColorUtilities.GetColor(uplinkBurst.ColorIndex, true), 3F);
                            DrawHighlight(g, highlightPen, uplinkBurst.Vertexes);
                        }
                    }
                }
                this.Invalidate();
            }
            catch (System.Runtime.InteropServices.ExternalException ex)
            {
                // GDI+ failures are logged and, when a message service is registered, reported as
                // an execution error. The remaining drawing for this pass is skipped.
                IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
                Agilent.SA.SystemInternal.MessageLogger.Instance.PublishException("MeasurementBase::EnterProcessResults", ex);
                if(messageService!=null)
                {
                    messageService.PostErrorMsg(ScpiStatusNumber.ExecutionError, "Execution Error; See details in Windows Event Log under SA");
                }
            }
        }
        /// <summary>
        /// Vertexes are given in cell units and scaled to pixels. For example, (3, 2) with 10 x 8
        /// cells becomes (30, 16). A null or empty array draws nothing.
        /// </summary>
        private void DrawHighlight(System.Drawing.Graphics g, Pen pen, Point[] vertexes)
        {
            if (vertexes != null && vertexes.Length != 0)
            {
                PointF[] points = new PointF[vertexes.Length];
                for (int i = 0; i < vertexes.Length; i++)
                {
                    points[i].X = vertexes[i].X * m_CellWidth;
                    points[i].Y = vertexes[i].Y * m_CellHeight;
                }
                g.DrawPolygon(pen, points);
            }
        }
        #endregion
        /// <summary>
        /// Height uses the first non-zero divisor among MaxOccupiedSubch, NumSubchannels and 10.
        /// Width uses SymbolLength, or 8 if it is zero. For example, a 416 x 332 panel with 21
        /// symbols and 30 rows gives cells of about 19.81 x 11.07.
        /// </summary>
        private void DoResize()
        {
            if (m_Zone != null)
            {
                if (m_Zone.MaxOccupiedSubch != 0)
                {
                    m_CellHeight = (float)m_PictureInvis.Height / (float)m_Zone.MaxOccupiedSubch;
                }
                else if (m_Zone.NumSubchannels != 0)
                {
                    m_CellHeight = (float)m_PictureInvis.Height / (float)m_Zone.NumSubchannels;
                }
                else
                {
                    m_CellHeight = m_PictureInvis.Height / 10f;
                }

                if (m_Zone.SymbolLength != 0)
                {
                    m_CellWidth = (float)m_PictureInvis.Width / (float)(m_Zone.SymbolLength);
                }
                else
                {
                    m_CellWidth = m_PictureInvis.Width / 8f;
                }
            }
            else
            {
                m_CellHeight = m_PictureInvis.Height / 10f;
                m_CellWidth = m_PictureInvis.Width / 8f;
            }
        }

        /// <summary>
        /// These accessors expose the designer's panels and labels, so callers can restyle or
        /// relabel them.
        /// </summary>
        public System.Windows.Forms.Panel SubchIndicator
        {
            get { return m_SubchIndicator; }
        }
        public System.Windows.Forms.Panel SymbolIndicator
        {
            get { return m_SymbolIndicator; }
        }
        public System.Windows.Forms.Label SymbolTitle
        {
            get { return this.m_SymbolTitle; }
        }
        public System.Windows.Forms.Label MinSymbol
        {
            get { return this.m_MinSymbol; }
        }
        public System.Windows.Forms.Label MaxSymbol
        {
            get { return this.m_MaxSymbol; }
        }
        public System.Windows.Forms.Label MinSubch
        {
            get { return this.m_MinSubch; }
        }
        public System.Windows.Forms.Label MaxSubch
        {
            get { return this.m_MaxSubch; }
        }
        public System.Windows.Forms.Label SubchTitle
        {
            get { return m_SubchTitle; }
        }
        public System.Windows.Forms.Panel PictureFoundation
        {
            get { return this.m_PictureFoundation; }
        }
        private void UplinkZoneMap_Resize(object sender, EventArgs e)
        {
            DoResize();
            // Passing true repaints the child controls too, including the picture panel whose
            // handler does the drawing.
            this.Invalidate(true);
        }
    }
}
