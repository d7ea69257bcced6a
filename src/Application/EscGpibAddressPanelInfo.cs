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
    /// Class use to provide the gpib address panel info.
    /// </summary>
    public class EscGpibAddressPanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// Create the verify address soft key info of the gpib address panel.
        /// </summary>
        private IImmediateActionSoftKeyInfo m_verifyAddressBtn;
        /// <summary>
        /// Create the gpib address property.
        /// </summary>
        private IActiveFunctionSoftKeyInfo m_gpibAddressBtn; 
 
        /// <summary>
        /// the verify source in progress
        /// </summary>
        private IBooleanParameter m_verifySourceInProgress;
        /// <summary>
        /// To store the GPIB address
        /// </summary>
        private IIntParameter m_gpibAddress;

        /// <summary>
        /// Initializes a new gpib address panel.
        /// </summary> 
        /// <param name="data">data dictionary</param>
        public EscGpibAddressPanelInfo(IDataDictionary data) : base(data)
        {
            // The address is read through this shared parameter at click time, so a value typed on
            // the soft key is the one the verify scan uses.
            m_gpibAddress = _dataDictionary.SafeGet<IIntParameter>("SourceGpibAddress");
            // The in-progress flag is shared with the USB, GPIB and LAN panels, so only one scan
            // of any kind runs at a time.
            m_verifySourceInProgress = _dataDictionary.SafeGet<IBooleanParameter>("SourceVerifyInProgress");
            ResourceManager res = new ResourceManager(typeof(EscGpibAddressPanelInfo));

            InitializePage(res);

            Name = "EscGpibAddressPanelInfo";
            Title = res.GetString("Title");
            HelpContext = 40029;
        }

        /// <summary>
        /// Initializes the Esc gpib address panel.
        /// </summary>
        /// <param name="res">resource manager object</param>
        private void InitializePage(ResourceManager res)
        {
            // The factory is handed the still-null field only to pick the soft key type to create.
            m_verifyAddressBtn = SoftKeyInfoFactory.CreateInstance(m_verifyAddressBtn);
            m_verifyAddressBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_verifyAddressBtn.LabelText1 = res.GetString("VerifyAddressLabelText1");
            m_verifyAddressBtn.Click = new EventHandler(VerifyAddressBtn_Click);
            m_verifyAddressBtn.HelpContext = 40031;
            
            m_gpibAddressBtn = SoftKeyInfoFactory.CreateInstance(m_gpibAddressBtn);
            m_gpibAddressBtn.LabelText1 = res.GetString("gpibAddressLabelText1");
            m_gpibAddressBtn.SelectedDataParameter = m_gpibAddress;
            m_gpibAddressBtn.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
            
            m_gpibAddressBtn.HelpContext = 40030;

            //Add the m_gpibAddressBtn into the soft key of gpib address panel
            Add(m_gpibAddressBtn);

            //Add the m_verifyAddressBtn into the soft key of gpib address panel
            Add(m_verifyAddressBtn);
            // Making the address key the active function lets the user enter a number as soon as
            // the panel opens.
            ActiveFunction = m_gpibAddressBtn;
        }

        /// <summary>
        /// The click event of verify address button.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void VerifyAddressBtn_Click(object sender, EventArgs e)
        {
            // Verifying needs the GPIB controller; when it is off the user gets an error message
            // and no scan is queued.
            IBooleanParameter enabled = _dataDictionary.SafeGet<IBooleanParameter>("GPIB Controller Enabled");
            if (enabled.Value)
            {
                ImmediateActionButton btn = m_verifyAddressBtn.SoftKey as ImmediateActionButton;
                // The key is shown selected even when a scan is already running, so a repeated
                // press still gives visual feedback.
                if (btn != null) btn.KeyState = SoftKeyStates.Selected;
                // A press during a running scan is dropped, not queued; the flag is cleared only
                // by the worker.
                if (m_verifySourceInProgress.Value) return;
                m_verifySourceInProgress.Value = true;
                // The location string is built from the parameter object itself, so it relies on
                // its string form giving the address number.
                string location = "GPIB1::" + m_gpibAddress +"::INSTR";
                // The scan runs on a thread pool thread so the soft key handler returns at once
                // and the UI stays responsive.
                ThreadPool.QueueUserWorkItem(ScanGPIBDevice, location);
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
        /// <param name="arg">the device address</param>
        private void ScanGPIBDevice(Object arg)
        {
            //Scan the external device on GPIB platform and add the devices into database.
            EscUtils.ScanSources((string)arg, ExternalSourceInterface.GpibAddress, true);
            //Update the source list
            EscUtils.UpdateSourceListParameters(false);
            //Set the m_verifySourceInProgress parameter is false
            m_verifySourceInProgress.Value = false;


            //Change the verify button state is Normal
            ImmediateActionButton btn = m_verifyAddressBtn.SoftKey as ImmediateActionButton;
            // The worker resets the key state itself because nothing on the UI thread waits for
            // the scan to finish.
            if (btn != null) btn.KeyState = SoftKeyStates.Normal;

            // Bumping this counter is the signal that the source list changed; it is done last,
            // after the list parameters are updated.
            IIntParameter sourceListUpdate = _dataDictionary.SafeGet<IIntParameter>("SourceListUpdate");
            // This increment has no upper bound check, unlike the USB panel, which wraps at the
            // maximum.
            sourceListUpdate.Value++;

        }
    }
}
