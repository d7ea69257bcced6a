/*
 * A graph display for the OFDM spectral flatness view that adds a "Subcarrier" title label and
 * draws a dirty marker once trace data has been painted. The label is built in
 * InitializeComponent, and TitleLocation lets callers move it.
 */
using System.Windows.Media;
using System.Drawing;
using Agilent.SA.Types;
using Agilent.SA.MessageCatalog;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Api.Trace;
using Agilent.SA.Api.UIDataSource;
using Agilent.SA.Application.Framework.Presentation.Properties;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.UserInterface;
using Agilent.SA.Instrument.Base;
using Agilent.SA.Consts;
using Agilent.SA.MeasurementLibrary;
using Agilent.SA.Api.Graphics;
using Agilent.SA.WindowsAPI;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// This control is used only with OFDM Spectral Flatness
	/// </summary>
	public class OfdmSpectralFlatnessGraph : DisplayBase
	{
		#region Class Data

		private System.Windows.Forms.Label m_GraphTitle;

		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructor

		/// <summary>
		/// Create a new graph class
		/// </summary>
		public OfdmSpectralFlatnessGraph()
		{
			// Must run first, since it creates m_GraphTitle, which TitleLocation reads and writes.
			InitializeComponent();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Title location
		/// </summary>
		public Point TitleLocation
		{
			get
			{
				return this.m_GraphTitle.Location;
			}
			set
			{
				this.m_GraphTitle.Location = value;
			}
		}

		#endregion

		#region Component Designer Generated Code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && this.components != null )
				this.components.Dispose();
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code

		private void InitializeComponent()
		{
            this.m_GraphTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_GraphTitle
            // 
            this.m_GraphTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_GraphTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_GraphTitle.Location = new System.Drawing.Point(352, 208);
            this.m_GraphTitle.Name = "GraphTitle";
            this.m_GraphTitle.Size = new System.Drawing.Size(64, 23);
            this.m_GraphTitle.TabIndex = 0;
            this.m_GraphTitle.Text = "Subcarrier";
            this.Add(this.m_GraphTitle);
            // 
            // OfdmSpectralFlatnessGraph
            // 
            this.DataAsStrings = new string[] {
        ""};
            this.GridText = new string[] {
        ""};
            this.IsChanged = false;
            this.Name = "OfdmSpectralFlatnessGraph";
            this.Size = new System.Drawing.Size(728, 256);
            this.ResumeLayout(false);

        }
		#endregion

        #region Private Functions
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            // Runs after the base data drawing, so the marker is painted on top of the traces.
            if (DirtyMarker.Visible)
            {
                // The font is created once on first use and reused on later draws.
                if (DirtyMarkerFont == null)
                {
                    // PenBrushFontFactory provides font with default locale.
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30f);
                }

                // This places the marker near the right edge at 93% of the width; for the default
                // width of 728, X = (int)677.04 = 677.
                DirtyMarker.X = (int)( (Width) * 0.93);
                // The marker sits two pixels below the graticule's Y origin.
                DirtyMarker.Y = (int)(Graticule.Yorig + 2);


                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }       
        }
        #endregion
    }
}
