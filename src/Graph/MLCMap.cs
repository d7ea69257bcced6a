/*
 * Draws the MLCs of an assigned Frame as cells on a grid of 7 slot rows by 286 symbol columns,
 * inside a black user control with a slot axis on the left and a symbol axis on top. OnLoad sizes
 * the cells from the inner panel, then attaches the timer tick, the panel Paint handler and the
 * control Resize handler. A resize recomputes the cell size and repaints the child controls. The
 * current MLC is painted with a solid colour fill and a larger black index; other active MLCs get
 * a diagonal hatch and a white index, and inactive ones get only black outlines.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Graph.MediaFLOUtilities;

using Agilent.SA.SystemInternal;

namespace Agilent.SA.Graph
{
   public class MLCMap : MetricsDisplayBase
   {
      private Timer m_FlashTimer;
      private Panel m_SubchIndicator;
      private Panel m_SymbolIndicator;
      private Label m_SymbolTitle;
      private Label m_MinSymbol;
      private Label m_MaxSymbol;
      private Label m_MaxSlot;
      private Label m_MinSlot;
      private Label m_SlotTitle;
      private Panel m_PictureFoundation;

      private IContainer components;

      private const string ZeroStr = "0";

      /// <summary>
      /// Not readonly, because PictureInvisPaint replaces it with a new brush for every MLC it
      /// paints.
      /// </summary>
      private static HatchBrush DiagonalHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
      private static readonly HatchBrush CrossHatchBrush = new HatchBrush(HatchStyle.DiagonalCross, Color.Black, Color.Transparent);
      private static readonly HatchBrush CollidedBurstBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
      private static readonly HatchBrush OverrangeBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);

      private bool m_Highlight = true; //display highlight

      /// <summary>
      /// These defaults hold only until DoResize divides the panel height by 7 and its width by
      /// 286.
      /// </summary>
      private float m_CellHeight = 8;
      private float m_CellWidth = 10;

      private Frame m_Frame = null;
      public Frame Frame
      {
         get {return this.m_Frame;}
         set {this.m_Frame = value;}
      }

      private Panel m_PictureInvis;

      public MLCMap()
      {
         InitializeComponent();
         // The handler is kept in a field and attached to Resize only in OnLoad, after the cells
         // have first been sized.
         m_OnMLCMapResize = new EventHandler(MLCMap_Resize);
      }

      protected override void OnLoad (EventArgs e)
      {
         base.OnLoad(e);
         // Cell sizes must come from the docked panel before any paint, or the grid would use the
         // 8 by 10 defaults.
         DoResize();

         //  timer event handler
         m_FlashTimer.Tick += new EventHandler(Timer);
         m_PictureInvis.Paint += new PaintEventHandler(PictureInvisPaint);
         this.Resize += m_OnMLCMapResize;
      }

      /// <summary>
      /// The components container owns m_FlashTimer, so disposing it also disposes the timer.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if( this.components != null )
            {
               this.components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.m_FlashTimer = new System.Windows.Forms.Timer(this.components);
         this.m_PictureInvis = new System.Windows.Forms.Panel();
         this.m_SubchIndicator = new System.Windows.Forms.Panel();
         this.m_MaxSlot = new System.Windows.Forms.Label();
         this.m_MinSlot = new System.Windows.Forms.Label();
         this.m_SlotTitle = new System.Windows.Forms.Label();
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
         this.m_SubchIndicator.Controls.Add(this.m_MaxSlot);
         this.m_SubchIndicator.Controls.Add(this.m_MinSlot);
         this.m_SubchIndicator.Controls.Add(this.m_SlotTitle);
         this.m_SubchIndicator.Dock = System.Windows.Forms.DockStyle.Left;
         this.m_SubchIndicator.Location = new System.Drawing.Point(2, 2);
         this.m_SubchIndicator.Name = "m_SubchIndicator";
         this.m_SubchIndicator.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
         this.m_SubchIndicator.Size = new System.Drawing.Size(60, 364);
         this.m_SubchIndicator.TabIndex = 2;
         // 
         // m_MaxSlot
         // 
         this.m_MaxSlot.BackColor = System.Drawing.Color.Transparent;
         this.m_MaxSlot.Dock = System.Windows.Forms.DockStyle.Top;
         this.m_MaxSlot.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.m_MaxSlot.ForeColor = System.Drawing.Color.White;
         this.m_MaxSlot.Location = new System.Drawing.Point(0, 32);
         this.m_MaxSlot.Name = "m_MaxSlot";
         this.m_MaxSlot.Size = new System.Drawing.Size(60, 20);
         this.m_MaxSlot.TabIndex = 0;
         this.m_MaxSlot.Text = "7";
         this.m_MaxSlot.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // m_MinSlot
         // 
         this.m_MinSlot.BackColor = System.Drawing.Color.Transparent;
         this.m_MinSlot.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.m_MinSlot.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.m_MinSlot.ForeColor = System.Drawing.Color.White;
         this.m_MinSlot.Location = new System.Drawing.Point(0, 344);
         this.m_MinSlot.Name = "m_MinSlot";
         this.m_MinSlot.Size = new System.Drawing.Size(60, 20);
         this.m_MinSlot.TabIndex = 0;
         this.m_MinSlot.Text = "1";
         this.m_MinSlot.TextAlign = System.Drawing.ContentAlignment.BottomRight;
         // 
         // m_SlotTitle
         // 
         this.m_SlotTitle.BackColor = System.Drawing.Color.Transparent;
         this.m_SlotTitle.Dock = System.Windows.Forms.DockStyle.Fill;
         this.m_SlotTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.m_SlotTitle.ForeColor = System.Drawing.Color.White;
         this.m_SlotTitle.Location = new System.Drawing.Point(0, 32);
         this.m_SlotTitle.Name = "m_SlotTitle";
         this.m_SlotTitle.Size = new System.Drawing.Size(60, 332);
         this.m_SlotTitle.TabIndex = 0;
         this.m_SlotTitle.Text = "Slots";
         this.m_SlotTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
         this.m_SymbolTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.m_SymbolTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
         this.m_SymbolTitle.Location = new System.Drawing.Point(30, 0);
         this.m_SymbolTitle.Name = "m_SymbolTitle";
         this.m_SymbolTitle.Size = new System.Drawing.Size(346, 24);
         this.m_SymbolTitle.TabIndex = 0;
         this.m_SymbolTitle.Text = "Symbol";
         this.m_SymbolTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // m_MinSymbol
         // 
         this.m_MinSymbol.BackColor = System.Drawing.Color.Transparent;
         this.m_MinSymbol.Dock = System.Windows.Forms.DockStyle.Left;
         this.m_MinSymbol.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.m_MinSymbol.ForeColor = System.Drawing.Color.White;
         this.m_MinSymbol.Location = new System.Drawing.Point(0, 0);
         this.m_MinSymbol.Name = "m_MinSymbol";
         this.m_MinSymbol.Size = new System.Drawing.Size(30, 24);
         this.m_MinSymbol.TabIndex = 0;
         this.m_MinSymbol.Text = "4";
         this.m_MinSymbol.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
         // 
         // m_MaxSymbol
         // 
         this.m_MaxSymbol.BackColor = System.Drawing.Color.Transparent;
         this.m_MaxSymbol.Dock = System.Windows.Forms.DockStyle.Right;
         this.m_MaxSymbol.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.m_MaxSymbol.ForeColor = System.Drawing.Color.White;
         this.m_MaxSymbol.Location = new System.Drawing.Point(376, 0);
         this.m_MaxSymbol.Name = "m_MaxSymbol";
         this.m_MaxSymbol.Size = new System.Drawing.Size(40, 24);
         this.m_MaxSymbol.TabIndex = 0;
         this.m_MaxSymbol.Text = "286";
         this.m_MaxSymbol.TextAlign = System.Drawing.ContentAlignment.BottomRight;
         // 
         // m_PictureFoundation
         // 
         this.m_PictureFoundation.BackColor = System.Drawing.Color.Transparent;
         this.m_PictureFoundation.Controls.Add(this.m_PictureInvis);
         this.m_PictureFoundation.Dock = System.Windows.Forms.DockStyle.Fill;
         this.m_PictureFoundation.Location = new System.Drawing.Point(2, 2);
         this.m_PictureFoundation.Name = "m_PictureFoundation";
         this.m_PictureFoundation.Padding = new System.Windows.Forms.Padding(60, 32, 0, 0);
         this.m_PictureFoundation.Size = new System.Drawing.Size(476, 364);
         this.m_PictureFoundation.TabIndex = 0;
         // 
         // MLCMap
         // 
         this.BackColor = System.Drawing.Color.Black;
         this.Controls.Add(this.m_SymbolIndicator);
         this.Controls.Add(this.m_SubchIndicator);
         this.Controls.Add(this.m_PictureFoundation);
         this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
         this.Name = "MLCMap";
         this.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
         this.Size = new System.Drawing.Size(480, 368);
         this.m_SubchIndicator.ResumeLayout(false);
         this.m_SymbolIndicator.ResumeLayout(false);
         this.m_PictureFoundation.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      protected override void OnPaint (PaintEventArgs e)
      {
         base.OnPaint(e);
      }

      #region Events

      /// <summary>
      /// This event fires at a regular interval as the flash timer ticks over. 
      /// </summary>
      private void Timer(object sender, System.EventArgs e)
      {
         // A refresh before the window handle exists is skipped.
         if (!this.IsHandleCreated)
            return;

         // Each tick inverts m_Highlight and forces an immediate repaint.
         m_Highlight = !m_Highlight;
         this.Refresh();
      }

      #endregion //Events

      #region Private methods

      /// <summary>
      /// Handles the Paint event of m_PictureInvis. It paints a box for each cell of every MLC and the index of the MLC
      /// </summary>
      private void PictureInvisPaint(object sender, PaintEventArgs pe)
      {
         try
         {
            // With no Frame the panel is neither cleared nor drawn.
            if (m_Frame == null)
            {
               return;
            }
            Panel mySender = (Panel) sender;
            Graphics g = pe.Graphics;
            try
            {
               // A failure while clearing is swallowed so the cells still get drawn.
               g.Clear(mySender.BackColor);
            }
               // .NET misbehavior
            catch
            {
            }

            Pen boxPen = PenBrushFontFactory.GetPen(Color.Black);

            foreach (MLC mlc in m_Frame.MLCs)
            {
               if(mlc != null)
               {
                  Font symbolFont;
                  Brush symbolBrush;

                  // Only the MLC whose Index equals the Frame's CurrentMLC gets the horizontal
                  // fill in one colour.
                  if (mlc.Index == m_Frame.CurrentMLC)
                  {
                     DiagonalHatchBrush = new HatchBrush(HatchStyle.Horizontal, MediaFLOColorUtilities.GetColor(mlc.ColorIndex, false), MediaFLOColorUtilities.GetColor(mlc.ColorIndex, false));
                     symbolFont = new Font("Arial", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                     symbolBrush = new SolidBrush(Color.Black);
                  }
                  else
                  {
                     DiagonalHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, MediaFLOColorUtilities.GetColor(mlc.ColorIndex, true), MediaFLOColorUtilities.GetColor(mlc.ColorIndex, false));
                     symbolFont = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                     symbolBrush = new SolidBrush(Color.White);
                  }

                  // With n = MaxSlot - MinSlot + 1 and k = i + StartSlot - MinSlot, a cell sits in
                  // column StartSymbol + floor(k / n) and row 7 - (k mod n + MinSlot), so slot 7
                  // is the top row; for MinSlot 1, MaxSlot 7, StartSlot 3, StartSymbol 10 and i 0,
                  // k is 2, giving column 10, slot 3 and row 4.
                  for (int i = 0; i < mlc.CellNum; i++)
                  {
                     if (mlc.Active)
                     {
                        g.FillRectangle(DiagonalHatchBrush,
                                        (float)(Math.Floor((double)(i + mlc.StartSlot - mlc.MinSlot) / (mlc.MaxSlot - mlc.MinSlot + 1)) + mlc.StartSymbol) * m_CellWidth,
                                        (7 - 1 - ((i + mlc.StartSlot - mlc.MinSlot) % (mlc.MaxSlot - mlc.MinSlot + 1) + mlc.MinSlot - 1)) * m_CellHeight,
                                        m_CellWidth, m_CellHeight);
                     }
                     else
                     {
                        g.DrawRectangle(boxPen,
                                        (float)(Math.Floor((double)(i + mlc.StartSlot - mlc.MinSlot) / (mlc.MaxSlot - mlc.MinSlot + 1)) + mlc.StartSymbol) * m_CellWidth,
                                        (7 - 1 - ((i + mlc.StartSlot - mlc.MinSlot) % (mlc.MaxSlot - mlc.MinSlot + 1) + mlc.MinSlot - 1)) * m_CellHeight,
                                        m_CellWidth, m_CellHeight);
                     }
                  }

                  // The x position sums the left edge of the first column and the left edge of the
                  // MLC's last column, then divides by 2.05 instead of 2, which puts the index
                  // slightly left of the midpoint; both columns use StartSymbol, so the first term
                  // doubles it.
                  float x_MLCValue = (mlc.StartSymbol * m_CellWidth + (float)(Math.Floor((double)(mlc.CellNum - 1 + mlc.StartSlot - mlc.MinSlot) / (mlc.MaxSlot - mlc.MinSlot + 1)) + mlc.StartSymbol) * m_CellWidth) / 2.05f;
                  // For slots 1 to 7 this is (6 + 0) * m_CellHeight / 1.95, about 3.08 cell
                  // heights, near the vertical middle of the grid.
                  float y_MLCValue = ((7 - mlc.MinSlot) * m_CellHeight + (7 - mlc.MaxSlot) * m_CellHeight) / 1.95f;
                  PointF pointOfMLCValue = new PointF(x_MLCValue, y_MLCValue);

                  g.DrawString(mlc.Index.ToString(), symbolFont, symbolBrush, pointOfMLCValue);
               }
            }
         }
         catch ( ExternalException excep ) // Catch COMException
         {
            // The exception is logged, and an error message is posted only when the message
            // service exists; nothing is rethrown.
            IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
            MessageLogger.Instance.PublishException("MeasurementBase::EnterProcessResults", excep);
            if (messageService != null)
            {
               messageService.PostErrorMsg(TMFrameworkInternal.ErrorCode.Err_EXTERNAL_EXECUTION_ERROR, "Execution Error; See details in Windows Event Log under SA");
            }
         }
      }

      /// <summary>
      /// Grid vertices are in cell units and are scaled to pixels by the current cell size; a null
      /// or empty array draws nothing.
      /// </summary>
      private void DrawHighlight(Graphics g, Pen pen, System.Drawing.Point[] vertexes)
      {
         if ((vertexes == null) || (vertexes.Length < 1))
            return;

         PointF[] points = new PointF[vertexes.Length];
         for (int i = 0; i < vertexes.Length; i++)
         {
            points[i].X = vertexes[i].X * m_CellWidth;
            points[i].Y = vertexes[i].Y * m_CellHeight;
         }
         g.DrawPolygon(pen, points);
      }
      #endregion

      private void DoResize()
      {
         // The panel's pixel size is split into 7 slot rows and 286 symbol columns.
         this.m_CellHeight = (float) this.m_PictureInvis.Height / 7;
         // symbol number from 0 to 285
         this.m_CellWidth = (float) this.m_PictureInvis.Width / 286;
      }
      /// <summary>
      /// The axis panels and labels are exposed directly; their texts default to slots 1 to 7 and
      /// symbols 4 to 286 in InitializeComponent.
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

      public Label MaxSlot
      {
         get { return m_MaxSlot; }
      }
      public Label MinSlot
      {
         get { return m_MinSlot; }
      }

      public Label SlotTitle
      {
         get { return m_SlotTitle; }
      }

      public Panel PictureFoundation
      {
         get { return m_PictureFoundation; }
      }

      private void MLCMap_Resize(object sender, EventArgs e)
      {
         DoResize();
         // Passing true also invalidates the children, so the inner panel repaints with the new
         // cell size.
         this.Invalidate(true);
      }
      private EventHandler m_OnMLCMapResize;
   }
}
