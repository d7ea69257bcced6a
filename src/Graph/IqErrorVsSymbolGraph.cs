using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Xsa.Presentation.DrawEngineBase;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Graph;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Error-versus-symbol line graph with a log Y scale, a centred "symbol" axis title and a
    /// yellow recalculation marker.
    /// </summary>
    public class IqErrorVsSymbolGraph : DisplayBase
    {
        private System.Windows.Forms.Label m_xAxisTitle;
        /// <summary>
        /// Pixel gap between the bottom of the graticule and the x-axis title.
        /// </summary>
        public const int Y_MARGIN_NEXT = 2;
     
        private System.ComponentModel.IContainer components = null;

        public IqErrorVsSymbolGraph()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Set the draw type
            base.DrawPointType = (Xsa.Presentation.DrawEngineBase.PointDrawType)Agilent.SA.Graph.DrawEngine.PointDrawType.Linear;

            // set the Y value scale to Log so user does not see huge vertical range
            base.Coordinate.YScale = ScaleType.Log;

            // set the annotations to be off by default
            base.YCenter = null;

            // Turn off un-needed annotations
            base.Graticule.ShowScalePDiv = false;
            // Scale type and per-division text are hidden together because the Y axis is always
            // log here.
            base.Graticule.ShowYScaleType = false;

            // Turn off the Y top and bottom annotations
            base.Graticule.ShowYTopAnnot = false;
            base.Graticule.ShowYBottomAnnot = false;

            // Initialize the customized "Dirty Marker" (recalc needed marker)
            base.DirtyMarker.Visible = true;
            // Yellow marks that the plotted data needs a recalculation.
            base.DirtyMarker.TextColor = Color.Yellow;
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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_xAxisTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_xAxisTitle
            // 
            
            this.m_xAxisTitle.Font = ( new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))) );
            this.m_xAxisTitle.ForeColor = System.Drawing.Color.White;
            this.m_xAxisTitle.Location = new System.Drawing.Point(175, 210);
            this.m_xAxisTitle.Name = "m_xAxisTitle";
            this.m_xAxisTitle.Size = new System.Drawing.Size(55, 15);
            this.m_xAxisTitle.TabIndex = 0;
            this.m_xAxisTitle.Text = "symbol";
            this.Add(this.m_xAxisTitle);
            
            this.DataAsStrings = new string[] {
                                                  ""};
            this.GridText = new string[] {
                                             ""};
            this.IsChanged = false;
            this.Name = "IqErrorVsSymbolGraph";
            this.Size = new System.Drawing.Size(375, 258);
            this.YCenter = null;
            this.ResumeLayout(false);
        }
        #endregion

        // This function is initially called by Draw Engine to paint the static things on screen first
        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            // Base background is drawn first; the title is repositioned each pass so it follows
            // resizes.
            base.OnDrawAfterBackground(e);

            if (Created)
            {
                // Set the position in the center of area
                int xPosition = base.Graticule.Xorig + (base.Width - base.Graticule.XMarginLeft - m_xAxisTitle.Width) / 2;

                // Set the position below the graticule excludisve scale
                int yPosition = base.Graticule.Yorig + base.Graticule.Height + Y_MARGIN_NEXT;

                // Move the x-axis title to be displayed
                m_xAxisTitle.Location = new Point(xPosition, yPosition);
                // Keeps the title readable against its own background: white on black, black
                // otherwise.
                m_xAxisTitle.ForeColor = SetForeColor(m_xAxisTitle.BackColor);
            }
        }

        // This function is initially called by Draw Engine to paint the dynamic things on screen last
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            // Draw the dirty marker
            if (base.DirtyMarker.Visible)
            {
                // Font is created on first use if the designer set none.
                if(base.DirtyMarkerFont == null)
                {
                    base.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30); 
                }

                // Marker pinned at 90% of the width, just under the graticule top, so it tracks
                // resizing.
                base.DirtyMarker.X = (int)(base.Width * 0.9);
                base.DirtyMarker.Y = base.Graticule.Yorig + 5;
                base.DirtyMarker.DrawString(e.Graphics, base.DirtyMarkerFont, true);
            }
        }

        // This function is to change the fore color reversely compared to the back color.
        public Color SetForeColor(Color backColor)
        {
            if(backColor == Color.Black)
            {
                return Color.White;
            }

            return Color.Black;
        }

        /// <summary>
        /// Property to the x-axis title
        /// </summary>
        public System.Windows.Forms.Label XAxisTitle
        {
            get { return m_xAxisTitle; }
        }
    }
}
