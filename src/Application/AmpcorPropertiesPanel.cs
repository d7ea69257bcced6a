/*
 * Builds the Properties menu for the amplitude correction set picked by the one-based
 * AmpcorSelected parameter, so set n is read from element n-1 of each per-set parameter. The menu
 * holds keys for the correction-set selector, the antenna unit, frequency interpolation,
 * description, comment and, when the platform reports a signal source, the RF port. Readback text
 * is shortened by TruncateForKey. ConnectEvents and DisconnectEvents attach and detach handlers on
 * the description, comment, RF port element and selection parameters. Those handlers recompute the
 * index from the current selection and refresh readbacks, editor targets and the antenna key's
 * visibility. The constructor has to run first, since it fixes the RF port element that the event
 * methods subscribe to.
 */
using System;
using System.Collections;
using System.ComponentModel;

using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.Ccl.Api.UI;
using Keysight.SA.Data;
using Agilent.SA.AppCommon;
using Agilent.SA.ApplicationFramework;
using Agilent.SA.GFramework;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.UIShared;
using Agilent.SA.Utils.Common;
using Agilent.SA.Utils.PlatformServices;
using Agilent.SA.Utils.Xml;
using Agilent.SA.Utils.GUI;
using Agilent.SA.Utils.Card;
using Agilent.SA.Utils.InstrNullBase;
using Agilent.SA.Utils.Data;

using Agilent.SA.Application;
using Agilent.SA.Instrument;
using Agilent.SA.Instrument.Manager;

using Agilent.SA.Application.Controls;
using Agilent.SA.DomainProperties;
using Agilent.SA.MessageCatalog;
using Agilent.SA.ComponentModel.Extensions;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Panel for Amp Cor Properties.
    /// </summary>
    public class AmpcorPropertiesPanel : SoftPanelInfo
    {
        #region SoftKey Infos

        protected IOneOfNMenuSoftKeyInfo m_selectCorrectionBtn;
        protected IOneOfNMenuSoftKeyInfo m_antennaUnitBtn;
        protected IRotarySoftKeyInfo m_freqInterpolationBtn;
        protected IBranchSoftKeyInfo m_descriptionBtn;
        protected IBranchSoftKeyInfo m_commentBtn;
        protected IBranchSoftKeyInfo m_rfPortBtn;

        #endregion

        #region Private member variables
        // Parameters that come from hardware via DataDictionary.
        private IIntParameter m_selectedCset;
    
        private IEnumParameter m_antennaUnit;
        private IEnumParameterArray<RfCorrectionPort> m_rfPort;
        private IEnumParameterArray<EnumLogLin> m_freqInterpolation;
        private IListParameter m_description;
        private IListParameter m_comment;

        /// <summary>
        /// Comes from the optional second constructor argument and decides whether the antenna unit
        /// key can ever be shown.
        /// </summary>
        protected Agilent.SA.Types.KeyState m_antennaKeyState;
        
        /// <summary>
        /// Passed to each AlphaEditorPanel as its character limit.
        /// </summary>
        private const int m_alphaEditorMaxChars = 60;
        /// <summary>
        /// The RF port element of the set that was selected at construction, kept so that
        /// ConnectEvents and DisconnectEvents use the same instance.
        /// </summary>
        private IEnumParameter<RfCorrectionPort> m_rfPortCset;

        MeasurementViewContainer measView;
        #endregion

        #region Constructor

        /// <summary>
        /// Texts of up to 9 characters are returned unchanged; longer ones keep 8 characters plus
        /// "...". For example, "Amplifier1" (10 characters) becomes "Amplifie...".
        /// </summary>
        private string TruncateForKey(string text)
        {
            if (text.Length > 9)
            {
                return text.Substring(0, 8) + "...";
            }
            return text;
        }

        public AmpcorPropertiesPanel(IDataDictionary data, object[] args)
            : base(data, args)
        {
            // process args
            measView = null;
            // args must have at least one element, because args[0] is read without a length check;
            // a null first argument leaves measView null.
            if (args[0] != null)
                measView = (MeasurementViewContainer)args[0];

            // The key state is optional; without a second argument, m_antennaKeyState keeps its
            // default value.
            if (args.Length >= 2 && args[1] != null)
            {
                m_antennaKeyState = (KeyState)args[1];
            }

            m_selectedCset = data.SafeGet<IIntParameter>("AmpcorSelected");
            m_antennaUnit = data.SafeGet<IEnumParameter>("AmpcorAntennaUnit");
            m_freqInterpolation = data.SafeGet<IEnumParameterArray<EnumLogLin>>("AmpcorFrequencyInterpolation");
            m_description = data.SafeGet<IListParameter>("AmpcorDescription");
            m_comment = data.SafeGet<IListParameter>("AmpcorComment");
            m_rfPort = data.SafeGet<IEnumParameterArray<RfCorrectionPort>>("AmpcorRfPort");

            m_selectCorrectionBtn = SoftKeyInfoFactory.CreateInstance(m_selectCorrectionBtn);
            m_selectCorrectionBtn.ButtonStyle = OneOfNBranchStyle.TwoLabelOneReadback;
            m_selectCorrectionBtn.HelpContext = 3557;
            m_selectCorrectionBtn.MenuTitle = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.SelectTitle;
            m_selectCorrectionBtn.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.SelectCorrection);
            m_selectCorrectionBtn.Position = 0;
            m_selectCorrectionBtn.Param = m_selectedCset;
            // Adds one entry per set, with values 1 through AmpcorDefaultNumber. These match the
            // one-based values of AmpcorSelected, so choosing an entry writes the set number
            // directly.
            for (int i = 1; i <= AmpcorPhysicsUtil.AmpcorDefaultNumber; i++)
            {
                m_selectCorrectionBtn.Add(i, string.Format(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.CorrectionFormat, i), 3557);
            }
            Add(m_selectCorrectionBtn);

            // Zero-based index of the selected set; for example, AmpcorSelected = 3 gives cs = 2.
            int cs = m_selectedCset.Value - 1;

            m_antennaUnitBtn = SoftKeyInfoFactory.CreateInstance(m_antennaUnitBtn);
            m_antennaUnitBtn.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
            m_antennaUnitBtn.HelpContext = 3109;
            m_antennaUnitBtn.LabelText1 = "Antenna Unit";
            m_antennaUnitBtn.Position = 1;
            m_antennaUnitBtn.Param = m_antennaUnit;
            m_antennaUnitBtn.Add(AntennaUnit.None, "None", 3114);
            m_antennaUnitBtn.Add(AntennaUnit.dbuVperM, "dBµV/m", 3110);
            m_antennaUnitBtn.Add(AntennaUnit.dbpApermeter, "dBµA/m", 3111);
            m_antennaUnitBtn.Add(AntennaUnit.dbpTesla, "dBpT", 3112);
            m_antennaUnitBtn.Add(AntennaUnit.dbGain, "dBG", 3113);
            m_antennaUnitBtn.Add(AntennaUnit.dbuAmp, "dBµA", 44219);

            // The antenna unit key is visible only when the caller did not hide it and set 1 (cs
            // 0) is selected. OnSelectedCsetChanged repeats this rule.
            if (m_antennaKeyState == KeyState.Hide)
            {
                m_antennaUnitBtn.Visible = false;
            }
            else
            {
                if (cs == 0)
                {
                    m_antennaUnitBtn.Visible = true;
                }
                else
                {
                    m_antennaUnitBtn.Visible = false;
                }
            }
            Add(m_antennaUnitBtn);

            m_freqInterpolationBtn = SoftKeyInfoFactory.CreateInstance(m_freqInterpolationBtn);
            m_freqInterpolationBtn.ButtonStyle = RotaryStyle.TwoLabelBinary;
            m_freqInterpolationBtn.HelpContext = 3108;
            m_freqInterpolationBtn.LabelText1 = "Frequency";
            m_freqInterpolationBtn.LabelText2 = "Interpolation";
            m_freqInterpolationBtn.Position = 2;

            // The interpolation key works on the selected set's own element of the per-set array.
            m_freqInterpolationBtn.AddElement(m_freqInterpolation[cs]);
            m_freqInterpolationBtn.SelectedEnumParameter = m_freqInterpolation[cs];
            Add(m_freqInterpolationBtn);

            m_descriptionBtn = SoftKeyInfoFactory.CreateInstance(m_descriptionBtn);
            m_descriptionBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            m_descriptionBtn.HelpContext = 3106;
            m_descriptionBtn.LabelText1 = "Description";
            // The readback shows a shortened copy of the selected set's description.
            m_descriptionBtn.SupplementalText = TruncateForKey(m_description.Value[cs] as string);
            m_descriptionBtn.Position = 3;
            // AlphaEditorPanel receives, in this order, the view, the whole description list, the
            // set index, the character limit and this key.
            m_descriptionBtn.BranchContext = new SoftPanelActivationInfo(typeof(AlphaEditorPanel),
                                                            new object[] { measView, m_description, cs, m_alphaEditorMaxChars, m_descriptionBtn });
            Add(m_descriptionBtn);

            m_commentBtn = SoftKeyInfoFactory.CreateInstance(m_commentBtn);
            m_commentBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            m_commentBtn.HelpContext = 3107;
            m_commentBtn.LabelText1 = "Comment";
            m_commentBtn.SupplementalText = TruncateForKey(m_comment.Value[cs] as string);
            m_commentBtn.Position = 4;
            m_commentBtn.BranchContext = new SoftPanelActivationInfo(typeof(AlphaEditorPanel),
                                                            new object[] { measView, m_comment, cs, m_alphaEditorMaxChars, m_commentBtn });
            Add(m_commentBtn);

            Hashtable pd = data.SafeGet<Hashtable>("PlatformDatabase");
            // The cast requires the platform database to hold a bool under this key.
            bool isSignalSourceAvailable = (bool)pd["SignalSourceAvailable"];
            // m_rfPortBtn is created only inside this branch, so it stays null when no signal
            // source is available; each later use checks the same flag first.
            if (isSignalSourceAvailable)
            {
                m_rfPortBtn = SoftKeyInfoFactory.CreateInstance(m_rfPortBtn);
                m_rfPortBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                m_rfPortBtn.LabelText1 = "RF Port";
                m_rfPortBtn.SupplementalText = m_rfPort[cs].FormattedValue;
                m_rfPortBtn.Position = 6;
                m_rfPortBtn.BranchContext = new SoftPanelActivationInfo(typeof(AmpcorRfPortPanel));
                m_rfPortBtn.HelpContext = -1;
                Add(m_rfPortBtn);
            }

            Title = "Properties";
            HelpContext = 3105;
            // Captured after the keys are built; the RF port handler subscription in ConnectEvents
            // depends on this field.
            m_rfPortCset = m_rfPort[cs];
        }
        #endregion

        #region Event sink operation

        /// <summary>
        /// Connects to the events of the AmpCorProperties.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            // The subscription covers the whole description list, so an edit to any set refreshes
            // the readback. The readback always shows the selected set's entry.
            m_description.AfterValueChanged += new EventHandler(OnDescriptionChanged);
            m_comment.AfterValueChanged += new EventHandler(OnCommentChanged);
            m_rfPortCset.ValueChanged += new EventHandler(OnRfPortCsetChanged);
            if (m_selectedCset != null)
            {
                m_selectedCset.AfterValueChanged += new EventHandler(OnSelectedCsetChanged);
            }
        }

        private void OnSelectedCsetChanged(object sender, System.EventArgs e)
        {
            // Both values are made zero-based. Moving from set 1 to set 3 gives current 2 and old
            // 0; if they are equal, nothing is updated.
            int currentCset = _dataDictionary.SafeGet<IIntParameter>("AmpcorSelected").Value - 1;
            int oldCset = _dataDictionary.SafeGet<IIntParameter>("AmpcorSelected").PreviousValue - 1;
            if (currentCset == oldCset)
                return;
            // Repoints the interpolation key at the new set's element.
            m_freqInterpolationBtn.SelectedEnumParameter = m_freqInterpolation[currentCset];
            // The editor contexts are rebuilt so that the description and comment editors open on
            // the new set's index. UpdateDescription and UpdateComment then refresh the readbacks.
            m_descriptionBtn.BranchContext = new SoftPanelActivationInfo(typeof(AlphaEditorPanel),
                                                            new object[] { measView, _dataDictionary["AmpcorDescription"], _dataDictionary.SafeGet<IIntParameter>("AmpcorSelected").Value - 1, m_alphaEditorMaxChars }); 
                                                                                                         
            UpdateDescription();
            m_commentBtn.BranchContext = new SoftPanelActivationInfo(typeof(AlphaEditorPanel),
                                                            new object[] { measView, _dataDictionary["AmpcorComment"], _dataDictionary.SafeGet<IIntParameter>("AmpcorSelected").Value - 1, m_alphaEditorMaxChars }); 
                                                                                                          
            UpdateComment();

            Hashtable pd = _dataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            bool isSignalSourceAvailable = (bool)pd["SignalSourceAvailable"];
            // Skips the RF port key when it was never created.
            if (isSignalSourceAvailable)
            {
            m_rfPortBtn.SupplementalText = TruncateForKey(m_rfPort[currentCset].FormattedValue);
            }


            // Applies the same antenna visibility rule as the constructor, now for the newly
            // selected set.
            if (m_antennaKeyState == KeyState.Hide)
            {
                m_antennaUnitBtn.Visible = false;
            }
            else
            {
                if (currentCset == 0)
                {
                    m_antennaUnitBtn.Visible = true;
                }
                else
                {
                    m_antennaUnitBtn.Visible = false;
                }
            }
        }

        /// <summary>
        /// Disconnects from the events of the AmpCorProperties.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            // Removing a freshly made delegate works because delegates with the same target and
            // method compare equal.
            m_description.AfterValueChanged -= new EventHandler(OnDescriptionChanged);
            m_comment.AfterValueChanged -= new EventHandler(OnCommentChanged);
            // Unsubscribes from the same element instance that ConnectEvents subscribed to, which
            // m_rfPortCset keeps.
            m_rfPortCset.ValueChanged -= new EventHandler(OnRfPortCsetChanged);
            if (m_selectedCset != null)
            {
                m_selectedCset.AfterValueChanged -= new EventHandler(OnSelectedCsetChanged);
            }
        }

        private void OnRfPortCsetChanged(System.Object sender, System.EventArgs e)
        {
            // Uses the current selection to choose which RF port element the readback shows, not
            // the element that raised the event.
            int cs = m_selectedCset.Value - 1;
            Hashtable pd = _dataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            bool isSignalSourceAvailable = (bool)pd["SignalSourceAvailable"];
            if (isSignalSourceAvailable)
            {
                m_rfPortBtn.SupplementalText = TruncateForKey(m_rfPort[cs].FormattedValue);
            }
        }

        private void OnDescriptionChanged(object sender, System.EventArgs e)
        {
            UpdateDescription();
        }

        private void OnCommentChanged(object sender, System.EventArgs e)
        {
            UpdateComment();
        }

        /// <summary>
        /// Reads the selection on each call, so the readback follows whichever set is current, not
        /// the set from construction.
        /// </summary>
        private void UpdateDescription()
        {
            int cs = m_selectedCset.Value - 1;
            m_descriptionBtn.SupplementalText = TruncateForKey(m_description.Value[cs] as string);
        }

        private void UpdateComment()
        {
            // The same lookup as for the description, applied to the comment list.
            int cs = m_selectedCset.Value - 1;
            m_commentBtn.SupplementalText = TruncateForKey(m_comment.Value[cs] as string);
        }
        #endregion
    }
}
