/*
 * Two soft-key panels let the user save or recall the source sequence through the instrument's
 * ISaveRecallService. Each constructor first builds its keys in InitializeComponent, then puts its
 * single selection key into a one-of-n group, marks that key as selected and fetches the service.
 * Every repaint calls UpdateButtonState, which highlights the selected key and enables the open
 * key only while some selection key is enabled and visible. Pressing the open key runs the export
 * or import and then steps the parent panel container back with Previous.
 */
using System;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.Graph;
using System.Drawing;
using System.Drawing.Printing;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.GraticuleOverlay;
using Agilent.SA.Application;


namespace Agilent.SA.Application
{
	public class SaveSequencePanel : SoftPanel
	{
        private Agilent.SA.AppCommon.OneOfNSelectionButton m_saveSourceSeq;
		protected string m_selectedButtonText;
		/// <summary>
		/// Key currently chosen in the one-of-n group; UpdateButtonState compares each group member
		/// with it through Equals to pick Selected or Normal.
		/// </summary>
		protected SoftKey m_selectedButton;
		protected OneOfNButtonCollection m_oneOfNList;
        protected Agilent.SA.AppCommon.ImmediateActionButton m_saveSeqOpen;
        private System.ComponentModel.Container components = null;

		protected ISaveRecallService m_saveRecallService;
		protected DataFileType m_dataFileType;

        public SaveSequencePanel()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Create the group of one-of-n buttons and link them
            m_oneOfNList = new OneOfNButtonCollection();
            // The base panel gets the same collection object that m_oneOfNList holds, so the Add
            // below is seen through both references.
            this.OneOfNButtonList = m_oneOfNList;
			m_oneOfNList.Add(m_saveSourceSeq);
			m_selectedButton = m_saveSourceSeq;
			// The service may be null here; OnClickOpen then skips the export but still navigates
			// back.
			m_saveRecallService = InstrumentServiceProvider.GetService<ISaveRecallService>();
			m_dataFileType = DataFileType.Sequence;

			m_saveSourceSeq.HelpContext = 3637;
			this.HelpContext = 3636;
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveSequencePanel));
            this.m_saveSourceSeq = new Agilent.SA.AppCommon.OneOfNSelectionButton();
            this.m_saveSeqOpen = new Agilent.SA.AppCommon.ImmediateActionButton();
            this.SuspendLayout();
            // 
            // m_saveSourceSeq
            // 
            this.m_saveSourceSeq.BoolEnabled = false;
            this.m_saveSourceSeq.BoolValue = false;
            this.m_saveSourceSeq.BranchContextInfo = null;
            this.m_saveSourceSeq.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.TwoLabels;
            this.m_saveSourceSeq.DataEnabled = false;
            this.m_saveSourceSeq.DataText = "DataText";
            this.m_saveSourceSeq.EnumEnabled = false;
            this.m_saveSourceSeq.EnumValue = null;
            this.m_saveSourceSeq.HelpContext = 3637;
            this.m_saveSourceSeq.Hint = "";
            resources.ApplyResources(this.m_saveSourceSeq, "m_saveSourceSeq");
            this.m_saveSourceSeq.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_saveSourceSeq.Name = "m_saveSourceSeq";
            this.m_saveSourceSeq.SelectedBooleanParameter = null;
            this.m_saveSourceSeq.SelectedDataParameter = null;
            this.m_saveSourceSeq.SelectedEnumParameter = null;
            this.m_saveSourceSeq.SelectedKeyState = false;
            this.m_saveSourceSeq.SelectedStringParameter = null;
            this.m_saveSourceSeq.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_saveSourceSeq.UserEnabled = false;
            this.m_saveSourceSeq.Click += new System.EventHandler(this.OnClickSequence);
            // 
            // m_saveSeqOpen
            // 
            this.m_saveSeqOpen.BoolEnabled = false;
            this.m_saveSeqOpen.BoolValue = false;
            this.m_saveSeqOpen.BranchContextInfo = null;
            this.m_saveSeqOpen.DataEnabled = false;
            this.m_saveSeqOpen.DataText = "DataText";
            this.m_saveSeqOpen.EnumEnabled = false;
            this.m_saveSeqOpen.EnumValue = null;
            this.m_saveSeqOpen.HelpContext = 3641;
            this.m_saveSeqOpen.Hint = "";
            resources.ApplyResources(this.m_saveSeqOpen, "m_saveSeqOpen");
            this.m_saveSeqOpen.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_saveSeqOpen.Name = "m_saveSeqOpen";
            this.m_saveSeqOpen.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position7;
            this.m_saveSeqOpen.SelectedBooleanParameter = null;
            this.m_saveSeqOpen.SelectedDataParameter = null;
            this.m_saveSeqOpen.SelectedEnumParameter = null;
            this.m_saveSeqOpen.SelectedKeyState = false;
            this.m_saveSeqOpen.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_saveSeqOpen.UserEnabled = false;
            this.m_saveSeqOpen.Click += new System.EventHandler(this.OnClickOpen);
            // 
            // SaveSequencePanel
            // 
            this.Controls.Add(this.m_saveSeqOpen);
            this.Controls.Add(this.m_saveSourceSeq);
            this.Name = "SaveSequencePanel";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }
		#endregion

        protected virtual void OnClickOpen(object sender, System.EventArgs e)
        {
            bool success = false;
            // When AppHelpProvider.State is true the whole click is ignored, so there is no export
            // and no navigation.
            if (!AppHelpProvider.State)// don't allow for keystroke hiliting
            {
                if (m_saveRecallService != null)
                {
                    // The result decides how far the container is stepped back below.
                    success = m_saveRecallService.ExportSequenceToFile(true, false);
                }

                // If the parent is not a SoftPanelContainer, the export still runs but the panel
                // stays where it is.
                SoftPanelContainer panelContainer = ParentControl as SoftPanelContainer;
                if (panelContainer != null)
                {
                    Object current = panelContainer.CurrentContext;
                    // A file-name entry panel on top needs one extra Previous to leave it first.
                    if(current is FileDirectoryNameEntryPanel)
                    {
                        panelContainer.Previous();
                    }
                    // Count of steps back, traced: entry panel on top and a successful save gives
                    // 1 + 1 + 2 = 4, while no entry panel and a failed save gives just 1.
                    panelContainer.Previous();

                    // Also previous back from file browser after successful save
                    if (success)
                    {
                        panelContainer.Previous();
                        panelContainer.Previous();
                    }
                }
            }
        }

        // for testing
        public virtual ImmediateActionButton OpenButton
        {
            get { return m_saveSeqOpen; }
        }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Refreshing key states on each paint makes the highlight and the open key's enabled
			// state follow any change made since the last paint.
			UpdateButtonState();
		}

		public void UpdateButtonState()
		{	
            bool wireToSoftKey = false;

			// Only OneOfNSelectionButton and OneOfNSelectionBranchButton members count; a member
			// whose SoftKey cast gives null fails both type tests and is skipped.
			for(int index=0; index < m_oneOfNList.Count; ++index)
			{
				SoftKey key = m_oneOfNList[index] as SoftKey;
				if(key is OneOfNSelectionBranchButton || key is OneOfNSelectionButton)
				{
                    // Are there any enabled items available here?
					if(key.Enabled && key.Visible)
					{
                        wireToSoftKey = true;
					}
                    
					if (key.Equals(m_selectedButton))
					{
						key.KeyState = SoftKeyStates.Selected;
					}
					else
					{
						key.KeyState = SoftKeyStates.Normal;
					}
				} 
			}
            // With no enabled, visible selection key, including an empty group, the open key is
            // disabled.
            m_saveSeqOpen.Enabled = wireToSoftKey;
		}

		/// <summary>
		/// Clears every other key in the group and records the sequence key as the selection; its
		/// Selected highlight is set by UpdateButtonState, not here.
		/// </summary>
		private void OnClickSequence(object sender, System.EventArgs e)
		{
			for(int index=0; index < m_oneOfNList.Count; ++index)
			{
				SoftKey key = m_oneOfNList[index] as SoftKey; 
				// With the sequence key as the only group member, the loop body never runs.
				if(key != null && !key.Equals(m_saveSourceSeq))
				{
					key.SelectedKeyState = false;
					key.KeyState = SoftKeyStates.Normal;			
				}
			}
            m_selectedButton = m_saveSourceSeq;
			m_dataFileType = DataFileType.Sequence;
		}
	}

	public class RecallSequencePanel : SoftPanel
	{
		protected string m_selectedButtonText;
		protected SoftKey m_selectedButton;
		protected OneOfNButtonCollection m_oneOfNList;
		protected ISaveRecallService m_saveRecallService;
		protected DataFileType m_dataFileType;
		private const string SOURCE_SEQUENCES = "Source Sequence";

        #region Recall Sequence Panel Buttons
        private Agilent.SA.AppCommon.OneOfNSelectionButton m_recallSourceSeq;
        #endregion

        private Agilent.SA.AppCommon.ImmediateActionButton m_recallSeqOpen;
        private System.ComponentModel.Container components = null;

        public RecallSequencePanel() 
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
			// Create the group of one-of-n buttons and link them
			m_oneOfNList = new OneOfNButtonCollection();
			this.OneOfNButtonList = m_oneOfNList;
			m_oneOfNList.Add(m_recallSourceSeq);
			m_selectedButton = m_recallSourceSeq;
			m_saveRecallService = InstrumentServiceProvider.GetService<ISaveRecallService>();
			m_dataFileType = DataFileType.Sequence;

			m_recallSourceSeq.HelpContext = 3631;
			this.HelpContext = 3630;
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

        #region Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecallSequencePanel));
            this.m_recallSourceSeq = new Agilent.SA.AppCommon.OneOfNSelectionButton();
            this.m_recallSeqOpen = new Agilent.SA.AppCommon.ImmediateActionButton();
            this.SuspendLayout();
            // 
            // m_recallSourceSeq
            // 
            this.m_recallSourceSeq.BoolEnabled = false;
            this.m_recallSourceSeq.BoolValue = false;
            this.m_recallSourceSeq.BranchContextInfo = null;
            this.m_recallSourceSeq.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.TwoLabels;
            this.m_recallSourceSeq.DataEnabled = false;
            this.m_recallSourceSeq.DataText = "DataText";
            this.m_recallSourceSeq.EnumEnabled = false;
            this.m_recallSourceSeq.EnumValue = null;
            this.m_recallSourceSeq.HelpContext = 3631;
            this.m_recallSourceSeq.Hint = "";
            resources.ApplyResources(this.m_recallSourceSeq, "m_recallSourceSeq");
            this.m_recallSourceSeq.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_recallSourceSeq.Name = "m_recallSourceSeq";
            this.m_recallSourceSeq.SelectedBooleanParameter = null;
            this.m_recallSourceSeq.SelectedDataParameter = null;
            this.m_recallSourceSeq.SelectedEnumParameter = null;
            this.m_recallSourceSeq.SelectedKeyState = true;
            this.m_recallSourceSeq.SelectedStringParameter = null;
            this.m_recallSourceSeq.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_recallSourceSeq.UserEnabled = false;
            this.m_recallSourceSeq.Click += new System.EventHandler(this.OnClickSequence);
            // 
            // m_recallSeqOpen
            // 
            this.m_recallSeqOpen.BoolEnabled = false;
            this.m_recallSeqOpen.BoolValue = false;
            this.m_recallSeqOpen.BranchContextInfo = null;
            this.m_recallSeqOpen.DataEnabled = false;
            this.m_recallSeqOpen.DataText = "DataText";
            this.m_recallSeqOpen.EnumEnabled = false;
            this.m_recallSeqOpen.EnumValue = null;
            this.m_recallSeqOpen.HelpContext = 2654;
            this.m_recallSeqOpen.Hint = "";
            resources.ApplyResources(this.m_recallSeqOpen, "m_recallSeqOpen");
            this.m_recallSeqOpen.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_recallSeqOpen.Name = "m_recallSeqOpen";
            this.m_recallSeqOpen.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position7;
            this.m_recallSeqOpen.SelectedBooleanParameter = null;
            this.m_recallSeqOpen.SelectedDataParameter = null;
            this.m_recallSeqOpen.SelectedEnumParameter = null;
            this.m_recallSeqOpen.SelectedKeyState = false;
            this.m_recallSeqOpen.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_recallSeqOpen.UserEnabled = false;
            this.m_recallSeqOpen.Click += new System.EventHandler(this.OnClickOpen);
            // 
            // RecallSequencePanel
            // 
            this.Controls.Add(this.m_recallSeqOpen);
            this.Controls.Add(this.m_recallSourceSeq);
            this.Name = "RecallSequencePanel";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Same help-mode guard and null checks as the save panel's handler.
        /// </summary>
        protected virtual void OnClickOpen(object sender, System.EventArgs e)
        {
            if (!AppHelpProvider.State)// don't allow for keystroke hiliting
            {
                bool success = false;
                if (m_saveRecallService != null)
                {
                    success = m_saveRecallService.ImportSequenceFromFile(true, false);
                }

                SoftPanelContainer panelContainer = ParentControl as SoftPanelContainer;
                if (panelContainer != null)
                {
                    // Unlike the save panel, a single Previous follows whatever the import
                    // returned.
                    panelContainer.Previous();
                }
            }
        }

        // for testing
        public virtual ImmediateActionButton OpenButton
        {
            get { return m_recallSeqOpen; }
        }

        // for testing
        public virtual ImmediateActionButton SequenceButton
        {
            get { return m_recallSourceSeq; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            UpdateButtonState();
        }

        /// <summary>
        /// Virtual so derived panels can change how keys are marked; the body matches the save
        /// panel's UpdateButtonState.
        /// </summary>
        public virtual void UpdateButtonState()
        {
            bool wireToSoftKey = false;

            for (int index = 0; index < m_oneOfNList.Count; ++index)
            {
                SoftKey key = m_oneOfNList[index] as SoftKey;
                if (key is OneOfNSelectionBranchButton || key is OneOfNSelectionButton)
                {
                    // Are there any enabled items available here?
                    if (key.Enabled && key.Visible)
                    {
                        wireToSoftKey = true;
                    }

                    if (key.Equals(m_selectedButton))
                    {
                        key.KeyState = SoftKeyStates.Selected;
                    }
                    else
                    {
                        key.KeyState = SoftKeyStates.Normal;
                    }
                }
            }
            m_recallSeqOpen.Enabled = wireToSoftKey;
        }

		/// <summary>
		/// Mirrors the save panel's handler: other group keys are cleared and the recall key
		/// becomes the selection.
		/// </summary>
		private void OnClickSequence(object sender, System.EventArgs e)
        {
			for(int index=0; index < m_oneOfNList.Count; ++index)
			{
				SoftKey key = m_oneOfNList[index] as SoftKey; 
				if(key != null && !key.Equals(m_recallSourceSeq))
				{
					key.SelectedKeyState = false;
					key.KeyState = SoftKeyStates.Normal;			
				}
			}
            m_selectedButton = m_recallSourceSeq;
			m_dataFileType = DataFileType.Sequence;
        }
	}
}
