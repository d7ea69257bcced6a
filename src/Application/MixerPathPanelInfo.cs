/*
 * Builds the Mixer Path selection panel, whose three keys choose Normal, Dual Conversion or Aux
 * Equipment for the ExternalMixerIFPath parameter. The constructor fetches the user IF frequency,
 * builds the keys, then groups them in a OneOfNInfoList bound to that parameter, each key standing
 * for its ButtonData value. The Aux Equipment key branches to the user IF frequency panel and
 * shows the current frequency as supplemental text, refreshed while events are connected.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared;
using System.ComponentModel.Design.Serialization;
using Agilent.SA.Types;
using Agilent.SA.AppCommon;
using Keysight.SA.Data;
using Agilent.SA.Utils;
using Agilent.SA.Application.ResourceCatalog;
using System.Xaml;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Panel Info for Mixer Path parameter
    /// </summary>
    public class MixerPathPanelInfo : SoftPanelInfo
    {
        #region privates

        private IOneOfNSelectionSoftKeyInfo m_Normal;
        private IOneOfNSelectionSoftKeyInfo m_DualConversion;
        private IOneOfNSelectionBranchSoftKeyInfo m_AuxEquipment;

        /// <summary>
        /// Fetched before InitializePanel so UpdateAuxEquipKey can format it, and used as the event
        /// source in ConnectEvents.
        /// </summary>
        IFrequencyParameter m_ifFreq;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dic"></param>
        public MixerPathPanelInfo(IDataDictionary dic)
            : base(dic)
        {
            m_ifFreq = _dataDictionary.SafeGet<IFrequencyParameter>("ExternalMixerUserIFFreq");
            InitializePanel();
            // Built after InitializePanel, because the keys must already exist to be placed in the
            // group.
            OneOfNInfoList softKeyInfoSet = new OneOfNInfoList(new IOneOfNSelectionInfo[]
                                                                   {
                                                                       m_Normal,
                                                                       m_DualConversion,
                                                                       m_AuxEquipment,
                                                                   });

            IEnumParameter mixerPath = _dataDictionary.SafeGet<IEnumParameter>("ExternalMixerIFPath");
            softKeyInfoSet.BindParameter = mixerPath;
            this.OneOfNInfoListCollection.Add(softKeyInfoSet);
        }

        private void InitializePanel()
        {
            // Setup the soft keys
            m_Normal = SoftKeyInfoFactory.CreateInstance(m_Normal);
            // Normal and Dual Conversion return to the previous panel once chosen; only Aux
            // Equipment branches onward.
            m_Normal.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_Normal.ButtonData = MixerIFPath.Normal;
            m_Normal.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_Normal.Enabled = true;
            m_Normal.HelpContext = 44341;
            m_Normal.KeyState = SoftKeyStates.Normal;
            m_Normal.LabelText1 = "Normal";
            m_Normal.Name = "m_Normal";
            m_Normal.UserEnabled = true;
            m_Normal.Visible = true;

            m_DualConversion = SoftKeyInfoFactory.CreateInstance(m_DualConversion);
            m_DualConversion.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_DualConversion.ButtonData = MixerIFPath.DualConversion;
            m_DualConversion.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_DualConversion.Enabled = true;
            m_DualConversion.HelpContext = 44341;
            m_DualConversion.KeyState = SoftKeyStates.Normal;
            m_DualConversion.SetMultilineLabels(SoftpanelResources.DualConversion); ;
            m_DualConversion.Name = "m_DualConversion";
            m_DualConversion.UserEnabled = true;
            m_DualConversion.Visible = true;

            m_AuxEquipment = SoftKeyInfoFactory.CreateInstance(m_AuxEquipment);
            m_AuxEquipment.ButtonData = MixerIFPath.AuxEquipment;
            m_AuxEquipment.ButtonStyle = BranchStyle.TwoLabelsOneSupplemental;
            // Opens UserIFFreqPanelInfo, where the frequency shown on this key is edited.
            m_AuxEquipment.BranchContext = new SoftPanelActivationInfo(typeof(UserIFFreqPanelInfo));
            m_AuxEquipment.Enabled = true;
            m_AuxEquipment.HelpContext = 44341;
            m_AuxEquipment.KeyState = SoftKeyStates.Normal;
            m_AuxEquipment.SetMultilineLabels(SoftpanelResources.AuxEquipment);
            m_AuxEquipment.Name = "m_AuxEquipment";
            m_AuxEquipment.UserEnabled = true;
            m_AuxEquipment.Visible = true;
            // Fills the supplemental text at build time; later changes arrive through the
            // AfterValueChanged subscription, and the event arguments are not read.
            UpdateAuxEquipKey(this, null);

            Add(m_Normal);
            Add(m_DualConversion);
            Add(m_AuxEquipment);

            this.Name = typeof (MixerPathPanelInfo).Name;
            this.Title = SoftpanelResources.MixerPath;
            this.HelpContext = 44341;
        }

        private void UpdateAuxEquipKey(object sender, EventArgs e)
        {
            // Re-fetches the parameter when the field is null, then shows its FormattedValue as
            // the key's supplemental text.
            if (m_ifFreq == null)
                m_ifFreq = _dataDictionary.SafeGet<IFrequencyParameter>("ExternalMixerUserIFFreq");
            string suppText = m_ifFreq.FormattedValue;
            m_AuxEquipment.SetMultilineSupplemental(suppText);
        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            //Keep an eye on UserIFFreq
            m_ifFreq.AfterValueChanged += UpdateAuxEquipKey;
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            // Removes the handler added in ConnectEvents so the key stops following the frequency
            // once disconnected.
            m_ifFreq.AfterValueChanged -= UpdateAuxEquipKey;
        }
        #endregion

    }
}
