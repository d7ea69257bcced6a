/*
 * Builds a properties soft panel for one of sixteen numbered amplitude corrections, showing its
 * antenna unit, frequency interpolation, description, comment and, when a signal source is
 * available, RF port. The selected correction number, minus one, picks the element that each key
 * reads back from the per-correction arrays and lists. ConnectEvents hooks value-changed events so
 * the readbacks follow a new selection or edited text, and DisconnectEvents removes the same
 * handlers. When the adapter-ready flag turns false, the panel steps back out of the soft-panel
 * stack.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Resources;
using Agilent.SA.AppCommon;
using Agilent.SA.Application.Properties;
using Agilent.SA.Application.Controls;
using Agilent.SA.InstInterfaces;
using Keysight.Ccl.Api.UI;
using Agilent.SA.Types;
using Agilent.SA.StateConfiguration;
using Agilent.SA.GraphicsPanel;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    public class MPAdapterAmpcorPropertiesPanel : SoftPanelInfo
    {
        protected IOneOfNMenuSoftKeyInfo m_selectCorrectionBtn;
        protected IOneOfNMenuSoftKeyInfo m_antennaUnitBtn;
        protected IRotarySoftKeyInfo m_freqInterpolationBtn;
        protected IBranchSoftKeyInfo m_descriptionBtn;
        protected IBranchSoftKeyInfo m_commentBtn;
        protected IBranchSoftKeyInfo m_rfPortBtn;
        /// <summary>
        /// One shared page-break marker, added twice to the selection menu so its sixteen entries
        /// are split into pages of six, six and four.
        /// </summary>
        private static readonly PageBreakInfo PageBreakInfo = new PageBreakInfo();

        private IBooleanParameter m_mpAdapterReady;
        private IIntParameter m_selectedCset;
        private IEnumParameter m_antennaUnit;
        private IEnumParameterArray m_rfPort;
        private IEnumParameterArray<EnumLogLin> m_freqInterpolation;
        private IListParameter m_description;
        private IListParameter m_comment;
        /// <summary>
        /// Key state taken from the second constructor argument when it is present and non-null;
        /// otherwise it keeps its default.
        /// </summary>
        protected KeyState m_antennaKeyState;

        /// <summary>
        /// Shortens text for a softkey readback: strings of up to ten characters pass unchanged,
        /// and longer ones keep their first nine characters plus "...". For example, "Horn antenna
        /// 3m" (15 characters) becomes "Horn ante...". The argument must be non-null, since its
        /// Length is read directly.
        /// </summary>
        private string TruncateForKey(string text)
        {
            return (text.Length > 10) ? text.Substring(0, 9) + "..." : text;
        }

        public MPAdapterAmpcorPropertiesPanel(IDataDictionary data, object[] args)
            : base(data, args)
            
        {
            // args[0] is read without a length check, so the caller must pass at least one
            // argument. A null first argument leaves the editor branches below with no measurement
            // view.
            MeasurementViewContainer measView = null;
            if (args[0] != null)
                measView = (MeasurementViewContainer)args[0];
            if (args.Length >= 2 && args[1] != null)
            {
                m_antennaKeyState = (KeyState)args[1];
            }

            // The instrument-level parameters that we use:
            m_selectedCset = data.SafeGet<IIntParameter>("MPAdapterAmpcorSelected");
            m_antennaUnit = data.SafeGet<IEnumParameter>("MPAdapterAmpcorAntennaUnit");
            m_freqInterpolation = data.SafeGet<IEnumParameterArray<EnumLogLin>>("MPAdapterAmpcorFrequencyInterpolation");
            m_description = data.SafeGet<IListParameter>("MPAdapterAmpcorDescription");
            m_comment = data.SafeGet<IListParameter>("MPAdapterAmpcorComment");
            m_rfPort = data.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRfPort");

            // Fetched separately from the correction parameters; when present, it drives the
            // back-out handler hooked in ConnectEvents.
            m_mpAdapterReady = data.SafeGet<IBooleanParameter>("Multiport Adapter Ready");

            // Panel level hard key
            // We are alway visible
            m_selectCorrectionBtn = SoftKeyInfoFactory.CreateInstance(m_selectCorrectionBtn);
            m_selectCorrectionBtn.ButtonStyle = OneOfNBranchStyle.TwoLabelOneReadback;
            m_selectCorrectionBtn.HelpContext = 44250;
            m_selectCorrectionBtn.MenuTitle = "Select";
            m_selectCorrectionBtn.LabelText1 = "Select";
            m_selectCorrectionBtn.LabelText2 = "Correction";
            m_selectCorrectionBtn.UserEnabled = false;
            m_selectCorrectionBtn.Position = 0;
            m_selectCorrectionBtn.Param = m_selectedCset;

            m_selectCorrectionBtn.Add(1, "Correction 1", -1);
            m_selectCorrectionBtn.Add(2, "Correction 2", -1);
            m_selectCorrectionBtn.Add(3, "Correction 3", -1);
            m_selectCorrectionBtn.Add(4, "Correction 4", -1);
            m_selectCorrectionBtn.Add(5, "Correction 5", -1);
            m_selectCorrectionBtn.Add(6, "Correction 6", -1);
            m_selectCorrectionBtn.Add(PageBreakInfo);
            m_selectCorrectionBtn.Add(7, "Correction 7", -1);
            m_selectCorrectionBtn.Add(8, "Correction 8", -1);
            m_selectCorrectionBtn.Add(9, "Correction 9", -1);
            m_selectCorrectionBtn.Add(10, "Correction 10", -1);
            m_selectCorrectionBtn.Add(11, "Correction 11", -1);
            m_selectCorrectionBtn.Add(12, "Correction 12", -1);
            m_selectCorrectionBtn.Add(PageBreakInfo);
            m_selectCorrectionBtn.Add(13, "Correction 13", -1);
            m_selectCorrectionBtn.Add(14, "Correction 14", -1);
            m_selectCorrectionBtn.Add(15, "Correction 15", -1);
            m_selectCorrectionBtn.Add(16, "Correction 16", -1);

            this.Add(m_selectCorrectionBtn);

            // Correction numbers are one-based while the per-correction arrays and lists are
            // zero-based, so Correction 3 maps to index 2.
            int correctionIndex = m_selectedCset.Value - 1;

            m_antennaUnitBtn = SoftKeyInfoFactory.CreateInstance(m_antennaUnitBtn);
            m_antennaUnitBtn.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
            m_antennaUnitBtn.HelpContext = 44251;
            m_antennaUnitBtn.LabelText1 = "Antenna Unit";
            m_antennaUnitBtn.UserEnabled = false;
            m_antennaUnitBtn.Position = 1;
            m_antennaUnitBtn.Param = m_antennaUnit;
            m_antennaUnitBtn.UserEnabled = false;
            m_antennaUnitBtn.Add(AntennaUnit.None, "None", 44256);
            m_antennaUnitBtn.Add(AntennaUnit.Volts_per_Metre, "dBµV/m", 44252);
            m_antennaUnitBtn.Add(AntennaUnit.Amps_per_Metre, "dBµA/m", 44253);
            m_antennaUnitBtn.Add(AntennaUnit.Tesla, "dBpT", 44254);
            m_antennaUnitBtn.Add(AntennaUnit.Gain, "dBG", 44255);

            // Visibility is decided once here, from the selection at construction time: only
            // Correction 1 shows the antenna unit key.
            if (correctionIndex == 0)
                m_antennaUnitBtn.Visible = true;
            else
                m_antennaUnitBtn.Visible = false;

            this.Add(m_antennaUnitBtn);

            m_freqInterpolationBtn = SoftKeyInfoFactory.CreateInstance(m_freqInterpolationBtn);
            m_freqInterpolationBtn.ButtonStyle = RotaryStyle.TwoLabelBinary;
            m_freqInterpolationBtn.HelpContext = 44257;
            m_freqInterpolationBtn.LabelText1 = "Frequency";
            m_freqInterpolationBtn.LabelText2 = "Interpolation";
            m_freqInterpolationBtn.UserEnabled = false;
            m_freqInterpolationBtn.Position = 2;
            // Only the element for the current correction is added. OnSelectedCsetChanged later
            // swaps SelectedEnumParameter to another element of the same array.
            m_freqInterpolationBtn.AddElement(m_freqInterpolation[correctionIndex]);
            m_freqInterpolationBtn.SelectedEnumParameter = m_freqInterpolation[correctionIndex];
            this.Add(m_freqInterpolationBtn);

            m_descriptionBtn = SoftKeyInfoFactory.CreateInstance(m_descriptionBtn);
            m_descriptionBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            m_descriptionBtn.HelpContext = 44258;
            m_descriptionBtn.LabelText1 = "Description";
            m_descriptionBtn.UserEnabled = false;
            // The readback shows the current correction's description entry, shortened by
            // TruncateForKey; OnDescriptionChanged and OnSelectedCsetChanged refresh it later.
            m_descriptionBtn.SupplementalText = TruncateForKey(m_description.Value[correctionIndex] as string);
            m_descriptionBtn.Position = 3;
            // Pressing the key branches to AlphaEditorPanel with the description list and the
            // correction index, so the editor works on that one entry.
            m_descriptionBtn.BranchContext = new SoftPanelActivationInfo(typeof(AlphaEditorPanel), measView, m_description, correctionIndex);
            this.Add(m_descriptionBtn);

            m_commentBtn = SoftKeyInfoFactory.CreateInstance(m_commentBtn);
            m_commentBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            m_commentBtn.HelpContext = 44259;
            m_commentBtn.LabelText1 = "Comment";
            m_commentBtn.UserEnabled = false;
            m_commentBtn.SupplementalText = TruncateForKey(m_comment.Value[correctionIndex] as string);
            m_commentBtn.Position = 4;
            m_commentBtn.BranchContext = new SoftPanelActivationInfo(typeof(AlphaEditorPanel), measView, m_comment, correctionIndex);
            this.Add(m_commentBtn);

            // Only show this key if the signal source file option is installed

            Hashtable platformDatabase = data.SafeGet<Hashtable>("PlatformDatabase");
            if ((bool)platformDatabase["SignalSourceAvailable"])
            {
                m_rfPortBtn = SoftKeyInfoFactory.CreateInstance(m_rfPortBtn);
                m_rfPortBtn.ButtonStyle = BranchStyle.TwoLabelsOneSupplemental;
                m_rfPortBtn.LabelText1 = "Multiport Adptr";
                m_rfPortBtn.LabelText2 = "RF Port";
                m_rfPortBtn.UserEnabled = false;
                m_rfPortBtn.SupplementalText = m_rfPort[correctionIndex].FormattedValue;
                m_rfPortBtn.Position = 6;
                m_rfPortBtn.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpcorRfPortPanel));
                m_rfPortBtn.HelpContext = 44260;
                this.Add(m_rfPortBtn);
            }

            Title = "Properties";
            HelpContext = -1;
        }

        /// <summary>
        /// Subscribes to the description, comment, selection and ready parameters. Description and
        /// comment are hooked without a null check, while the other two are hooked only when
        /// present. Calling the ready handler right away makes a panel opened while the adapter is
        /// not ready back out at once.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            m_description.AfterValueChanged += OnDescriptionChanged;
            m_comment.AfterValueChanged += OnCommentChanged;
            if (m_selectedCset != null)
            {
                m_selectedCset.AfterValueChanged += new EventHandler(this.OnSelectedCsetChanged);
            }

            if (m_mpAdapterReady != null)
            {
                m_mpAdapterReady.AfterValueChanged += new EventHandler(this.OnMPAdapterReadyValueChanged);
                OnMPAdapterReadyValueChanged(this, EventArgs.Empty);
            }
        }

        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            // SafeBeginInvoke routes the work through ParentControl, so the panel navigation runs
            // there rather than on the thread that raised the event.
            ControlsHelper.SafeBeginInvoke(ParentControl, delegate
            {
                if (!m_mpAdapterReady.Value)
                {
                    // it's off now. We need to back out of the panels
                    SoftPanelContainer pc = ParentControl as SoftPanelContainer;
                    if (pc != null)
                    {
                        // "Select" is the menu title of the correction selection menu. When that
                        // submenu is the current context, the first Previous closes it and the
                        // second leaves this properties panel; otherwise one step back is enough.
                        if (pc.CurrentContext.Title.Equals("Select"))
                        {
                            pc.Previous();
                            pc.Previous();
                        }
                        else
                        {
                            pc.Previous();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Re-points every per-correction readback at the newly selected index. For example, a
        /// selection of 5 reads element 4 of the interpolation array, the comment and description
        /// lists and, when the signal source is available, the RF port array.
        /// </summary>
        private void OnSelectedCsetChanged(object sender, EventArgs e)
        {
            int i = m_selectedCset.Value - 1;
            m_freqInterpolationBtn.SelectedEnumParameter = m_freqInterpolation[i];
            m_commentBtn.SupplementalText = TruncateForKey(m_comment.Value[i] as string);
            m_descriptionBtn.SupplementalText = TruncateForKey(m_description.Value[i] as string);

            // Re-reads the platform database, so the same SignalSourceAvailable flag that decided
            // whether the RF port key exists also guards its update.
            Hashtable platformDatabase = _dataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            if ((bool)platformDatabase["SignalSourceAvailable"])
            {
                m_rfPortBtn.SupplementalText = TruncateForKey(m_rfPort[i].FormattedValue);
            }
        }

        /// <summary>
        /// Mirrors ConnectEvents. Removing a newly created EventHandler works because delegates
        /// with the same target and method compare equal.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            m_description.AfterValueChanged -= OnDescriptionChanged;
            m_comment.AfterValueChanged -= OnCommentChanged;
            if (m_selectedCset != null)
            {
                m_selectedCset.AfterValueChanged -= new EventHandler(this.OnSelectedCsetChanged);
            }
            if (m_mpAdapterReady != null)
            {
                m_mpAdapterReady.AfterValueChanged -= new EventHandler(this.OnMPAdapterReadyValueChanged);
            }
        }

        /// <summary>
        /// Recomputes the index from the current selection, so any description edit refreshes the
        /// readback with the selected entry's text.
        /// </summary>
        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            int correctionIndex = m_selectedCset.Value - 1;
            m_descriptionBtn.SupplementalText = TruncateForKey(m_description.Value[correctionIndex] as string);
        }

        /// <summary>
        /// Same pattern as the description handler, applied to the comment list and key.
        /// </summary>
        private void OnCommentChanged(object sender, EventArgs e)
        {
            int correctionIndex = m_selectedCset.Value - 1;
            m_commentBtn.SupplementalText = TruncateForKey(m_comment.Value[correctionIndex] as string);
        }
    }
}
