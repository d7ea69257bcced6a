/*
 * Builds the shared set of external mixer band selection keys used by every mixer preset panel.
 * The constructor creates thirteen one-of-N keys, from K band through the open-ended ">325 GHz"
 * key. It groups them in a single selection list bound to the "ExtMixBand" enum parameter. It then
 * enables or disables the whole group from the "External Mixer Ready" boolean. The group is
 * updated once at construction and again on every change of that boolean, while the panel's events
 * are connected. The base class never adds any key to the panel itself. Derived constructors run
 * after this one; they adjust ButtonData, Position or Visible and call Add() for the keys they
 * want shown.
 */
using System;
using System.Resources;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    // ReSharper disable InconsistentNaming
        /// <summary>
        /// base class for all external mixer preset panels
        /// use the Add() function from  SoftPanelInfo to add new buttons
        /// </summary>
    public class BaseMixerPresetPanelInfo: SoftPanelInfo
    {
        /// <summary>
        /// Each band field starts null. It is filled by InitializePanel before the selection list
        /// is built, so the list never holds a null entry.
        /// </summary>
        protected IOneOfNSelectionSoftKeyInfo m_Kband;
        protected IOneOfNSelectionSoftKeyInfo m_Aband;
        protected IOneOfNSelectionSoftKeyInfo m_Qband;
        protected IOneOfNSelectionSoftKeyInfo m_Uband;
        protected IOneOfNSelectionSoftKeyInfo m_Vband;
        protected IOneOfNSelectionSoftKeyInfo m_Eband;
        protected IOneOfNSelectionSoftKeyInfo m_Wband;
        protected IOneOfNSelectionSoftKeyInfo m_Fband;
        protected IOneOfNSelectionSoftKeyInfo m_Dband;
        protected IOneOfNSelectionSoftKeyInfo m_Gband;
        protected IOneOfNSelectionSoftKeyInfo m_Yband;
        protected IOneOfNSelectionSoftKeyInfo m_Jband;
	    protected IOneOfNSelectionSoftKeyInfo m_Extband;
        /// <summary>
        /// Holds the thirteen keys in the order K, A, Q, U, V, E, W, F, D, G, Y, J, Ext. This list
        /// is both the unit bound to "ExtMixBand" and the set whose Enabled flag EnableAllSoftKeys
        /// sets, whether or not a derived panel added the key.
        /// </summary>
        protected OneOfNInfoList m_selections;

        /// <summary>
        /// When this value is true, all band keys are disabled; otherwise they are enabled.
        /// </summary>
        IBooleanParameter m_externalMixerReady;
        /// <summary>
        /// The handler is stored once in a field so that ConnectEvents and DisconnectEvents pass
        /// the same delegate instance. A subscription made through this field can then be removed
        /// through it.
        /// </summary>
        EventHandler m_externalMixerReadyAfterValueChanged;

		/// <summary>
		/// The private InitializePanel below is this class's own and is not overridden. A derived
		/// class's same-named method runs separately, after this whole constructor returns.
		/// </summary>
		public BaseMixerPresetPanelInfo(IDataDictionary dic) : base(dic)
		{
            System.Resources.ResourceManager resources = new ResourceManager(typeof (BaseMixerPresetPanelInfo));
            InitializePanel(resources);
            //Initialize the selection list
            m_selections = new OneOfNInfoList(new IOneOfNSelectionInfo[] {m_Kband, m_Aband, m_Qband, m_Uband, m_Vband, m_Eband, m_Wband, m_Fband, m_Dband, m_Gband, m_Yband, m_Jband, m_Extband });
            IEnumParameter extMix = _dataDictionary.SafeGet<IEnumParameter>("ExtMixBand");
            // Binding the whole list to one enum parameter makes the keys act as a single one-of-N
            // choice over "ExtMixBand".
            m_selections.BindParameter = extMix;
            this.OneOfNInfoListCollection.Add(m_selections);

            //set up external mixer sweep parameters
            m_externalMixerReady = _dataDictionary.SafeGet<IBooleanParameter>("External Mixer Ready");
            m_externalMixerReadyAfterValueChanged = ExternalMixerReady_AfterValueChanged;

            // Sets the starting Enabled state for all thirteen keys before any event is connected.
            // It reads the current "External Mixer Ready" value, so a panel created while the
            // mixer is ready starts with every band key disabled.
            UpdateSoftKeyEnabledState();
        }

        /// <summary>
        /// Gives every key the same settings: one label plus one supplemental line, BranchContext
        /// ReturnToPrevious, HelpContext -1, Normal state, enabled and visible. Only the label
        /// letter, the ButtonData selection and the frequency text differ. Each cast to
        /// IImmediateActionSoftKeyInfo throws if the created instance does not implement that
        /// interface.
        /// </summary>
        private void InitializePanel(ResourceManager res)
        {
            // 
            // m_Kband
            // 
            m_Kband = SoftKeyInfoFactory.CreateInstance(m_Kband);
            ((IImmediateActionSoftKeyInfo)m_Kband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            // The band letter is placed into the shared BandFormat resource string, so the label
            // text comes from the resource catalog and only the letter is fixed here.
            m_Kband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat,"K"));
            m_Kband.ButtonData = ExtMixSelection.BandK;
            m_Kband.BranchContext = ReturnToPrevious;
            m_Kband.Enabled = true;
            m_Kband.HelpContext = -1;
            m_Kband.KeyState = SoftKeyStates.Normal;
            m_Kband.Name = "m_Kband";
            // The frequency range is a fixed string shown under the label. It is not computed from
            // ButtonData, so changing a band's selection does not update this text.
            m_Kband.SetMultilineSupplemental("(18 - 26.5 GHz)");
            m_Kband.UserEnabled = true;
            m_Kband.Visible = true;
            // 
            // m_Aband
            // 
            m_Aband = SoftKeyInfoFactory.CreateInstance(m_Aband);
            ((IImmediateActionSoftKeyInfo)m_Aband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_Aband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat,"A"));
            m_Aband.ButtonData = ExtMixSelection.BandA;
            m_Aband.BranchContext = ReturnToPrevious;
            m_Aband.Enabled = true;
            m_Aband.HelpContext = -1;
            m_Aband.KeyState = SoftKeyStates.Normal;
            m_Aband.Name = "m_Aband";
            m_Aband.SetMultilineSupplemental("(26.5-40 GHz)");
            m_Aband.UserEnabled = true;
            m_Aband.Visible = true;
            // 
            // m_Qband
            // 
            m_Qband = SoftKeyInfoFactory.CreateInstance(m_Qband);
            ((IImmediateActionSoftKeyInfo)m_Qband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_Qband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat,"Q"));
            m_Qband.ButtonData = ExtMixSelection.BandQ;
            m_Qband.BranchContext = ReturnToPrevious;
            m_Qband.Enabled = true;
            m_Qband.HelpContext = -1;
            m_Qband.KeyState = SoftKeyStates.Normal;
            m_Qband.Name = "m_Qband";
            m_Qband.SetMultilineSupplemental("(33-50 GHz)");
            m_Qband.UserEnabled = true;
            m_Qband.Visible = true;
            // 
            // m_Uband
            // 
            m_Uband = SoftKeyInfoFactory.CreateInstance(m_Uband);
            ((IImmediateActionSoftKeyInfo)m_Uband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_Uband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat,"U"));
            m_Uband.ButtonData = ExtMixSelection.BandU;
            m_Uband.BranchContext = ReturnToPrevious;
            m_Uband.Enabled = true;
            m_Uband.HelpContext = -1;
            m_Uband.KeyState = SoftKeyStates.Normal;
            m_Uband.Name = "m_Uband";
            m_Uband.SetMultilineSupplemental("(40-60 GHz)");
            m_Uband.UserEnabled = true;
            m_Uband.Visible = true;
            // 
            // m_Vband
            // 
            m_Vband = SoftKeyInfoFactory.CreateInstance(m_Vband);
            ((IImmediateActionSoftKeyInfo)m_Vband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_Vband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat,"V"));
            m_Vband.ButtonData = ExtMixSelection.BandV;
            m_Vband.BranchContext = ReturnToPrevious;
            m_Vband.Enabled = true;
            m_Vband.HelpContext = -1;
            m_Vband.KeyState = SoftKeyStates.Normal;
            m_Vband.Name = "m_Vband";
            m_Vband.SetMultilineSupplemental("(50-75 GHz)");
            m_Vband.UserEnabled = true;
            m_Vband.Visible = true;
            // 
            // m_Eband
            // 
            m_Eband = SoftKeyInfoFactory.CreateInstance(m_Eband);
            ((IImmediateActionSoftKeyInfo)m_Eband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_Eband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat,"E"));
            m_Eband.ButtonData = ExtMixSelection.BandE;
            m_Eband.BranchContext = ReturnToPrevious;
            m_Eband.Enabled = true;
            m_Eband.HelpContext = -1;
            m_Eband.KeyState = SoftKeyStates.Normal;
            m_Eband.Name = "m_Eband";
            m_Eband.SetMultilineSupplemental("(60-90 GHz)");
            m_Eband.UserEnabled = true;
            m_Eband.Visible = true;
            // 
            // m_Wband
            // 
            m_Wband = SoftKeyInfoFactory.CreateInstance(m_Wband);
            ((IImmediateActionSoftKeyInfo)m_Wband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_Wband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat,"W"));
            m_Wband.ButtonData = ExtMixSelection.BandW;
            m_Wband.BranchContext = ReturnToPrevious;
            m_Wband.Enabled = true;
            m_Wband.HelpContext = -1;
            m_Wband.KeyState = SoftKeyStates.Normal;
            m_Wband.Name = "m_Wband";
            m_Wband.SetMultilineSupplemental("(75-110 GHz)");
            m_Wband.UserEnabled = true;
            m_Wband.Visible = true;
            // 
            // m_Fband
            // 
            m_Fband = SoftKeyInfoFactory.CreateInstance(m_Fband);
            ((IImmediateActionSoftKeyInfo)m_Fband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_Fband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat,"F"));
            m_Fband.ButtonData = ExtMixSelection.BandF;
            m_Fband.BranchContext = ReturnToPrevious;
            m_Fband.Enabled = true;
            m_Fband.HelpContext = -1;
            m_Fband.KeyState = SoftKeyStates.Normal;
            m_Fband.Name = "m_Fband";
            m_Fband.SetMultilineSupplemental("(90-140 GHz)");
            m_Fband.UserEnabled = true;
            m_Fband.Visible = true;
            // 
            // m_Dband
            // 
            m_Dband = SoftKeyInfoFactory.CreateInstance(m_Dband);
            ((IImmediateActionSoftKeyInfo)m_Dband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_Dband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat,"D"));
            m_Dband.ButtonData = ExtMixSelection.BandD;
            m_Dband.BranchContext = ReturnToPrevious;
            m_Dband.Enabled = true;
            m_Dband.HelpContext = -1;
            m_Dband.KeyState = SoftKeyStates.Normal;
            m_Dband.Name = "m_Dband";
            m_Dband.SetMultilineSupplemental("(110-170 GHz)");
            m_Dband.UserEnabled = true;
            m_Dband.Visible = true;
            // 
            // m_Gband
            // 
            m_Gband = SoftKeyInfoFactory.CreateInstance(m_Gband);
            ((IImmediateActionSoftKeyInfo)m_Gband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_Gband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat,"G"));
            m_Gband.ButtonData = ExtMixSelection.BandG;
            m_Gband.BranchContext = ReturnToPrevious;
            m_Gband.Enabled = true;
            m_Gband.HelpContext = -1;
            m_Gband.KeyState = SoftKeyStates.Normal;
            m_Gband.Name = "m_Gband";
            m_Gband.SetMultilineSupplemental("(140-220 GHz)");
            m_Gband.UserEnabled = true;
            m_Gband.Visible = true;
            // 
            // m_Yband
            // 
            m_Yband = SoftKeyInfoFactory.CreateInstance(m_Yband);
            ((IImmediateActionSoftKeyInfo)m_Yband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_Yband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat, "Y"));
            m_Yband.ButtonData = ExtMixSelection.BandY;
            m_Yband.BranchContext = ReturnToPrevious;
            m_Yband.Enabled = true;
            m_Yband.HelpContext = -1;
            m_Yband.KeyState = SoftKeyStates.Normal;
            m_Yband.Name = "m_Yband";
            m_Yband.SetMultilineSupplemental("(170-260 GHz)");
            m_Yband.UserEnabled = true;
            m_Yband.Visible = true;
            // 
            // m_Jband
            // 
            m_Jband = SoftKeyInfoFactory.CreateInstance(m_Jband);
            ((IImmediateActionSoftKeyInfo)m_Jband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_Jband.SetMultilineLabels(string.Format(SoftpanelResources.BandFormat,"J"));
            m_Jband.ButtonData = ExtMixSelection.BandJ;
            m_Jband.BranchContext = ReturnToPrevious;
            m_Jband.Enabled = true;
            m_Jband.HelpContext = -1;
            m_Jband.KeyState = SoftKeyStates.Normal;
            m_Jband.Name = "m_Jband";
            m_Jband.SetMultilineSupplemental("(220-325 GHz)");
            m_Jband.UserEnabled = true;
            m_Jband.Visible = true;
            // 
            // m_Extband (Extended)
            // 
            m_Extband = SoftKeyInfoFactory.CreateInstance(m_Extband);
            ((IImmediateActionSoftKeyInfo)m_Extband).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            // Unlike the lettered keys, this label is the Extended resource string used as is, not
            // passed through BandFormat.
            m_Extband.SetMultilineLabels(SoftpanelResources.Extended);
            m_Extband.ButtonData = ExtMixSelection.BandExt;
            m_Extband.BranchContext = ReturnToPrevious;
            m_Extband.Enabled = true;
            m_Extband.HelpContext = -1;
            m_Extband.KeyState = SoftKeyStates.Normal;
            m_Extband.Name = "m_Extband";
            // The range is open at the top, continuing above the J band's 325 GHz limit.
            m_Extband.SetMultilineSupplemental("(>325 GHz)");
            m_Extband.UserEnabled = true;
            m_Extband.Visible = true;
        }

        /// <summary>
        /// The base connection runs before the mixer-ready subscription, and DisconnectEvents
        /// reverses that order. The key state only follows the boolean between these two calls.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            //warning block for external mixer
            m_externalMixerReady.AfterValueChanged += m_externalMixerReadyAfterValueChanged;
        }

        protected override void DisconnectEvents()
        {
            // Unsubscribing first means no readiness change reaches this panel while the base
            // teardown is running.
            m_externalMixerReady.AfterValueChanged -= m_externalMixerReadyAfterValueChanged;
            
            //warning block for external mixer
            base.DisconnectEvents();
        }

        #region Event Handlers

        private void ExternalMixerReady_AfterValueChanged(object sender, EventArgs e)
        {
            // The update is not run inline on the raising thread. It is passed through
            // ControlsHelper.SafeBeginInvoke with SoftPanel as the target, so the Enabled changes
            // go through the panel's control.
            ControlsHelper.SafeBeginInvoke(SoftPanel, UpdateSoftKeyEnabledState);
        }
        
        #endregion

        #region Private Methods

        private void UpdateSoftKeyEnabledState()
        {
            // Example: the boolean becomes true, so EnableAllSoftKeys(false) clears Enabled on all
            // thirteen keys. If it later becomes false, all thirteen are enabled again.
            if (m_externalMixerReady.Value == true)
            {
                EnableAllSoftKeys(false);
            }
            else
            {
                EnableAllSoftKeys(true);
            }
        }

        private void EnableAllSoftKeys(bool enableKeys)
        {
            //Enable or disable all ExtMixSelection keys
            foreach (IOneOfNSelectionSoftKeyInfo softkey in m_selections)
            {
                // This overwrites any Enabled value set during InitializePanel or by a derived
                // class, so per-key enabling does not survive a readiness change.
                softkey.Enabled = enableKeys;
            }
        }

        #endregion Private Methods
   }
    // ReSharper enable InconsistentNaming
}
