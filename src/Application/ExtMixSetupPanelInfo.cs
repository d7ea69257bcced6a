/*
 * Builds the external mixer setup soft panel with keys for mixer presets, mixer bias, harmonic
 * table editing and refreshing a USB mixer connection. The constructor reads the harmonic table
 * parameters and builds the keys, creating each event handler once and storing it in a field so
 * ConnectEvents and DisconnectEvents add and remove the same delegate instances. Changes to the
 * mixer band or the mixer-ready flag queue UpdateSoftKeyEnabledState, which enables or disables
 * keys by mixer type and readiness. Pressing a disabled key posts an error message through
 * ExtMixUtil.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.AppCommon;
using Agilent.SA.AppCommon.UserGraphic;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Sys = Agilent.SA.InstInterfaces.SystemCollection;
using S = Agilent.SA.Application.ResourceCatalog.SoftpanelResources;
using C = Agilent.SA.AppCommon;


namespace Agilent.SA.Application
{
    /// <summary>
    /// Combine MixerPresets, Mixer Bias fields into POD panel
    /// </summary>
    public class ExtMixSetupPanelInfo : SoftPanelInfo
    {
        private IBooleanParameter m_EditHarmonicTable;
        /// <summary>
        /// Bound to the check box in the Edit Harmonic Table warning box through
        /// MsgBoxCheckBoxChecked.
        /// </summary>
        private IBooleanParameter m_EditHarmonicTableCheckBoxChecked;
        private IEnumParameter m_HarmonicTableType;
        private IBooleanParameter m_externalMixerReady;

        IEnumParameter m_extMixBand;

        /// <summary>
        /// Read once while building the panel to decide whether the Edit Harmonic Table key is
        /// added at all.
        /// </summary>
        IBooleanParameter m_EditHarmonicTableCheckBoxAvailable;

        private IBranchSoftKeyInfo m_MixerPresets; // MixerPresets softkey
        private IActiveFunctionSoftKeyInfo m_MixerBias;// Mixer Bias softkey
        private IAlertBranchSoftkeyInfo m_EditHarmTable;// Edit Harms Table SoftKey
        IImmediateActionSoftKeyInfo m_refreshUsbMixerConnection; // RefreshUsbMixerConnection softkey

        /// <summary>
        /// Warning text for the Edit Harmonic Table key, appended once in InitializePanel and
        /// handed to the key as a string.
        /// </summary>
        StringBuilder m_EditHarmTableMsgBoxText = new StringBuilder();
        const string m_EditHarmTableMsgBoxCaption = "Edit Harmonic Table";

        /// <summary>
        /// Created once in InitializePanel; keeping the instances lets DisconnectEvents remove
        /// exactly what ConnectEvents added.
        /// </summary>
        EventHandler m_extMixBandAfterValueChanged;
        EventHandler m_externalMixerReadyAfterValueChanged;
        EventHandler m_mixerBiasDisabledClick;
        EventHandler m_mixerPresetsDisabledClick;
        EventHandler m_editHarmonicTableDisabledClick;
        EventHandler m_refreshUsbMixerConnectionClick;

        public ExtMixSetupPanelInfo(IDataDictionary dic)
            : base(dic)
        {
            ResourceManager res = new ResourceManager(typeof(ExtMixSetupPanelInfo));

            m_EditHarmonicTable = _dataDictionary.SafeGet<IBooleanParameter>("EditHarmonicTable");
            m_EditHarmonicTableCheckBoxChecked = _dataDictionary.SafeGet<IBooleanParameter>("EditHarmonicTableCheckBoxChecked");
            m_HarmonicTableType = _dataDictionary.SafeGet<IEnumParameter>("HarmonicTableType");
            m_EditHarmonicTableCheckBoxAvailable = _dataDictionary.SafeGet<IBooleanParameter>("EditHarmonicTableCheckBoxAvailable");
           
            // Must follow the lookups above, since InitializePanel binds the check box parameter
            // and reads the availability flag.
            InitializePanel(res);

            ActiveContext = (EventHandler)EventHandler.Combine(ActiveContext, new EventHandler(OnActivate));
            InactiveContext = (EventHandler)EventHandler.Combine(InactiveContext, new EventHandler(OnInActivate));
        }

        void OnActivate(object sender, EventArgs e)
        {
        }

        void OnInActivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Configures the four keys and the panel's name, title and help, fetches the band and
        /// mixer-ready parameters with their handlers, sets the initial enabled state, and adds the
        /// keys last in the order Mixer Presets, Mixer Bias, Edit Harmonic Table, Refresh.
        /// </summary>
        private void InitializePanel(ResourceManager res)
        {   
            m_MixerPresets = SoftKeyInfoFactory.CreateInstance(m_MixerPresets);
            m_MixerPresets.LabelText1 = S.MixerPresets;
            m_MixerPresets.ButtonStyle = C.BranchStyle.OneLabel;
            m_MixerPresets.Enabled = true;
            m_MixerPresets.KeyState = SoftKeyStates.Normal;
            m_MixerPresets.Name = "m_MixerPresets";
            m_MixerPresets.Visible = true;
            m_MixerPresets.UserEnabled = true;
            m_MixerPresets.HelpContext = 44204;
            m_MixerPresets.BranchContext = new SoftPanelActivationInfo(typeof(MixerPresetsPanelInfo));

            //MixerBias
            m_MixerBias = SoftKeyInfoFactory.CreateInstance(m_MixerBias);
            // The bias key shows the numeric ExtMixBias value together with an On/Off toggle
            // driven by ExtMixBiasState.
            m_MixerBias.LabelText1 = S.MixerBias;
            m_MixerBias.BinaryLeftText = S.On;
            m_MixerBias.BinaryRightText = S.Off;
            m_MixerBias.SelectedDataParameter = _dataDictionary.SafeGet<IDoubleParameter>("ExtMixBias");
            m_MixerBias.SelectedBooleanParameter = _dataDictionary.SafeGet<IBooleanParameter>("ExtMixBiasState");
            m_MixerBias.ButtonStyle = ActiveFunctionStyle.OneLabelOneDataBinaryOnOff;
            m_MixerBias.Enabled = true;
            m_MixerBias.KeyState = SoftKeyStates.Normal;
            m_MixerBias.Name = "m_MixerBias";
            m_MixerBias.Visible = true;
            m_MixerBias.UserEnabled = true;
            m_MixerBias.HelpContext = 3077;

            // EditHarmTable
            m_EditHarmTable = SoftKeyInfoFactory.CreateInstance(m_EditHarmTable);
            // The alert branch key carries the warning box settings below along with its branch to
            // EditTablePanelInfo.
            m_EditHarmTable.LabelText1 = S.EditHarmonic;
            m_EditHarmTable.LabelText2 = S.Table;
            ((IBranchSoftKeyInfo)m_EditHarmTable).ButtonStyle = BranchStyle.TwoLabels;
            m_EditHarmTable.Enabled = true;
            m_EditHarmTable.KeyState = SoftKeyStates.Normal;
            m_EditHarmTable.Name = "m_EditHarmTable";
            m_EditHarmTable.Click = new EventHandler(OnEditHarmsTable);
            m_EditHarmTable.UserEnabled = false;
            m_EditHarmTable.BranchContext = new SoftPanelActivationInfo(typeof(EditTablePanelInfo));
            m_EditHarmTable.HelpContext = 3074;

            m_EditHarmTableMsgBoxText.Append("You have asked to edit the Harmonic Table. When you edit the table, you will\n");
            m_EditHarmTableMsgBoxText.Append("go into Custom Mixer mode. You may then modify the harmonic number and/or the\n");
            m_EditHarmTableMsgBoxText.Append("state of the LO Doubler. To undo your changes you must go to the Mixer Presets\n");
            m_EditHarmTableMsgBoxText.Append("menu and choose the preset appropriate for your mixer.\n\n");
            m_EditHarmTableMsgBoxText.Append("Do you still want to edit the table? Press Enter for OK or Cancel (Esc) to cancel.\n");
            m_EditHarmTable.MsgBoxCaption = m_EditHarmTableMsgBoxCaption;
            m_EditHarmTable.MsgBoxMessage = m_EditHarmTableMsgBoxText.ToString();
            m_EditHarmTable.MsgBoxButtons = MessageBoxButtons.OKCancel;
            m_EditHarmTable.MsgBoxIcon = MessageBoxIcon.Warning;
            // Adds a check box to the warning box whose state is held in the
            // EditHarmonicTableCheckBoxChecked parameter.
            m_EditHarmTable.MsgBoxCheckBox = true;
            m_EditHarmTable.MsgBoxCheckBoxChecked = m_EditHarmonicTableCheckBoxChecked;

            // m_refreshUsbMixerConnection
            m_refreshUsbMixerConnection = SoftKeyInfoFactory.CreateInstance(m_refreshUsbMixerConnection);
            m_refreshUsbMixerConnection.HelpContext = 0;
            m_refreshUsbMixerConnection.Name = "m_refreshUsbMixerConnection";
            m_refreshUsbMixerConnection.KeyState = SoftKeyStates.Normal;
            m_refreshUsbMixerConnection.SetMultilineLabels(S.RefreshUsbMixerConnection);
            m_refreshUsbMixerConnection.Click = new EventHandler(OnRefreshUsbMixerConnection);
            m_refreshUsbMixerConnection.Visible = true;
            m_refreshUsbMixerConnection.UserEnabled = true;

            Name = typeof(ExtMixSetupPanelInfo).Name;
            Title = S.ExtMixSetupTitle;
            HelpContext = 3071;

            // Handlers for these two parameters are only created here; subscription waits for
            // ConnectEvents.
            m_extMixBand = _dataDictionary.SafeGet<IEnumParameter>("ExtMixBand");
            m_extMixBandAfterValueChanged = new EventHandler(ExtMixBand_AfterValueChanged);

            m_externalMixerReady = _dataDictionary.SafeGet<IBooleanParameter>("External Mixer Ready");
            m_externalMixerReadyAfterValueChanged = new EventHandler(ExternalMixerReady_AfterValueChanged);

            // Runs after both lookups above because it reads the mixer-ready value, giving the
            // keys their starting state before any change event arrives.
            UpdateSoftKeyEnabledState();

            m_mixerBiasDisabledClick = new EventHandler(MixerBias_DisabledClick);
            m_mixerPresetsDisabledClick = new EventHandler(MixerPresets_DisabledClick);
            m_editHarmonicTableDisabledClick = new EventHandler(EditHarmonicTable_DisabledClick);
            m_refreshUsbMixerConnectionClick = new EventHandler(OnRefreshUsbMixerConnection);

            Add(m_MixerPresets);
            Add(m_MixerBias);
            // The Edit Harmonic Table key is always created and kept current by
            // UpdateSoftKeyEnabledState, but it only appears when the flag is true at
            // construction; a later change to the flag does not add or remove it.
            if (m_EditHarmonicTableCheckBoxAvailable.Value)
            {
                Add(m_EditHarmTable);
            }
            Add(m_refreshUsbMixerConnection);
        }

        /// <summary>
        /// Connect to events
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            m_extMixBand.AfterValueChanged += m_extMixBandAfterValueChanged;
            m_externalMixerReady.AfterValueChanged += m_externalMixerReadyAfterValueChanged;

            // DisabledClick and Click are delegate properties, so Combine and Remove are used and
            // the result must be assigned back.
            m_MixerBias.DisabledClick = (EventHandler)EventHandler.Combine(m_MixerBias.DisabledClick, m_mixerBiasDisabledClick);
            m_MixerPresets.DisabledClick = (EventHandler)EventHandler.Combine(m_MixerPresets.DisabledClick, m_mixerPresetsDisabledClick);
            m_EditHarmTable.DisabledClick = (EventHandler)EventHandler.Combine(m_EditHarmTable.DisabledClick, m_editHarmonicTableDisabledClick);
            
            m_refreshUsbMixerConnection.Click = (EventHandler)EventHandler.Combine(m_refreshUsbMixerConnection.Click, m_refreshUsbMixerConnectionClick);
        }

        /// <summary>
        /// Disconnect from events
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            
            m_extMixBand.AfterValueChanged -= m_extMixBandAfterValueChanged;
            m_externalMixerReady.AfterValueChanged -= m_externalMixerReadyAfterValueChanged;

            m_MixerBias.DisabledClick = (EventHandler)EventHandler.Remove(m_MixerBias.DisabledClick, m_mixerBiasDisabledClick);
            m_MixerPresets.DisabledClick = (EventHandler)EventHandler.Remove(m_MixerPresets.DisabledClick, m_mixerPresetsDisabledClick);
            m_EditHarmTable.DisabledClick = (EventHandler)EventHandler.Remove(m_EditHarmTable.DisabledClick, m_editHarmonicTableDisabledClick);
           
            m_refreshUsbMixerConnection.Click = (EventHandler)EventHandler.Remove(m_refreshUsbMixerConnection.Click, m_refreshUsbMixerConnectionClick);
        }

        private void ExtMixBand_AfterValueChanged(object sender, EventArgs e)
        {
            // Queues the update against SoftPanel through ControlsHelper.SafeBeginInvoke rather
            // than running it inside the change notification, so the key states change
            // asynchronously.
            ControlsHelper.SafeBeginInvoke(SoftPanel, (MethodInvoker)UpdateSoftKeyEnabledState);
        }

        private void ExternalMixerReady_AfterValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(SoftPanel, (MethodInvoker)UpdateSoftKeyEnabledState);
        }

        private void OnEditHarmsTable(object sender, EventArgs e)
        {
        }

        private void MixerBias_DisabledClick(object sender, EventArgs e)
        {
            // Reached when the bias key is pressed while disabled, which UpdateSoftKeyEnabledState
            // does for a USB mixer.
            ExtMixUtil.PostErrorMsg_MixerBiasNotAvailable(true);
        }

        private void MixerPresets_DisabledClick(object sender, EventArgs e)
        {
            ExtMixUtil.PostErrorMsg_MixerPresetsNotAvailable(true);
        }

        private void EditHarmonicTable_DisabledClick(object sender, EventArgs e)
        {
            ExtMixUtil.PostErrorMsg_HarmonicTableEditorNotAvailable(true);
        }

        /// <summary>
        /// Makes two independent decisions. A USB mixer disables table editing and bias, any other
        /// mixer enables them; a ready mixer disables presets and enables refresh, a mixer not
        /// ready does the opposite. For example, a ready USB mixer leaves only Refresh enabled
        /// among the four keys.
        /// </summary>
        private void UpdateSoftKeyEnabledState()
        {
            if (ExtMixUtil.IsUsbMixer(_dataDictionary))
            {
                m_EditHarmTable.Enabled = false;
                m_MixerBias.Enabled = false;
            }
            else
            {
                m_EditHarmTable.Enabled = true;
                m_MixerBias.Enabled = true;

            }

            if (m_externalMixerReady.Value)
            {
                m_MixerPresets.Enabled = false;
                m_refreshUsbMixerConnection.Enabled = true;
            }
            else
            {
                m_MixerPresets.Enabled = true;
                m_refreshUsbMixerConnection.Enabled = false;
            }

        }

        /// <summary>
        /// Acts only when both parameters exist and the mixer reports ready, the same condition
        /// that enables this key; writing MixerModeOffUsb to the band raises its change
        /// notification, which queues another enabled-state update while events are connected.
        /// </summary>
        private void OnRefreshUsbMixerConnection(object sender, EventArgs e)
        {
            if (m_extMixBand != null && this.m_externalMixerReady != null)
            {
                if (m_externalMixerReady.Value == true)
                {
                    m_extMixBand.Value = ExtMixSelection.MixerModeOffUsb;
                }
            }
        }
    }
}
