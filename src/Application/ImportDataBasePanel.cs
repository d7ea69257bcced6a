/*
 * Shows an import panel with one amplitude-correction selection key and an Open key that imports
 * the chosen correction from file and then steps back to the previous panel. The selection lives
 * in two system-data integer parameters. AmpcorSelected holds either a correction index or the
 * MPAdapter value, and MPAdapterAmpcorRecallSelection holds the adapter correction index, which is
 * used only in the MPAdapter case. UpdateSelectedButtonText rereads both and rewrites the key's
 * supplemental text; it runs at construction, on key clicks, through SelectedButtonText, and on
 * every parameter change once OnCreateControl has subscribed. When Multiport Adapter Ready turns
 * false, an MPAdapter selection falls back to LastPerformanceVerification.
 */
using Keysight.SA.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Framework;
using Agilent.SA.Serialize;
using Agilent.SA.Types;


namespace Agilent.SA.Application
{
    /// <summary>
    /// Summary description for ImportDataBasePanel.
    /// </summary>
    public class ImportDataBasePanel : Agilent.SA.AppCommon.SoftPanel
    {
        /// <summary>
        /// Import trigger; UpdateButtonState enables it on each paint only when some one-of-N
        /// selection key is enabled and visible.
        /// </summary>
        protected Agilent.SA.AppCommon.ImmediateActionButton m_open;
        /// <summary>
        /// Cached selection text, for example "Correction 1" or "MPA Corr 2".
        /// UpdateSelectedButtonText writes it only while the branch key is the selected one; the
        /// setter and the adapter-ready handler also write it.
        /// </summary>
        protected string m_selectedButtonText;

        /// <summary>
        /// The one-of-N key that UpdateButtonState draws as Selected; the constructor and
        /// OnAmpcorBranchClick both point it at the branch key.
        /// </summary>
        protected Agilent.SA.AppCommon.SoftKey m_selectedButton;
        protected Agilent.SA.AppCommon.OneOfNButtonCollection m_oneOfNList;
        protected Agilent.SA.InstInterfaces.ISaveRecallService m_saveRecallService;
        /// <summary>
        /// File type that matches the current AmpcorSelected value, refreshed by
        /// GetInputCorrectionDataFileType and as a side effect of GetInputCorrectionType.
        /// </summary>
        protected Agilent.SA.Types.DataFileType m_dataFileType;

        private const String AMPLITUDE_CORRECTION = "Correction";
        private const String MPADAPTER_AMPLITUDE_CORRECTION = "MPA Corr";

        protected Agilent.SA.AppCommon.OneOfNSelectionBranchButton m_ampcorSelectBranchBtn;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Fetched from system data in UpdateSelectedButtonText and OnCreateControl; handlers are
        /// attached only when all three were found, and Dispose detaches whichever fields are
        /// non-null.
        /// </summary>
        protected IIntParameter _corrRecall;
        protected IIntParameter _mpaCorrRecall;
        protected IBooleanParameter _mpaReady;

        public ImportDataBasePanel(Agilent.SA.InstInterfaces.IDataDictionary data)
            : base(data)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // The collection becomes the base panel's one-of-N list, and the branch key is the
            // only member added here; it starts hidden.
            m_oneOfNList = new OneOfNButtonCollection();
            OneOfNButtonList = m_oneOfNList;

            m_oneOfNList.Add(m_ampcorSelectBranchBtn);

            m_ampcorSelectBranchBtn.Visible = false;

            // UpdateSelectedButtonText must follow InitializeComponent because it writes to the
            // branch key. It also reads both correction parameters without a null check, so they
            // must exist in system data when the panel is built.
            m_selectedButton = m_ampcorSelectBranchBtn;
            UpdateSelectedButtonText();

            // May be null; OnClickOpen then skips the import but still navigates back.
            m_saveRecallService = InstrumentServiceProvider.GetService<ISaveRecallService>();

            m_dataFileType = DataFileType.CORRECTION_FILE_TYPE;

            // set the context sensitive help
            HelpContext = 2648;
            m_ampcorSelectBranchBtn.HelpContext = 2649;
            m_open.HelpContext = 2654;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaching here drops the parameters' references to this panel so their changes
                // stop reaching it after disposal.
                if (null != _corrRecall)
                    _corrRecall.AfterValueChanged -= new EventHandler(OnCorrRecallValueChanged);
                if (null != _mpaCorrRecall)
                    _mpaCorrRecall.AfterValueChanged -= new EventHandler(OnMpaCorrRecallValueChanged);
                if (null != _mpaReady)
                    _mpaReady.AfterValueChanged -= new EventHandler(OnMpaReadyValueChanged);

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_ampcorSelectBranchBtn = new Agilent.SA.AppCommon.OneOfNSelectionBranchButton();
            this.m_open = new Agilent.SA.AppCommon.ImmediateActionButton();
            this.SuspendLayout();
            // 
            // m_ampcorSelectBranchBtn
            // 
            this.m_ampcorSelectBranchBtn.BoolEnabled = false;
            this.m_ampcorSelectBranchBtn.BoolValue = false;
            this.m_ampcorSelectBranchBtn.ButtonStyle = Agilent.SA.AppCommon.BranchStyle.TwoLabelsOneSupplemental;
            this.m_ampcorSelectBranchBtn.DataEnabled = false;
            this.m_ampcorSelectBranchBtn.DataText = "DataText";
            this.m_ampcorSelectBranchBtn.EnumEnabled = false;
            this.m_ampcorSelectBranchBtn.EnumValue = null;
            this.m_ampcorSelectBranchBtn.HelpContext = -1;
            this.m_ampcorSelectBranchBtn.Hint = "";
            this.m_ampcorSelectBranchBtn.IndirectText = "[Indirect PB]";
            this.m_ampcorSelectBranchBtn.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_ampcorSelectBranchBtn.LabelText1 = "Amplitude";
            this.m_ampcorSelectBranchBtn.LabelText2 = ImportDataBasePanel.AMPLITUDE_CORRECTION;
            this.m_ampcorSelectBranchBtn.Location = new System.Drawing.Point(1, 40);
            this.m_ampcorSelectBranchBtn.Name = "m_ampcorSelectBranchBtn";
            this.m_ampcorSelectBranchBtn.SelectedBooleanParameter = null;
            this.m_ampcorSelectBranchBtn.SelectedDataParameter = null;
            this.m_ampcorSelectBranchBtn.SelectedEnumParameter = null;
            this.m_ampcorSelectBranchBtn.SelectedKeyState = false;
            this.m_ampcorSelectBranchBtn.SupplementalText = "1";
            this.m_ampcorSelectBranchBtn.SupplementalText2 = "(Supplemental2)";
            this.m_ampcorSelectBranchBtn.TabIndex = 0;
            this.m_ampcorSelectBranchBtn.Text = "InputCorrection";
            this.m_ampcorSelectBranchBtn.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_ampcorSelectBranchBtn.UserEnabled = false;
            this.m_ampcorSelectBranchBtn.Click += new System.EventHandler(this.OnAmpcorBranchClick);
            // 
            // m_open
            // 
            this.m_open.BoolEnabled = false;
            this.m_open.BoolValue = false;
            this.m_open.DataEnabled = false;
            this.m_open.DataText = "DataText";
            this.m_open.EnumEnabled = false;
            this.m_open.EnumValue = null;
            this.m_open.HelpContext = -1;
            this.m_open.Hint = "";
            this.m_open.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_open.LabelText1 = "Open ...";
            this.m_open.Name = "m_open";
            this.m_open.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position7;
            this.m_open.SelectedBooleanParameter = null;
            this.m_open.SelectedDataParameter = null;
            this.m_open.SelectedEnumParameter = null;
            this.m_open.SelectedKeyState = false;
            this.m_open.SupplementalText = "(Supplemental)";
            this.m_open.SupplementalText2 = "(Supplemental2)";
            this.m_open.TabIndex = 1;
            this.m_open.Text = "Open...";
            this.m_open.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_open.UserEnabled = false;
            this.m_open.Click += new System.EventHandler(this.OnClickOpen);
            // 
            // ImportDataBasePanel
            // 
            this.Controls.Add(this.m_open);
            this.Controls.Add(this.m_ampcorSelectBranchBtn);
            this.Name = "ImportDataBasePanel";
            this.Size = new System.Drawing.Size(156, 680);
            this.Title = "Import Data";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Update the text showing the selected option.
        /// </summary>
        protected virtual void UpdateSelectedButtonText()
        {
            string selectedButtonText = "";
            ISystemDataService systemData = InstrumentServiceProvider.GetService<ISystemDataService>();
            // Refetched on every call, so these fields follow whatever system data currently holds
            // under these keys.
            _corrRecall = systemData["AmpcorSelected"] as IIntParameter;
            _mpaCorrRecall = systemData["MPAdapterAmpcorRecallSelection"] as IIntParameter;
            m_dataFileType = GetInputCorrectionDataFileType();

            // Example: with AmpcorSelected at the MPAdapter value and
            // MPAdapterAmpcorRecallSelection at 2, the text is "MPA Corr 2"; with AmpcorSelected
            // at 1 it is "Correction 1".
            if (_corrRecall.Value == (int)AmpcorSelectionType.MPAdapter)
            {
                selectedButtonText = MPADAPTER_AMPLITUDE_CORRECTION + " " + _mpaCorrRecall.Value;
            }
            else
            {
                StringBuilder displayBuilder = new StringBuilder();
                displayBuilder.Append(AMPLITUDE_CORRECTION);
                displayBuilder.Append(" ");
                displayBuilder.Append(_corrRecall.Value.ToString());
                selectedButtonText = displayBuilder.ToString();
            }

            if (m_selectedButton == m_ampcorSelectBranchBtn)
            {
                // we can just clobber it since nobody else uses it
                m_selectedButtonText = selectedButtonText;
            }
            m_ampcorSelectBranchBtn.SupplementalText = selectedButtonText;
        }

        private void OnAmpcorBranchClick(object sender, EventArgs e)
        {
            // Resets every other soft key in the one-of-N list to unselected and Normal, so the
            // branch key ends up the single selection.
            for (int i = 0; i < m_oneOfNList.Count; i++)
            {
                SoftKey sk = m_oneOfNList[i] as SoftKey;
                if (sk!= null)
                {
                    if (!sk.Equals(m_ampcorSelectBranchBtn))
                    {
                        sk.SelectedKeyState = false;
                        sk.KeyState = SoftKeyStates.Normal;
                    }
                }
            }
            m_selectedButton = m_ampcorSelectBranchBtn;
            // UpdateSelectedButtonText on the next line recomputes the same file type, so both
            // steps leave m_dataFileType matching AmpcorSelected.
            m_dataFileType = GetInputCorrectionDataFileType();
            UpdateSelectedButtonText();
        }

        private void OnMpaReadyValueChanged(object sender, EventArgs e)
        {
            // Only a change to not-ready is handled; a change to ready leaves the selection as it
            // is.
            if (! _mpaReady.Value)
            {
                // if multiport adapter is not connected, and cal table is selected, select 
                // the Last Performance Verification/Cal table
                ISystemDataService systemData = InstrumentServiceProvider.GetService<ISystemDataService>();
                _corrRecall = systemData["AmpcorSelected"] as IIntParameter;
                // An MPAdapter selection cannot stay in effect without the adapter, so it is moved
                // to LastPerformanceVerification and the cached text is rebuilt from the new
                // value.
                if (_corrRecall.Value == (int)AmpcorSelectionType.MPAdapter)
                {
                    _corrRecall.Value = (int)AmpcorSelectionType.LastPerformanceVerification;
                    StringBuilder displayBuilder = new StringBuilder();
                    displayBuilder.Append(AMPLITUDE_CORRECTION);
                    displayBuilder.Append(" ");
                    displayBuilder.Append(_corrRecall.Value.ToString());
                    String selectedText = displayBuilder.ToString();
                    m_selectedButtonText = selectedText;
                }

                // If the selection was not MPAdapter, this simply redisplays the existing cached
                // text.
                m_ampcorSelectBranchBtn.SupplementalText = m_selectedButtonText;
                m_dataFileType = GetInputCorrectionDataFileType();
            }
        }

        /// <summary>
        /// Handle the Open button being clicked. This will import data and then close this panel
        /// </summary>
        protected virtual void OnClickOpen(object sender, System.EventArgs e)
        {
            // if help is on, return
            if (AppHelpProvider.State)
                return;

            bool status = false;
            if (m_saveRecallService != null)
            {
                // Type and id both come from the current AmpcorSelected value.
                // GetInputCorrectionType also refreshes m_dataFileType before the import runs.
                status = m_saveRecallService.ImportDataFromFile(GetInputCorrectionType(), GetInputCorrectionId());
            }

            // Returns to the previous panel whatever the import result; outside a
            // SoftPanelContainer the panel stays shown.
            SoftPanelContainer container = ParentControl as SoftPanelContainer;
            if (container != null)
            {
                container.Previous();
            }
        }

        protected virtual Agilent.SA.Types.DataFileType GetInputCorrectionDataFileType()
        {
            DataFileType dataFileType = DataFileType.CORRECTION_FILE_TYPE;

            // MPAdapter selects the adapter file type; every other value, including correction
            // indexes, selects the ordinary correction file type.
            if (_corrRecall.Value == (int)AmpcorSelectionType.MPAdapter)
            {
                dataFileType = DataFileType.CORRECTION_FILE_TYPE_MPADAPTER;
            }
            else
            {
                dataFileType = DataFileType.CORRECTION_FILE_TYPE;
            }

            return dataFileType;
        }

        /// <summary>
        /// Get the amplitude correction import type
        /// </summary>
        protected virtual DataContainerType GetInputCorrectionType()
        {
            DataContainerType type = DataContainerType.AmplitudeCorrection;
            if (_corrRecall.Value == (int)AmpcorSelectionType.MPAdapter)
            {
                m_dataFileType = DataFileType.CORRECTION_FILE_TYPE_MPADAPTER;
                type = DataContainerType.MPAdapterAmplitudeCorrection;
            }
            else
            {
                m_dataFileType = DataFileType.CORRECTION_FILE_TYPE;
                type = DataContainerType.AmplitudeCorrection;
            }
            return type;
        }

        /// <summary>
        /// Get the amplitude correction import ID. For example,  the ampcor index being imported
        /// </summary>
        protected virtual int GetInputCorrectionId()
        {
            // The initial value is overwritten on both branches below.
            int id = (int)AmpcorSelectionType.LastPerformanceVerification;
            if (_corrRecall.Value == (int)AmpcorSelectionType.MPAdapter)
            {
                // Example: for MPAdapter with adapter selection 3, id 3 is imported as
                // MPAdapterAmplitudeCorrection; for AmpcorSelected 2, id 2 is imported as
                // AmplitudeCorrection.
                id = _mpaCorrRecall.Value;
            }
            else
            {
                id = _corrRecall.Value;
            }
            return id;
        }

        /// <summary>
        /// Update the button states
        /// </summary>
        public void UpdateButtonState()
        {
            bool enableOpen = false;

            // Only one-of-N selection keys are examined, so keys outside the list, such as Open,
            // keep their state. Open ends up enabled if at least one of them is both enabled and
            // visible.
            for (int i = 0; i < m_oneOfNList.Count; i++)
            {
                SoftKey sk = m_oneOfNList[i] as SoftKey;
                if ((sk is OneOfNSelectionBranchButton) ||
                    (sk is OneOfNSelectionButton))
                {
                    // if the button is enabled && visible, then enable open
                    if ((sk.Enabled) && (sk.Visible))
                    {
                        enableOpen = true;
                    }

                    // Exactly the key held in m_selectedButton is drawn as Selected; the rest are
                    // drawn Normal.
                    if (sk.Equals(m_selectedButton))
                    {
                        sk.KeyState = SoftKeyStates.Selected;
                    }
                    else
                    {
                        sk.KeyState = SoftKeyStates.Normal;
                    }
                }
            }

            // enable/disable open button
            m_open.Enabled = enableOpen;
        }

        public virtual string SelectedButtonText
        {
            get
            {
                // Refreshes before returning, but the cache changes only while the branch key is
                // selected, so otherwise the last assigned text comes back.
                UpdateSelectedButtonText();
                return m_selectedButtonText;
            }
            set
            {
                if (value != m_selectedButtonText)
                {
                    m_selectedButtonText = value;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Recomputing on every paint means key states and Open's enablement catch up with
            // visibility or selection changes at the next repaint.
            UpdateButtonState();
        }

        public virtual Agilent.SA.AppCommon.ImmediateActionButton OpenButton
        {
            get
            {
                return (m_open);
            }
        }

        /// <summary>
        /// The Input Correction button.
        /// </summary>
        public virtual Agilent.SA.AppCommon.OneOfNSelectionBranchButton InputCorrectionButton
        {
            get
            {
                return (m_ampcorSelectBranchBtn);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            ISystemDataService systemData = InstrumentServiceProvider.GetService<ISystemDataService>();
            _corrRecall = systemData["AmpcorSelected"] as IIntParameter;
            _mpaCorrRecall = systemData["MPAdapterAmpcorRecallSelection"] as IIntParameter;
            _mpaReady = systemData["Multiport Adapter Ready"] as IBooleanParameter;

            // If any of the three parameters is missing, no change handlers are attached and the
            // branch key gets no target panel.
            if (null != _corrRecall && null != _mpaCorrRecall && null != _mpaReady)
            {
                _corrRecall.AfterValueChanged += new EventHandler(OnCorrRecallValueChanged);
                _mpaCorrRecall.AfterValueChanged += new EventHandler(OnMpaCorrRecallValueChanged);
                _mpaReady.AfterValueChanged += new EventHandler(OnMpaReadyValueChanged);

                int helpTopic = 2649;
                int mpaHelpTopic = 2650;
                // The branch key opens the AmptdCorrSelectPanelInfo panel with both correction
                // parameters, using help topic 2649 for ordinary corrections and 2650 for adapter
                // corrections.
                m_ampcorSelectBranchBtn.BranchContextInfo = new SoftPanelActivationInfo(typeof(AmptdCorrSelectPanelInfo), m_data, _corrRecall,  _mpaCorrRecall, helpTopic, mpaHelpTopic);
            }
        }

        /// <summary>
        /// Both correction handlers only refresh the displayed text; neither changes the selection.
        /// </summary>
        private void OnCorrRecallValueChanged(object sender, EventArgs e)
        {
            UpdateSelectedButtonText();
        }

        private void OnMpaCorrRecallValueChanged(object sender, EventArgs e)
        {
            UpdateSelectedButtonText();
        }
    }
}
