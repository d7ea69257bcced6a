/*
 * Builds a soft-key panel of four branch buttons that lead into the recall sub-panels for state,
 * trace, sequence and imported data. Each click asks the parent SoftPanelContainer to switch
 * context. The import-data path prefers a panel registered with the save/recall service, and
 * otherwise falls back to the generic ImportDataBasePanel with some controls reset. The import
 * button's second supplemental text is refreshed from the registered import panel on every paint
 * and whenever this panel becomes the active context.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.SystemInternal;
using Agilent.SA.Utils;
using System.Collections;

namespace Agilent.SA.Application
{
    public class RecallPanel : SoftPanel
    {
        private IApplicationContainer m_iac = null;

        private const string IMPORT_DATA_PANEL_BASE_NAME = "ImportDataPanel";

		private BranchButton m_stateBtn;
        private BranchButton m_recallDataBtn;
        private BranchButton m_traceBtn;
        private BranchButton m_sequenceBtn;
 
        private System.ComponentModel.Container components = null;
        
    
        // constructor
        public RecallPanel()
        {
            // InitializeComponent must run before SetSoftKeys, because SetSoftKeys touches
            // m_sequenceBtn, which is only created inside InitializeComponent.
            InitializeComponent();

            SetSoftKeys();

            m_iac = InstrumentServiceProvider.GetService<IApplicationContainer>();

 		    ActiveContext += new EventHandler(OnActiveContext); 

            // These help IDs replace the -1 values assigned in InitializeComponent, so the
            // constructor values are the ones that take effect.
            HelpContext = 2637;
            m_stateBtn.HelpContext = 2638;
            m_recallDataBtn.HelpContext = 2648;
            m_traceBtn.HelpContext = 3491;
            m_sequenceBtn.HelpContext = 3630;
        }

        public BranchButton StateButton{
            get { return m_stateBtn; }
        }
        public BranchButton ImportDataButton
        {
            get { return m_recallDataBtn; }
        }
        public BranchButton RecallSequenceButton
        {
            get { return m_sequenceBtn; }
        }
        public BranchButton TraceUpdateButton
        {
            get { return m_traceBtn; }
        }

        // Clean up any resources being used.
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecallPanel));
			this.m_stateBtn = new BranchButton();
            this.m_recallDataBtn = new BranchButton();
            this.m_traceBtn = new BranchButton();
            this.m_sequenceBtn = new BranchButton();
            this.SuspendLayout();
			// 
			// m_stateBtn
			// 
			this.m_stateBtn.BoolEnabled = false;
			this.m_stateBtn.BoolValue = false;
			this.m_stateBtn.BranchContextInfo = null;
			this.m_stateBtn.DataEnabled = false;
			this.m_stateBtn.DataText = "DataText";
			this.m_stateBtn.EnumEnabled = false;
			this.m_stateBtn.EnumValue = null;
			this.m_stateBtn.HelpContext = -1;
			this.m_stateBtn.Hint = "";
			resources.ApplyResources(this.m_stateBtn, "m_stateBtn");
			this.m_stateBtn.KeyState = SoftKeyStates.Normal;
			this.m_stateBtn.Name = "m_stateBtn";
			this.m_stateBtn.SelectedBooleanParameter = null;
			this.m_stateBtn.SelectedDataParameter = null;
			this.m_stateBtn.SelectedEnumParameter = null;
			this.m_stateBtn.SelectedKeyState = false;
			this.m_stateBtn.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.m_stateBtn.UserEnabled = false;
			this.m_stateBtn.Click += new System.EventHandler(this.OnClickState);
			// 
			// m_recallDataBtn
			// 
            this.m_recallDataBtn.BoolEnabled = false;
            this.m_recallDataBtn.BoolValue = false;
            this.m_recallDataBtn.BranchContextInfo = null;
            this.m_recallDataBtn.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
            this.m_recallDataBtn.DataEnabled = false;
            this.m_recallDataBtn.DataText = "DataText";
            this.m_recallDataBtn.EnumEnabled = false;
            this.m_recallDataBtn.EnumValue = null;
            this.m_recallDataBtn.HelpContext = -1;
            this.m_recallDataBtn.Hint = "";
            resources.ApplyResources(this.m_recallDataBtn, "m_recallDataBtn");
            this.m_recallDataBtn.KeyState = SoftKeyStates.Normal;
            this.m_recallDataBtn.Name = "m_recallDataBtn";
            this.m_recallDataBtn.Position = SoftKeyPosition.Position4;
            this.m_recallDataBtn.SelectedBooleanParameter = null;
            this.m_recallDataBtn.SelectedDataParameter = null;
            this.m_recallDataBtn.SelectedEnumParameter = null;
            this.m_recallDataBtn.SelectedKeyState = false;
            this.m_recallDataBtn.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_recallDataBtn.UserEnabled = false;
            this.m_recallDataBtn.Click += new System.EventHandler(this.OnClickRecallData);
            // 
            // m_traceBtn
            // 
            this.m_traceBtn.BoolEnabled = false;
            this.m_traceBtn.BoolValue = false;
            this.m_traceBtn.BranchContextInfo = null;
            this.m_traceBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            this.m_traceBtn.DataEnabled = false;
            this.m_traceBtn.DataText = "DataText";
            this.m_traceBtn.EnumEnabled = false;
            this.m_traceBtn.EnumValue = null;
            this.m_traceBtn.HelpContext = -1;
            this.m_traceBtn.Hint = "";
            resources.ApplyResources(this.m_traceBtn, "m_traceBtn");
            this.m_traceBtn.KeyState = SoftKeyStates.Normal;
            this.m_traceBtn.Name = "m_traceBtn";
            this.m_traceBtn.Position = SoftKeyPosition.Position2;
            this.m_traceBtn.SelectedBooleanParameter = null;
            this.m_traceBtn.SelectedDataParameter = null;
            this.m_traceBtn.SelectedEnumParameter = null;
            this.m_traceBtn.SelectedKeyState = false;
            this.m_traceBtn.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_traceBtn.UserEnabled = false;
            this.m_traceBtn.Click += new System.EventHandler(this.OnClickTrace);
            // 
            // m_SequenceBtn
            // 
            this.m_sequenceBtn.BoolEnabled = false;
            this.m_sequenceBtn.BoolValue = false;
            this.m_sequenceBtn.BranchContextInfo = null;
            this.m_sequenceBtn.DataEnabled = false;
            this.m_sequenceBtn.DataText = "DataText";
            this.m_sequenceBtn.EnumEnabled = false;
            this.m_sequenceBtn.EnumValue = null;
            this.m_sequenceBtn.HelpContext = 3630;
            this.m_sequenceBtn.Hint = "";
            resources.ApplyResources(this.m_sequenceBtn, "m_SequenceBtn");
            this.m_sequenceBtn.KeyState = SoftKeyStates.Normal;
            this.m_sequenceBtn.Name = "m_SequenceBtn";
            this.m_sequenceBtn.Position = SoftKeyPosition.Position3;
            this.m_sequenceBtn.SelectedBooleanParameter = null;
            this.m_sequenceBtn.SelectedDataParameter = null;
            this.m_sequenceBtn.SelectedEnumParameter = null;
            this.m_sequenceBtn.SelectedKeyState = false;
            this.m_sequenceBtn.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_sequenceBtn.UserEnabled = false;
            this.m_sequenceBtn.Click += new System.EventHandler(this.OnClickRecallSequence);
            // 
            // RecallPanel
            // 
            this.Controls.Add(this.m_sequenceBtn);
            this.Controls.Add(this.m_traceBtn);
            this.Controls.Add(this.m_recallDataBtn);
            this.Controls.Add(this.m_stateBtn);
            this.Name = "RecallPanel";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }

        private void OnClickState(object sender, EventArgs e)
        {
            SoftPanelContainer spc = this.ParentControl as SoftPanelContainer;
			// The as-cast yields null when the parent is not a SoftPanelContainer, so this handler
			// relies on the panel being hosted in one.
			spc.SetContext(typeof(RecallStatePanelInfo));
        }

		private void OnClickTrace(object sender, EventArgs e)
		{
			SoftPanelContainer spc = this.ParentControl as SoftPanelContainer;
			spc.SetContext(RecallTracePanelType);
		}
        /// <summary>
        /// Overriding this changes which panel type the trace button opens; the base class returns
        /// RecallTracePanelInfo.
        /// </summary>
        protected virtual Type RecallTracePanelType
        {
            get { return typeof(RecallTracePanelInfo); }
        }

        protected virtual void OnClickRecallSequence(object sender, EventArgs e)
        {
            SoftPanelContainer spc = this.ParentControl as SoftPanelContainer;
            spc.SetContext(typeof(RecallSequencePanel));
        }

        /// <summary>
        /// This method is called from the base constructor path of RecallPanel, so an override in a
        /// subclass runs before that subclass's own constructor body.
        /// </summary>
        protected virtual void SetSoftKeys()
        {
            //Determine if the LISTSEQ recall is supported or not
            //by using SystemPlatformDatabase's IntSrcListSeqSupported Flag
            Hashtable information = IoUtils.SystemPlatformDatabase;
            // A missing key counts as unsupported, and short-circuiting skips the cast in that
            // case; when present, the stored value must be a bool. Both Visible and Enabled follow
            // the same flag.
            bool enableSequence = information.Contains("IntSrcListSeqSupported") &&
                                    (bool)information["IntSrcListSeqSupported"];
            m_sequenceBtn.Visible = enableSequence;
            m_sequenceBtn.Enabled = enableSequence;
        }

        protected virtual void OnClickRecallData(object sender, EventArgs e)
        {
            // get ImportDataBasePanel from the panel container
            Type t_importBaseType = typeof(ImportDataBasePanel);
            ISaveRecallService srs = InstrumentServiceProvider.GetService<ISaveRecallService>();
            ISaveRecallUI srui = srs as ISaveRecallUI;
 
            // Check to see if there is an IMPORT DATA panel currently registered with the Save Recall service.
            // If so, display it.  If not, find the BasePanel in the PanelContainer and display it.
            SoftPanel importDataSoftPanel = srui.GetPanel(SaveRecallPanelType.ImportPanel) as SoftPanel;
            SoftPanelContainer spc = this.ParentControl as SoftPanelContainer;
            // A panel registered with the save/recall service takes precedence over the generic
            // base panel.
            if (importDataSoftPanel != null)
            {
                spc.SetContext(importDataSoftPanel);
            }
            else
            {
                // mark the ImportBasePanel.InputCorrectionButton invisible in the Recall Data panel for X-Series
                spc.SetContext(t_importBaseType);
                // After switching by type, the instance is read back from CurrentContext. The
                // as-check skips the reset if the container produced a different panel type. The
                // reset hides input correction, disables Open, blanks the selected text and
                // empties the one-of-N list.
                ImportDataBasePanel importBasePanel = spc.CurrentContext as ImportDataBasePanel;
                if (importBasePanel != null)
                {
                    importBasePanel.InputCorrectionButton.Visible = false;
                    importBasePanel.OpenButton.Enabled = false;
                    importBasePanel.SelectedButtonText = "";
                    importBasePanel.OneOfNButtonList.Clear();
                }
            }
        }

        private string GetSelectedButtonText()
        {
            Type t_importBaseType = typeof(ImportDataBasePanel);
            ISaveRecallService srs = InstrumentServiceProvider.GetService<ISaveRecallService>();
            ISaveRecallUI srui = srs as ISaveRecallUI;
            ImportDataBasePanel importBasePanel = srui.GetPanel(SaveRecallPanelType.ImportPanel) as ImportDataBasePanel;

            SoftPanelContainer spc = this.ParentControl as SoftPanelContainer;

            // Returns an empty string when no import panel is registered or the registered one is
            // not an ImportDataBasePanel. In that case the supplemental line on the import button
            // shows blank.
            if (importBasePanel == null)
                return "";
            else
                return importBasePanel.SelectedButtonText;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Any exception from painting or from the save/recall lookup is logged rather than
            // rethrown.
            try
            {
                base.OnPaint(e);
                m_recallDataBtn.SupplementalText2 = GetSelectedButtonText();
            }
            catch (Exception exc)
            {
                MessageLogger.Instance.PublishException("RecallPanel.OnPaint()", exc);
            }
        }
	
		private void OnActiveContext(object sender, EventArgs e)
		{
			m_recallDataBtn.SupplementalText2 = this.GetSelectedButtonText();		
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl ();

			// Do not want to run this code when we are in the windows Designer.
			if (!this.DesignMode)
			{
				// Get the current display port
				SoftPanelContainer spc = this.ParentControl as SoftPanelContainer;
	
				Type t_importBaseType = typeof(ImportDataBasePanel);
				ISaveRecallService srs = InstrumentServiceProvider.GetService<ISaveRecallService>();
				ISaveRecallUI srui = srs as ISaveRecallUI;

				// Assign the IMPORT DATA panel currently registered with the
				// Save Recall service to m_recallDataBtn.BranchContext.
				SoftPanel importDataSoftPanel = srui.GetPanel(SaveRecallPanelType.ImportPanel) as SoftPanel;
				// The registered import panel may be null here, in which case the button has no
				// branch context.
				m_recallDataBtn.BranchContext = importDataSoftPanel;
                // The sequence panel instance is looked up from the container's AppPanelProvider
                // by type.
                m_sequenceBtn.BranchContext = spc.AppPanelProvider[typeof(RecallSequencePanel)];
            }
		}               	
    }
}
