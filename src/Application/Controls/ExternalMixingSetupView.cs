/*
 * Shows an external-mixing setup control that fills this results view. The two-argument
 * constructor builds the child control through InitializeComponent, stores the data dictionary and
 * the parent container, and then hands both the data and the container's PanelBase to the child,
 * so that call can only come after InitializeComponent.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.Results;
using Agilent.SA.Application.CalServices;
using Agilent.SA.Application.DataStructures;
using Agilent.SA.Application.CalServFramework;
using Agilent.SA.Application.CalServFramework.DialogModules;
using Agilent.SA.Proxies.ApplicationCore;

namespace Agilent.SA.Application.Controls
{
    public class ExternalMixingSetupView : ResultsView
    {
        private IDataDictionary  m_data;
		private MeasurementViewContainer parentView;
        private System.ComponentModel.IContainer components;

        private ExternalMixingSetupControl externalMixingSetupControl1;
        /// <summary>
        /// Builds the layout only, so the child control never receives data through InitializeData.
        /// </summary>
        public ExternalMixingSetupView()
        {
            InitializeComponent();
        }

        public ExternalMixingSetupView(IDataDictionary data, MeasurementViewContainer view)
        {
     
            // Required for Windows Form Designer support
            InitializeComponent();

			parentView = view;
            m_data = data;
            
            this.Name= "ExternalMixingSetupView";

            // Throws if view is null, because PanelBase is read from parentView.
            externalMixingSetupControl1.InitializeData(data,parentView.PanelBase);

        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalMixingSetupView));
            this.externalMixingSetupControl1 = new Agilent.SA.Application.Controls.ExternalMixingSetupControl();
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
            this.SuspendLayout();
            // 
            // _dockingManager
            // 
            this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
            // 
            // externalMixingSetupControl1
            // 
            this.externalMixingSetupControl1.Caption = "";
            this.externalMixingSetupControl1.DefaultGraph = null;
            this.externalMixingSetupControl1.DefaultMetrics = null;
            this.externalMixingSetupControl1.DesiredSize = new System.Drawing.Size(120, 232);
            this.externalMixingSetupControl1.Location = new System.Drawing.Point(74, 62);
            this.externalMixingSetupControl1.Name = "externalMixingSetupControl1";
			this.externalMixingSetupControl1.ResultName = "ExternalMixingSetupControl";
            this.externalMixingSetupControl1.Size = new System.Drawing.Size(748, 571);
            this.externalMixingSetupControl1.TabIndex = 4;

            this.externalMixingSetupControl1.Dock = DockStyle.Fill;

            // 
            // ExternalMixingSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.externalMixingSetupControl1);
            this.Name = "ExternalMixingSetupView";
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
   
       
	}
}
