/*
 * Builds the top-level recall menu: state, trace, data, and a sequences key on some product
 * families. Branch targets for state, data and trace are set at construction and rebuilt on each
 * activation through the ActiveContext hook. The data key either opens the export/import panel
 * from the save/recall service or, if there is none, opens a reset generic import panel.
 */
using System;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Agilent.SA.AppCommon;

namespace Agilent.SA.Application
{
	public class RecallPanelInfo : SoftPanelInfo
	{
		#region Constants

		private const string IMPORT_DATA_PANEL_BASE_NAME = "ImportDataPanel";

		#endregion

		#region Member Variables

		protected IBranchSoftKeyInfo m_stateBtn;
		protected IBranchSoftKeyInfo m_recallDataBtn;
		protected IBranchSoftKeyInfo m_traceBtn;
		protected IBranchSoftKeyInfo m_sequenceBtn;

		#endregion


		#region Construction

		public RecallPanelInfo(IDataDictionary data)
			: base(data)
		{
			InitializeComponent();
			// OnActiveContext then runs whenever the panel becomes active, refreshing the data
			// key's text and the branch targets.
			ActiveContext = OnActiveContext;
			
		}

		/// <summary>
		/// Keys take positions 0 to 3; the sequences key at position 2 is created only for two
		/// product families, and otherwise m_sequenceBtn stays null.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resourceManager =
				new System.Resources.ResourceManager(typeof(RecallPanelInfo));

			// Just set global properties.
			HelpContext = 2637;
			Title = resourceManager.GetString("recallPanel.Title"); 
			
			//Add softkeys.
			m_stateBtn = SoftKeyInfoFactory.CreateInstance(m_stateBtn);
			m_stateBtn.Name = "_stateKey";
			m_stateBtn.ButtonStyle = BranchStyle.OneLabel;
			m_stateBtn.LabelText1 = resourceManager.GetString("recallPanel.state.LabelText1"); 
			m_stateBtn.BranchContext = new SoftPanelActivationInfo(typeof(RecallStatePanelInfo));
			m_stateBtn.HelpContext = 2638;
			m_stateBtn.Position = 0;
			this.Add(m_stateBtn);


			// Trace Branch
			m_traceBtn = SoftKeyInfoFactory.CreateInstance(m_traceBtn);
			m_traceBtn.Name = "_traceKey";
			m_traceBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
			m_traceBtn.LabelText1 = resourceManager.GetString("recallPanel.trace.LabelText1"); 
			m_traceBtn.SupplementalText = resourceManager.GetString("recallPanel.trace.SupplementalText");
			m_traceBtn.HelpContext = 3491;
			m_traceBtn.Position = 1;
            m_traceBtn.Enabled = true;
            m_traceBtn.BranchContext = new SoftPanelActivationInfo(TracePanelType);  
			this.Add(m_traceBtn);

            if ((Utils.LicenseUtil.InstrumentProductFamily == Keysight.SA.InstConfInterfaces.ProductFamilyEnum.PXA) ||
                (Utils.LicenseUtil.InstrumentProductFamily == Keysight.SA.InstConfInterfaces.ProductFamilyEnum.MXA))
            {
                m_sequenceBtn = SoftKeyInfoFactory.CreateInstance(m_sequenceBtn);
                m_sequenceBtn.Name = "m_sequenceBtn";
                m_sequenceBtn.ButtonStyle = BranchStyle.OneLabel;
                m_sequenceBtn.LabelText1 = "Sequences";
                m_sequenceBtn.Position = 2;
                m_sequenceBtn.HelpContext = 3630;
                m_sequenceBtn.Click += OnClickRecallSequence;
                this.Add(m_sequenceBtn);
            }

			//recallDataButton
			m_recallDataBtn = SoftKeyInfoFactory.CreateInstance(m_recallDataBtn);
			m_recallDataBtn.Name = "_recallDataKey";
			m_recallDataBtn.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
			m_recallDataBtn.LabelText1 = resourceManager.GetString("recallPanel.data.LabelText1"); 
			m_recallDataBtn.SupplementalText = resourceManager.GetString("recallPanel.data.SupplementalText"); 
			m_recallDataBtn.Click += OnClickRecallData;
			m_recallDataBtn.HelpContext = 2648;
			m_recallDataBtn.Position = 3;
			this.Add(m_recallDataBtn);
				
		}

		#endregion

		#region Base overrides

		protected virtual void OnClickRecallData(object sender, System.EventArgs e)
		{
			Type panelType = typeof (ImportDataBasePanel);
			ISaveRecallUI saveRecallUI = InstrumentServiceProvider.GetService<ISaveRecallService>() as ISaveRecallUI;
			Agilent.SA.AppCommon.SoftPanel panel = saveRecallUI.GetPanel(SaveRecallPanelType.ExportImport) as Agilent.SA.AppCommon.SoftPanel;
			SoftPanelContainer container = ParentControl as SoftPanelContainer;
			if (panel != null)
			{
				container.SetContext(panel);
			}
			else
			{
				// Fallback path: open the generic import panel by type, then clear its selection
				// and list and disable Open until a choice is made.
				container.SetContext(panelType);

				ImportDataBasePanel idPanel = container.CurrentContext as ImportDataBasePanel;
				if (idPanel != null)
				{
                    idPanel.InputCorrectionButton.Visible = false;
                    idPanel.OpenButton.Enabled = false;
                    idPanel.SelectedButtonText = "";
                    idPanel.OneOfNButtonList.Clear();
				}

			}
		}

		protected virtual string GetSelectedButtonText()
		{
			Type panelType = typeof (ImportDataBasePanel);
			ISaveRecallUI saveRecallUI = InstrumentServiceProvider.GetService<ISaveRecallService>() as ISaveRecallUI;
			ImportDataBasePanel panel = saveRecallUI.GetPanel(SaveRecallPanelType.ExportImport) as ImportDataBasePanel;
			SoftPanelContainer container = ParentControl as SoftPanelContainer;

			// Returns empty text when the service has no panel or its panel is not an
			// ImportDataBasePanel.
			if (panel == null)
			{
				return "";
			}

			return panel.SelectedButtonText;
		}

		protected virtual void OnActiveContext(object sender, System.EventArgs e)
		{
			// Set our supplemental text.
			m_recallDataBtn.SupplementalText2 = GetSelectedButtonText();

            SoftPanelContainer container = ParentControl as SoftPanelContainer;

			// Rebuilt on each activation so the data key branches to whatever panel the service
			// returns now.
			m_stateBtn.BranchContext = new SoftPanelActivationInfo(typeof(RecallStatePanelInfo));

			Type panelType = typeof (ImportDataBasePanel);
            ISaveRecallUI saveRecallUI = InstrumentServiceProvider.GetService<ISaveRecallService>() as ISaveRecallUI;
            Agilent.SA.AppCommon.SoftPanel panel = saveRecallUI.GetPanel(SaveRecallPanelType.ExportImport) as Agilent.SA.AppCommon.SoftPanel;
			m_recallDataBtn.BranchContext = new SoftPanelActivationInfo(panel);
			m_traceBtn.BranchContext = new SoftPanelActivationInfo(TracePanelType);
		}

	    protected virtual void OnClickRecallSequence(object sender, System.EventArgs e)
        {
            SoftPanelContainer container = ParentControl as SoftPanelContainer;
            // The sequence panel is opened directly on click rather than through a branch context.
            container.SetContext(typeof(RecallSequencePanel));
        }
        
		/// <summary>
		/// Read both at construction and on each activation; a subclass can override it to send the
		/// trace key elsewhere.
		/// </summary>
		protected virtual System.Type TracePanelType
		{
			get
			{
				return typeof(RecallTracePanelInfo);
			}
		}

		#endregion
	}
}
