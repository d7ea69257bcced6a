using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Agilent.SA.Lan.Tess.DsaDataMeasurement;
using Agilent.SA.DataInterfaces;
using Agilent.SA.Attributes;
using Agilent.SA.MessageCatalog;
using SA = Agilent.SA.MessageCatalog.SAMessageCatalogId;
using System.Runtime.CompilerServices;
using Keysight.SA.Data;
using System.Diagnostics.CodeAnalysis;


namespace Agilent.SA.Graph
{
    /// <summary>
    /// Common display for Zones container
    /// </summary>
    public abstract class ZoneMap : MetricsDisplayBase
    {
        #region Protected variables

        /// <summary>
        /// Timer that is used to control burst flashing
        /// </summary>
        protected System.Windows.Forms.Timer m_FlashTimer;
        /// <summary>
        /// Panel that contains the subchip numbers and header
        /// </summary>
        protected System.Windows.Forms.Panel m_SubchIndicator;
        /// <summary>
        /// Panel that contains the symbol numbers and header
        /// </summary>
        protected System.Windows.Forms.Panel m_SymbolIndicator;
        /// <summary>
        /// Label that contains the Symbol title label
        /// </summary>
        protected System.Windows.Forms.Label m_SymbolTitle;
        /// <summary>
        /// Label that contains the minimum symbol value
        /// </summary>
        protected System.Windows.Forms.Label m_MinSymbol;
        /// <summary>
        /// Label that contains the maximum symbol value
        /// </summary>
        protected System.Windows.Forms.Label m_MaxSymbol;
        /// <summary>
        /// Label that contains the minimum subchip number
        /// </summary>
        protected System.Windows.Forms.Label m_MinSubch;
        /// <summary>
        /// Label that contains the maximum subchip number
        /// </summary>
        protected System.Windows.Forms.Label m_MaxSubch;
        /// <summary>
        /// Label that contains the subchip number
        /// </summary>
        protected System.Windows.Forms.Label m_SubchTitle;
        /// <summary>
        /// Panel that contains the map
        /// </summary>
        protected System.Windows.Forms.Panel m_PictureFoundation;
        /// <summary>
        /// Container of the designer components
        /// </summary>
        protected System.ComponentModel.IContainer components;
        /// <summary>
        /// True if the burst is highlighted because of the flashing
        /// </summary>
        protected bool m_Highlight = true;
        /// <summary>
        /// Height  of the cells max 
        /// </summary>
        protected float cellHeight = 8f;
        /// <summary>
        /// Width of the cells/rectangles
        /// </summary>
        protected float cellWidth = 10f;
        private bool m_BurstAnalysis = true;
        #endregion

        #region Public Properties
        /// <summary>
        /// Get/Sets Burst analysis flag.
        /// </summary>
        public virtual bool BurstAnalysis
        {
            set { m_BurstAnalysis = value; }
            get { return m_BurstAnalysis; }
        }
        #endregion

        #region Protected variables
        /// <summary>
        /// Panel that contains the invisible control that will be painted on
        /// </summary>
        protected System.Windows.Forms.Panel m_PictureInvis;
        /// <summary>
        /// An event handler for  Zone map resize event
        /// </summary>
        protected EventHandler m_OnZoneMapResize;
        #endregion
        #region Public methods

        /// <summary>
        /// Initializes a new instance of the <see cref="ZoneMap"/> class.
        /// </summary>
        public ZoneMap()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Protected methods
        #region OnLoad

        /// <summary>
        /// Called when [load].
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // Cell sizes are computed before the handlers are attached, so the first paint already
            // uses sizes taken from the loaded panel rather than the field defaults.
            base.OnLoad(e);
            DoResize();
            // Handlers are attached in OnLoad, not the constructor, so ticks, paints and resizes
            // before the control loads are not handled here.
            this.m_FlashTimer.Tick += new EventHandler(Timer);
            this.m_PictureInvis.Paint += new PaintEventHandler(PictureInvisPaint);
            // The resize delegate is kept in a field so a derived class can detach the same
            // instance later.
            this.m_OnZoneMapResize = new EventHandler(ZoneMap_Resize);
            this.Resize += m_OnZoneMapResize;
        }
        #endregion
        #region dispose

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.ScrollableControl"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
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
        /// String used to clear all indicators in a zone.
        /// </summary>
        protected const string ZeroStr = "0";

        #endregion
        #endregion
        #region Private methods
        #region Designer Generated Code
        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_FlashTimer = new System.Windows.Forms.Timer(this.components);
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
            // m_FlashTimer
            // 
            this.m_FlashTimer.Interval = 500;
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
            // ZoneMap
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
        #endregion
        #endregion
        #region event handlers
        #region DrawBursts

        /// <summary>
        /// This should be overridden to draw the bursts.  if it is not overridden, just update and draw regular map
        /// </summary>
        /// <returns> whether or not you should be drawing bursts </returns>
        protected virtual bool DrawBursts()
        {
            // Returning true by default means the base map repaints on every flash tick.
            return true;
        }
        #endregion
        #region Timer

        /// <summary>
        /// Handles the Tick event of the Timer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected virtual void Timer(object sender, EventArgs e)
        {
            // The timer is stopped while a tick is handled, so a slow repaint cannot let ticks
            // pile up; it restarts only after the redraw.
            m_FlashTimer.Stop();
            // After the handle is gone the timer is left stopped and the tick returns without
            // restarting it, so flashing ends once the window is destroyed.
            if (!IsHandleCreated)
            {
                return;
            }
            // Toggling on every tick of the 500 ms interval gives a one-second on/off flash cycle.
            m_Highlight = !m_Highlight;
            // A derived map that returns false keeps the flash state toggling but skips the
            // repaint.
            if (DrawBursts())
            {
                // Refresh paints synchronously, so the new highlight state is shown before the
                // timer restarts.
                m_PictureInvis.Refresh();
            }
            // Nothing shown here starts the timer first; a derived class must call Start for
            // flashing to begin.
            m_FlashTimer.Start();
        }
        #endregion
        #region OnPaint

        #region PictureInvisPaint

        /// <summary>
        /// Pictures the invis paint.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="pe">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        protected virtual void PictureInvisPaint(object sender, PaintEventArgs pe)
        {
        }
        #endregion
        #endregion

        #region ZoneMap_Resize

        /// <summary>
        /// Zones the map_ resize.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected virtual void ZoneMap_Resize(object sender, EventArgs e)
        {
            // Cell sizes must be recomputed before invalidating, or the repaint would scale the
            // vertices with the old sizes.
            DoResize();
            // Invalidating children as well clears the axis panels and the map, so shapes drawn at
            // the old scale do not remain.
            this.Invalidate(true);  // need to clear the old stuff
        }
        #endregion
        #endregion
        #region Utility Methods
        #region DoResize

        /// <summary>
        /// Needed to call this from the constructor for the burst map.
        /// </summary>
        protected virtual void DoResize()
        {
            // The map area is split into a fixed 8 by 10 grid; with the designer's 416 by 332
            // panel this gives cells of 52 by 33.2 pixels.
            cellHeight = m_PictureInvis.Height / 10f;
            // Floating division keeps fractional cell sizes so the grid fills the panel without
            // rounding drift.
            cellWidth = m_PictureInvis.Width / 8f;
        }
        #endregion
        #region DrawHighlight

        /// <summary>
        /// Draws the highlight.
        /// </summary>
        /// <param name="g">The Graphics object.</param>
        /// <param name="pen"> The pen used to draw the lines.</param>
        /// <param name="vertexes">The vertices.</param>
        protected virtual void DrawHighlight(Graphics g, Pen pen, Point[] vertexes)
        {
            // Vertices are in grid units (column, row) and are scaled to pixels here; for example
            // (2, 3) becomes (104, 99.6) with 52 by 33.2 cells.
            PointF[] list = new PointF[vertexes.Length];
            for (int i = 0; i < vertexes.Length; ++i)
            {
                list[i].X = vertexes[i].X * cellWidth;
                list[i].Y = vertexes[i].Y * cellHeight;
            }
            // DrawPolygon closes the shape back to the first vertex, so callers pass each corner
            // only once.
            g.DrawPolygon(pen, list);
        }

        #endregion
        #endregion
        #endregion

    }// End of class
} // End of namespace
