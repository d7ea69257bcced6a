/*
 * Builds the Edit Table softkey panel for the external-mixer harmonic table, and keeps the
 * harmonic table in edit mode while this panel or its Table Type submenu is on screen. The
 * constructor fetches the edit-mode, table-type and mixer-band parameters before building the
 * Table Type, Harmonic and LO Doubler keys. Connecting the panel turns edit mode on, refreshes the
 * Table Type readback and subscribes to parameter changes. Those changes set which keys are
 * enabled: mixer-ready disables Harmonic and LO Doubler, and a doubler table in the low band
 * disables LO Doubler. Disconnecting unsubscribes and clears edit mode unless the user is moving
 * into the Table Type or Term panel.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using Keysight.SA.Data.Parameter;
using Agilent.SA.AppCommon;
using Agilent.SA.Types;
using Agilent.SA.Utils;


namespace Agilent.SA.Application
{
	/// <summary>
	/// SpecAn Edit Table View
	/// </summary>
	public class EditTablePanelInfo : SoftPanelInfo
	{
        /// <summary>
        /// Loads its strings from the resources tied to ExtMixSetupPanelInfo, so the labels here
        /// match that panel's text.
        /// </summary>
        private ResourceManager m_ResourceManager;

        private IBooleanParameter m_EditHarmonicTable;
        private IEnumParameter m_HarmonicTableType, m_MixerSelection;
        private IOneOfNBranchSoftKeyInfo m_TableType;   //Needed for Update()
        private IActiveFunctionSoftKeyInfo m_Harmonic = null;
        private IRotarySoftKeyInfo m_LODoubler;
        private IBooleanParameter m_externalMixerReady;
        /// <summary>
        /// The handlers are kept in fields so that DisconnectEvents removes the same delegate
        /// instances that ConnectEvents added; a newly created anonymous delegate would not
        /// unsubscribe anything.
        /// </summary>
        private EventHandler m_externalMixerReadyAfterValueChanged;
        private EventHandler m_HarmonicsTableTypeChanged;
        private EventHandler m_MixerSelectionChanged;
        private EventHandler m_LODoublerDisabledClick;
        
        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="dic"></param>
        public EditTablePanelInfo(IDataDictionary	dic) : base(dic)
		{
			m_ResourceManager = new ResourceManager(typeof(ExtMixSetupPanelInfo));
            // These parameters must be fetched before InitializePanel, because it ends with an
            // enabled-state update that reads the table type and mixer band.
            m_EditHarmonicTable = _dataDictionary.SafeGet<IBooleanParameter>("EditHarmonicTable");
            m_HarmonicTableType = _dataDictionary.SafeGet<IEnumParameter>("HarmonicTableType");
            m_MixerSelection    = _dataDictionary.SafeGet<IEnumParameter>("ExtMixBand");
            InitializePanel();
		}

        /// <summary>
        /// Hook up event handlers etc.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            // Edit mode is turned on every time the panel is shown, including a return from the
            // Table Type submenu after that panel disconnected.
            m_EditHarmonicTable.Value = true;
            // No handler refreshes the readback when the table type changes, so it is refreshed
            // here; picking a type in the submenu and returning updates it.
            SetReadbackForTableType();
            m_externalMixerReady.AfterValueChanged += m_externalMixerReadyAfterValueChanged;
            m_HarmonicTableType.ValueChanged += m_HarmonicsTableTypeChanged;
            m_MixerSelection.ValueChanged += m_MixerSelectionChanged;
            m_LODoubler.DisabledClick += m_LODoublerDisabledClick;
            // Brings the LO Doubler key up to date with any table-type or band change made while
            // the handlers were detached.
            UpdateLoDoublerSoftKeyEnabledState();
        }

        /// <summary>
        /// Clean up of event handlers etc.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            m_externalMixerReady.AfterValueChanged -= m_externalMixerReadyAfterValueChanged;
            m_HarmonicTableType.ValueChanged -= m_HarmonicsTableTypeChanged;
            m_MixerSelection.ValueChanged -= m_MixerSelectionChanged;
            m_LODoubler.DisabledClick -= m_LODoublerDisabledClick;
            // The reset applies only when the parent is a SoftPanelContainer; any other parent
            // leaves edit mode unchanged.
            var sc = ParentControl as Agilent.SA.AppCommon.SoftPanelContainer;
            if (sc != null)
            {
                // Edit mode is cleared if the container is empty, or if the next context is not
                // TermPanelInfo and its first control is not TableTypePanelInfo. For example,
                // branching to Table Type leaves edit mode on, while any other panel clears it.
                if ((sc.Controls.Count == 0) ||
                    (((sc.CurrentContextInfo.GetType() != typeof(TermPanelInfo)) && (sc.Controls[0].Name != typeof(TableTypePanelInfo).Name))))
                {
                    // Reset Edit Table parameter when leaving Edit Table panel.
                    m_EditHarmonicTable.Value = false;
                }
            }
        }

        /// <summary>
        /// Init Soft Keys etc.
        /// </summary>
        void InitializePanel()
        {
            m_TableType = SoftKeyInfoFactory.CreateInstance(m_TableType);
            // Pressing Table Type opens TableTypePanelInfo with this panel's own constructor
            // arguments.
            m_TableType.BranchContext = new SoftPanelActivationInfo(typeof(TableTypePanelInfo), ConstructorArgs);
            m_TableType.SelectedEnumParameter = _dataDictionary.SafeGet<IEnumParameter>("HarmonicTableType");
            m_TableType.ButtonStyle = OneOfNBranchStyle.OneLabelTwoReadback;
            m_TableType.Enabled = true;
            m_TableType.HelpContext = -1;
            m_TableType.KeyState = SoftKeyStates.Normal;
            m_TableType.LabelText1 = m_ResourceManager.GetString("TableType");
            m_TableType.Name = "m_TableType";
            m_TableType.UserEnabled = true;

            m_Harmonic = SoftKeyInfoFactory.CreateInstance(m_Harmonic);
            m_Harmonic.LabelText1 = "Harmonic";
            m_Harmonic.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
            m_Harmonic.HelpContext = 3075;
            m_Harmonic.Enabled = true;
            m_Harmonic.KeyState = SoftKeyStates.Normal;
            m_Harmonic.Name = "m_Harmonic";
            m_Harmonic.UserEnabled = true;
            m_Harmonic.SelectedDataParameter = _dataDictionary.SafeGet<IIntParameter>("Harmonic");
            m_LODoubler = SoftKeyInfoFactory.CreateInstance(m_LODoubler);
            m_LODoubler.LabelText1 = "LO Doubler";
            m_LODoubler.AddElement("On", "Off");
            m_LODoubler.ButtonStyle = RotaryStyle.OneLabelBinary;
            m_LODoubler.Enabled = true;
            m_LODoubler.KeyState = SoftKeyStates.Normal;
            m_LODoubler.Name = "m_LODoubler";
            m_LODoubler.Visible = true;
            m_LODoubler.UserEnabled = true;
            m_LODoubler.SelectedBooleanParameter = _dataDictionary.SafeGet<IBooleanParameter>("LoDoubler");
            m_LODoubler.HelpContext = 44209;
            Name = typeof(EditTablePanelInfo).Name;
            Title = "Edit Table";
            HelpContext = 3074;
            Add(m_TableType);
            Add(m_Harmonic);
            Add(m_LODoubler);

            // Must be fetched before the UpdateSoftKeyEnabledState call at the end of this method,
            // which reads its value.
            m_externalMixerReady = _dataDictionary.SafeGet<IBooleanParameter>("External Mixer Ready");
            // Each change handler passes its update to SoftPanel through SafeBeginInvoke, so the
            // key states are not changed inside the parameter's change notification.
            m_externalMixerReadyAfterValueChanged = delegate {ControlsHelper.SafeBeginInvoke(SoftPanel, UpdateSoftKeyEnabledState);};
            m_HarmonicsTableTypeChanged           = delegate {ControlsHelper.SafeBeginInvoke(SoftPanel, UpdateLoDoublerSoftKeyEnabledState);};
            m_MixerSelectionChanged               = delegate {ControlsHelper.SafeBeginInvoke(SoftPanel, UpdateLoDoublerSoftKeyEnabledState);};
            // A press on the disabled LO Doubler key posts the "LO doubler not available" error
            // instead of doing nothing.
            m_LODoublerDisabledClick              = delegate {ExtMixUtil.PostErrorMsg_LODoublerNotAvailable(true);};
            UpdateSoftKeyEnabledState();
        }

        /// <summary>
        /// Mixer-ready takes precedence: while it is true, both keys stay disabled whatever the
        /// table type or band.
        /// </summary>
        private void UpdateSoftKeyEnabledState()
        {
            // While the external mixer reports ready, Harmonic and LO Doubler cannot be edited;
            // otherwise Harmonic is enabled and LO Doubler follows the doubler rule.
            if (m_externalMixerReady.Value)
            {
                m_Harmonic.Enabled = false;
                m_LODoubler.Enabled = false;
            } 
            else
            {
                m_Harmonic.Enabled = true;
                UpdateLoDoublerSoftKeyEnabledState();
            }
        }

        /// <summary>
        /// The LO Doubler softkey is disabled for a doubler harmonic table
        /// in the low band.
        /// </summary>
        private void UpdateLoDoublerSoftKeyEnabledState()
        {
            // Only the pair Doubler table and Lowband disables the key; a Doubler table in any
            // other band, or any other table type in Lowband, leaves it enabled.
            if (m_HarmonicTableType.Value.Equals(HarmonicTableType.Doubler) &&
                m_MixerSelection.Value.Equals(ExtMixSelection.Lowband))
            {
                m_LODoubler.Enabled = false;
            }
            else
            {
                m_LODoubler.Enabled = true;
            }
        }

        /// <summary>
        /// Maps the table type to the key's readback: Harmonic shows the "Harmonic" and "Switching"
        /// strings on two lines, Doubler shows "Doubler" and "Switching", and every other value
        /// uses the one-readback style with the "Single_Row" string.
        /// </summary>
        void SetReadbackForTableType()
        {
            if ((HarmonicTableType)m_HarmonicTableType.Value == HarmonicTableType.Harmonic)
            {
                m_TableType.ButtonStyle = OneOfNBranchStyle.OneLabelTwoReadback;
                m_TableType.Readback1 = m_ResourceManager.GetString("Harmonic");
                m_TableType.Readback2 = m_ResourceManager.GetString("Switching");
            }
            else if ((HarmonicTableType)m_HarmonicTableType.Value == HarmonicTableType.Doubler)
            {
                m_TableType.ButtonStyle = OneOfNBranchStyle.OneLabelTwoReadback;
                m_TableType.Readback1 = m_ResourceManager.GetString("Doubler");
                m_TableType.Readback2 = m_ResourceManager.GetString("Switching");
            }
            else // single
            {
                m_TableType.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
                m_TableType.Readback1 = m_ResourceManager.GetString("Single_Row");
            }
        }
    }
}
