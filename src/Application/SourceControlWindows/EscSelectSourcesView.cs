/*
 * Shows a source-selection list control inside a ResultControl that fills the view's docking
 * manager. The constructor builds the layout first, then creates the list control and adds it to
 * that host. Activation and deactivation are passed on to the list control. SetupView copies the
 * displayed source order into the order parameter, then refreshes the list, then runs its
 * order-changed handler, in that order.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Agilent.SA.Types;
using Agilent.SA.Application;
using Agilent.SA.AppCommon;
using Keysight.SA.Data;

namespace Agilent.SA.Application.SourceControlWindows
{
    /// <summary>
    /// View for Selecting Sources
    /// </summary>
    public class EscSelectSourcesView : Agilent.SA.Application.Controls.ResultsView
    {
    	private EscSelectSourcesControl m_selectSourceForm;
        private Agilent.SA.Application.Controls.ResultControl m_measGraphHost;

        /// <summary>
        /// The view of the source list on the given (system) data: the list control fills the host.
        /// </summary>
        public EscSelectSourcesView(Agilent.SA.InstInterfaces.IDataDictionary dd) : base(dd)
        {
            // This must run before AddDataDisplay, which adds the list control to the
            // m_measGraphHost created here.
            InitializeComponent();
            m_selectSourceForm = new EscSelectSourcesControl(dd);
            AddDataDisplay();
        }

        /// <summary>
        /// The docking layout is read from this view's resources as a memory stream.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = 
                new System.Resources.ResourceManager(typeof (EscSelectSourcesView));
            this.m_measGraphHost = new Agilent.SA.Application.Controls.ResultControl();
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
            // 
            // _dockingManager
            // 
            this._dockingManager.AutoHideEnabled = false;
            this._dockingManager.CloseEnabled = false;
            this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
            this._dockingManager.DockToFill = true;
            this._dockingManager.ShowCaption = false;

            this._dockingManager.NewDockStateEndLoad += OnNewDockStateEnd;
            this._dockingManager.SetDockLabel(this.m_measGraphHost, "SweptMeasResultControl");
            this._dockingManager.SetEnableDocking(this.m_measGraphHost, true);

            // 
            // m_measGraphHost
            //
            this.m_measGraphHost.Location = new System.Drawing.Point(1, 21);
            this.m_measGraphHost.Name = "m_selectSourceForm";
            this.m_measGraphHost.Size = new System.Drawing.Size(838, 522);
            this.m_measGraphHost.TabIndex = 0;

            this.Name = "EscSelectSourcesView";
            this.Size = new System.Drawing.Size(840, 544); // 1+838+1, 21+522+1

            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).EndInit();

        }



        private void OnNewDockStateEnd(object sender, EventArgs e)
        {
            // Reapplies the caption and fill settings from InitializeComponent once the docking
            // manager finishes loading a dock state.
            _dockingManager.ShowCaption = false;
            _dockingManager.DockToFill = true;
        }

        #region overrides
        override protected void Activate()
        {
            base.Activate();
            m_selectSourceForm.ActivateControl();
        }

        override protected void InActivate()
        {
            base.InActivate();
            m_selectSourceForm.InActivateControl();
        }    
        #endregion overrides
        #region virtuals
        public virtual void AddDataDisplay()
        {
            if (m_selectSourceForm != null)
            {
                // Returning early keeps repeated calls from adding the same control to the host
                // twice.
                if (this.m_measGraphHost.Controls.Contains(m_selectSourceForm))
                    return;

                m_selectSourceForm.Dock = System.Windows.Forms.DockStyle.Fill;
                this.m_measGraphHost.Controls.Add(m_selectSourceForm);
            }
        }
        #endregion virtuals

        public virtual void SetupView()
        {
            // set m_selectSourceForm's order value to be the same as the order actually displayed
            IIntParameter sourceOrderParam = _dataDictionary.SafeGet<IIntParameter>("SourceOrder");
            IIntParameter sourceOrderSelectedParam = _dataDictionary.SafeGet<IIntParameter>("SourceOrderSelected");
            sourceOrderParam.Value = sourceOrderSelectedParam.Value;

            m_selectSourceForm.UpdateSourceListForm();

            // The handler is called directly with this view and empty args, so the work it does on
            // an order change also runs for the copied value.
            m_selectSourceForm.SourceOrderSlct_ValueChanged(this, EventArgs.Empty);
        }


        
        public void SetFocus()
        {
            m_selectSourceForm.SetFocustoListView();
        }



        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_selectSourceForm != null)
                {
                    // The fields are set to null after disposal, so AddDataDisplay's null check
                    // skips a disposed control.
                    m_selectSourceForm.Dispose();
                    m_selectSourceForm = null;
                }
                if (this.m_measGraphHost != null)
                {
                    this.m_measGraphHost.Dispose();
                    this.m_measGraphHost = null;
                }

            }
            base.Dispose(disposing);
        }
    }
}
