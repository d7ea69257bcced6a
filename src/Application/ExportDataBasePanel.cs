/*
 * Drives a soft-key menu that exports an amplitude correction table to a file. One selectable
 * branch key picks the correction, and a save key starts the export through the save/recall
 * service. The selection lives in two integer parameters from the system data service. When the
 * first holds 9, the second supplies the id and the file type switches to MP_AMPCOR; otherwise the
 * first is the id itself. Change notifications from those parameters and from a ready flag refresh
 * the key's supplemental text, the cached selected text and m_dataFileType. After saving, the
 * panel steps its parent container back one or two levels.
 */
namespace Agilent.SA.Application
{
    using System;
    using System.Text;
    using System.Windows.Forms;

    public class ExportDataBasePanel : Agilent.SA.AppCommon.SoftPanel
    {
        protected Agilent.SA.AppCommon.ImmediateActionButton m_saveAs;
        /// <summary>
        /// Text of the selected one-of-N key, as last built by UpdateButtonText or
        /// OnMpaReadyValueChanged, or as written through SelectedButtonText.
        /// </summary>
        protected string m_selectedButtonText;
        protected Agilent.SA.AppCommon.SoftKey m_selectedButton;
        protected Agilent.SA.AppCommon.OneOfNButtonCollection m_oneOfNList;
        protected Agilent.SA.InstInterfaces.ISaveRecallService m_saveRecallService;
        /// <summary>
        /// File type matching the current selection: MP_AMPCOR when _corrSave is 9, RAW otherwise.
        /// It is rewritten by the click handler, the text updates and GetInputCorrectionType.
        /// </summary>
        protected Agilent.SA.Types.DataFileType m_dataFileType;
        /// <summary>
        /// Starts at the DEFAULT entry of _measResultKeyHelpContextDic.
        /// </summary>
        protected int m_measResHelpContext;

        private const string AMPLITUDE_CORRECTION = "Correction";
        private const string MPADAPTER_AMPLITUDE_CORRECTION = "MPA Corr";
        protected Agilent.SA.AppCommon.OneOfNSelectionBranchButton m_ampcorSelectBranchBtn;
        protected Keysight.SA.Data.IIntParameter _corrSave;
        protected Keysight.SA.Data.IIntParameter _mpaCorrSave;
        protected Keysight.SA.Data.IBooleanParameter _mpaReady;
        /// <summary>
        /// Maps measurement keys to help context ids; the DEFAULT entry seeds m_measResHelpContext.
        /// </summary>
        protected System.Collections.Generic.Dictionary<string, int> _measResultKeyHelpContextDic;
        private System.ComponentModel.Container components;

        public ExportDataBasePanel(Agilent.SA.InstInterfaces.IDataDictionary data)
            : base(data)
        {
            // Creates both keys and wires their Click handlers, so the keys exist before the lines
            // below use them.
            this.InitializeComponent();

            // add the soft keys into the one of n collection
            m_oneOfNList = new Agilent.SA.AppCommon.OneOfNButtonCollection();
            this.OneOfNButtonList = m_oneOfNList;
            // The branch key is the only member of the one-of-N list here and starts as the
            // selected key, so UpdateButtonText also fills m_selectedButtonText.
            m_oneOfNList.Add(m_ampcorSelectBranchBtn);
            m_ampcorSelectBranchBtn.Visible = false;
            m_selectedButton = m_ampcorSelectBranchBtn;
            // Reads the selection parameters directly from system data; the change subscriptions
            // are made later, in OnCreateControl.
            UpdateButtonText();

            m_saveRecallService = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.ISaveRecallService>();
            // Overwrites what UpdateButtonText just set, so the panel starts at RAW whatever the
            // selection; the next click or parameter change recomputes it.
            m_dataFileType = Agilent.SA.Types.DataFileType.RAW;
            // Set help context
            HelpContext = 2611;
            m_ampcorSelectBranchBtn.HelpContext = 2612;
            m_saveAs.HelpContext = 2617;

            _measResultKeyHelpContextDic = new System.Collections.Generic.Dictionary<string, int>()
            {
                {"CHPower", 6085 },
                {"OBWidth", 6564 },
                {"ACPower", 7114 },
                {"SEMask", 9090 },
                {"SPURious", 8591 },
                {"PSTatistic", 7544 },
                {"TXPower", 8060 },
                {"DEFAULT", 3507 }
            };

            m_measResHelpContext = _measResultKeyHelpContextDic["DEFAULT"];
        }

        /// <summary>
        /// Detaches the three parameter handlers that OnCreateControl attached, so the parameters
        /// stop calling into a disposed panel. Each field is checked on its own because it may have
        /// been assigned without the others.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._corrSave != null)
                {
                    this._corrSave.AfterValueChanged -= this.OnCorrSaveValueChanged;
                }
                if (this._mpaCorrSave != null)
                {
                    this._mpaCorrSave.AfterValueChanged -= this.OnMpaCorrSaveValueChanged;
                }
                if (this._mpaReady != null)
                {
                    this._mpaReady.AfterValueChanged -= this.OnMpaReadyValueChanged;
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both keys and the panel from the class's resource strings and objects, and wires
        /// OnAmpcorBranchClick and OnClickSaveAs.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExportDataBasePanel));
            this.m_ampcorSelectBranchBtn = new Agilent.SA.AppCommon.OneOfNSelectionBranchButton();
            this.m_saveAs = new Agilent.SA.AppCommon.ImmediateActionButton();
            this.SuspendLayout();
            // 
            // m_ampcorSelectBranchBtn
            // 
            this.m_ampcorSelectBranchBtn.AccessibleDescription = resources.GetString("m_ampcorSelectBranchBtn.AccessibleDescription");
            this.m_ampcorSelectBranchBtn.AccessibleName = resources.GetString("m_ampcorSelectBranchBtn.AccessibleName");
            this.m_ampcorSelectBranchBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_ampcorSelectBranchBtn.Anchor")));
            this.m_ampcorSelectBranchBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_ampcorSelectBranchBtn.BackgroundImage")));
            this.m_ampcorSelectBranchBtn.BoolEnabled = false;
            this.m_ampcorSelectBranchBtn.BoolValue = false;
            this.m_ampcorSelectBranchBtn.ButtonStyle = Agilent.SA.AppCommon.BranchStyle.TwoLabelsOneSupplemental;
            this.m_ampcorSelectBranchBtn.DataEnabled = false;
            this.m_ampcorSelectBranchBtn.DataText = "DataText";
            this.m_ampcorSelectBranchBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_ampcorSelectBranchBtn.Dock")));
            this.m_ampcorSelectBranchBtn.Enabled = ((bool)(resources.GetObject("m_ampcorSelectBranchBtn.Enabled")));
            this.m_ampcorSelectBranchBtn.EnumEnabled = false;
            this.m_ampcorSelectBranchBtn.EnumValue = null;
            this.m_ampcorSelectBranchBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_ampcorSelectBranchBtn.FlatStyle")));
            this.m_ampcorSelectBranchBtn.Font = ((System.Drawing.Font)(resources.GetObject("m_ampcorSelectBranchBtn.Font")));
            this.m_ampcorSelectBranchBtn.HelpContext = -1;
            this.m_ampcorSelectBranchBtn.Hint = "";
            this.m_ampcorSelectBranchBtn.Image = ((System.Drawing.Image)(resources.GetObject("m_ampcorSelectBranchBtn.Image")));
            this.m_ampcorSelectBranchBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_ampcorSelectBranchBtn.ImageAlign")));
            this.m_ampcorSelectBranchBtn.ImageIndex = ((int)(resources.GetObject("m_ampcorSelectBranchBtn.ImageIndex")));
            this.m_ampcorSelectBranchBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_ampcorSelectBranchBtn.ImeMode")));
            this.m_ampcorSelectBranchBtn.IndirectText = resources.GetString("m_ampcorSelectBranchBtn.IndirectText");
            this.m_ampcorSelectBranchBtn.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_ampcorSelectBranchBtn.LabelText1 = resources.GetString("m_ampcorSelectBranchBtn.LabelText1");
            this.m_ampcorSelectBranchBtn.LabelText2 = resources.GetString("m_ampcorSelectBranchBtn.LabelText2");
            this.m_ampcorSelectBranchBtn.LabelText3 = resources.GetString("m_ampcorSelectBranchBtn.LabelText3");
            this.m_ampcorSelectBranchBtn.Location = ((System.Drawing.Point)(resources.GetObject("m_ampcorSelectBranchBtn.Location")));
            this.m_ampcorSelectBranchBtn.Name = "m_ampcorSelectBranchBtn";
            this.m_ampcorSelectBranchBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_ampcorSelectBranchBtn.RightToLeft")));
            this.m_ampcorSelectBranchBtn.SelectedBooleanParameter = null;
            this.m_ampcorSelectBranchBtn.SelectedDataParameter = null;
            this.m_ampcorSelectBranchBtn.SelectedEnumParameter = null;
            this.m_ampcorSelectBranchBtn.SelectedKeyState = false;
            this.m_ampcorSelectBranchBtn.Size = ((System.Drawing.Size)(resources.GetObject("m_ampcorSelectBranchBtn.Size")));
            this.m_ampcorSelectBranchBtn.SupplementalText = resources.GetString("m_ampcorSelectBranchBtn.SupplementalText");
            this.m_ampcorSelectBranchBtn.SupplementalText2 = resources.GetString("m_ampcorSelectBranchBtn.SupplementalText2");
            this.m_ampcorSelectBranchBtn.TabIndex = ((int)(resources.GetObject("m_ampcorSelectBranchBtn.TabIndex")));
            this.m_ampcorSelectBranchBtn.Text = resources.GetString("m_ampcorSelectBranchBtn.Text");
            this.m_ampcorSelectBranchBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_ampcorSelectBranchBtn.TextAlign")));
            this.m_ampcorSelectBranchBtn.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_ampcorSelectBranchBtn.UserEnabled = false;
            this.m_ampcorSelectBranchBtn.Visible = ((bool)(resources.GetObject("m_ampcorSelectBranchBtn.Visible")));
            this.m_ampcorSelectBranchBtn.Click += new System.EventHandler(this.OnAmpcorBranchClick);
            // 
            // m_saveAs
            // 
            this.m_saveAs.AccessibleDescription = resources.GetString("m_saveAs.AccessibleDescription");
            this.m_saveAs.AccessibleName = resources.GetString("m_saveAs.AccessibleName");
            this.m_saveAs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_saveAs.Anchor")));
            this.m_saveAs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_saveAs.BackgroundImage")));
            this.m_saveAs.BoolEnabled = false;
            this.m_saveAs.BoolValue = false;
            this.m_saveAs.DataEnabled = false;
            this.m_saveAs.DataText = "DataText";
            this.m_saveAs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_saveAs.Dock")));
            this.m_saveAs.Enabled = ((bool)(resources.GetObject("m_saveAs.Enabled")));
            this.m_saveAs.EnumEnabled = false;
            this.m_saveAs.EnumValue = null;
            this.m_saveAs.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_saveAs.FlatStyle")));
            this.m_saveAs.Font = ((System.Drawing.Font)(resources.GetObject("m_saveAs.Font")));
            this.m_saveAs.HelpContext = -1;
            this.m_saveAs.Hint = "";
            this.m_saveAs.Image = ((System.Drawing.Image)(resources.GetObject("m_saveAs.Image")));
            this.m_saveAs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_saveAs.ImageAlign")));
            this.m_saveAs.ImageIndex = ((int)(resources.GetObject("m_saveAs.ImageIndex")));
            this.m_saveAs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_saveAs.ImeMode")));
            this.m_saveAs.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_saveAs.LabelText1 = resources.GetString("m_saveAs.LabelText1");
            this.m_saveAs.LabelText2 = resources.GetString("m_saveAs.LabelText2");
            this.m_saveAs.LabelText3 = resources.GetString("m_saveAs.LabelText3");
            this.m_saveAs.Location = ((System.Drawing.Point)(resources.GetObject("m_saveAs.Location")));
            this.m_saveAs.Name = "m_saveAs";
            this.m_saveAs.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position7;
            this.m_saveAs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_saveAs.RightToLeft")));
            this.m_saveAs.SelectedBooleanParameter = null;
            this.m_saveAs.SelectedDataParameter = null;
            this.m_saveAs.SelectedEnumParameter = null;
            this.m_saveAs.SelectedKeyState = false;
            this.m_saveAs.Size = ((System.Drawing.Size)(resources.GetObject("m_saveAs.Size")));
            this.m_saveAs.SupplementalText = resources.GetString("m_saveAs.SupplementalText");
            this.m_saveAs.SupplementalText2 = resources.GetString("m_saveAs.SupplementalText2");
            this.m_saveAs.TabIndex = ((int)(resources.GetObject("m_saveAs.TabIndex")));
            this.m_saveAs.Text = resources.GetString("m_saveAs.Text");
            this.m_saveAs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_saveAs.TextAlign")));
            this.m_saveAs.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_saveAs.UserEnabled = false;
            this.m_saveAs.Visible = ((bool)(resources.GetObject("m_saveAs.Visible")));
            this.m_saveAs.Click += new System.EventHandler(this.OnClickSaveAs);
            // 
            // ExportDataBasePanel
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_saveAs);
            this.Controls.Add(this.m_ampcorSelectBranchBtn);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ExportDataBasePanel";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Title = resources.GetString("$this.Title");
            this.ResumeLayout(false);
        }
        #region call back functions

        /// <summary>
        /// Records the branch key as selected and recomputes the file type from the current
        /// _corrSave value.
        /// </summary>
        protected virtual void OnAmpcorBranchClick(
            object sender,
            System.EventArgs e)
        {
            UpdateSelection(m_ampcorSelectBranchBtn);
            m_dataFileType = GetInputCorrectionDataFileType();
        }

        #endregion

        #region helper functions

        /// <summary>
        /// Rereads both parameters and builds the label. When _corrSave is 9 it is "MPA Corr " plus
        /// the second value (3 gives "MPA Corr 3"); otherwise it is "Correction " plus _corrSave (2
        /// gives "Correction 2").
        /// </summary>
        private void UpdateButtonText()
        {
            Agilent.SA.InstInterfaces.ISystemDataService sysData = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.ISystemDataService>();
            _corrSave = sysData["AmpcorSelected"] as Keysight.SA.Data.IIntParameter;
            _mpaCorrSave = sysData["MPAdapterAmpcorSaveSelection"] as Keysight.SA.Data.IIntParameter;
            // Stays a single space when _corrSave is 9 but the multiport parameter is missing.
            string buttonText = " ";
            if (_corrSave.Value == 9)
            {
                if (_mpaCorrSave != null)
                {
                    buttonText = MPADAPTER_AMPLITUDE_CORRECTION + " " + _mpaCorrSave.Value.ToString();
                }
            }
            else
            {
                StringBuilder tmpBuilder = new StringBuilder();
                tmpBuilder.Append(AMPLITUDE_CORRECTION);
                tmpBuilder.Append(" ");
                tmpBuilder.Append(_corrSave.Value.ToString());
                buttonText = tmpBuilder.ToString();
            }
            m_ampcorSelectBranchBtn.SupplementalText = buttonText;
            // The cached text and file type change only while the branch key is the selected one;
            // otherwise only the label is updated.
            if (m_selectedButton == m_ampcorSelectBranchBtn)
            {
                m_dataFileType = GetInputCorrectionDataFileType();
                m_selectedButtonText = buttonText;
            }
        }

        /// <summary>
        /// Checks only _corrSave and has no side effects, unlike GetInputCorrectionType.
        /// </summary>
        protected virtual Agilent.SA.Types.DataFileType GetInputCorrectionDataFileType()
        {
            if (_corrSave.Value == 9)
            {
                return Agilent.SA.Types.DataFileType.MP_AMPCOR;
            }
            else
            {
                return Agilent.SA.Types.DataFileType.RAW;
            }
        }

        /// <summary>
        /// Returns the container type for the export and also sets m_dataFileType to the matching
        /// file type.
        /// </summary>
        protected virtual Agilent.SA.Serialize.DataContainerType GetInputCorrectionType()
        {
            if (_corrSave.Value == 9)
            {
                m_dataFileType = Agilent.SA.Types.DataFileType.MP_AMPCOR;
                return Agilent.SA.Serialize.DataContainerType.MultiportAdapterAmpcor;
            }
            else
            {
                m_dataFileType = Agilent.SA.Types.DataFileType.RAW;
                return Agilent.SA.Serialize.DataContainerType.AmptdCorr;
            }
        }

        /// <summary>
        /// Branches on the same _corrSave test as GetInputCorrectionType, so the id and the
        /// container type always agree.
        /// </summary>
        protected virtual int GetInputCorrectionId()
        {
            if (_corrSave.Value == 9)
            {
                return _mpaCorrSave.Value;
            }
            else
            {
                return _corrSave.Value;
            }
        }

        /// <summary>
        /// Does nothing while the help provider state is set, so pressing the key in help mode
        /// neither exports nor navigates.
        /// </summary>
        protected virtual void OnClickSaveAs(
            object sender,
            System.EventArgs e)
        {
            if (!Agilent.SA.AppCommon.AppHelpProvider.State)
            {
                if (m_saveRecallService != null)
                {
                    // Arguments are evaluated left to right, so m_dataFileType is updated before
                    // the id is read and the export runs.
                    m_saveRecallService.ExportAsDataToFile(GetInputCorrectionType(), GetInputCorrectionId());
                }

                Agilent.SA.AppCommon.SoftPanelContainer menuRootContainer = this.ParentControl as Agilent.SA.AppCommon.SoftPanelContainer;
                if (menuRootContainer != null)
                {
                    // With the name entry panel on top, an extra Previous is needed so that the
                    // two calls together reach the main menu; otherwise one step is enough.
                    if (menuRootContainer.CurrentContext is Agilent.SA.Application.FileDirectoryNameEntryPanel)
                    {
                        // go back to export data panel
                        menuRootContainer.Previous();
                    }

                    // go back to main menu
                    menuRootContainer.Previous();
                }
            }
        }

        /// <summary>
        /// Clears the selected state and resets KeyState on every other SoftKey in the list. The
        /// chosen key is left as it is and recorded in m_selectedButton.
        /// </summary>
        protected virtual void UpdateSelection(Agilent.SA.AppCommon.SoftKey selectedKey)
        {
            // for all the One Of N buttons
            foreach (object o in this.m_oneOfNList)
            {
                Agilent.SA.AppCommon.SoftKey key = o as Agilent.SA.AppCommon.SoftKey;
                if (key != null && !key.Equals(selectedKey))
                {
                    key.SelectedKeyState = false;
                    key.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
                }
            }

            this.m_selectedButton = selectedKey;
        }

        /// <summary>
        /// Runs on every paint. It shows the recorded selection as SelectedInactive and any other
        /// one-of-N key as Normal, and skips entries of other types.
        /// </summary>
        public virtual void UpdateButtonState()
        {
            // for all the One Of N buttons
            foreach (object o in this.m_oneOfNList)
            {
                Agilent.SA.AppCommon.SoftKey key = o as Agilent.SA.AppCommon.SoftKey;
                if (key is Agilent.SA.AppCommon.OneOfNSelectionBranchButton || key is Agilent.SA.AppCommon.OneOfNSelectionButton)
                {
                    key.KeyState = key.Equals(this.m_selectedButton) ? Agilent.SA.AppCommon.SoftKeyStates.SelectedInactive : Agilent.SA.AppCommon.SoftKeyStates.Normal;
                }
            }
        }

        #endregion

        #region public/override methods and properties

        /// <summary>
        /// The getter refreshes from the parameters first, so a value written through the setter is
        /// replaced whenever the branch key is the selected one.
        /// </summary>
        public virtual string SelectedButtonText
        {
            get
            {
                UpdateButtonText();
                return m_selectedButtonText;
            }
            set
            {
                if (value != this.m_selectedButtonText)
                {
                    this.m_selectedButtonText = value;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.UpdateButtonState();
        }

        /// <summary>
        /// Gets the input correction button.
        /// </summary>
        /// <value>The input correction button.</value>
        /// Added to allow easy updating of the ampcor soft key from another context (Multiport adapter)
        public virtual Agilent.SA.AppCommon.OneOfNSelectionBranchButton InputCorrectionButton
        {
            get
            {
                return this.m_ampcorSelectBranchBtn;
            }
        }

        /// <summary>
        /// Gets the button that the user presses in order to save data.
        /// </summary>
        /// <value>The save_as button.</value>
        public virtual Agilent.SA.AppCommon.ImmediateActionButton SaveAsButton
        {
            get
            {
                return this.m_saveAs;
            }
        }

        /// <summary>
        /// Handlers and the branch target are attached only when all three parameters exist. If any
        /// is missing, the branch key opens nothing and the label is not refreshed on change.
        /// </summary>
        protected override void OnCreateControl()
        {
            // Panel can register any events which require the app context to be fully established.
            base.OnCreateControl();
            Agilent.SA.InstInterfaces.ISystemDataService sysData = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.ISystemDataService>();
            _corrSave = sysData["AmpcorSelected"] as Keysight.SA.Data.IIntParameter;
            _mpaCorrSave = sysData["MPAdapterAmpcorSaveSelection"] as Keysight.SA.Data.IIntParameter;
            _mpaReady = sysData["Multiport Adapter Ready"] as Keysight.SA.Data.IBooleanParameter;
            if (_corrSave != null && _mpaCorrSave != null && _mpaReady != null)
            {
                this._corrSave.AfterValueChanged += this.OnCorrSaveValueChanged;
                this._mpaCorrSave.AfterValueChanged += this.OnMpaCorrSaveValueChanged;
                this._mpaReady.AfterValueChanged += this.OnMpaReadyValueChanged;
                int chkOnContextHelpId = 2612;
                int chkOffContextHelpId = 2613;
                // The branch key opens the correction selection panel, passing the data
                // dictionary, both selection parameters and the two help ids.
                m_ampcorSelectBranchBtn.BranchContextInfo = new SoftPanelActivationInfo(typeof(AmptdCorrSelectPanelInfo), new object[] { this.m_data, _corrSave, _mpaCorrSave, chkOnContextHelpId, chkOffContextHelpId });
            }
        }

        private void OnCorrSaveValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateButtonText();
        }

        private void OnMpaCorrSaveValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateButtonText();
        }

        /// <summary>
        /// When the ready flag turns false and _corrSave is 9, this resets _corrSave to 1 and
        /// caches "Correction 1" as the selected text. The label and the file type are refreshed
        /// even when no reset happened.
        /// </summary>
        private void OnMpaReadyValueChanged(object sender, System.EventArgs e)
        {
            if (!this._mpaReady.Value)
            {
                Agilent.SA.InstInterfaces.ISystemDataService sysData = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.ISystemDataService>();
                this._corrSave = sysData["AmpcorSelected"] as Keysight.SA.Data.IIntParameter;
                if (this._corrSave != null)
                {
                    if (_corrSave.Value == 9)
                    {
                        this._corrSave.Value = 1;
                        StringBuilder tmpBuilder = new StringBuilder();
                        tmpBuilder.Append(AMPLITUDE_CORRECTION);
                        tmpBuilder.Append(" ");
                        tmpBuilder.Append(_corrSave.Value.ToString());
                        string buttonText = tmpBuilder.ToString();
                        m_selectedButtonText = buttonText;
                    }
                }
                m_ampcorSelectBranchBtn.SupplementalText = m_selectedButtonText;
                this.m_dataFileType = this.GetInputCorrectionDataFileType();
            }
        }

        #endregion
    }
}
