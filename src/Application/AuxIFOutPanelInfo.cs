/*
 * Builds the auxiliary IF output selection panel: four one-of-N keys bound as one group to the
 * system "Aux IF Out" enum parameter, each tagged with the AuxIFOutMode it stands for. Choosing
 * any key returns to the output configuration panel. On connect the panel subscribes to the aux IF
 * mode and IF path parameters, binds the arbitrary IF key to the system "Aux IF Freq" parameter,
 * hides keys the instrument cannot use, and brings the active function in line with the current
 * mode. Disconnect unsubscribes and drops the cached parameters.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Text;
using Keysight.SA.Data;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;

namespace Agilent.SA.Application
{
    internal class AuxIFOutPanelInfo : SoftPanelInfo
    {
        #region Private Data Members

        IOneOfNSelectionSoftKeyInfo m_offBtn;
        IOneOfNSelectionSoftKeyInfo m_secondIFBtn;
        IActiveOneOfNSelectionSoftKeyInfo m_arbitraryIFBtn;
        IOneOfNSelectionSoftKeyInfo m_fastLogVideoBtn;

        /// <summary>
        /// Group parameter for the four keys; it is null when the system data service is
        /// unavailable.
        /// </summary>
        IEnumParameter m_auxIFOut;
        IFrequencyParameter m_arbitaryIF;
        ActiveIFDatabase m_activeIFDB;
        IEnumParameter m_IFPathSelection;

        #endregion Private Data Members

        public AuxIFOutPanelInfo(IDataDictionary dict) : base(dict)
        {
            InitializeComponent();

            ISystemDataService systemData = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (systemData != null)
            {
                m_auxIFOut = systemData["Aux IF Out"] as IEnumParameter;
            }

            // The list order matches the key Positions 0 to 3 set in InitializeComponent.
            OneOfNInfoList auxIFOutInfoList = new OneOfNInfoList(new IOneOfNSelectionInfo[] { m_offBtn, m_secondIFBtn, m_arbitraryIFBtn, m_fastLogVideoBtn });
            auxIFOutInfoList.BindParameter = m_auxIFOut;
            OneOfNInfoListCollection.Add(auxIFOutInfoList);


            // ButtonData links each key to the AuxIFOutMode value of the bound parameter.
            // OnAuxIFOut_ValueChanged casts the parameter value back to this enum.
            m_offBtn.ButtonData = AuxIFOutMode.Off;
            m_secondIFBtn.ButtonData = AuxIFOutMode.SecondIf;
            m_arbitraryIFBtn.ButtonData = AuxIFOutMode.ArbitraryIf;
            m_fastLogVideoBtn.ButtonData = AuxIFOutMode.FastLogVideo;
        }

        /// <summary>
        /// Creates the four keys with labels, styles and titles taken from the IOPanelInfo
        /// resources. It gives each key a fixed position and routes every click to
        /// OnAuxIFOutFinishClick.
        /// </summary>
        private void InitializeComponent()
        {
            HelpContext = 29996;
            ComponentResourceManager res = new ComponentResourceManager(typeof(IOPanelInfo));
            // 
            // m_offBtn
            // 
            m_offBtn = SoftKeyInfoFactory.CreateInstance<IOneOfNSelectionSoftKeyInfo>(m_offBtn);
            res.ApplyResources(m_offBtn, "IO.AuxIFOut.Off");
            m_offBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_offBtn.Name = "m_offBtn";
            m_offBtn.Position = 0;
            m_offBtn.Click += new EventHandler(OnAuxIFOutFinishClick);
            m_offBtn.HelpContext = 30031;
            this.Add(m_offBtn);
            // 
            // m_secondIFBtn
            // 
            m_secondIFBtn = SoftKeyInfoFactory.CreateInstance<IOneOfNSelectionSoftKeyInfo>(m_secondIFBtn);
            m_secondIFBtn.ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            res.ApplyResources(m_secondIFBtn, "IO.AuxIFOut.SecondIF");
            m_secondIFBtn.Name = "m_secondIFBtn";
            m_secondIFBtn.Position = 1;
            m_secondIFBtn.Click += new EventHandler(OnAuxIFOutFinishClick);
            m_secondIFBtn.HelpContext = 30027;
            this.Add(m_secondIFBtn);
            // 
            // m_arbitraryIFBtn
            // 
            m_arbitraryIFBtn = SoftKeyInfoFactory.CreateInstance<IActiveOneOfNSelectionSoftKeyInfo>(m_arbitraryIFBtn);
            m_arbitraryIFBtn.ButtonStyle = ActiveOneOfNSelectionStyle.OneLabelOneData;
            res.ApplyResources(m_arbitraryIFBtn, "IO.AuxIFOut.ArbitraryIF");
            m_arbitraryIFBtn.Name = "m_arbitraryIFBtn";
            m_arbitraryIFBtn.Position = 2;
            m_arbitraryIFBtn.Click += new EventHandler(OnAuxIFOutFinishClick);
            m_arbitraryIFBtn.HelpContext = 30028;
            this.Add(m_arbitraryIFBtn);
            // 
            // m_fastLogVideoBtn
            // 
            m_fastLogVideoBtn = SoftKeyInfoFactory.CreateInstance<IOneOfNSelectionSoftKeyInfo>(m_fastLogVideoBtn);
            m_fastLogVideoBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            res.ApplyResources(m_fastLogVideoBtn, "IO.AuxIFOut.FastLogVideo");
            m_fastLogVideoBtn.Name = "m_fastLogVideoBtn";
            m_fastLogVideoBtn.Position = 3;
            m_fastLogVideoBtn.Click += new EventHandler(OnAuxIFOutFinishClick);
            m_fastLogVideoBtn.HelpContext = 30030;
            this.Add(m_fastLogVideoBtn);

            Title = res.GetString("IO.AuxIFOut.Title");
        }

        #region Overridden methods

        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            if (m_auxIFOut != null)
            {
                m_auxIFOut.AfterValueChanged += OnAuxIFOut_ValueChanged;
            }

            // Looked up on each connect and cleared on disconnect, so a new dictionary state is
            // picked up every time the panel opens.
            m_activeIFDB = _dataDictionary["ActiveIFDB"] as ActiveIFDatabase;
            m_IFPathSelection = _dataDictionary["IFPathSelection"] as IEnumParameter;
            if (m_IFPathSelection != null)
            {
                m_IFPathSelection.ValueChanged += OnIFPathSelection_ValueChanged;
            }
            // now make sure current display is correct...
            OnIFPathSelection_ValueChanged(m_IFPathSelection, EventArgs.Empty);

            ISystemDataService systemData = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (systemData != null)
            {
                // Rebound on every connect and released on disconnect.
                m_arbitaryIF = systemData["Aux IF Freq"] as IFrequencyParameter;

                // ESC uses its own "Sec LO Freq" parm, but needs its label text to be specified customized based upon resource file
                // setting its supp text will associate the arbitraryIFBtn with m_arbitaryIF (befor entry mechain is hooked up)
                ComponentResourceManager res = new ComponentResourceManager(typeof(IOPanelInfo));
                string activeFunctionLabelText = res.GetString("IO.AuxIFOut.ArbitraryIF.ActiveFunctionLabel");

                if (!m_arbitaryIF.DisplayName.Equals(activeFunctionLabelText))
                {
                    m_arbitaryIF.DisplayName = activeFunctionLabelText;
                }

                m_arbitraryIFBtn.SelectedDataParameter = m_arbitaryIF;
            }
            // Runs before the mode sync, so keys the instrument cannot use are already hidden.
            SetVisibility();
            // init ui based upon values
            OnAuxIFOut_ValueChanged(m_auxIFOut, EventArgs.Empty);
        }
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            if (m_auxIFOut != null)
            {
                m_auxIFOut.AfterValueChanged -= OnAuxIFOut_ValueChanged;
            }
            if (m_activeIFDB != null)
            {
                m_activeIFDB = null;
            }
            if (m_IFPathSelection != null)
            {
                m_IFPathSelection.ValueChanged -= OnIFPathSelection_ValueChanged;
                m_IFPathSelection = null;
            }
            if (m_arbitaryIF != null)
            {
                m_arbitaryIF = null;
            }
        }

        #endregion Overridden methods

        #region Event Handlers

        /// <summary>
        /// Keeps the active function in step with the mode. In ArbitraryIf mode the frequency
        /// parameter becomes the selected object. Leaving that mode clears the selection only if it
        /// is still that parameter, so an active function chosen elsewhere is left alone.
        /// </summary>
        void OnAuxIFOut_ValueChanged(object sender, EventArgs e)
        {
            AuxIFOutMode mode = (AuxIFOutMode)m_auxIFOut.Value;
            if (mode == AuxIFOutMode.ArbitraryIf)
            {
                if (SoftPanel != null && SoftPanel.ActiveFunction != null && 
                    !ReferenceEquals(SoftPanel.ActiveFunction.SelectedObject,m_arbitaryIF))
                {
                    SoftPanel.ActiveFunction.SelectedObject = m_arbitaryIF;
                }
            }
            else if (SoftPanel != null && SoftPanel.ActiveFunction != null &&
                     ReferenceEquals(SoftPanel.ActiveFunction.SelectedObject, m_arbitaryIF))
            {
                SoftPanel.ActiveFunction.SelectedObject = null;
            }
        }

        void OnAuxIFOutFinishClick(object sender, EventArgs e)
        {
        	SoftPanelContainer currentPanelContainer = ParentControl as SoftPanelContainer;
            // Any key click moves the parent container from this panel to the output configuration
            // panel.
            currentPanelContainer.SetContext(new SoftPanelActivationInfo(typeof(OutputConfigPanelInfo)));
        }

        /// <summary>
        /// Rewrites the second IF key's supplemental text from IoUtils, wrapped in brackets; for
        /// example, a returned text F appears as [F]. The sender is not used, so the direct call
        /// with a possibly null parameter works the same.
        /// </summary>
        void OnIFPathSelection_ValueChanged(object sender, EventArgs e)
        {
            if (m_secondIFBtn == null) return;

            StringBuilder buf = new StringBuilder();

            buf.Append("[");
            buf.Append(IoUtils.AuxIFOutSecondIFFreqText(_dataDictionary));
            buf.Append("]");

            m_secondIFBtn.SupplementalText = buf.ToString();
        }
        /// <summary>
        /// Each of the three optional modes is shown and enabled only when IoUtils reports it
        /// available. The Off key is left as it is.
        /// </summary>
        private void SetVisibility()
        {
            // set visibility of options based upon instrument capability
            bool b = IoUtils.AuxIfOutSelectionIsAvailable(AuxIFOutMode.SecondIf);
            m_secondIFBtn.Enabled = b;
            m_secondIFBtn.Visible = b;

            b = IoUtils.AuxIfOutSelectionIsAvailable(AuxIFOutMode.ArbitraryIf);
            m_arbitraryIFBtn.Enabled = b;
            m_arbitraryIFBtn.Visible = b;

            b = IoUtils.AuxIfOutSelectionIsAvailable(AuxIFOutMode.FastLogVideo);
            m_fastLogVideoBtn.Enabled = b;
            m_fastLogVideoBtn.Visible = b;
        }
        #endregion Event Handlers
    }
}
