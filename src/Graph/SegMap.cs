/*
 * Draws the segments of a Frame as a single row of cells on an inner panel, under a title label
 * docked at the top. The Frame is assigned from outside. Setting it only stores the reference, so
 * the display updates on the next paint. OnLoad works out the cell size from the drawing panel and
 * then attaches the paint, timer and resize handlers. Each segment's Position picks one of 33
 * equal-width cells, each as tall as the panel. Its Active and Selected flags choose between an
 * outline, a solid fill and a hatched fill.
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
    public class SegMap : MetricsDisplayBase
    {
        /// <summary>
        /// This brush is static, so every SegMap instance shares it. It is not readonly because the
        /// paint handler disposes it and replaces it with a new brush for each active segment.
        /// </summary>
        private static System.Drawing.Drawing2D.HatchBrush DiagonalHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
        private static readonly System.Drawing.Drawing2D.HatchBrush CrossHatchBrush = new HatchBrush(HatchStyle.DiagonalCross, Color.Black, Color.Transparent);
        private static readonly System.Drawing.Drawing2D.HatchBrush CollidedBurstBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
        private static readonly System.Drawing.Drawing2D.HatchBrush OverrangeBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);

        /// <summary>
        /// Its interval is 500 ms. Each tick flips m_Highlight and repaints the control.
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

        private System.ComponentModel.IContainer components;
        private const string ZeroStr = "0";
        /// <summary>
        /// Source of the segments to draw. While it is null, the paint handler returns before
        /// clearing or drawing anything.
        /// </summary>
        private Agilent.SA.Graph.ISDBTUtilities.Frame m_Frame;

        public Agilent.SA.Graph.ISDBTUtilities.Frame Frame
        {
            get { return m_Frame; }
            set { m_Frame = value; }
        }

        /// <summary>
        /// Flipped on every timer tick.
        /// </summary>
        private bool m_Highlight = true;
        private System.Windows.Forms.Panel m_PictureInvis;
        /// <summary>
        /// Starting cell size, used only until DoResize replaces it with values taken from
        /// m_PictureInvis.
        /// </summary>
        float m_CellHeight = 8;
        float m_CellWidth = 10;
        /// <summary>
        /// Kept in a field so that the same delegate instance is the one attached to Resize.
        /// </summary>
        private EventHandler m_OnMapResize;

        /// <summary>
        /// The constructor only builds the layout and the resize delegate. No event is attached
        /// until OnLoad runs.
        /// </summary>
        public SegMap()
        {
            InitializeComponent();

            // Add the map display/no display handler/listener with event m_OnMapResize
            m_OnMapResize = new EventHandler(Map_Resize);
           
        }

 
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Computed before the handlers are attached, so the first paint already uses the real
            // panel size rather than the 10 x 8 defaults.
            DoResize();

            // wire up the events
            m_FlashTimer.Tick              += new EventHandler(Timer);
            // Segments are painted only on this inner panel. The control's own OnPaint just calls
            // the base.
            m_PictureInvis.Paint           += new PaintEventHandler(PictureInvisPaint);

            this.Resize += m_OnMapResize;

        }


        /// <summary>
        /// The timer was created with the components container, so disposing the container disposes
        /// the timer too.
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
        /// The drawing panel is anchored top, left and right. Its width follows the foundation
        /// panel while its height stays at 315, and DoResize uses that height as the cell height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components      = new System.ComponentModel.Container();
            this.m_FlashTimer    = new System.Windows.Forms.Timer(this.components);
            this.m_PictureInvis  = new System.Windows.Forms.Panel();
            this.m_SymbolIndicator = new System.Windows.Forms.Panel();
            this.m_SymbolTitle   = new System.Windows.Forms.Label();
            this.m_PictureFoundation = new System.Windows.Forms.Panel();

            this.m_SymbolIndicator.SuspendLayout();
            this.m_PictureFoundation.SuspendLayout();
            this.SuspendLayout();

            this.m_FlashTimer.Interval = 500;

            // m_PictureInvis
            this.m_PictureInvis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ;
            this.m_PictureInvis.BackColor = System.Drawing.SystemColors.Control;
            this.m_PictureInvis.Location = new System.Drawing.Point(14, 46);
            this.m_PictureInvis.Name = "m_PictureInvis";
            this.m_PictureInvis.Size = new System.Drawing.Size(448, 315);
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
    
            this.m_SymbolTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_SymbolTitle.Dock      = System.Windows.Forms.DockStyle.Top;
            this.m_SymbolTitle.Font      = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SymbolTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_SymbolTitle.Location  = new System.Drawing.Point(0, 0);
            this.m_SymbolTitle.Name      = "m_SymbolTitle";
            this.m_SymbolTitle.Size      = new System.Drawing.Size(476, 24);
            this.m_SymbolTitle.TabIndex  = 0;
            this.m_SymbolTitle.Text      = "Data Segment";
            this.m_SymbolTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            // 
            // m_PictureFoundation
            // 
            this.m_PictureFoundation.BackColor = System.Drawing.Color.Transparent;
            this.m_PictureFoundation.Controls.Add(this.m_PictureInvis);
            this.m_PictureFoundation.Dock      = System.Windows.Forms.DockStyle.Bottom;
            this.m_PictureFoundation.Location  = new System.Drawing.Point(2, 2);
            this.m_PictureFoundation.Name      = "m_PictureFoundation";
            this.m_PictureFoundation.Padding   = new System.Windows.Forms.Padding(60, 32, 0, 0);
            this.m_PictureFoundation.Size      = new System.Drawing.Size(476, 364);
            this.m_PictureFoundation.TabIndex  = 0;

            // 
            // SegMap
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_SymbolIndicator);
            this.Controls.Add(this.m_PictureFoundation);

            this.DirtyMarkerFont = new Font("Arial", 30F);
            this.Name            = "SegMap";
            this.Padding         = new System.Windows.Forms.Padding(2);
            this.Size            = new System.Drawing.Size(480, 368);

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

     
        /// <summary>
        /// The IsHandleCreated check stops Refresh from being called before the control has a
        /// window handle.
        /// </summary>
        private void Timer(object sender, System.EventArgs e)
        {
            if (!IsHandleCreated) return;
            m_Highlight = !m_Highlight;
            Refresh();
        }


        /// <summary>
        /// Paints every non-null segment of m_Frame into its cell. The x position is Position times
        /// the cell width, and y is always 0.
        /// </summary>
        private void PictureInvisPaint(object sender, System.Windows.Forms.PaintEventArgs pe)
        {
            try
            {
                if (m_Frame == null) return;

                // This handler is attached only to m_PictureInvis, so sender is that panel.
                Panel   panel = (Panel) sender;
                Graphics graphics       = pe.Graphics;

                // If clearing fails, the error is swallowed and drawing still goes ahead.
                try
                {
                    graphics.Clear(panel.BackColor);
                }
                catch
                {
                }

                // Black pen from the shared factory, used for every cell border.
                Pen yellowPen = PenBrushFontFactory.GetPen(Color.Black);

                // draw the segments.
                foreach (Segment seg in m_Frame.Segs)
                {
                    if (seg != null)
                    {
                        // Inactive segments get only a border, with no fill and no label.
                        if (!seg.Active)
                        {
                            // make an outline rectangle
                            graphics.DrawRectangle(yellowPen, seg.Position * m_CellWidth, 0, m_CellWidth, m_CellHeight);
                        }
                        else
                        {
                            // For a selected segment, the Horizontal hatch uses the same colour
                            // for foreground and background, so the cell looks solid, and the
                            // label is black. Unselected active cells use a two-colour diagonal
                            // hatch and a white label.
                            if (seg.Selected)
                            {
                                // The previous shared brush is disposed before the field is
                                // replaced.
                                DiagonalHatchBrush.Dispose();
                                DiagonalHatchBrush = new HatchBrush(HatchStyle.Horizontal, ISDBTColorUtilities.GetColor(seg.ColorIndex, false), ISDBTColorUtilities.GetColor(seg.ColorIndex, false));
                                graphics.FillRectangle(DiagonalHatchBrush, seg.Position * m_CellWidth, 0, m_CellWidth, m_CellHeight);
                                graphics.DrawRectangle(yellowPen, seg.Position * m_CellWidth, 0, m_CellWidth, m_CellHeight);

                                Font textFont = new Font("Arial", 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                Brush textBrush = new SolidBrush(Color.Black);
                                float xText;
                                // The test is on Position, not Index. With a 448-pixel panel the
                                // cell width is about 13.58. Position 5 puts the text at 5.2 ×
                                // 13.58 ≈ 70.6, while Position 12 puts it at 12.01 × 13.58 ≈
                                // 163.1, almost on the cell's left edge.
                                if (seg.Position >= 10)
                                {
                                    xText = (seg.Position + 0.01f) * m_CellWidth;
                                }
                                else
                                {
                                    xText = (seg.Position + 0.2f) * m_CellWidth;
                                }
                                // Half the cell height, so the top of the label sits at the cell's
                                // vertical middle (157.5 for a 315-pixel panel).
                                float yText = ((float)m_CellHeight)/2;
                                PointF textPosition = new PointF(xText, yText);
                                graphics.DrawString(seg.Index.ToString(), textFont, textBrush, textPosition);
                                // A font and brush are created for each cell and released here.
                                textFont.Dispose(); textBrush.Dispose();
                            }
                            else
                            {
                                // hatch the background

                                DiagonalHatchBrush.Dispose();
                                // GetColor is called with true for the hatch colour and false for
                                // the background, so the two variants of the segment's colour
                                // alternate.
                                DiagonalHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, ISDBTColorUtilities.GetColor(seg.ColorIndex, true), ISDBTColorUtilities.GetColor(seg.ColorIndex, false));
                                graphics.FillRectangle(DiagonalHatchBrush, seg.Position * m_CellWidth, 0, m_CellWidth, m_CellHeight);
                                graphics.DrawRectangle(yellowPen, seg.Position * m_CellWidth, 0, m_CellWidth, m_CellHeight);


                                Font textFont = new Font("Arial", 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                Brush textBrush = new SolidBrush(Color.White);
                                float xText;
                                // Same placement rule as the selected branch.
                                if (seg.Position >= 10)
                                {
                                    xText = (seg.Position + 0.01f) * m_CellWidth;
                                }
                                else
                                {
                                    xText = (seg.Position + 0.2f) * m_CellWidth;
                                }
                                float yText = ((float)m_CellHeight)/2;
                                PointF textPosition = new PointF(xText, yText);
                                graphics.DrawString(seg.Index.ToString(), textFont, textBrush, textPosition);
                                textFont.Dispose(); textBrush.Dispose();



                            }
                        }
                    }
                }

           
          }
           
            catch (System.Runtime.InteropServices.ExternalException eExt)
            {

                // Only ExternalException is caught here, the type GDI+ drawing errors are raised
                // as. Other exceptions propagate. The error is logged, and a SCPI execution error
                // is posted when a message service is available.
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
            // Scales cell-grid vertices to pixels. With 13.58 × 315 cells, the vertex (2, 1)
            // becomes (27.16, 315).
            if (vertexes == null || vertexes.Length == 0) return;

            PointF[] pts = new PointF[vertexes.Length];
            for (int i = 0; i < vertexes.Length; i++)
            {
                pts[i].X = vertexes[i].X * m_CellWidth;
                pts[i].Y = vertexes[i].Y * m_CellHeight;
            }
            g.DrawPolygon(pen, pts);
        }

        /// <summary>
        /// Splits the panel width into 33 cells and uses the whole height for one row. For example,
        /// 448 / 33 ≈ 13.58 pixels per cell.
        /// </summary>
        private void DoResize()
        {
            m_CellHeight = m_PictureInvis.Height;
            m_CellWidth = m_PictureInvis.Width/33f;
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

        /// <summary>
        /// Recomputes the cell size, then invalidates the control and its children so the drawing
        /// panel repaints at the new size.
        /// </summary>
        private void Map_Resize(object sender, EventArgs e)
        {
            DoResize();

            Invalidate(true);
        }

    }
}
