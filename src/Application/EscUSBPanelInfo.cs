using System;
using System.Resources;
using System.Threading;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.MessageCatalog;
using Agilent.SA.Types;
using Keysight.Ccl.Api;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Class use to provide the USB panel info.
    /// </summary>
    public class EscUSBPanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// Create the scan USB Devices soft key info of the USB panel.
        /// </summary>
        private IImmediateActionSoftKeyInfo m_scanUSBDevicesBtn;

        /// <summary>
        /// the verify source in progress
        /// </summary>
        private IBooleanParameter m_verifySourceInProgress;

        /// <summary>
        /// Initializes a new USB panel.
        /// </summary> 
        /// <param name="data">data dictionary</param>
        public EscUSBPanelInfo(IDataDictionary data) : base(data)
        {
            // The in-progress flag is shared with the other bus panels, so one scan blocks all the
            // others.
            m_verifySourceInProgress = _dataDictionary.SafeGet<IBooleanParameter>("SourceVerifyInProgress");
            ResourceManager res = new ResourceManager(typeof(EscUSBPanelInfo));

            InitializePage(res);

            Name = "EscUSBPanelInfo";
            Title = res.GetString("Title");
            HelpContext = 40025;
        }

        /// <summary>
        /// Initializes the Esc USB panel.
        /// </summary>
        /// <param name="res">resource manager object</param>
        private void InitializePage(ResourceManager res)
        {
            m_scanUSBDevicesBtn = SoftKeyInfoFactory.CreateInstance(m_scanUSBDevicesBtn);
            m_scanUSBDevicesBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_scanUSBDevicesBtn.LabelText1 = res.GetString("ScanUSBDevicesLabelText1");
            m_scanUSBDevicesBtn.LabelText2 = res.GetString("ScanUSBDevicesLabelText2");
            m_scanUSBDevicesBtn.HelpContext = 40026;
            m_scanUSBDevicesBtn.Click = new EventHandler(ScanUSBDevicesBtn_Click);
            // The scan key is enabled explicitly for the user; clicks are then gated only by the
            // busy flag.
            m_scanUSBDevicesBtn.UserEnabled = true;

            //Add the m_scanUSBDevicesBtn into the soft key of USB panel
            Add(m_scanUSBDevicesBtn);
        }

        /// <summary>
        /// The click event of scan USB devices button.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void ScanUSBDevicesBtn_Click(object sender, EventArgs e)
        {
            ImmediateActionButton btn = m_scanUSBDevicesBtn.SoftKey as ImmediateActionButton;
            if (btn != null) btn.KeyState = SoftKeyStates.Selected;
            // A repeat press during a scan is dropped; the key still shows selected until the
            // worker resets it.
            if (m_verifySourceInProgress.Value) return;
            m_verifySourceInProgress.Value = true;
            // The USB scan runs on a pool thread so the UI does not block while devices are
            // probed.
            ThreadPool.QueueUserWorkItem(ScanUSBDevice);
        }

        /// <summary>
        /// Scan usb device on a thread pool work thread.
        /// </summary>
        /// <param name="arg">event argument</param>
        private void ScanUSBDevice(Object arg)
        {
            //Scan the external device on USB platform and add the devices into database.
            EscUtils.ScanSources(String.Empty, ExternalSourceInterface.Usb, true);
            //Update the source list
            EscUtils.UpdateSourceListParameters(false);
            //Set the m_verifySourceInProgress parameter is false
            m_verifySourceInProgress.Value = false;

            //Change the verify button state is Normal
            ImmediateActionButton btn = m_scanUSBDevicesBtn.SoftKey as ImmediateActionButton;
            if (btn != null) btn.KeyState = SoftKeyStates.Normal;

            IIntParameter sourceListUpdate = _dataDictionary.SafeGet<IIntParameter>("SourceListUpdate");
            // The counter wraps to its minimum instead of passing its maximum, so it never leaves
            // its range; for example, at the maximum the next scan sets it to the minimum.
            if (sourceListUpdate.Value < sourceListUpdate.MaxValue)
            {
                sourceListUpdate.Value++;
            }
            else
            {
                sourceListUpdate.Value = sourceListUpdate.MinValue;
            }
        }
    }
}
