using System;
using System.Windows.Forms;

using Agilent.MeasurementUI;
using Agilent.MeasurementUI.Utils;
using Agilent.SA.Graph;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Instrument;
using Agilent.SA.Measurement;
using Agilent.SA.Spectrum;

namespace Agilent.SA.Graph
{
	public partial class AcprGraph : SpectralGraph
	{
		System.ComponentModel.IContainer components = null;
        private BarCollection m_bars;

        public AcprGraph()
			: base()
		{
			InitializeComponent();

			m_bars = new BarCollection();

			this.DirtyMarker.Visible = true;
			// save image foresees yellow marker
			this.DirtyMarker.TextColor = System.Drawing.Color.Yellow;
			
			// Subscribe to theme changed event
			Themes.ThemeChanged += new EventHandler(Themes_ThemeChanged);
            m_bars.ChangeColorTheme(Themes);
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

        public BarCollection Bars
        {
            get {return m_bars;}
        }

        protected override void OnDrawBeforeData(DrawEngine.DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);

            if (m_bars != null)
                m_bars.DrawAllBars(e.Graphics, this.Coordinate);
        }

        protected override void OnDrawAfterData(DrawEngine.DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            // draw dirty marker
            if (this.DirtyMarker.Visible)
            {
                if(null == this.DirtyMarkerFont)
                    this.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);

                this.DirtyMarker.X = (int)((double)this.Width * 0.95);
                this.DirtyMarker.Y = this.Graticule.Yorig + 10;
                this.DirtyMarker.DrawString(e.Graphics, this.DirtyMarkerFont, true);
            }
        }

        #region GUI

        /// <summary>
        /// Draws the graph with updated colors.
        /// </summary>
        private void Themes_ThemeChanged(object sender, EventArgs e)
        {
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate()
            {
                m_bars.ChangeColorTheme(Themes);
            }));
        }

        #endregion
	}
}
