using System;
using System.Resources;
using System.Threading;
using Agilent.SA.AppCommon;
using Agilent.SA.Application.ResourceCatalog.files.Common;
using Agilent.SA.InstInterfaces;
using Agilent.SA.MessageCatalog;
using Agilent.SA.Types;
using Keysight.Ccl.Api;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Class use to provide the gpib panel info.
    /// </summary>
    public class EscGpibPanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// Create the scan GPIB Devices soft key info of the gpib panel.
        /// </summary>
        private IImmediateActionSoftKeyInfo m_scanGPIBDevicesBtn;
        /// <summary>
        /// Create the gpib Address soft key soft info of the gpib panel.
        /// </summary>
        private IBranchSoftKeyInfo m_gpibAddress;
        /// <summary>
        /// the verify source in progress
        /// </summary>
        private IBooleanParameter m_verifySourceInProgress;


        /// <summary>
        /// Initializes a new gpib panel.
        /// </summary>
        /// <param name="data">data dictionary</param>
        public EscGpibPanelInfo(IDataDictionary data) : base(data)
        {
            // The shared in-progress flag keeps a GPIB scan from starting while any other source
            // scan runs.
            m_verifySourceInProgress = _dataDictionary.SafeGet<IBooleanParameter>("SourceVerifyInProgress");
            ResourceManager res = new ResourceManager(typeof(EscGpibPanelInfo));

            InitializePage(res);

            Name = "EscGpibPanelInfo";
            Title = res.GetString("Title");
            HelpContext = 40027;
        }

        /// <summary>
        /// Initializes the Esc gpib panel.
        /// </summary> 
        /// <param name="res">resource manager object</param>
        private void InitializePage(ResourceManager res)
        {
            m_scanGPIBDevicesBtn = SoftKeyInfoFactory.CreateInstance(m_scanGPIBDevicesBtn);
            m_scanGPIBDevicesBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            // The labels are read from the resource keys named for USB scanning, so those keys
            // must exist in this panel's resources.
            m_scanGPIBDevicesBtn.LabelText1 = res.GetString("ScanUSBDevicesLabelText1");
            m_scanGPIBDevicesBtn.LabelText2 = res.GetString("ScanUSBDevicesLabelText2");
            m_scanGPIBDevicesBtn.Click = new EventHandler(ScanGPIBDevicesBtn_Click);

            m_scanGPIBDevicesBtn.HelpContext = 40028;
            
            m_gpibAddress = SoftKeyInfoFactory.CreateInstance(m_gpibAddress);
            // The branch opens the single address panel, where one GPIB address can be checked
            // instead of scanning the whole bus.
            m_gpibAddress.BranchContext = new SoftPanelActivationInfo(typeof(EscGpibAddressPanelInfo));
            m_gpibAddress.ButtonStyle = BranchStyle.TwoLabels;
            m_gpibAddress.LabelText1 = res.GetString("gpibAddressLabelText1");
            m_gpibAddress.LabelText2 = res.GetString("gpibAddressLabelText2");
            m_gpibAddress.HelpContext = 40029;
            
            //Add the m_scanGPIBDevicesBtn into the soft key of gpib panel
            Add(m_scanGPIBDevicesBtn);
            
            //Add the m_gpibAddress into the soft key of gpib panel
            Add(m_gpibAddress);
        }

        /// <summary>
        /// The click event of scan GPIB devices button.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void ScanGPIBDevicesBtn_Click(object sender, EventArgs e)
        {
            // A bus scan needs the GPIB controller enabled; otherwise an error is posted and
            // nothing is queued.
            IBooleanParameter enabled = _dataDictionary.SafeGet<IBooleanParameter>("GPIB Controller Enabled");
            if (enabled.Value)
            {
                ImmediateActionButton btn = m_scanGPIBDevicesBtn.SoftKey as ImmediateActionButton;
                if (btn != null) btn.KeyState = SoftKeyStates.Selected;
                // A press while busy is ignored after the key has been shown selected.
                if (m_verifySourceInProgress.Value) return;
                m_verifySourceInProgress.Value = true;
                // Scanning the bus runs on a pool thread so the front panel stays responsive.
                ThreadPool.QueueUserWorkItem(ScanGPIBDevice);
            }
            else
            {
                IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
                messageService.PostErrorMsg(ScpiStatusNumber.systemError, ApplicationResourceHelper.GetMessage(CommonResources.GpibControllerDisabled));
            }
        }

        /// <summary>
        /// Scan external device on a thread pool work thread.
        /// </summary>
        /// <param name="arg">event arguments</param>
        private void ScanGPIBDevice(Object arg)
        {
            //Scan the external device on GPIB platform and add the devices into database.
            EscUtils.ScanSources(String.Empty, ExternalSourceInterface.Gpib, true);
            //Update the source list
            EscUtils.UpdateSourceListParameters(false);
            //Set the m_verifySourceInProgress parameter is false
            m_verifySourceInProgress.Value = false;


            //Change the verify button state is Normal
            ImmediateActionButton btn = m_scanGPIBDevicesBtn.SoftKey as ImmediateActionButton;
            // The worker resets the key because the click handler returned before the scan ended.
            if (btn != null) btn.KeyState = SoftKeyStates.Normal;

            // The counter is raised last so listeners see the updated source list; it has no wrap
            // check here.
            IIntParameter sourceListUpdate = _dataDictionary.SafeGet<IIntParameter>("SourceListUpdate");
            sourceListUpdate.Value++;

        }
    }
}
