/*
 * Draws a graph with a centred title above the plotting area and, while the dirty marker is
 * visible, a marker near the area's top-right corner. The title is a text annotation added to the
 * base class's annotation list in the constructor. The drawing hooks recompute its position on
 * every paint from the current margins and text height.
 */
using System.ComponentModel;
using System.Drawing;
using Agilent.SA.Graph.DrawEngine;
using Xsa.Presentation.DrawEngineBase;
using Keysight.EBView.Util.ExtendedGraphics;

namespace Agilent.SA.Graph.SpotFrequencyGraph
{
	public class SpotFrequencyGraph : DisplayBase
	{
		SimpleTextDisplay m_graphTitle;

		private System.ComponentModel.Container components = null;

		public SpotFrequencyGraph()
		{            
			this.InitializeComponent();

            m_graphTitle = new SimpleTextDisplay("GraphTitle", 0, 0, 0, 0);
            m_graphTitle.TextAlign = StringAlignment.Center;
            base.ValueFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
            base.Graticule.ShowYBottomAnnot = true;
            this.m_annotList.Add(m_graphTitle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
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
            this.DataAsStrings = new string[] {
                                                  ""};
            this.GridText = new string[] {
                                             ""};
            this.IsChanged = false;
            this.Name = "SpotFrequencyGraph";
            this.Size = new System.Drawing.Size(736, 368);

        }
        #endregion
        public string GraphTitle
        {
            get { return m_graphTitle.Name; }
            // The title text is kept in the annotation's Name, which the drawing code measures and
            // draws.
            set { m_graphTitle.Name = value; }
        }
      
        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);
            Font f  = PenBrushFontFactory.GetFont("Arial", 16, FontStyle.Regular);       
            SizeF size = e.Graphics.MeasureString(m_graphTitle.Name, f);
            // Places the title so its bottom sits 5 pixels above the top margin. It is measured
            // with the same 16-point font that draws it.
            m_graphTitle.Y = (int)(Graticule.YMarginTop - size.Height - 5);
            // Centre of the span between the side margins: a width of 736 with margins of 60 and
            // 20 gives (736 + 60 - 20) / 2 = 388.
            m_graphTitle.X = (Width + Graticule.XMarginLeft - Graticule.XMarginRight)/2;
            // The cast requires this graph to be a GTCDrawEngineAdapter at run time; its
            // AnnotationOn setting is passed through.
            m_graphTitle.DrawString(e.Graphics, f, PenBrushFontFactory.GetSolidBrush(m_graphTitle.TextColor), ((GTCDrawEngineAdapter)this).AnnotationOn);
        }
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            if (this.DirtyMarker.Visible)
            {
                // The marker font is created on first use, and only if none was set.
                if (null == this.DirtyMarkerFont)
                    this.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                this.DirtyMarker.X = this.Graticule.DrawArea.X + this.Graticule.DrawArea.Width - 30;
                this.DirtyMarker.Y = this.Graticule.Yorig + 10;
                this.DirtyMarker.TextColor = this.Themes.YellowColor;
                this.DirtyMarker.DrawString(e.Graphics, this.DirtyMarkerFont, true);
            }
        }
    }
}
