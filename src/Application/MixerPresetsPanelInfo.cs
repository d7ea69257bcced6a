/*
 * Offers four branch keys that each open a mixer preset panel, and enables or disables all four
 * together from the "External Mixer Ready" boolean parameter: they are all disabled while it is
 * true and all enabled while it is false. The state is applied once during construction, then
 * again on each value change while events are connected. ConnectEvents attaches the change handler
 * and DisconnectEvents detaches it, and the handler posts the update through the softpanel's
 * SafeBeginInvoke instead of running it inline.
 */
using System;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using System.Resources;
using Keysight.SA.Data;
using Keysight.SA.Data.Data;
using Agilent.SA.Utils;
using Keysight.SA.Data.StateDb;
using System.Windows.Forms;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Application
{
    public class MixerPresetsPanelInfo : SoftPanelInfo
    {
        IBranchSoftKeyInfo _A11970Presets;
        IBranchSoftKeyInfo _SingleHarm;
        IBranchSoftKeyInfo _SingleHarmDoubler;
        IBranchSoftKeyInfo _MultiHarmonic;
        IBooleanParameter _externalMixerReady;
        /// <summary>
        /// The same delegate instance is used for both += and -= in ConnectEvents and
        /// DisconnectEvents.
        /// </summary>
        EventHandler _externalMixerReadyAfterValueChanged;


        public MixerPresetsPanelInfo(IDataDictionary dic)
            : base(dic)
        {
            ResourceManager res = new ResourceManager(typeof(MixerPresetsPanelInfo));
            InitializePanel(res);
        }

        private void InitializePanel(ResourceManager res)
        {
            // The null field only fixes the static type for the factory call, and the returned key
            // replaces it; the same pattern creates each of the four keys below.
            _A11970Presets = SoftKeyInfoFactory.CreateInstance(_A11970Presets);
            _A11970Presets.ButtonStyle = BranchStyle.OneLabel;
            _A11970Presets.SetMultilineLabels(SoftpanelResources.Keysight11970);
            _A11970Presets.Enabled = true;
            _A11970Presets.KeyState = SoftKeyStates.Normal;
            _A11970Presets.Name = "m_A11970Presets";
            _A11970Presets.Visible = true;
            _A11970Presets.UserEnabled = true;
            _A11970Presets.HelpContext = 44205;
            // BranchContext names the panel type opened when this key is pressed; each of the four
            // keys points at a different preset panel.
            _A11970Presets.BranchContext = new SoftPanelActivationInfo(typeof(A11970PanelInfo));

            _SingleHarm = SoftKeyInfoFactory.CreateInstance(_SingleHarm);
            _SingleHarm.ButtonStyle = BranchStyle.TwoLabels;
            // Labels come from SoftpanelResources, and the BranchStyle chosen for each key sets
            // how many label lines it shows.
            _SingleHarm.SetMultilineLabels(SoftpanelResources.SingleHarmonic);
            _SingleHarm.Enabled = true;
            _SingleHarm.KeyState = SoftKeyStates.Normal;
            _SingleHarm.Name = "m_SingleHarm";
            _SingleHarm.Visible = true;
            _SingleHarm.UserEnabled = true;
            _SingleHarm.HelpContext = 44206;
            _SingleHarm.BranchContext = new SoftPanelActivationInfo(typeof(SingleHarmPanelInfo));

            _SingleHarmDoubler = SoftKeyInfoFactory.CreateInstance(_SingleHarmDoubler);
            _SingleHarmDoubler.ButtonStyle = BranchStyle.ThreeLabels;
            _SingleHarmDoubler.SetMultilineLabels(SoftpanelResources.SinglenHarmonicWithDoubler);
            _SingleHarmDoubler.Enabled = true;
            _SingleHarmDoubler.KeyState = SoftKeyStates.Normal;
            _SingleHarmDoubler.Name = "m_SingleHarmDoubler";
            _SingleHarmDoubler.Visible = true;
            _SingleHarmDoubler.UserEnabled = true;
            _SingleHarmDoubler.HelpContext = 44207;
            _SingleHarmDoubler.BranchContext = new SoftPanelActivationInfo(typeof(SingleHarmDoublerPanelInfo));

            _MultiHarmonic = SoftKeyInfoFactory.CreateInstance(_MultiHarmonic);
            _MultiHarmonic.ButtonStyle = BranchStyle.TwoLabels;
            _MultiHarmonic.SetMultilineLabels(SoftpanelResources.MultipleHarmonic);
            _MultiHarmonic.Enabled = true;
            _MultiHarmonic.KeyState = SoftKeyStates.Normal;
            _MultiHarmonic.Name = "m_MultiHarmonic";
            _MultiHarmonic.Visible = true;
            _MultiHarmonic.UserEnabled = true;
            _MultiHarmonic.HelpContext = 44208;
            _MultiHarmonic.BranchContext = new SoftPanelActivationInfo(typeof(MultiHarmPanelInfo));

            this.Name = "MixerPresetsPanelInfo";
            this.Title = SoftpanelResources.MixerPresetsTitle;
            this.HelpContext = 44204;
            this.Add((ISoftKeyInfo)_A11970Presets);
            this.Add((ISoftKeyInfo)_SingleHarm);
            this.Add((ISoftKeyInfo)_SingleHarmDoubler);
            this.Add((ISoftKeyInfo)_MultiHarmonic);

            // The parameter is read from the data dictionary once and kept, because the connect,
            // disconnect and update methods all dereference this field.
            _externalMixerReady = _dataDictionary.SafeGet<IBooleanParameter>("External Mixer Ready");
            _externalMixerReadyAfterValueChanged = ExternalMixerReady_AfterValueChanged; 
            // Applied directly here because the handler only runs on later changes, and only after
            // ConnectEvents has attached it.
            UpdateSoftKeyEnabledState();
        }
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            // Each ConnectEvents subscription is undone by the matching unsubscription in
            // DisconnectEvents, so the handler runs only while the panel's events are connected.
            _externalMixerReady.AfterValueChanged += _externalMixerReadyAfterValueChanged;
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            _externalMixerReady.AfterValueChanged -= _externalMixerReadyAfterValueChanged;
        }
        private void ExternalMixerReady_AfterValueChanged(object sender, EventArgs e)
        {
            // Posts UpdateSoftKeyEnabledState through SafeBeginInvoke rather than updating the
            // keys inside the change notification.
            this.SoftPanel.SafeBeginInvoke(new MethodInvoker(UpdateSoftKeyEnabledState));
        }

        private void UpdateSoftKeyEnabledState()
        {
            // Ready true disables all four preset keys and false enables them; no key is ever
            // handled on its own.
            if (_externalMixerReady.Value)
            {
                _A11970Presets.Enabled = false;
                _SingleHarm.Enabled = false;
                _SingleHarmDoubler.Enabled = false;
                _MultiHarmonic.Enabled = false;
            }
            else
            {
                _A11970Presets.Enabled = true;
                _SingleHarm.Enabled = true;
                _SingleHarmDoubler.Enabled = true;
                _MultiHarmonic.Enabled = true;
            }
        }
    }
}
