/*
 * Draws two segment rows for a pair of Frames. The top panel draws m_Frame, where each segment
 * spans seg.Num cells. The bottom panel draws m_Frame_Bottom, where each segment fills one cell.
 * Both rows share one cell width and height, which DoResize takes from the bottom panel only: its
 * width divided by m_widthDiv (13 by default) and its full height. OnLoad sizes the cells first
 * and then attaches both paint handlers, the timer and the resize handler. Frame setters only
 * store references, so changes appear on the next paint. Labels are placed at fixed pixel heights
 * and roughly centred over their cells by digit count.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Remoting;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Graph.ISDBTUtilities;

namespace Agilent.SA.Graph
{
    public class TmmSegMap : MetricsDisplayBase
    {
        /// <summary>
        /// Shared by all instances and not readonly, because both paint handlers assign a new brush
        /// to it for every active segment.
        /// </summary>
        private static System.Drawing.Drawing2D.HatchBrush DiagonalHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
        private static readonly System.Drawing.Drawing2D.HatchBrush CrossHatchBrush = new HatchBrush(HatchStyle.DiagonalCross, Color.Black, Color.Transparent);
        private static readonly System.Drawing.Drawing2D.HatchBrush CollidedBurstBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
        private static readonly System.Drawing.Drawing2D.HatchBrush OverrangeBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);

        /// <summary>
        /// Its interval is 500 ms. Each tick flips m_Highlight and repaints.
        /// </summary>
        private System.Windows.Forms.Timer m_FlashTimer;
        private System.Windows.Forms.Panel m_SymbolIndicator;
        private System.Windows.Forms.Label m_SymbolTitle;
        private System.Windows.Forms.Panel m_PictureFoundation;

        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        //
        // Member Variables
        //
        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        private int m_widthDiv = 13;
        /// <summary>
        /// Number of cells across the bottom panel's width. It is read only in DoResize, so a new
        /// value takes effect at the next load or Resize event. The division is done in float, so 0
        /// gives an infinite cell width rather than an exception.
        /// </summary>
        public int WidthDiv
        {
            get { return m_widthDiv; }
            set { m_widthDiv = value; }
        }
        /// <summary>
        /// Overrides the computed width directly, but the next DoResize overwrites it.
        /// </summary>
        public float CellWidth
        {
            get { return m_CellWidth; }
            set { m_CellWidth = value; }
        }
        private bool m_Highlight = true;
        private System.Windows.Forms.Panel m_PictureInvis;
        /// <summary>
        /// Starting size, replaced in OnLoad by DoResize.
        /// </summary>
        float m_CellHeight = 8;
        float m_CellWidth = 10;
        /// <summary>
        /// Kept in a field so that the same delegate instance is attached to Resize.
        /// </summary>
        private EventHandler m_OnMapResize;

        /// <summary>
        /// Second drawing panel, placed directly below m_PictureInvis.
        /// </summary>
        System.Windows.Forms.Panel m_PictureInvis_Bottom;
        /// <summary>
        /// The paint handler is attached in OnLoad to whichever panel is assigned at that moment. A
        /// panel set later gets no handler from this class.
        /// </summary>
        public System.Windows.Forms.Panel PictureInvis
        {
            get { return m_PictureInvis; }
            set { m_PictureInvis = value; }
        }
        public System.Windows.Forms.Panel PictureInvis_Bottom
        {
            get { return m_PictureInvis_Bottom; }
            set { m_PictureInvis_Bottom = value; }
        }
        private System.ComponentModel.IContainer components;
        private const string ZeroStr = "0";
        /// <summary>
        /// Segments for the top row. While it is null, the top panel is not drawn.
        /// </summary>
        private Agilent.SA.Graph.ISDBTUtilities.Frame m_Frame;
        /// <summary>
        /// Segments for the bottom row. While it is null, the bottom panel is not drawn.
        /// </summary>
        private Agilent.SA.Graph.ISDBTUtilities.Frame m_Frame_Bottom;
        public Agilent.SA.Graph.ISDBTUtilities.Frame Frame
        {
            get { return m_Frame; }
            set { m_Frame = value; }
        }
        public Agilent.SA.Graph.ISDBTUtilities.Frame Frame_Bottom
        {
            get { return m_Frame_Bottom; }
            set { m_Frame_Bottom = value; }
        }



        /// <summary>
        /// Builds the layout and the resize delegate. Events are attached in OnLoad.
        /// </summary>
        public TmmSegMap()
        {
            InitializeComponent();

            // Add the map display/no display handler/listener with event m_OnMapResize
            m_OnMapResize = new EventHandler(Map_Resize);

        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Computed before any handler is attached, so the first paint of either panel uses
            // real sizes.
            DoResize();

            // wire up the events
            m_FlashTimer.Tick += new EventHandler(Timer);
            m_PictureInvis.Paint += new PaintEventHandler(PictureInvisPaint);
            // The two panels have separate handlers because they draw different Frames with
            // different cell spans and label heights.
            m_PictureInvis_Bottom.Paint += new PaintEventHandler(PictureInvisBottomPaint);

            this.Resize += m_OnMapResize;

        }


        /// <summary>
        /// The container owns the timer, so disposing it disposes the timer too.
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


        /// <summary>
        /// The top panel is 448 × 50 at y 35 and the bottom panel is 448 × 100 at y 85, so the
        /// bottom one starts where the top one ends. Both are anchored left and right only, so they
        /// stretch horizontally together and keep their heights.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_FlashTimer = new System.Windows.Forms.Timer(this.components);
            this.m_PictureInvis = new System.Windows.Forms.Panel();
            this.m_SymbolIndicator = new System.Windows.Forms.Panel();
            this.m_SymbolTitle = new System.Windows.Forms.Label();
            this.m_PictureFoundation = new System.Windows.Forms.Panel();

            this.m_PictureInvis_Bottom = new System.Windows.Forms.Panel();

            this.m_SymbolIndicator.SuspendLayout();
            this.m_PictureFoundation.SuspendLayout();
            this.SuspendLayout();
            this.m_FlashTimer.Interval = 500;

            // m_PictureInvis
            this.m_PictureInvis.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_PictureInvis.BackColor = System.Drawing.SystemColors.Control;
            this.m_PictureInvis.Location = new System.Drawing.Point(14, 35);
            this.m_PictureInvis.Name = "m_PictureInvis";
            this.m_PictureInvis.Size = new System.Drawing.Size(448, 50);
            this.m_PictureInvis.TabIndex = 4;
            // 
            // m_SymbolIndicator
            // 
            this.m_SymbolIndicator.Controls.Add(this.m_SymbolTitle);
            this.m_SymbolIndicator.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_SymbolIndicator.Location = new System.Drawing.Point(2, 2);
            this.m_SymbolIndicator.Name = "m_SymbolIndicator";
            this.m_SymbolIndicator.Size = new System.Drawing.Size(476, 24);
            this.m_SymbolIndicator.TabIndex = 3;
            // 
            // m_SymbolTitle
            // 
            this.m_SymbolTitle.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_SymbolTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_SymbolTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SymbolTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_SymbolTitle.Location = new System.Drawing.Point(0, 0);
            this.m_SymbolTitle.Name = "m_SymbolTitle";
            this.m_SymbolTitle.Size = new System.Drawing.Size(476, 24);
            this.m_SymbolTitle.TabIndex = 0;
            this.m_SymbolTitle.Text = "Segment Map";
            this.m_SymbolTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // 
            // m_PictureFoundation
            // 
            this.m_PictureFoundation.BackColor = System.Drawing.Color.Transparent;
            this.m_PictureFoundation.Controls.Add(this.m_PictureInvis_Bottom);
            this.m_PictureFoundation.Controls.Add(this.m_PictureInvis);
            this.m_PictureFoundation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_PictureFoundation.Location = new System.Drawing.Point(2, 2);
            this.m_PictureFoundation.Name = "m_PictureFoundation";
            this.m_PictureFoundation.Padding = new System.Windows.Forms.Padding(60, 32, 0, 0);
            this.m_PictureFoundation.Size = new System.Drawing.Size(476, 364);
            this.m_PictureFoundation.TabIndex = 0;

            // 
            // m_PictureInvis_Bottom
            // 
            this.m_PictureInvis_Bottom.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_PictureInvis_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.m_PictureInvis_Bottom.Location = new System.Drawing.Point(14, 85);
            this.m_PictureInvis_Bottom.Name = "m_PictureInvis_Bottom";
            this.m_PictureInvis_Bottom.Size = new System.Drawing.Size(448, 100);
            this.m_PictureInvis_Bottom.TabIndex = 6;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_SymbolIndicator);
            this.Controls.Add(this.m_PictureFoundation);

            this.DirtyMarkerFont = new Font("Arial", 30F);
            this.Name = "TmmSegMap";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(480, 368);

            this.m_SymbolIndicator.ResumeLayout(false);
            this.m_PictureFoundation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        //
        // Overrides
        //
        /////////////////////////////////////////////////////////////////////////////////////////////////////////

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
        }


        private void Timer(object sender, System.EventArgs e)
        {
            // The guard stops a repaint being forced before the window handle exists.
            if (!IsHandleCreated) return;
            m_Highlight = !m_Highlight;
            Refresh();
        }


        /// <summary>
        /// Paints the top row. Each segment starts at Position times the cell width and is seg.Num
        /// cells wide.
        /// </summary>
        private void PictureInvisPaint(object sender, System.Windows.Forms.PaintEventArgs pe)
        {
            try
            {
                if (m_Frame == null) return;

                // Attached only to m_PictureInvis, so sender is that panel.
                Panel panel = (Panel)sender;
                Graphics graphics = pe.Graphics;

                // A failure while clearing is swallowed so the segments are still drawn.
                try
                {
                    graphics.Clear(panel.BackColor);
                }
                catch
                {
                }

                Pen yellowPen = PenBrushFontFactory.GetPen(Color.Black);

                // draw the segments.
                foreach (Segment seg in m_Frame.Segs)
                {
                    if (seg != null)
                    {
                        // For example, with a cell width of 448 / 13 ≈ 34.46, Position 2 and Num 3
                        // give a border at x ≈ 68.9 that is ≈ 103.4 wide. The height is the bottom
                        // panel's (100 by default), so on the 50-pixel top panel the rectangle is
                        // cut at the panel edge.
                        if (!seg.Active)
                        {
                            // make an outline rectangle
                            graphics.DrawRectangle(yellowPen, seg.Position * m_CellWidth, 0, m_CellWidth * seg.Num, m_CellHeight);
                        }
                        else
                        {
                            // A selected segment gets a solid fill, because the Horizontal hatch
                            // uses the same colour for foreground and background. Otherwise it
                            // gets a diagonal hatch of the two colour variants. The label is black
                            // in both cases.
                            if (seg.Selected)
                            {
                                DiagonalHatchBrush = new HatchBrush(HatchStyle.Horizontal, ISDBTColorUtilities.GetColor(seg.ColorIndex, false), ISDBTColorUtilities.GetColor(seg.ColorIndex, false));
                                graphics.FillRectangle(DiagonalHatchBrush, seg.Position * m_CellWidth, 0, m_CellWidth * seg.Num, m_CellHeight);
                                graphics.DrawRectangle(yellowPen, seg.Position * m_CellWidth, 0, m_CellWidth * seg.Num, m_CellHeight);

                                Font textFont = new Font("Arial", 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                Brush textBrush = new SolidBrush(Color.Black);
                                float xText;
                                // The label is centred on the span's midpoint, (Position + Num /
                                // 2.0) × cell width, then shifted left by about half the text
                                // width. For example, Position 2, Num 3, Index 7 with a 34.46 cell
                                // width gives 3.5 × 34.46 − 3 ≈ 117.6. Dividing by 2.0 keeps the
                                // half cell when Num is odd.
                                if (seg.Index >= 10)
                                {
                                    xText = (float)(seg.Position + seg.Num / 2.0) * m_CellWidth - 5.5f;
                                }
                                else
                                {
                                    xText = (float)(seg.Position + seg.Num / 2.0) * m_CellWidth - 3f;
                                }
                                // A fixed pixel height that does not change when the panel is
                                // resized.
                                float yText = (float)20;
                                PointF textPosition = new PointF(xText, yText);
                                graphics.DrawString(seg.Index.ToString(), textFont, textBrush, textPosition);
                            }
                            else
                            {
                                // hatch the background

                                DiagonalHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, ISDBTColorUtilities.GetColor(seg.ColorIndex, true), ISDBTColorUtilities.GetColor(seg.ColorIndex, false));
                                // The fill and border use the same span as the inactive outline.
                                graphics.FillRectangle(DiagonalHatchBrush, seg.Position * m_CellWidth, 0, m_CellWidth * seg.Num, m_CellHeight);
                                graphics.DrawRectangle(yellowPen, seg.Position * m_CellWidth, 0, m_CellWidth * seg.Num, m_CellHeight);


                                Font textFont = new Font("Arial", 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                // Black text here too, the same as the selected branch.
                                Brush textBrush = new SolidBrush(Color.Black);
                                float xText;
                                if (seg.Index >= 10)
                                {
                                    xText = (float)(seg.Position + seg.Num / 2.0) * m_CellWidth - 5.5f;
                                }
                                else
                                {
                                    xText = (float)(seg.Position + seg.Num / 2.0) * m_CellWidth - 3f;
                                }
                                float yText = (float)20;
                                PointF textPosition = new PointF(xText, yText);
                                graphics.DrawString(seg.Index.ToString(), textFont, textBrush, textPosition);



                            }
                        }
                    }
                }
            }

            catch (System.Runtime.InteropServices.ExternalException eExt)
            {

                Agilent.SA.InstInterfaces.IMessageService messageService = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.IMessageService>();
                //Publish Error
                SystemInternal.MessageLogger.Instance.PublishException("MeasurementBase::EnterProcessResults", eExt);
                if (messageService != null)
                {
                    messageService.PostErrorMsg(Keysight.Ccl.Api.ScpiStatusNumber.ExecutionError, "Execution Error; See details in Windows Event Log under SA");
                }
            }
        }
        /// <summary>
        /// Paints the bottom row from m_Frame_Bottom. Every segment is exactly one cell wide and
        /// seg.Num is not used.
        /// </summary>
        private void PictureInvisBottomPaint(object sender, System.Windows.Forms.PaintEventArgs pe)
        {
            try
            {
                // Returns before clearing, so a null bottom frame leaves the panel untouched.
                if (m_Frame_Bottom == null) return;

                Panel panel = (Panel)sender;
                Graphics graphics = pe.Graphics;

                try
                {
                    graphics.Clear(panel.BackColor);
                }
                catch
                {
                }

                Pen yellowPen = PenBrushFontFactory.GetPen(Color.Black);

                // draw the segments.
                foreach (Segment seg in m_Frame_Bottom.Segs)
                {
                    if (seg != null)
                    {
                        // Inactive segments get only a one-cell border.
                        if (!seg.Active)
                        {
                            // make an outline rectangle
                            graphics.DrawRectangle(yellowPen, seg.Position * m_CellWidth, 0, m_CellWidth, m_CellHeight);
                        }
                        else
                        {
                            // Same fill rules as the top row, applied to a single cell.
                            if (seg.Selected)
                            {
                                DiagonalHatchBrush = new HatchBrush(HatchStyle.Horizontal, ISDBTColorUtilities.GetColor(seg.ColorIndex, false), ISDBTColorUtilities.GetColor(seg.ColorIndex, false));
                                graphics.FillRectangle(DiagonalHatchBrush, seg.Position * m_CellWidth, 0, m_CellWidth, m_CellHeight);
                                graphics.DrawRectangle(yellowPen, seg.Position * m_CellWidth, 0, m_CellWidth, m_CellHeight);

                                Font textFont = new Font("Arial", 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                Brush textBrush = new SolidBrush(Color.Black);
                                float xText;
                                if (seg.Index >= 10)
                                {
                                    // The label is centred on the cell's midpoint. For example,
                                    // Position 4 and Index 12 with a 34.46 cell width give 4.5 ×
                                    // 34.46 − 5.5 ≈ 149.6.
                                    xText = (float)(seg.Position + 0.5) * m_CellWidth - 5.5f;
                                }
                                else
                                {
                                    xText = (float)(seg.Position + 0.5) * m_CellWidth - 3f;
                                }
                                // A fixed y of 45 places the label partway down the 100-pixel
                                // bottom panel.
                                float yText = (float)45;
                                PointF textPosition = new PointF(xText, yText);
                                graphics.DrawString(seg.Index.ToString(), textFont, textBrush, textPosition);
                            }
                            else
                            {
                                // hatch the background

                                DiagonalHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, ISDBTColorUtilities.GetColor(seg.ColorIndex, true), ISDBTColorUtilities.GetColor(seg.ColorIndex, false));
                                // The diagonal hatch pairs GetColor(true) as the foreground with
                                // GetColor(false) as the background.
                                graphics.FillRectangle(DiagonalHatchBrush, seg.Position * m_CellWidth, 0, m_CellWidth, m_CellHeight);
                                graphics.DrawRectangle(yellowPen, seg.Position * m_CellWidth, 0, m_CellWidth, m_CellHeight);


                                Font textFont = new Font("Arial", 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                Brush textBrush = new SolidBrush(Color.Black);
                                float xText;
                                if (seg.Index >= 10)
                                {
                                    xText = (float)(seg.Position + 0.5) * m_CellWidth - 5.5f;
                                }
                                else
                                {
                                    xText = (float)(seg.Position + 0.5) * m_CellWidth - 3f;
                                }
                                float yText = (float)45;
                                PointF textPosition = new PointF(xText, yText);
                                graphics.DrawString(seg.Index.ToString(), textFont, textBrush, textPosition);

                            }
                        }
                    }
                }

            }

            catch (System.Runtime.InteropServices.ExternalException eExt)
            {

                // Only GDI+ ExternalException is handled. It is logged, and a SCPI execution error
                // is posted when a message service exists.
                Agilent.SA.InstInterfaces.IMessageService messageService = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.IMessageService>();
                //Publish Error
                SystemInternal.MessageLogger.Instance.PublishException("MeasurementBase::EnterProcessResults", eExt);
                if (messageService != null)
                {
                    messageService.PostErrorMsg(Keysight.Ccl.Api.ScpiStatusNumber.ExecutionError, "Execution Error; See details in Windows Event Log under SA");
                }
            }
        }



        // Helper for the draw code
        private void DrawHighlight(Graphics g, Pen pen, Point[] vertexes)
        {
            // Converts cell-grid vertices to pixels using the shared cell size. For example, (3,
            // 1) becomes (103.4, 100) with 34.46 × 100 cells.
            if (vertexes == null || vertexes.Length == 0) return;

            PointF[] pts = new PointF[vertexes.Length];
            for (int i = 0; i < vertexes.Length; i++)
            {
                pts[i].X = vertexes[i].X * m_CellWidth;
                pts[i].Y = vertexes[i].Y * m_CellHeight;
            }
            g.DrawPolygon(pen, pts);
        }

        private void DoResize()
        {
            // Both rows take their size from the bottom panel. The two panels share the same x,
            // width and anchors, so their columns line up. For example, 448 / 13 ≈ 34.46 pixels
            // per cell with a cell height of 100.
            m_CellHeight = m_PictureInvis_Bottom.Height;
            m_CellWidth = (float)m_PictureInvis_Bottom.Width / (float)m_widthDiv;
        }


        /// <summary>
        /// Exposes the child controls so callers can restyle the title and panels.
        /// </summary>
        public System.Windows.Forms.Panel SymbolIndicator
        {
            get { return m_SymbolIndicator; }
        }

        public System.Windows.Forms.Label SymbolTitle
        {
            get { return m_SymbolTitle; }
        }
        public System.Windows.Forms.Panel PictureFoundation
        {
            get { return m_PictureFoundation; }
        }

        private void Map_Resize(object sender, EventArgs e)
        {
            // Recomputes the shared cell size, then invalidates the control and its children so
            // both panels repaint.
            DoResize();

            Invalidate(true);
        }

    }
}
