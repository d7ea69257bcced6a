/*
 * Builds a panel for entering a source's LAN address and checking it. The address key is the
 * active function, bound to the SourceLanAddress string parameter. Each address change updates
 * that key's supplemental text and enables the verify key unless the address is 0.0.0.0. Verify
 * builds a VISA resource string from the address and scans for the source on a thread-pool thread.
 * The SourceVerifyInProgress flag blocks overlapping scans, and SourceListUpdate is incremented
 * when a scan finishes.
 */
using System;
using System.Text;
using Keysight.SA.Data;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using System.Threading;
using Agilent.SA.Types;
using Agilent.SA.Application.Controls;
using System.Resources;

namespace Agilent.SA.Application
{
    public class EscLanAddressPanelInfo : SoftPanelInfo
    {
        private IImmediateActionSoftKeyInfo m_verifyAddressBtn;
        private IActiveFunctionSoftKeyInfo m_lanAddressBtn;

        private IBooleanParameter m_verifySourceInProgress;
        private IStringParameter m_lanAddress;
        private MeasurementViewContainer m_measView;




        public EscLanAddressPanelInfo(IDataDictionary data, object[] args)
            : base(data, args)
        {
            m_lanAddress = _dataDictionary.SafeGet<IStringParameter>("SourceLanAddress");
            m_verifySourceInProgress = _dataDictionary.SafeGet<IBooleanParameter>("SourceVerifyInProgress");
            // The first constructor argument must be the MeasurementViewContainer; the cast throws
            // on any other type.
            m_measView = (MeasurementViewContainer)args[0];
            ResourceManager res = new ResourceManager(typeof(EscLanAddressPanelInfo));
            InitializePage(res);
            Name = "EscLanAddressPanelInfo";
            Title = res.GetString("Title");
            HelpContext = 40033;
        }

        private void InitializePage(ResourceManager res)
        {
            //
            // m_verifyAddressBtn
            // 
            m_verifyAddressBtn = SoftKeyInfoFactory.CreateInstance<IImmediateActionSoftKeyInfo>(m_verifyAddressBtn);
            m_verifyAddressBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_verifyAddressBtn.LabelText1 = res.GetString("VerifyAddressLabelText1");
            m_verifyAddressBtn.Click += new EventHandler(VerifyAddressBtn_Click);
            m_verifyAddressBtn.HelpContext = 40035;
            m_lanAddressBtn = SoftKeyInfoFactory.CreateInstance<IActiveFunctionSoftKeyInfo>(m_lanAddressBtn);
            m_lanAddressBtn.LabelText1 = res.GetString("lanAddressLabelText1");
            m_lanAddressBtn.SelectedDataParameter = _dataDictionary.SafeGet<IStringParameter>("SourceLanAddress");
            m_lanAddressBtn.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
            m_lanAddressBtn.HelpContext = 40034;

            Add(m_lanAddressBtn);
            Add(m_verifyAddressBtn);
            ActiveFunction = m_lanAddressBtn;
        }
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            m_lanAddress.ValueChanged += new EventHandler(LanAddress_ValueChanged);
            // Called once directly so the supplemental text and the verify key match the current
            // address as soon as the panel connects.
            LanAddress_ValueChanged(this, null);
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            // Removing a newly built delegate works because delegate equality compares the target
            // and the method.
            m_lanAddress.ValueChanged -= new EventHandler(LanAddress_ValueChanged);
        }

        private void LanAddress_ValueChanged(object sender, EventArgs e)
        {
            m_lanAddressBtn.SupplementalText = m_lanAddress.Value;
            if (m_lanAddress.Value == "0.0.0.0")
            {
                m_verifyAddressBtn.Enabled = false;
            }
            else
            {
                m_verifyAddressBtn.Enabled = true;
            }
        }

        private void VerifyAddressBtn_Click(object sender, EventArgs e)
        {
            //Check state 
            ImmediateActionButton butt = m_verifyAddressBtn.SoftKey as ImmediateActionButton;
            if (butt != null)
            {
                // The key is drawn as selected for the length of the scan, and ScanLANDevice sets
                // it back to normal.
                butt.KeyState = SoftKeyStates.Selected;
            }
            // A click while a scan is running is ignored. The flag is set here before the work is
            // queued and cleared by the worker.
            if (m_verifySourceInProgress.Value) return;
            m_verifySourceInProgress.Value = true;
            string address = "TCPIP0::" + m_lanAddress.Value +
                       "::INSTR";
            ThreadPool.QueueUserWorkItem(new WaitCallback(ScanLANDevice), address);

        }

        /// <summary>
        /// Runs on a thread-pool thread. It scans the given resource over HiSLIP, refreshes the
        /// source list parameters, clears the in-progress flag, and restores the key. It then
        /// increments SourceListUpdate so listeners see that the list changed.
        /// </summary>
        private void ScanLANDevice(object arg )
        {
            EscUtils.ScanSources((string)arg, ExternalSourceInterface.HiSlip, true);
            EscUtils.UpdateSourceListParameters(false);
            m_verifySourceInProgress.Value = false;
            ImmediateActionButton butt = m_verifyAddressBtn.SoftKey as ImmediateActionButton;
            if (butt != null)
            {
                butt.KeyState = SoftKeyStates.Normal;
            }
            IIntParameter sourceListUpdate = _dataDictionary.SafeGet<IIntParameter>("SourceListUpdate");
            sourceListUpdate.Value++;

        }
    }
}
