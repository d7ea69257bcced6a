using System;
using Agilent.SA.AppCommon;
using Agilent.SA.Service;
using Agilent.SA.InstInterfaces;
using Agilent.SA.AppCommon.UserGraphic;
using Keysight.SA.Data;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using C = Agilent.SA.AppCommon;
using Agilent.SA.GMIC;
using S = Agilent.SA.Application.ResourceCatalog.SoftpanelResources;
using Sys = Agilent.SA.InstInterfaces.SystemCollection;

namespace Agilent.SA.Application
{
    /// <summary>
    /// ExtGain Panel Info
    /// </summary>
    public class ExtGainPanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// Members of the one-of-N group; UpdateExtGain marks at most one of them Selected.
        /// </summary>
        IActiveFunctionSoftKeyInfo m_extPreampButton;
        IActiveFunctionSoftKeyInfo m_msButton;
        IActiveFunctionSoftKeyInfo m_btsButton;
        IActiveFunctionSoftKeyInfo m_iExtGain;
        IActiveFunctionSoftKeyInfo m_qExtGain;
        private IOneOfNBranchSoftKeyInfo m_qGainCoupled;

        /// <summary>
        /// Per-mode gains looked up in ConnectEvents; each stays null when the service returns no
        /// matching parameter, and its key then stays unbound.
        /// </summary>
        IRelativeAmplitudeParameter m_extGainPreamp;
        IRelativeAmplitudeParameter m_extGainMS;
        IRelativeAmplitudeParameter m_extGainBTS;
        /// <summary>
        /// Combined gain that receives the value of whichever per-mode gain ExtGainEnum currently
        /// selects.
        /// </summary>
        IRelativeAmplitudeParameter m_extGain;

        private IBooleanParameter m_qGainCoupledParameter;
        IEnumParameter m_extGainEnum;
        INumericParameter m_iExtGainParameter;
        INumericParameter m_qExtGainParameter;

        OneOfNInfoList m_oneOfNList;

        /// <summary>
        /// Set only from the path in InitializeComponent; a false flag creates that key disabled,
        /// and later path changes go through OnIQPathValueChanged instead.
        /// </summary>
        private bool m_iExtGainEnable = true;
        private bool m_qExtGainEnable = true;

        public ExtGainPanelInfo(IDataDictionary data)
            : base(data)
        {
            InitializeComponent();

            // Reruns the coupling handler whenever the panel becomes the active context, so the
            // readback and Q key reflect current values; the handler reads fields that
            // ConnectEvents assigns.
            ActiveContext += new EventHandler(OnQgainCoupledValueChanged);
        }

       

        private IEnumParameter m_pathParameter;

        void InitializeComponent()
        {
            bool BbiqIsLicensed = IoUtils.BbiqIsLicensed;

            m_pathParameter = _dataDictionary["BBIQ SignalInput"] as IEnumParameter;

            if (((BbiqSignalInput)m_pathParameter.Value) == BbiqSignalInput.IChan)
            {
                m_qExtGainEnable = false;
            }
            else if (((BbiqSignalInput)m_pathParameter.Value) == BbiqSignalInput.QChan)
            {
                m_iExtGainEnable = false;
            }
            
            HelpContext = 3090;
            Name = "_extGainPanel";
            Title = S.ExternalGainTitle;

            m_extPreampButton = SoftKeyInfoFactory.CreateInstance(m_extPreampButton);
            m_extPreampButton.Name = "_externalPreampKey";
            m_extPreampButton.ButtonStyle = C.ActiveFunctionStyle.OneLabelOneData;
            m_extPreampButton.SetMultilineLabels(S.ExtPreamp);
            m_extPreampButton.HelpContext = 3091;
            Add(m_extPreampButton);

            m_msButton = SoftKeyInfoFactory.CreateInstance(m_msButton);
            m_msButton.Name = "_msKey";
            m_msButton.ButtonStyle = C.ActiveFunctionStyle.OneLabelOneData;
            m_msButton.SetMultilineLabels(S.MS);
            m_msButton.HelpContext = 3092;
            Add(m_msButton);

            m_btsButton = SoftKeyInfoFactory.CreateInstance(m_btsButton);
            m_btsButton.Name = "_btsKey";
            m_btsButton.ButtonStyle = C.ActiveFunctionStyle.OneLabelOneData;
            m_btsButton.SetMultilineLabels(S.BTS);
            m_btsButton.HelpContext = 3093;
            Add(m_btsButton);

            m_iExtGain = SoftKeyInfoFactory.CreateInstance(m_iExtGain);
            m_iExtGain.ButtonStyle = C.ActiveFunctionStyle.OneLabelOneData;
            m_iExtGain.SetMultilineLabels(S.IExtGain);
            m_iExtGain.HelpContext = 29917;
            m_iExtGain.Enabled = BbiqIsLicensed && m_iExtGainEnable;
            m_iExtGain.KeyState = SoftKeyStates.Normal;
            m_iExtGain.Name = "m_iExtGain";
            m_iExtGain.UserEnabled = true;
            m_iExtGain.Visible = BbiqIsLicensed;
            Add(m_iExtGain);

            m_qExtGain = SoftKeyInfoFactory.CreateInstance(m_qExtGain);
            m_qExtGain.ButtonStyle = C.ActiveFunctionStyle.OneLabelOneData;
            m_qExtGain.SetMultilineLabels(S.QExtGain);
            m_qExtGain.HelpContext = 29918;
            m_qExtGain.Enabled = BbiqIsLicensed && m_qExtGainEnable;
            m_qExtGain.KeyState = SoftKeyStates.Normal;
            m_qExtGain.Name = "m_qExtGain";
            m_qExtGain.UserEnabled = true;
            m_qExtGain.Visible = BbiqIsLicensed;
            Add(m_qExtGain);
           
            // Qphase skey:
            m_qGainCoupled = SoftKeyInfoFactory.CreateInstance(m_qGainCoupled);
            m_qGainCoupled.ButtonStyle = C.OneOfNBranchStyle.OneLabelOneReadback;
            m_qGainCoupled.SetMultilineLabels(S.QgainCoupled);
            m_qGainCoupled.BranchContext = new SoftPanelActivationInfo(typeof(QgainCoupledPanelInfo));
            m_qGainCoupled.HelpContext = 0xad34;
            m_qGainCoupled.Enabled = BbiqIsLicensed;            
            m_qGainCoupled.UserEnabled = false;
            m_qGainCoupled.Visible = BbiqIsLicensed;
            m_qGainCoupled.KeyState = SoftKeyStates.Normal;
            
            Add(m_qGainCoupled);
        }

        /// <summary>
        /// Every lookup is guarded, so a parameter the service does not provide leaves its key
        /// unbound and unsubscribed.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            // Groups the three gain keys so the base panel treats them as one choice.
            m_oneOfNList = new OneOfNInfoList(new IActiveFunctionSoftKeyInfo[] { m_extPreampButton, m_msButton, m_btsButton });
            this.OneOfNInfoListCollection.Add(m_oneOfNList);

            ISystemDataService sys = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<ISystemDataService>();
            if (sys != null)
            {
                m_extGainPreamp = sys["ExtGainPreampDb"] as IRelativeAmplitudeParameter;
                if (m_extGainPreamp != null)
                {
                    m_extPreampButton.SelectedDataParameter = m_extGainPreamp;
                    m_extPreampButton.Enabled = m_extGainPreamp.Enabled;
                    m_extGainPreamp.AfterValueChanged += new EventHandler(OnExtGainPreampValueChanged);
                }
                m_extGainMS = sys["ExtGainMsDb"] as IRelativeAmplitudeParameter;
                if (m_extGainMS != null)
                {
                    m_msButton.SelectedDataParameter = m_extGainMS;
                    m_msButton.Enabled = m_extGainMS.Enabled;
                    m_extGainMS.AfterValueChanged += new EventHandler(OnExtGainMSValueChanged);
                }
                m_extGainBTS = sys["ExtGainBtsDb"] as IRelativeAmplitudeParameter;
                if (m_extGainBTS != null)
                {
                    m_btsButton.SelectedDataParameter = m_extGainBTS;
                    m_btsButton.Enabled = m_extGainBTS.Enabled;
                    m_extGainBTS.AfterValueChanged += new EventHandler(OnExtGainBTSValueChanged);
                }

                // Only written by the three per-mode handlers, so it needs no subscription.
                m_extGain = sys["ExtGainDb"] as IRelativeAmplitudeParameter;

                m_extGainEnum = sys["ExtGainEnum"] as IEnumParameter;
                if (m_extGainEnum != null)
                {
                    m_extGainEnum.AfterValueChanged += new EventHandler(OnExtGainEnumValueChanged);
                }

                m_iExtGainParameter = sys["BBIQ ExtIGain"] as INumericParameter;
                if (m_iExtGainParameter != null)
                {
                    m_iExtGain.SelectedDataParameter = m_iExtGainParameter;
                }

                m_qExtGainParameter = sys["BBIQ ExtQGain"] as INumericParameter;
                if (m_qExtGainParameter != null)
                {
                    m_qExtGain.SelectedDataParameter = m_qExtGainParameter;
                }               

                m_qGainCoupledParameter = sys["BBIQ QgainCoupled"] as IBooleanParameter;
                if (m_qGainCoupledParameter != null)
                {
                    m_qGainCoupledParameter.AfterValueChanged +=
                        new EventHandler(OnQgainCoupledValueChanged);
                }
                // The path parameter came from the panel's data dictionary, yet it is subscribed
                // only when the system service was found.
                if (m_pathParameter != null)
                {
                    m_pathParameter.AfterValueChanged +=
                        new EventHandler(OnIQPathValueChanged);
                }                            
            }

            // Sets the initial selection; without it no key would be selected until the mode next
            // changed.
            if (m_extGainEnum != null)
            {
                UpdateExtGain((ExtGain)m_extGainEnum.Value);
            }
           
        }

        /// <summary>
        /// Resets every key in the group to Normal, then selects the one matching the mode and
        /// makes it the active function; a mode other than Preamp, MS or BTS leaves all three
        /// Normal and ActiveFunction unchanged.
        /// </summary>
        private void UpdateExtGain(ExtGain mode)
        {
            foreach (IActiveFunctionSoftKeyInfo key in m_oneOfNList)
            {
                key.KeyState = SoftKeyStates.Normal;
            }

            if (mode == ExtGain.Preamp)
            {
                m_extPreampButton.KeyState = SoftKeyStates.Selected;
                ActiveFunction = m_extPreampButton;
            }
            else if (mode == ExtGain.MS)
            {
                m_msButton.KeyState = SoftKeyStates.Selected;
                ActiveFunction = m_msButton;
            }
            else if (mode == ExtGain.BTS)
            {
                m_btsButton.KeyState = SoftKeyStates.Selected;
                ActiveFunction = m_btsButton;
            }
        }

        /// <summary>
        /// Each removal builds a new delegate for the same method and instance, which compares
        /// equal to the one added in ConnectEvents, so the earlier subscription is removed.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();

            if (m_extGainPreamp != null)
            {
                m_extGainPreamp.AfterValueChanged -= new EventHandler(OnExtGainPreampValueChanged);
            }
            if (m_extGainMS != null)
            {
                m_extGainMS.AfterValueChanged -= new EventHandler(OnExtGainMSValueChanged);
            }
            if (m_extGainBTS != null)
            {
                m_extGainBTS.AfterValueChanged -= new EventHandler(OnExtGainBTSValueChanged);
            }
            if (m_extGainEnum != null)
            {
                m_extGainEnum.AfterValueChanged -= new EventHandler(OnExtGainEnumValueChanged);
            }
            if (m_qGainCoupledParameter != null)
            {
                m_qGainCoupledParameter.AfterValueChanged -=
                    new EventHandler(OnQgainCoupledValueChanged);
            }
            if (m_pathParameter != null)
            {
                m_pathParameter.AfterValueChanged -=
                    new EventHandler(OnIQPathValueChanged);
            }
        }

       

        private void OnExtGainEnumValueChanged(object sender, EventArgs e)
        {
            ExtGain mode = (ExtGain)m_extGainEnum.Value;
            UpdateExtGain(mode);
        }

        /// <summary>
        /// Copies the preamp gain into the combined gain only while Preamp is the chosen mode;
        /// edits to an unselected gain stay in its own parameter. All three copy handlers lock the
        /// same enum object, so their mode checks and writes do not interleave.
        /// </summary>
        private void OnExtGainPreampValueChanged(object sender, EventArgs e)
        {
            lock (m_extGainEnum)
            {
                if ((ExtGain)m_extGainEnum.Value == ExtGain.Preamp)
                {
                    m_extGain.Value = m_extGainPreamp.Value;
                }
            }
        }

        private void OnExtGainMSValueChanged(object sender, EventArgs e)
        {
            lock (m_extGainEnum)
            {
                if ((ExtGain)m_extGainEnum.Value == ExtGain.MS)
                {
                    m_extGain.Value = m_extGainMS.Value;
                }
            }
        }
        
        private void OnExtGainBTSValueChanged(object sender, EventArgs e)
        {
            lock (m_extGainEnum)
            {
                if ((ExtGain)m_extGainEnum.Value == ExtGain.BTS)
                {
                    m_extGain.Value = m_extGainBTS.Value;
                }
            }
        }

        /// <summary>
        /// Updates the readback for every path but changes the Q key only for IQ and IndIQ; in
        /// single-channel paths the Q key's state is left to OnIQPathValueChanged.
        /// </summary>
        private void OnQgainCoupledValueChanged(object sender, EventArgs e)
        {          
            bool qGainCoupled = ((IParameter<bool>)m_qGainCoupledParameter).Value;


            if (((BbiqSignalInput)m_pathParameter.Value) != BbiqSignalInput.IQ && ((BbiqSignalInput)m_pathParameter.Value) != BbiqSignalInput.IndIQ)
            {
                if (qGainCoupled == true)
                {
                    m_qGainCoupled.Readback1 = S.SameAsIGain;
                }
                else
                {
                    m_qGainCoupled.Readback1 = S.Independent;
                }
            }
            else
            {
                if (qGainCoupled == true)
                {
                    m_qGainCoupled.Readback1 = S.SameAsIGain;
                    m_qExtGain.Enabled = false;
                }
                else
                {
                    m_qGainCoupled.Readback1 = S.Independent;
                    m_qExtGain.Enabled = true;
                }
            }

        }

        private void OnIQPathValueChanged(object sender, EventArgs e)
        {
            if (((BbiqSignalInput)m_pathParameter.Value) == BbiqSignalInput.IQ || ((BbiqSignalInput)m_pathParameter.Value) == BbiqSignalInput.IndIQ)
            {
                m_iExtGain.Enabled = true;
                bool qGainCoupled = ((IParameter<bool>)m_qGainCoupledParameter).Value;
                if (qGainCoupled == true)
                {
                    m_qExtGain.Enabled = false;
                }
                else
                {
                    m_qExtGain.Enabled = true;
                }

            }
            else if (((BbiqSignalInput)m_pathParameter.Value) == BbiqSignalInput.IChan)
            {
                m_iExtGain.Enabled = true;
                m_qExtGain.Enabled = false;
            }
            else
            {
                m_iExtGain.Enabled = false;
                m_qExtGain.Enabled = true;

            }
        }
    }
}
