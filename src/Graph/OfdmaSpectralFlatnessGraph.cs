/*
 * A graph display with a single "Subcarrier" caption label that also draws the dirty marker over
 * the plotted data. The constructor builds the label through InitializeComponent. Each redraw goes
 * through OnDrawAfterData, which lets the base class draw first and then places the marker.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Data;
using Agilent.SA.Graph;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Types;

namespace Agilent.SA.Graph
{
    public class OfdmaSpectralFlatnessGraph : DisplayBase
    {
        public OfdmaSpectralFlatnessGraph()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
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
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 9F);
			this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.label1.Location = new System.Drawing.Point(352, 208);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Subcarrier";
			// 
			// OfdmaSpectralFlatnessGraph
			// 
			this.Add(this.label1);
			this.DataAsStrings = new string[] {
        ""};
			this.GridText = new string[] {
        ""};
			this.IsChanged = false;
			this.Name = "OfdmaSpectralFlatnessGraph";
			this.Size = new System.Drawing.Size(728, 256);
			this.ResumeLayout(false);

        }
        #endregion

        private Label label1;
        private System.ComponentModel.IContainer components = null;

        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            // The base draw runs first so the marker is painted on top of what it draws.
            base.OnDrawAfterData(e);

            if (DirtyMarker.Visible)
            {
                // The font is created on first use, because this control's InitializeComponent
                // never sets DirtyMarkerFont.
                if (DirtyMarkerFont == null)
                {
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }
                // Puts the marker near the right edge: for a width of 728 it lands at x = 677.
                DirtyMarker.X = (int)(Width*0.93);
                // Two pixels below the graticule's Y origin.
                DirtyMarker.Y = Graticule.Yorig + 2;
                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }
    }
}
